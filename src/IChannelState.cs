/*
 * A named channel state with default and disabled flags, user values keyed by string, and a list
 * of triggers.
 */
using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
	public interface IChannelState
	{
        string Name { get; set; }
        bool IsDefaultState { get; set; }

        bool IsStateDisabled { get; set; }

		Dictionary<string, VTVariant> UserValues { get; set; }

        List<IVTSTriggerState> Triggers { get; set; }
	}
}
