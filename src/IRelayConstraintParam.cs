using System.Collections.ObjectModel;

namespace Vector.CANoe.VTSystem.Common
{
	/// <summary>
	/// Relay constraint settings, comparing a system variable against CompValue.
	/// </summary>
	public interface IRelayConstraintParam
	{
		string SysVarNamespace{ get; set; }
		string SysVarName{ get; set; }

		/// <summary>
		/// index of the currently active operator of the selected constrainable.
		/// If no constrainable is selected operator = null
		/// index reference the list of VALID operators of the selected constrainable.
		/// </summary>
        uint OperatorIndex { get; set; }

		/// <summary>
		/// list of all valid operators for the current selected constrainable
		/// </summary>
        ReadOnlyCollection<string> ValidOperators { get; }

		/// <summary>
		/// comparative value of the index;
		/// </summary>
		double CompValue{ get; set; }
	}
}
