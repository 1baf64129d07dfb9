/*
 * Roles as single bits 0x01, 0x02 and 0x04, with Invalid 0, though the enum is not marked [Flags].
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum OperationRoleLCG
    {
        Invalid = 0x00,
        Active = 0x01,
        Standby = 0x02,
        Detect = 0x04,
    }
}
