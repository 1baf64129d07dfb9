/*
 * Gathers two StuffMainInfoM records, one StuffMainInfoD and two StuffMainInfoLCG records; none is
 * created here, so each is null until assigned.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainInfoTotal
    {
        public StuffMainInfoM M { get; set; }
        public StuffMainInfoM MPartner { get; set; }
        public StuffMainInfoD D { get; set; }
        public StuffMainInfoLCG LCG1st { get; set; }
        public StuffMainInfoLCG LCG2nd { get; set; }
    }
}
