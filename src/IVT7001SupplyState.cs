/*
 * Declares a VT7001 supply's settable state: reference voltage and maximum current, each with an
 * integer mode and a factor, reverse polarity, and stimulation from a loaded WF voltage with time
 * increment, pause and repeats.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT7001SupplyState : IChannelState
  {
    bool IsStimulationStarted { get; set; }
    int RefVoltageMode { get; set; }
    double RefVoltageFactor { get; set; }
    int MaxCurrentMode { get; set; }
    double MaxCurrentFactor { get; set; }
    string LoadedWFVoltage { get; set; }
    double WFTimeIncrement { get; set; }
    double WFPause { get; set; }
    int Repeats { get; set; }
    double RefVoltage { get; set; }
    double MaxCurrent { get; set; }
    bool ReversePolarity { get; set; }
  }
}
