/*
 * Describes a slave by name, serial number and firmware version, its connected module id and the
 * piggy type at each position.
 */
namespace Vector.CANoe.VTSystem.Common
{
    public interface ISlave
    {
        string Name { get; }

        uint SerialNumber { get; }
        uint FirmwareVersion { get; }

        bool IsUnknownSlave();

        uint ConnectedModuleId { get; }

        PiggyTypes GetPiggyTypeAtPosition(uint pos);
    }
}
