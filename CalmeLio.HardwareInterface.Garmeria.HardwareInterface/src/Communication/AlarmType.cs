/*
 * Defines four alarm kinds, numbered zero to three in declaration order.
 */
namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface.Communication
{
    public enum AlarmType
    {
        COMMUNICATION_FAILURE,
        KEEP_ALIVE,
        MOTION,
        RECORDING_FAILURE       
    }
}
