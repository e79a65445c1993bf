/*
 * Pairs the module list with a list of available module infos.
 */
using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
	public interface IModuleConfig
	{
        IModuleList ModuleList { get; }
        List<IModuleInfo> AvailableModules{ get; }
	}
}
