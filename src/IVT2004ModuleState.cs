namespace Vector.CANoe.VTSystem.Common
{
    /// <summary>
    /// Per-channel state of a VT2004 module; several members apply only to the channels noted.
    /// </summary>
    public interface IVT2004ChannelState : IChannelState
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

        double PWMResistanceHigh { get; set; }

        double PWMResistanceLow { get; set; }

        double PWMVoltageHigh { get; set; }

        double PWMVoltageLow { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        string LoadedWFVoltage { get; set; }

        /// <summary>
        /// for channels 8 and 9 only
        /// </summary>
        string LoadedWFResistance { get; set; }

        int Repeats { get; set; }

        /// <summary>
        /// Time between waveform points, used with Repeats and WFPause.
        /// </summary>
        double WFTimeIncrement { get; set; }

        double WFPause { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        double WFFactor { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        double WFOffset { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        double WFMin { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        double WFMax { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        double WFStartDelay { get; set; }

        /// <summary>
        /// for channels 1 and 13 only
        /// </summary>
        int WFStartPoint { get; set; }

        /// <summary>
        /// Static resistor output used in Simple mode.
        /// </summary>
        double Resistor { get; set; }

        double Voltage { get; set; }

        double PWMFreq { get; set; }

        double PWMDC { get; set; }

        /// <summary>
        /// for channels 8 and 9 only
        /// </summary>
        double Poti { get; set; }

        bool RelayOrgSensor { get; set; }

        bool RelayShortCircuit { get; set; }

        bool RelayBusBar1A { get; set; }

        bool RelayBusBar1B { get; set; }

        bool RelayBusBar2A { get; set; }

        bool RelayBusBar2B { get; set; }
    }

    /// <summary>
    /// Module-wide VT2004 state holding the bus bar swap relays.
    /// </summary>
    public interface IVT2004ModuleState : IChannelState
    {
        bool RelaySwapBusBar1A { get; set; }

        bool RelaySwapBusBar1B { get; set; }

        bool RelaySwapBusBar2A { get; set; }

        bool RelaySwapBusBar2B { get; set; }
    }
}
