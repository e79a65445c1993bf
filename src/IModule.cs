using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
	/// <summary>
	/// One module in the rack with its channels, labels and hardware settings.
	/// </summary>
	public interface IModule
	{
        string ModuleName { get; }

		/// <summary>
		/// list of all channels (variables) which are available for this module
		/// </summary>
		List<IChannel> Channels{ get; }

        List<ILabel> Labels { get; }

        IChannel CommonChannel { get; }

		/// <summary>
		/// module id which is used in CAPL, is mapped to (INT)E_ModuleId
		/// </summary>
		uint Id{ get; }

        bool HasUserFPGA { get; }

		bool IsOffline{ get; set; }

        int HardwareVariant { get; }

        uint PreferredSlaveSerialNumber { get; set; }

        /// <summary>
        /// Holds module-specific XML, such as the text SensorConfigSerializer reads and writes.
        /// </summary>
        string ModuleSpecificConfiguration { get; set; }

		/// <summary>
		/// Whether a slave at the given position can be connected to this module.
		/// </summary>
		bool IsSlaveConnectable(uint slavePos);

        void AddLabel(string name, string description);

        void ClearLabels();
    }
}
