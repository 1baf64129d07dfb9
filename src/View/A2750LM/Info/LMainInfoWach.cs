/*
 * Exposes a set of XObject entries describing two units, those prefixed LM and those prefixed LD,
 * for a view bound to the StuffLMainInfo Modbus type. The constructor fixes both validity flags as
 * read-only and never compared, then subscribes to their change events. When a flag's Parameter
 * becomes a bool, the matching group of detail fields is made editable and compared only while
 * that flag is true.
 */
using System.ComponentModel;

namespace LanvoNix.View.A2750LM.Info
{
    public class LMainInfoWach : Watchable<Modbus.A2750LM.Info.StuffLMainInfo>
    {
        public XObject ProductSerialID { get; set; }
        public XObject ProductType { get; set; }
        public XObject LMOperationState { get; set; }
        public XObject LMProductCode { get; set; }
        public XObject LMSerialNumber { get; set; }
        public XObject LMHardwareRevision { get; set; }
        public XObject LMModuleType { get; set; }
        public XObject LMPowerType { get; set; }
        public XObject LMPcbVersion { get; set; }
        public XObject LMApplicationVersion { get; set; }
        public XObject LMBootloaderVersion { get; set; }
        public XObject LMModubsMapVersion { get; set; }
        public XObject LMIsValid { get; set; }
        public XObject LDOperationState { get; set; }
        public XObject LDProductCode { get; set; }
        public XObject LDSerialNumber { get; set; }
        public XObject LDHardwareRevision { get; set; }
        public XObject LDApplicationVersion { get; set; }
        public XObject LDKernelVersion { get; set; }
        public XObject LDBootloaderVersion { get; set; }
        public XObject LDPcbVersion { get; set; }
        public XObject LDIsValid { get; set; }
        public XObject LogicVersion { get; set; }
        public XObject BinaryFormatVersion { get; set; }
        public XObject MainPeriod { get; set; }
        public XObject NumOfPrograms { get; set; }

        public LMainInfoWach()
        {
            // The property bodies run after the base constructor, so every XObject used here must
            // already be non-null by then or this line throws.
            LMIsValid.DisplayOnly = LDIsValid.DisplayOnly = true;
            LMIsValid.ShowComparison = LDIsValid.ShowComparison = false;

            // Validity is tracked through events, so field states follow later changes to a flag,
            // not just its value at construction.
            LMIsValid.PropertyChanged += new PropertyChangedEventHandler(LMIsValid_PropertyChanged);
            LDIsValid.PropertyChanged += new PropertyChangedEventHandler(LDIsValid_PropertyChanged);
        }

        /// <summary>
        /// Runs on any property change of the sender; e.PropertyName is ignored, so each
        /// notification re-applies the state from the current Parameter.
        /// </summary>
        public void LMIsValid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            XObject xObject = sender as XObject;
            if (xObject == null) return;
            // A null or non-bool Parameter leaves all field states as they were.
            if (!(xObject.Parameter is bool)) return;

            bool v = (bool)xObject.Parameter;

            // For example, v = true gives DisplayOnly = false for these seven fields, which makes
            // them editable; v = false locks them.
            LMOperationState.DisplayOnly =
            LMSerialNumber.DisplayOnly =
            LMApplicationVersion.DisplayOnly =
            LMBootloaderVersion.DisplayOnly =
            LMPcbVersion.DisplayOnly =
            LMHardwareRevision.DisplayOnly =
            LMModubsMapVersion.DisplayOnly = !v;

            // LMModubsMapVersion is locked along with the others but is not part of this
            // comparison group.
            LMOperationState.ShowComparison =
            LMSerialNumber.ShowComparison =
             LMApplicationVersion.ShowComparison =
            LMBootloaderVersion.ShowComparison =
            LMPcbVersion.ShowComparison =
            LMHardwareRevision.ShowComparison = v;
        }

        /// <summary>
        /// Same logic as the LM handler, but applied to the six LD detail fields.
        /// </summary>
        public void LDIsValid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            XObject xObject = sender as XObject;
            if (xObject == null) return;
            if (!(xObject.Parameter is bool)) return;

            bool v = (bool)xObject.Parameter;

            // For example, v = false locks these six fields and, in the next statement, turns off
            // their comparison display.
            LDOperationState.DisplayOnly =
            LDSerialNumber.DisplayOnly =
            LDApplicationVersion.DisplayOnly =
            LDBootloaderVersion.DisplayOnly =
            LDPcbVersion.DisplayOnly =
            LDHardwareRevision.DisplayOnly= !v;

            LDOperationState.ShowComparison =
            LDSerialNumber.ShowComparison =
             LDApplicationVersion.ShowComparison =
            LDBootloaderVersion.ShowComparison =
            LDPcbVersion.ShowComparison =
            LDHardwareRevision.ShowComparison = v;

        }

    }
}
