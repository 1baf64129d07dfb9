using System;

namespace LanvoNix.View.A2700.Unit.SetupBackup
{
    /// <summary>
    /// A2700 Unit 설정 백업/복원 대상.@THIS_RELEASE
    /// </summary>
    [Flags]
    public enum UnitSetupType
    {
        /// <summary>
        /// Flags enum, so a selection combines bits with OR and a category is tested with AND; None
        /// means nothing selected.
        /// </summary>
        None = 0,
        Measurement     = 1 << 0, //bit0,   value = 0x0001    
        Protection      = 1 << 1, //bit1,   value = 0x0002
        MotorControl    = 1 << 2, //bit2,   value = 0x0004
        Maintenance     = 1 << 3, //bit3,   value = 0x0008
        Energy          = 1 << 4, //bit4,   value = 0x0010       

        /// <summary>
        /// Values are single bits in order, so a new category must take the next unused bit to
        /// avoid overlapping an existing one.
        /// </summary>
        DIO = 1 << 5, //bit5,   value = 0x0020
        UserInterface   = 1 << 6, //bit6,   value = 0x0040
        Description     = 1 << 7, // bit7,  value = 0x0080

    }
}
