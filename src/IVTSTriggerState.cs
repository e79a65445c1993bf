/*
 * Declares trigger settings: edge type, minimum pulse width, restart time, pre and restart trigger
 * counts, source channel, threshold event count, extra settings and a started flag.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVTSTriggerState
  {    
    uint EdgeType { get; set; }
    double MinPulseWidth { get; set; }
    double RestartTime { get; set; }
    uint PreTriggers { get; set; }
    uint RestartTriggers { get; set; }
    uint SourceChannel { get; set; }
    uint ThresholdEventCount { get; set; }
    bool Started { get; set; }
    uint ExtSettings { get; set; }
  }
}
