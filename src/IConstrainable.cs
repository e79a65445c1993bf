/*
 * Exposes a name, the allowed operator strings and a numeric setting type.
 */
using System.Collections.ObjectModel;

namespace Vector.CANoe.VTSystem.Common
{
	public interface IConstrainable
	{
		string Name{ get; }
        ReadOnlyCollection<string> ValidOperators { get; }
		uint SettingType{ get; }
	}
}
