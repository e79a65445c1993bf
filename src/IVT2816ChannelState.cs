/*
 * Declares the read-write state of a VT2816 channel: whether stimulation has started,
 * integer-coded output range, curve type, stimulation mode and measurement mode, a voltage value,
 * two ground relay flags, a repeat count and a group of WF settings.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT2816ChannelState : IChannelState
  {
    bool IsStimulationStarted { get; set; }
    int OutputRange { get; set; }
    int CurveType { get; set; }
    int StimulationMode { get; set; }
    string LoadedWFVoltage { get; set; }
    int MeasurementMode { get; set; }
    
    /// <summary>
    /// The WF members below are start, timing and scaling settings for the loaded WF voltage.
    /// </summary>
    double WFStartDelay { get; set; }
    int WFStartPoint { get; set; }
    bool DoResetMinMax { get; set; }
    double Voltage { get; set; }
    bool RelayGnd { get; set; }
    bool RelayDGnd { get; set; }
    double WFPause { get; set; }
    double WFTimeIncrement { get; set; }
    double WFFactor { get; set; }
    double WFOffset { get; set; }
    double WFMin { get; set; }
    double WFMax { get; set; }
    int Repeats { get; set; }
  }
}
