/*
 * Holds one unit's backup as raw register arrays for each setup area, plus the subunit id and
 * rated current. Each array lacks the first word of its device read. Each Get...Setup method
 * prepends a zero word with PadLeft, so its InnerMethods builder sees the same layout as a full
 * read buffer. The builder receives that buffer together with the id passed in by the caller.
 * XmlIgnore keeps MotorFlc out of XML serialization while the other public properties are
 * included.
 */
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2700.Unit.Backup
{
    public class StuffUnitBackup :
        IStuffRating
    {
        /// <summary>
        /// Set from the unit id in BizUnitBackup.MakeStuff; the Get methods take their id as a
        /// parameter instead of reading this.
        /// </summary>
        public ushort SubunitID
        {
            get;
            set;
        }

        #region IStuffRating 멤버

        public ushort RatingCurrent
        {
            get;
            set;
        }

        /// <summary>
        /// Excluded from XML serialization, so a saved and reloaded backup does not carry this
        /// value.
        /// </summary>
        [XmlIgnore]
        public ushort MotorFlc
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Each of these arrays holds a brick's data of size - 2 words; when null, that area is not
        /// written back on restore.
        /// </summary>
        public ushort[] UICommon
        {
            get;
            set;
        }

        public ushort[] UIPC
        {
            get;
            set;
        }

        public ushort[] UIDC
        {
            get;
            set;
        }

        public ushort[] UILC
        {
            get;
            set;
        }

        public ushort[] Measurement
        {
            get;
            set;
        }

        public ushort[] Protection
        {
            get;
            set;
        }

        public ushort[] MotorControl
        {
            get;
            set;
        }

        public ushort[] Maintenance
        {
            get;
            set;
        }

        public ushort[] DI
        {
            get;
            set;
        }

        public ushort[] DO
        {
            get;
            set;
        }

        public ushort[] DCAO
        {
            get;
            set;
        }

        public ushort[] Energy
        {
            get;
            set;
        }

        public ushort[] Description
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the four UI parts from their own arrays, then combines them with
        /// StuffUnitUISetupWhole.From.
        /// </summary>
        public StuffUnitUISetupWhole GetUISetupWhole(ushort id)
        {
            // PadLeft returns null for a null array, and that null is passed on to the builder
            // unchanged.
            var common = UICommon.PadLeft<ushort>(0);
            var pc = UIPC.PadLeft<ushort>(0);
            var dc = UIDC.PadLeft<ushort>(0);
            var lc = UILC.PadLeft<ushort>(0);

            var setupCommon = InnerMethods.MakeUnitUISetupCommon(id, common);
            var setupP = InnerMethods.MakeUnitUISetupP(id, pc);
            var setupD = InnerMethods.MakeUnitUISetupD(id, dc);
            var setupLC = InnerMethods.MakeUnitUISetupLC(id, lc);

            return StuffUnitUISetupWhole.From(setupCommon, setupP, setupD, setupLC);
        }

        public StuffUnitMeasurementSetup GetMeasurementSetup(ushort id)
        {
            var buffer = Measurement.PadLeft<ushort>(0);
            return InnerMethods.MakeStuffUnitMeasurement(id, buffer);
        }

        public StuffUnitProtectionSetup GetProtectionSetup(ushort id)
        {
            var buffer = Protection.PadLeft<ushort>(0);
            return InnerMethods.MakeStuffUnitProtectionSetup(id, buffer);
        }

        public StuffUnitMotorControlSetup GetMotorControlSetup(ushort id)
        {
            var buffer = MotorControl.PadLeft<ushort>(0);
            return InnerMethods.MakeStuffUnitMotorControlSetup(id, buffer);
        }

        public StuffUnitMaintenanceSetup GetMaintenanceSetup(ushort id)
        {
            var buffer = Maintenance.PadLeft<ushort>(0);
            return InnerMethods.MakeStuffUnitMaintenanceSetup(id, buffer);
        }

        /// <summary>
        /// DIO setup combines three areas, DI, DO and DCAO, into one result.
        /// </summary>
        public StuffUnitDIOSetup GetDIOSetup(ushort id)
        {
            var bufferDi = DI.PadLeft<ushort>(0);
            var bufferDo = DO.PadLeft<ushort>(0);
            var bufferDcao = DCAO.PadLeft<ushort>(0);

            var setupDi = InnerMethods.MakeUnitDISetup(id, bufferDi);
            var setupDo = InnerMethods.MakeUnitDOSetup(id, bufferDo);
            var setupDcao = InnerMethods.MakeUnitDCAOSetup(id, bufferDcao);

            return StuffUnitDIOSetup.From(setupDi, setupDo, setupDcao);
        }

        public StuffUnitEnergySetup GetEnergySetup(ushort id)
        {
            var buffer = Energy.PadLeft<ushort>(0);
            return InnerMethods.MakeStuffUnitEnergySetup(id, buffer);
        }

        /// <summary>
        /// Description follows the same zero-prefix pattern as the other areas.
        /// </summary>
        public StuffUnitDescSetup GetDescSetup(ushort id)
        {
            var buffer = Description.PadLeft<ushort>(0);
            return InnerMethods.MakeStuffUnitDescSetup(id, buffer);
        }
    }
}
