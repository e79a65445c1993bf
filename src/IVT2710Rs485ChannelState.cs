/*
 * Adds a single termination relay flag on top of the shared VT2710 channel state.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT2710Rs485ChannelState : IVT2710ChannelState
  {
    bool RelayTermination { get; set; }
  
  }
}
