/*
 * Declares VT2516 state contracts. The channel state covers stimulation start and mode, curve
 * type, PWM voltage levels, and waveform repeats, bitstream, pause and time increment. It also
 * holds a PWM measurement duration, a digital output flag, PWM output frequency and DC, and relays
 * for component, load resistor, VBatt, ground and bus bar. The module state holds two thresholds,
 * an int bus bar B relay and a swap flag.
 */
namespace Vector.CANoe.VTSystem.Common
{
    public interface IVT2516ChannelState : IChannelState
    {
        bool IsStimulationStarted { get; set; }

        /// <summary>
        /// 0 - Simple, 1 - PWM, 2 - Load
        /// </summary>
        int StimulationMode { get; set; }

        /// <summary>
        /// 0 - dynamic, not supported for VT2004
        /// 1 - static
        /// </summary>
        int CurveType { get; set; }

        double PWMVoltageLow { get; set; }

        double PWMVoltageHigh { get; set; }

        int Repeats { get; set; }

        string LoadedWFBitstream { get; set; }

        double WFPause { get; set; }

        double WFTimeIncrement { get; set; }

        double PWMMeasurementDuration { get; set; }

        bool DigitalOutput { get; set; }

        double PWMOutputFreq { get; set; }

        double PWMOutputDC { get; set; }

        bool RelayOrgComponent { get; set; }

        bool RelayLoadResistor { get; set; }

        bool RelayVBatt { get; set; }

        bool RelayGnd { get; set; }

        bool RelayBusBar { get; set; }
    }

    public interface IVT2516ModuleState : IChannelState
    {
        double Threshold1To8 { get; set; }

        double Threshold9To16 { get; set; }

        /// <summary>
        /// Unlike the other relays this one is an int, and no range is fixed here.
        /// </summary>
        int RelayBusBarB { get; set; }

        bool RelaySwapBusBar { get; set; }
    }
}
