namespace Vector.CANoe.VTSystem.Common
{
  /// <summary>
  /// Help pages for ShowHelp; the values are implicit, so adding a member in the middle shifts the
  /// ones after it.
  /// </summary>
  public enum VTSHelpPages
  {
    /// <summary>
    /// The configuration dialog.
    /// </summary>
    ConfigDialog,
    /// <summary>
    /// The module slave dialog.
    /// </summary>
    ModuleSlaveDialog
  }
}
