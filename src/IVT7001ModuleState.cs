/*
 * Module-wide VT7001 state holding only an integer-coded interconnection mode.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT7001ModuleState : IChannelState
  {
    int InterconnectionMode { get; set; }
  }
}
