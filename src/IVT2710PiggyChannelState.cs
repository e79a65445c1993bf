namespace Vector.CANoe.VTSystem.Common
{
  /// <summary>
  /// Extends the VT2710 channel state with the values of a fitted add-on board, adding resistance,
  /// capacitance and sensor routing relays.
  /// </summary>
  public interface IVT2710PiggyChannelState : IVT2710ChannelState
  {
    /// <summary>
    /// Channel main resistance
    /// </summary>
    double Resistance { get; set; }

    /// <summary>
    /// Channel main capacitance
    /// </summary>
    double Capacitance { get; set; }

    /// <summary>
    /// Channel PSI5 current source on
    /// </summary>
    bool RelayPsi5Current { get; set; }

    /// <summary>
    /// Each flag below is one relay; the name reads as source "To" target, and true means the relay
    /// is set.
    /// </summary>
    bool RelaySensorGndToBusBar1B { get; set; }
    bool RelaySensorGndToBusBar2B { get; set; }
    bool RelaySensorGndToSentVdd { get; set; }
    bool RelaySensorPlusToBusBar1A { get; set; }
    bool RelaySensorPlusToBusBar2A { get; set; }
    bool RelaySensorPlusToSensorGnd { get; set; }
    bool RelaySensorPlusToSentVdd { get; set; }
    bool RelaySentVddToBusBar1A { get; set; }
    bool RelaySentVddToBusBar2A { get; set; }

  }
}
