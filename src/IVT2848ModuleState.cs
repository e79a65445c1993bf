/*
 * Module-wide VT2848 settings, typed as channel state: output source and threshold arrays.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT2848ModuleState : IChannelState
  {
    int[] OutputSources { get; set; }
    double[] Thresholds { get; set; }
  }
}
