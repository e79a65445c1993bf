/*
 * Per-output VT7001 state: an integer Active value, an aux flag, a minimum current range and a
 * min/max reset request.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT7001OutputState : IChannelState
  {
    int Active { get; set; }
    bool AuxActive { get; set; }
    int MinCurrentMeasurementRange { get; set; }
    bool DoResetMinMax { get; set; }
  }
}
