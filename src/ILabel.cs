/*
 * A label whose name and description can both be changed.
 */
namespace Vector.CANoe.VTSystem.Common
{
	public interface ILabel
	{
        string Name { get; set; }
        string Description { get; set; }
	}
}
