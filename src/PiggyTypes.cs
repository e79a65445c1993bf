/*
 * Piggy types: None as 0 and Psi5Sent as 1.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public enum PiggyTypes
  {
    None      = 0,
    Psi5Sent  = 1
  }
}
