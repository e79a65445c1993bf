/*
 * Declares VT1004 state contracts. The channel state adds measurement and load modes coded as
 * ints, a load-control timeout, PWM resolution, threshold and measurement duration, a min/max
 * reset flag, an impedance mode, and an internal load resistor and current. It also carries relay
 * flags for the original load, short circuit, internal loads and two bus bars. The module state
 * adds swap relays for bus bars 1 and 2, sides A and B.
 */
namespace Vector.CANoe.VTSystem.Common
{
    public interface IVT1004ChannelState : IChannelState
    {
        /// <summary>
        /// 0 - measureVoltage, 1 - measureCurrent
        /// </summary>
        int MeasurementMode { get; set; }

        /// <summary>
        /// 0 - voltage controlled, 1 - current controlled
        /// </summary>
        int LoadMode { get; set; }

        double LoadControlTimeout { get; set; }

        double PWMResolution { get; set; }

        double PWMThreshold { get; set; }

        double PWMMeasurementDuration { get; set; }

        bool DoResetMinMax { get; set; }

        /// <summary>
        /// 0 - automatic, 1 - 50 Ohm, 2 - 180 Ohm, 3 - 1 MOhm
        /// </summary>
        int ImpedanceMode { get; set; }

        double IntLoadResistor { get; set; }

        double IntLoadCurrent { get; set; }

        /// <summary>
        /// Each relay is its own bool, and nothing here stops several being set at once.
        /// </summary>
        bool RelayOrgLoad { get; set; }

        bool RelayShortCircuit { get; set; }

        bool RelayIntLoadA { get; set; }

        bool RelayIntLoadB { get; set; }

        bool RelayBusBar1A { get; set; }

        bool RelayBusBar1B { get; set; }

        bool RelayBusBar2A { get; set; }

        bool RelayBusBar2B { get; set; }
    }

    public interface IVT1004ModuleState : IChannelState
    {
        bool RelaySwapBusBar1A { get; set; }

        bool RelaySwapBusBar1B { get; set; }

        bool RelaySwapBusBar2A { get; set; }

        bool RelaySwapBusBar2B { get; set; }
    }
}
