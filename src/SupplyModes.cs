/*
 * A supply is either Internal, value 0, or External, value 1.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public enum SupplyModes {
    Internal = 0,
    External = 1
  }
}
