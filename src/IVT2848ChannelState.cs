/*
 * Declares a VT2848 channel's settable state: output mode, a plain digital output flag, PWM output
 * frequency, DC and measurement duration, and stimulation of a loaded bitstream with curve type,
 * repeats and WF timing.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT2848ChannelState : IChannelState
  {
    #region IVT2848ChannelState Members

    bool IsStimulationStarted { get; set; }
    int OutputMode { get; set; }
    int CurveType { get; set; }
    string LoadedWFBitstream { get; set; }
    int Repeats { get; set; }
    double PWMMeasurementDuration { get; set; }
    double WFStartDelay { get; set; }
    int WFStartPoint { get; set; }
    bool DigitalOutput { get; set; }
    double PWMOutputFreq { get; set; }
    double PWMOutputDC { get; set; }
    double WFPause { get; set; }
    double WFTimeIncrement { get; set; }

    #endregion
  }
}
