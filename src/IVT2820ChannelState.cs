/*
 * Holds a VT2820 channel's main relay flag and its bus bar A and B relay flags.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT2820ChannelState : IChannelState
  {
    bool Relay { get; set; }
    bool RelayBusBarA { get; set; }
    bool RelayBusBarB { get; set; }
  }
}
