/*
 * Columns numbered 1 to 8; 0 has no member, so a default value names no column.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ColumnTypeD
    {
        Column01 = 1,
        Column02 = 2,
        Column03 = 3,
        Column04 = 4,
        Column05 = 5,
        Column06 = 6,
        Column07 = 7,
        Column08 = 8,
    }
}
