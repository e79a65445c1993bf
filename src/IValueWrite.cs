/*
 * Describes a named writable value with an unsigned integer data type code.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IValueWrite
  {
    string Name { get; }

    uint DataType { get; }
  }
}
