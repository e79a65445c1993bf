/*
 * Two Lvds usages: CANoe with value 0 and Fpga with value 1.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public enum LvdsUsages {
    CANoe = 0,
    Fpga = 1
  }
}
