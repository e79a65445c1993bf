/*
 * Gives an object a free-text comment that can be read and replaced.
 */
namespace Vector.CANoe.VTSystem.Common
{
	public interface ICommentedObject
	{
		string Comment{ get; set; }
	}
}
