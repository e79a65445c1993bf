/*
 * Six sensor pin usages, numbered 0 to 5 from Dio to Fpga.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public enum SensorPinUsages
  {
    Dio = 0,
    Uart = 1,
    Spi = 2,
    I2C = 3,
    Rs485 = 4,
    Fpga = 5
  }
}
