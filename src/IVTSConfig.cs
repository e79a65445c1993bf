/*
 * Entry point to the configuration: gives slave, module and manual GUI configs, real-mode and
 * event-count flags, the config folder path, help pages, and marks the configuration modified.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVTSConfig
  {
    void SetModified();

    ISlaveConfig SlaveConfig { get; }

    IModuleConfig ModuleConfig { get; }

    IManualGUIConfig ManualGUIConfig { get; }

    void ShowHelp(VTSHelpPages page);

    bool VTSRealMode { get; }

    string ConfigFolderPath { get; }

    bool IsEventCountCritical { get; }
  }
}
