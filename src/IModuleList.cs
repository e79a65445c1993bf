using System.Collections;
using System.Collections.Generic;

namespace Vector.CANoe.VTSystem.Common
{
	/// <summary>
	/// Ordered list of configured modules, indexed by position.
	/// </summary>
	public interface IModuleList : IEnumerable<IModule>
	{
        IModule this[uint index] { get; }

		uint Count{ get; }

		void Clear();

		void RemoveModule(uint pos);

        void RemoveModuleById(uint id);

        /// <summary>
        /// adds a new module to the end of the list, without module type
        /// </summary>
        IModule CreateAndAddModuleBySlavePos(uint pos);

        IModule AddModule(uint moduleInfoId, uint pos);

		/// <summary>
		/// Returns false when the list could not be reordered to the given id order.
		/// </summary>
		bool ReArrangeList(List<uint> moduleIds);

		/// <summary>
		/// calls ApplyConfigurationChanges() from VTSystem singleton if there are pending changes
		/// </summary>
		/// <returns>true if call applyconfigurationChanges is succesful or no changes to the config has been made</returns>
		bool SetChanges();

		void UpdateList();

		bool ImportSettings(string path);
        bool MergeSettings(string path);
		bool ExportSettings(string path, bool setDirty);

		bool RestoreSettings(string path);

		/// <summary>
		/// True while changes are pending; ExportSettings can set it through setDirty.
		/// </summary>
		bool Dirty{ get; }
	}
}
