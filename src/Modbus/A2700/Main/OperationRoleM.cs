/*
 * Six roles numbered 0 to 5, from DetectingPartner through ActiveYielding.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum OperationRoleM
    {
        DetectingPartner = 0,
        WaitingForDecision = 1,
        StandbySyncing = 2,
        StandbySynced = 3,
        Active = 4,
        ActiveYielding = 5,
    }
}
