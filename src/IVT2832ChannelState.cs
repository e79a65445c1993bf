/*
 * Declares a VT2832 channel's settable state: four row switches and a direct switch, then
 * stimulation settings such as curve type, output mask, loaded bitstream, repeats, WF start delay
 * and point, and PWM output frequency and DC.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT2832ChannelState : IChannelState
  {
    bool RowSwitch1 { get; set; }
    bool RowSwitch2 { get; set; }
    bool RowSwitch3 { get; set; }
    bool RowSwitch4 { get; set; }
    bool DirectSwitch { get; set; }
    
    bool IsStimulationStarted { get; set; }
    int CurveType { get; set; }
    int OutputMask { get; set; }
    string LoadedWFBitstream { get; set; }
    int Repeats { get; set; }
    double WFStartDelay { get; set; }
    int WFStartPoint { get; set; }
    double PWMOutputFreq { get; set; }
    double PWMOutputDC { get; set; }
    double WFPause { get; set; }
    double WFTimeIncrement { get; set; }
  }
}
