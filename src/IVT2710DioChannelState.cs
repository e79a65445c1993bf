namespace Vector.CANoe.VTSystem.Common
{
    /// <summary>
    /// Adds eight independent digital output flags to a VT2710 channel state, which is also
    /// declared as an IChannelState.
    /// </summary>
    public interface IVT2710DioChannelState : IVT2710ChannelState, IChannelState
    {
        bool DigitalOutput1 { get; set; }
        bool DigitalOutput2 { get; set; }
        bool DigitalOutput3 { get; set; }
        bool DigitalOutput4 { get; set; }
        bool DigitalOutput5 { get; set; }
        bool DigitalOutput6 { get; set; }
        bool DigitalOutput7 { get; set; }
        bool DigitalOutput8 { get; set; }
    }
}
