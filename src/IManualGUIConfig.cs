/*
 * Holds a serialized configuration string and a flag to flip rack order.
 */
namespace Vector.CANoe.VTSystem.Common
{
	public interface IManualGUIConfig
	{
		string SerializedConfig { get; set; }
		bool FlipRackOrder { get; set; }
	}
}
