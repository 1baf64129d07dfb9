/*
 * Redundancy error codes, 16-bit, 1 to 15, with zero Invalid. Ring codes are not grouped in number
 * order: A2750P ring broken is 8, but its recover and unknown codes are 13 and 14, after the
 * A2750LC ring codes 9 to 12.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum RedundancyErrorType : ushort
    {
        Invalid = 0,
        A2700M_Active_Changed = 1,
        A2700M_Standby_Volt_Mismatch = 2,
        A2700M_Standby_Curr_Mismatch = 3,
        A2700M_Standby_Comm_Mismatch = 4,
        A2750LCG_Active_Changed = 5,
        A2750LCG_Standby_Comm_Mismatch = 6,
        A2750PC2_Curr_Mismatch = 7,
        A2750P_Ring_Broken = 8,
        A2750LC_Ring_Broken = 9,
        A2750LC_Cross_Ring = 10,
        A2750LC_Ring_Recover = 11,
        A2750LC_Ring_Unknown = 12,
        A2750P_Ring_Recover = 13,
        A2750P_Ring_Unknown = 14,
        A2750LM_IO_Mismatch = 15
    }
}
