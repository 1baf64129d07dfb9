/*
 * Names the images of the chain view. They are numbered implicitly from RingAdd (0) to Unknown
 * (24), so inserting a member shifts every later number.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum ImageTypeChainView
    {
        RingAdd,

        A2700_Active,
        A2700_Standby,
        A2750_PC,
        BridgeSocket,

        LCG_Active,
        LCG_Standby,

        Event_On,
        Alarm_On,
        Fault_On,
        Event_Off,
        Alarm_Off,
        Fault_Off,

        LC,
        LC_Red,
        LC_Blue,
        Shield_NoNeed,

        Shield_Enable_Lock,
        Shield_Enable_Unlock,
        Shield_NotMatched,

        State_NotReady,
        State_Running,
        State_Starting,
        State_Stop,

        Unknown
    }
}
