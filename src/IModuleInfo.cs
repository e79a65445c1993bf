/*
 * Describes a module by info id, name and whether it is user programmable.
 */
namespace Vector.CANoe.VTSystem.Common
{
    public interface IModuleInfo
    {
        uint InfoId { get; }

        string ModuleName { get; }

        bool IsUserProgrammable { get; }
    }
}
