using System.Collections.ObjectModel;

namespace Vector.CANoe.VTSystem.Common
{
	/// <summary>
	/// One DUT health condition comparing a constrainable setting against CompValue.
	/// </summary>
	public interface IConstraint
	{
		/// <summary>
		/// index of the selected constrainable in the list of availableConstrainables.
		/// used to connect the selectable parameter to the current selected constrainable.
		/// </summary>
		int SelectedSettingIndex{ get; set; }

		/// <summary>
		/// index of the currently active operator of the selected constrainable.
		/// If no constrainable is selected operator = null
		/// index reference the list of VALID operators of the selected constrainable.
		/// </summary>
		uint OperatorIndex{ get; set; }

		/// <summary>
		/// list of all valid operators for the current selected constrainable
		/// </summary>
        ReadOnlyCollection<string> ValidOperators { get; }

		/// <summary>
		/// comparative value of the index;
		/// </summary>
		double CompValue{ get; set; }

		/// <summary>
		/// text box shows the variable name which is used in the constrainable which is selected
		/// </summary>
		string ParamText{ get; }

		/// <summary>
		/// interface to the subpage for the relay constraint, only valid when the relay constraint is selected
		/// </summary>
		IRelayConstraintParam RelayConstraintParam{ get; }
	}
}
