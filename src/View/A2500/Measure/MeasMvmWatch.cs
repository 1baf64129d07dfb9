/*
 * Exposes a 24-channel measurement record of type StuffMeasMvm as XObject properties and ties each
 * group of channel properties to its own format provider. The constructor passes each group of 24
 * properties, together with one ProviderSingleAssociated, to _MethodsMeas.SetConv. SetFormat later
 * passes the record's matching 24 values to that same provider, one group per provider. The
 * constructor therefore runs before any SetFormat call, and the three provider fields are the
 * state the two methods share.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Watchable is closed over StuffMeasMvm, the same record type that SetFormat reads its
    /// per-channel values from.
    /// </summary>
    public class MeasMvmWatch : Watchable<StuffMeasMvm>
    {
        public XObject ModuleID { get; set; }
        public XObject ValidityBits { get; set; }

        /// <summary>
        /// The 24 VDC properties, from 01 to 24, form the group bound to ConvVdc in the
        /// constructor.
        /// </summary>
        public XObject VDC_01 { get; set; }
        public XObject VDC_02 { get; set; }
        public XObject VDC_03 { get; set; }
        public XObject VDC_04 { get; set; }
        public XObject VDC_05 { get; set; }
        public XObject VDC_06 { get; set; }
        public XObject VDC_07 { get; set; }
        public XObject VDC_08 { get; set; }
        public XObject VDC_09 { get; set; }
        public XObject VDC_10 { get; set; }
        public XObject VDC_11 { get; set; }
        public XObject VDC_12 { get; set; }
        public XObject VDC_13 { get; set; }
        public XObject VDC_14 { get; set; }
        public XObject VDC_15 { get; set; }
        public XObject VDC_16 { get; set; }
        public XObject VDC_17 { get; set; }
        public XObject VDC_18 { get; set; }
        public XObject VDC_19 { get; set; }
        public XObject VDC_20 { get; set; }
        public XObject VDC_21 { get; set; }
        public XObject VDC_22 { get; set; }
        public XObject VDC_23 { get; set; }
        public XObject VDC_24 { get; set; }

        /// <summary>
        /// The 24 VRms properties, from 01 to 24, form the group bound to ConvVrms.
        /// </summary>
        public XObject VRms_01 { get; set; }
        public XObject VRms_02 { get; set; }
        public XObject VRms_03 { get; set; }
        public XObject VRms_04 { get; set; }
        public XObject VRms_05 { get; set; }
        public XObject VRms_06 { get; set; }
        public XObject VRms_07 { get; set; }
        public XObject VRms_08 { get; set; }
        public XObject VRms_09 { get; set; }
        public XObject VRms_10 { get; set; }
        public XObject VRms_11 { get; set; }
        public XObject VRms_12 { get; set; }
        public XObject VRms_13 { get; set; }
        public XObject VRms_14 { get; set; }
        public XObject VRms_15 { get; set; }
        public XObject VRms_16 { get; set; }
        public XObject VRms_17 { get; set; }
        public XObject VRms_18 { get; set; }
        public XObject VRms_19 { get; set; }
        public XObject VRms_20 { get; set; }
        public XObject VRms_21 { get; set; }
        public XObject VRms_22 { get; set; }
        public XObject VRms_23 { get; set; }
        public XObject VRms_24 { get; set; }

        /// <summary>
        /// The VDC_Gnd group is bound to ConvVdcVcom, so this provider's name does not share the
        /// properties' prefix.
        /// </summary>
        public XObject VDC_Gnd01 { get; set; }
        public XObject VDC_Gnd02 { get; set; }
        public XObject VDC_Gnd03 { get; set; }
        public XObject VDC_Gnd04 { get; set; }
        public XObject VDC_Gnd05 { get; set; }
        public XObject VDC_Gnd06 { get; set; }
        public XObject VDC_Gnd07 { get; set; }
        public XObject VDC_Gnd08 { get; set; }
        public XObject VDC_Gnd09 { get; set; }
        public XObject VDC_Gnd10 { get; set; }
        public XObject VDC_Gnd11 { get; set; }
        public XObject VDC_Gnd12 { get; set; }
        public XObject VDC_Gnd13 { get; set; }
        public XObject VDC_Gnd14 { get; set; }
        public XObject VDC_Gnd15 { get; set; }
        public XObject VDC_Gnd16 { get; set; }
        public XObject VDC_Gnd17 { get; set; }
        public XObject VDC_Gnd18 { get; set; }
        public XObject VDC_Gnd19 { get; set; }
        public XObject VDC_Gnd20 { get; set; }
        public XObject VDC_Gnd21 { get; set; }
        public XObject VDC_Gnd22 { get; set; }
        public XObject VDC_Gnd23 { get; set; }
        public XObject VDC_Gnd24 { get; set; }

        /// <summary>
        /// These summary properties are not passed to any provider in this class, and neither are
        /// the VRms and VDC_Gnd summaries below or ModuleID and ValidityBits.
        /// </summary>
        public XObject VDC_Average { get; set; }
        public XObject VDC_Max { get; set; }
        public XObject VDC_Min { get; set; }
        public XObject VDC_Max_Channel { get; set; }
        public XObject VDC_Min_Channel { get; set; }

        public XObject VRms_Average { get; set; }
        public XObject VRms_Max { get; set; }
        public XObject VRms_Min { get; set; }
        public XObject VRms_Max_Channel { get; set; }
        public XObject VRms_Min_Channel { get; set; }

        public XObject VDC_GndAverage { get; set; }
        public XObject VDC_GndMax { get; set; }
        public XObject VDC_GndMin { get; set; }
        public XObject VDC_GndMax_Channel { get; set; }
        public XObject VDC_GndMin_Channel { get; set; }

        /// <summary>
        /// There is one provider per channel group, created with the instance and never replaced
        /// because the fields are readonly. The object handed to SetConv in the constructor is the
        /// same one that SetFormat updates.
        /// </summary>
        private readonly ProviderSingleAssociated ConvVdc = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVrms = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVdcVcom = new ProviderSingleAssociated();

        public MeasMvmWatch()
        {
            // Each call passes the provider first and then the group's properties from 01 to 24.
            // Position n here and position n in the matching SetFormat call name the same channel,
            // so a change to one list must be made at the same position in the other.
            _MethodsMeas.SetConv(ConvVdc, VDC_01, VDC_02, VDC_03, VDC_04, VDC_05, VDC_06, VDC_07, VDC_08, VDC_09,
                VDC_10, VDC_11, VDC_12, VDC_13, VDC_14, VDC_15, VDC_16, VDC_17, VDC_18, VDC_19,
                VDC_20, VDC_21, VDC_22, VDC_23, VDC_24);

            _MethodsMeas.SetConv(ConvVrms, VRms_01, VRms_02, VRms_03, VRms_04, VRms_05, VRms_06, VRms_07, VRms_08, VRms_09,
                VRms_10, VRms_11, VRms_12, VRms_13, VRms_14, VRms_15, VRms_16, VRms_17, VRms_18, VRms_19,
                VRms_20, VRms_21, VRms_22, VRms_23, VRms_24);

            _MethodsMeas.SetConv(ConvVdcVcom, VDC_Gnd01, VDC_Gnd02, VDC_Gnd03, VDC_Gnd04, VDC_Gnd05, VDC_Gnd06, VDC_Gnd07, VDC_Gnd08, VDC_Gnd09,
                VDC_Gnd10, VDC_Gnd11, VDC_Gnd12, VDC_Gnd13, VDC_Gnd14, VDC_Gnd15, VDC_Gnd16, VDC_Gnd17, VDC_Gnd18, VDC_Gnd19,
                VDC_Gnd20, VDC_Gnd21, VDC_Gnd22, VDC_Gnd23, VDC_Gnd24);
        }

        /// <summary>
        /// Pushes one record's values into the three providers in the order VDC, VRms, VDC_Gnd.
        /// Calling it again with another record repeats the three calls with the new values. The
        /// mvm.VDC_01 argument is read before ConvVdc.SetFormat runs, so a null record throws
        /// NullReferenceException before any provider is updated.
        /// </summary>
        public void SetFormat(StuffMeasMvm mvm)
        {
            ConvVdc.SetFormat(mvm.VDC_01, mvm.VDC_02, mvm.VDC_03, mvm.VDC_04, mvm.VDC_05, mvm.VDC_06, mvm.VDC_07, mvm.VDC_08, mvm.VDC_09,
                mvm.VDC_10, mvm.VDC_11, mvm.VDC_12, mvm.VDC_13, mvm.VDC_14, mvm.VDC_15, mvm.VDC_16, mvm.VDC_17, mvm.VDC_18, mvm.VDC_19,
                mvm.VDC_20, mvm.VDC_21, mvm.VDC_22, mvm.VDC_23, mvm.VDC_24);

            ConvVrms.SetFormat(mvm.VRms_01, mvm.VRms_02, mvm.VRms_03, mvm.VRms_04, mvm.VRms_05, mvm.VRms_06, mvm.VRms_07, mvm.VRms_08, mvm.VRms_09,
                mvm.VRms_10, mvm.VRms_11, mvm.VRms_12, mvm.VRms_13, mvm.VRms_14, mvm.VRms_15, mvm.VRms_16, mvm.VRms_17, mvm.VRms_18, mvm.VRms_19,
                mvm.VRms_20, mvm.VRms_21, mvm.VRms_22, mvm.VRms_23, mvm.VRms_24);

            
            // Reads the record's VDC_Gnd values for ConvVdcVcom in the same 01 to 24 order that
            // the constructor used to bind the VDC_Gnd properties to this provider.
            ConvVdcVcom.SetFormat(
                mvm.VDC_Gnd01, mvm.VDC_Gnd02, mvm.VDC_Gnd03, mvm.VDC_Gnd04, mvm.VDC_Gnd05, mvm.VDC_Gnd06, mvm.VDC_Gnd07,
                mvm.VDC_Gnd08, mvm.VDC_Gnd09,
                mvm.VDC_Gnd10, mvm.VDC_Gnd11, mvm.VDC_Gnd12, mvm.VDC_Gnd13, mvm.VDC_Gnd14, mvm.VDC_Gnd15, mvm.VDC_Gnd16,
                mvm.VDC_Gnd17, mvm.VDC_Gnd18,
                mvm.VDC_Gnd19, mvm.VDC_Gnd20, mvm.VDC_Gnd21, mvm.VDC_Gnd22, mvm.VDC_Gnd23, mvm.VDC_Gnd24);
        }
    }
}
