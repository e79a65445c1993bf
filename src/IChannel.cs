using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Vector.CANoe.VTSystem.Common
{
	/// <summary>
	/// A configurable channel of a module, with its values, constraints and start state.
	/// </summary>
	public interface IChannel : ICommentedObject
	{
        string Name{ get; set; }

		/// <summary>
		/// all the values of this channel
		/// </summary>
		List<IValueRead> Values{ get; }

        /// <summary>
        /// the writable values for this channel. 1:1 mapping from Values.
        /// </summary>
        List<IValueWrite> WriteValues { get; }

        string Description{ get; }

		/// <summary>
		/// the constrainables that can be added as constraint for this channel
		/// </summary>
        ReadOnlyCollection<IConstrainable> Constrainables { get; }

		/// <summary>
		/// the constraints of this channel which result in DUT Health Status Test
		/// </summary>
        ReadOnlyCollection<IConstraint> Constraints { get; }

        /// <summary>
        /// the starting state(configured on the channel page) of this channel
        /// </summary>
        IChannelState StartState { get; }

        /// <summary>
        /// Reference state that ResetStartState copies into the start state.
        /// </summary>
        IChannelState DefaultState { get; }

        /// <summary>
        /// gets the channel name of the mapped busdriver channel
        /// </summary>
        string MappedBusChannel { get; }

        /// <summary>
		/// adds a constraint to the Constraints
		/// </summary>
        void AddConstraint();

		/// <summary>
		/// remove a constraint from the Constraints
		/// </summary>
		bool RemoveConstraint(int index);

        /// <summary>
        /// resets the startState to defaultState
        /// </summary>
        void ResetStartState();

        /// <summary>
        /// saves the serial start state members to mStartState
        /// </summary>
        void SaveStartState();

        IModule Module { get; }
	}
}
