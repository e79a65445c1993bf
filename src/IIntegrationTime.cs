/*
 * A named list of cycle-time strings and the selected position in it.
 */
using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
	public interface IIntegrationTime
	{
		string Name{ get; }
		uint CycleTimePos{ get; set; }
		List<string> CycleTimes{ get; }
	}
}
