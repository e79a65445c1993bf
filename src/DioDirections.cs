/*
 * Digital pin directions, with Mixed set to -1, Input 0 and Output 1.
 */
namespace Vector.CANoe.VTSystem.Common
{
    public enum DioDirections
    {
        Mixed = -1,
        Input,
        Output
    }
}
