/*
 * The low byte holds the base starter kind 1 to 5 and the high byte the User slot 1 to 5, so
 * UserTwoStep3 is 0x0304, meaning slot 3 of TwoStepStarter (4).
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum StarterType : ushort
    {
        OverloadRelay = 0,
        DirectStarter = 1,
        ReverseStarter = 2,
        TwoSpeedStarter = 3,
        TwoStepStarter = 4,
        CustomStarter = 5,
        /// <summary>
        /// value &amp; 0xFF gives a User member's base kind: UserCustom2 (0x0205) gives 5,
        /// CustomStarter; OverloadRelay (0) has no User members.
        /// </summary>
        UserDirect1 = 0x0101,
        UserDirect2 = 0x0201,
        UserDirect3 = 0x0301,
        UserDirect4 = 0x0401,
        UserDirect5 = 0x0501,
        UserReverse1 = 0x0102,
        UserReverse2 = 0x0202,
        UserReverse3 = 0x0302,
        UserReverse4 = 0x0402,
        UserReverse5 = 0x0502,
        UserTwoSpeed1 = 0x0103,
        UserTwoSpeed2 = 0x0203,
        UserTwoSpeed3 = 0x0303,
        UserTwoSpeed4 = 0x0403,
        UserTwoSpeed5 = 0x0503,
        UserTwoStep1 = 0x0104,
        UserTwoStep2 = 0x0204,
        UserTwoStep3 = 0x0304,
        UserTwoStep4 = 0x0404,
        UserTwoStep5 = 0x0504,
        UserCustom1 = 0x0105,
        UserCustom2 = 0x0205,
        UserCustom3 = 0x0305,
        UserCustom4 = 0x0405,
        UserCustom5 = 0x0505,
    }
}
