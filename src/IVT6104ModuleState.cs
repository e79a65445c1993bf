/*
 * Module-wide VT6104 flags that swap bus bar A and bus bar B.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT6104ModuleState : IChannelState
  {
    bool RelaySwapBusBarA { get; set; }
    bool RelaySwapBusBarB { get; set; }
  }
}
