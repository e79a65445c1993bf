/*
 * Five sensor FPGA modes, numbered 0 to 4 from digital input to I2C.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public enum SensorFpgaModes
  {
    DigitalInput = 0,
    DigitalOutput = 1,
    Rs232 = 2,
    Rs485 = 3,
    I2C = 4
  }
}
