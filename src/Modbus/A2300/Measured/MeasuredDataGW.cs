/*
 * Holds sixty numbered measurement slots for a gateway, each a nullable type tag paired with an
 * untyped value, plus an Info record. SetValue in the other part of the class fills one slot at a
 * time. It builds the name DataType_NN or DataValue_NN from a zero-based index and looks it up by
 * reflection, so the two-digit suffixes are what tie a slot's tag to its value. Slots never
 * reached by SetValue, or whose flag word lacks bit 3, keep their default of null.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured
{
    public sealed partial class MeasuredDataGW : MeasuredDataSubunit, IMeasuredDataInfo
    {
        #region Properties

        #region Flags as GatewayDataType

        /// <summary>
        /// Null until SetValue handles index 0 with bit 3 set; afterwards it holds the low three
        /// bits of that flag word. Renaming it or changing the two-digit suffix breaks the lookup
        /// silently, since a missing property is simply skipped.
        /// </summary>
        public GatewayDataType? DataType_01 { get; set; }

        public GatewayDataType? DataType_02 { get; set; }

        /// <summary>
        /// Because the tags are nullable, null separates a slot that was never reported from any
        /// decoded type code, including 0.
        /// </summary>
        public GatewayDataType? DataType_03 { get; set; }

        public GatewayDataType? DataType_04 { get; set; }

        public GatewayDataType? DataType_05 { get; set; }

        public GatewayDataType? DataType_06 { get; set; }

        public GatewayDataType? DataType_07 { get; set; }

        public GatewayDataType? DataType_08 { get; set; }

        public GatewayDataType? DataType_09 { get; set; }

        public GatewayDataType? DataType_10 { get; set; }

        public GatewayDataType? DataType_11 { get; set; }

        public GatewayDataType? DataType_12 { get; set; }

        public GatewayDataType? DataType_13 { get; set; }

        public GatewayDataType? DataType_14 { get; set; }

        public GatewayDataType? DataType_15 { get; set; }

        public GatewayDataType? DataType_16 { get; set; }

        public GatewayDataType? DataType_17 { get; set; }

        public GatewayDataType? DataType_18 { get; set; }

        public GatewayDataType? DataType_19 { get; set; }

        public GatewayDataType? DataType_20 { get; set; }

        /// <summary>
        /// Every DataType_NN follows the same rule as DataType_01; slot NN corresponds to SetValue
        /// index NN - 1, so this one is index 20.
        /// </summary>
        public GatewayDataType? DataType_21 { get; set; }

        public GatewayDataType? DataType_22 { get; set; }

        public GatewayDataType? DataType_23 { get; set; }

        public GatewayDataType? DataType_24 { get; set; }

        public GatewayDataType? DataType_25 { get; set; }

        public GatewayDataType? DataType_26 { get; set; }

        public GatewayDataType? DataType_27 { get; set; }

        public GatewayDataType? DataType_28 { get; set; }

        public GatewayDataType? DataType_29 { get; set; }

        public GatewayDataType? DataType_30 { get; set; }

        public GatewayDataType? DataType_31 { get; set; }

        public GatewayDataType? DataType_32 { get; set; }

        public GatewayDataType? DataType_33 { get; set; }

        public GatewayDataType? DataType_34 { get; set; }

        public GatewayDataType? DataType_35 { get; set; }

        public GatewayDataType? DataType_36 { get; set; }

        public GatewayDataType? DataType_37 { get; set; }

        public GatewayDataType? DataType_38 { get; set; }

        public GatewayDataType? DataType_39 { get; set; }

        public GatewayDataType? DataType_40 { get; set; }

        public GatewayDataType? DataType_41 { get; set; }

        public GatewayDataType? DataType_42 { get; set; }

        public GatewayDataType? DataType_43 { get; set; }

        public GatewayDataType? DataType_44 { get; set; }

        public GatewayDataType? DataType_45 { get; set; }

        public GatewayDataType? DataType_46 { get; set; }

        public GatewayDataType? DataType_47 { get; set; }

        public GatewayDataType? DataType_48 { get; set; }

        public GatewayDataType? DataType_49 { get; set; }

        public GatewayDataType? DataType_50 { get; set; }

        public GatewayDataType? DataType_51 { get; set; }

        public GatewayDataType? DataType_52 { get; set; }

        public GatewayDataType? DataType_53 { get; set; }

        public GatewayDataType? DataType_54 { get; set; }

        public GatewayDataType? DataType_55 { get; set; }

        public GatewayDataType? DataType_56 { get; set; }

        public GatewayDataType? DataType_57 { get; set; }

        public GatewayDataType? DataType_58 { get; set; }

        public GatewayDataType? DataType_59 { get; set; }

        /// <summary>
        /// Last slot, reached by index 59; indices of 60 or more find no DataType property and are
        /// ignored.
        /// </summary>
        public GatewayDataType? DataType_60 { get; set; }

        #endregion

        #region 계측값 속성

        /// <summary>
        /// Boxed value whose runtime type follows DataType_01: a short, a ushort, a MeasuredBinary,
        /// or whatever the IDeviceEx conversion helpers return for the 32-bit and float cases. It
        /// is null when the type code matched none of those cases, so the tag has to be checked
        /// before unboxing.
        /// </summary>
        public object DataValue_01 { get; set; }

        public object DataValue_02 { get; set; }

        public object DataValue_03 { get; set; }

        public object DataValue_04 { get; set; }

        public object DataValue_05 { get; set; }

        public object DataValue_06 { get; set; }

        public object DataValue_07 { get; set; }

        public object DataValue_08 { get; set; }

        public object DataValue_09 { get; set; }

        public object DataValue_10 { get; set; }

        public object DataValue_11 { get; set; }

        public object DataValue_12 { get; set; }

        public object DataValue_13 { get; set; }

        public object DataValue_14 { get; set; }

        public object DataValue_15 { get; set; }

        public object DataValue_16 { get; set; }

        public object DataValue_17 { get; set; }

        public object DataValue_18 { get; set; }

        public object DataValue_19 { get; set; }

        public object DataValue_20 { get; set; }

        public object DataValue_21 { get; set; }

        public object DataValue_22 { get; set; }

        public object DataValue_23 { get; set; }

        public object DataValue_24 { get; set; }

        public object DataValue_25 { get; set; }

        public object DataValue_26 { get; set; }

        public object DataValue_27 { get; set; }

        public object DataValue_28 { get; set; }

        public object DataValue_29 { get; set; }

        /// <summary>
        /// Like every DataValue_NN, it is written in the same SetValue call as its DataType_NN
        /// partner, here DataType_30, so the pair describes one reading.
        /// </summary>
        public object DataValue_30 { get; set; }

        public object DataValue_31 { get; set; }

        public object DataValue_32 { get; set; }

        public object DataValue_33 { get; set; }

        public object DataValue_34 { get; set; }

        public object DataValue_35 { get; set; }

        public object DataValue_36 { get; set; }

        public object DataValue_37 { get; set; }

        public object DataValue_38 { get; set; }

        public object DataValue_39 { get; set; }

        public object DataValue_40 { get; set; }

        public object DataValue_41 { get; set; }

        public object DataValue_42 { get; set; }

        public object DataValue_43 { get; set; }

        public object DataValue_44 { get; set; }

        public object DataValue_45 { get; set; }

        public object DataValue_46 { get; set; }

        public object DataValue_47 { get; set; }

        public object DataValue_48 { get; set; }

        public object DataValue_49 { get; set; }

        public object DataValue_50 { get; set; }

        public object DataValue_51 { get; set; }

        public object DataValue_52 { get; set; }

        public object DataValue_53 { get; set; }

        public object DataValue_54 { get; set; }

        public object DataValue_55 { get; set; }

        public object DataValue_56 { get; set; }

        public object DataValue_57 { get; set; }

        public object DataValue_58 { get; set; }

        public object DataValue_59 { get; set; }

        /// <summary>
        /// Last value slot, paired with DataType_60 at index 59.
        /// </summary>
        public object DataValue_60 { get; set; }

        #endregion

        /// <summary>
        /// SetValue never touches this; it carries the index, aggregation selection and UTC start
        /// and end of the frame, and stays null unless something assigns it.
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        #endregion
    }
}
