namespace Vector.CANoe.VTSystem.Common
{
    /// <summary>
    /// Common state of a VT2710 channel; the DIO, add-on board and RS485 channel states extend it.
    /// </summary>
    public interface IVT2710ChannelState : IChannelState
    {
    }
}
