/*
 * Module-wide VT6306 swap flags for bus bars A and B, VBatt and ground.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT6306ModuleState : IChannelState
  {
    bool RelaySwapBusBarA { get; set; }
    bool RelaySwapBusBarB { get; set; }
    bool RelaySwapVBatt { get; set; }
    bool RelaySwapGnd { get; set; }
  }
}
