/*
 * Declares a VT6306 channel's relay flags for opening, shorting and routing its plus and minus
 * lines to bus bar or VBatt/ground, plus a resistor relay and its resistance.
 */
namespace Vector.CANoe.VTSystem.Common
{
  public interface IVT6306ChannelState : IChannelState
  {
    bool RelayOpenPlus { get; set; }
    bool RelayOpenMinus { get; set; }
    bool RelayShortCircuit { get; set; }
    bool RelayPlusToBusBar { get; set; }
    bool RelayPlusToVBattGnd { get; set; }
    bool RelayMinusToBusBar { get; set; }
    bool RelayMinusToVBattGnd { get; set; }
    bool RelayResistor { get; set; }
    double Resistance { get; set; }
  }
}
