/*
 * Declares two watchable models over unit serial-number setup data, one for an LC variant and one
 * for a PD variant that splits its module fields into P and PD sets; each constructor sets its
 * identifying fields to display-only with no comparison shown.
 */
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitSerialWatchLC : Watchable<StuffUnitSerialNumberSetupLC>
    {
        public XObject SubunitID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ProductCode { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject PcbVersion { get; set; }

        public UnitSerialWatchLC()
            : base()
        {
            // SubunitID and ModuleType are dereferenced straight after base(), so they must
            // already hold XObject instances by then, or this constructor throws.
            SubunitID.DisplayOnly = true;
            SubunitID.ShowComparison = false;

            ModuleType.DisplayOnly = true;
            ModuleType.ShowComparison = false;

        }
    }
    public class UnitSerialWatchPD : Watchable<StuffUnitSerialNumberSetupPD>
    {
        public XObject SubunitID { get; set; }
        public XObject ModuleTypeP { get; set; }
        public XObject ModuleTypePD { get; set; }
        public XObject ProductCodeP { get; set; }
        public XObject SerialNumberP { get; set; }
        public XObject PcbVersionP { get; set; }
        public XObject ProductCodePD { get; set; }
        public XObject SerialNumberPD { get; set; }
        public XObject PcbVersionPD { get; set; }

        public UnitSerialWatchPD()
            : base()
        {
            // This follows the LC class; the product code, serial number and PCB version fields
            // keep whatever settings they already have.
            SubunitID.DisplayOnly = true;
            SubunitID.ShowComparison = false;

            ModuleTypeP.DisplayOnly = true;
            ModuleTypeP.ShowComparison = false;
            ModuleTypePD.DisplayOnly = true;
            ModuleTypePD.ShowComparison = false;
        }
    }
}
