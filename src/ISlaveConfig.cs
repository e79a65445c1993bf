/*
 * Offers a slave scan that reports a bool and the current list of slaves.
 */
using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
	public interface ISlaveConfig
	{
		bool ScanForSlaves();

		List<ISlave> Slaves{ get; }
	}
}
