/*
 * Presents one custom expression setup as a set of XObject fields, each paired with a converter
 * that turns its raw parameter into display text. The constructor marks the identity and result
 * fields as display-only, assigns shared static converters to the fields, and subscribes to
 * ResultType and EnableFinalScale. A change in either of those two fields reruns UpdateDataValue,
 * which picks FinalScale's converter from their values. As a result, FinalScale's text follows the
 * selected result type and is shown only when scaling is enabled. MakeClone copies parameters and
 * states into a new instance whose FinalScale uses a plain formatting converter.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Custom
{
    public class CustomExpressionSetupWatch : Watchable<StuffCustomExpressionSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject Index { get; set; }
        [System.ComponentModel.DisplayName("Enable Expression")]
        public XObject Enable { get; set; }
        [System.ComponentModel.DisplayName("Voltage Type")]
        public XObject Voltage { get; set; }
        [System.ComponentModel.DisplayName("Aggregation Type")]
        public XObject Aggregation { get; set; }
        [System.ComponentModel.DisplayName("Result Type")]
        public XObject ResultType { get; set; }
        [System.ComponentModel.DisplayName("Enable Final Scale")]
        public XObject EnableFinalScale { get; set; }
        [System.ComponentModel.DisplayName("Final Scale Value")]
        public XObject FinalScale { get; set; }
        [System.ComponentModel.DisplayName("Script")]
        public XObject Script { get; set; }
        public XObject ResultData { get; set; }

        [System.ComponentModel.DisplayName("Flow Type")]
        public XObject FlowType { get; set; }
        [System.ComponentModel.DisplayName("Unique Number")]
        public XObject UniqueNumber { get; set; }
        [System.ComponentModel.DisplayName("Volume Gathered")]
        public XObject VolumeGather { get; set; }
        [System.ComponentModel.DisplayName("Volume Integrated")]
        public XObject VolumeIntegrate { get; set; }

        public CustomExpressionSetupWatch()
        {
            // IPAddress, Index and ResultData are shown but not edited, and they are left out of
            // comparisons; the other fields' flags are not changed here.
            IPAddress.DisplayOnly = true;
            Index.DisplayOnly = true;
            ResultData.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            Index.ShowComparison = false;
            ResultData.ShowComparison = false;

            Enable.Converter = ConvEnable;
            Voltage.Converter = ConvVoltage;
            Aggregation.Converter = ConvAggregation;
            ResultType.Converter = ConvResultType;
            EnableFinalScale.Converter = ConvEnable;
            // FinalScale starts with no converter. UpdateDataValue assigns one once ResultType and
            // EnableFinalScale both hold parameters of the expected enum types.
            FinalScale.Converter = null;
            // Script gets its own ProviderEncoding instance with a 120-byte limit, unlike the
            // other fields, which share static converters.
            Script.Converter = new ProviderEncoding(){MaxBytes = 120};
            ResultData.Converter = null;

            FlowType.Converter = ConvFlowType;
            UniqueNumber.Converter = ConvUniqueNumber;
            VolumeGather.Converter = ConvVolumeType;
            VolumeIntegrate.Converter = ConvVolumeType;

            // Both handlers only call UpdateDataValue, so any PropertyChanged from either field
            // re-derives FinalScale's converter.
            EnableFinalScale.PropertyChanged += EnableFinalScale_PropertyChanged;
            ResultType.PropertyChanged += ResultType_PropertyChanged;
        }

        private void ResultType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateDataValue();
        }

        private void EnableFinalScale_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateDataValue();
        }

        /// <summary>
        /// Selects FinalScale's converter from the pair (ResultType, EnableFinalScale). It uses a
        /// raw converter of the matching numeric type when scaling is enabled, and otherwise
        /// ConvNotUsed, which renders an empty string. For example, Int16 with Enable gives
        /// ConvDataValue_Int16, while Int16 with any other EnableState gives ConvNotUsed.
        /// </summary>
        private void UpdateDataValue()
        {
            // Leaves the current converter untouched if either parameter is missing or is not of
            // the expected enum type; the null-conditional also covers a null XObject.
            if(!(ResultType?.Parameter is CustomExprResultType rType))
                return;
            if (!(EnableFinalScale?.Parameter is EnableState enableScale))
                return;

            switch (rType)
            {
                case CustomExprResultType.Int8:
                    if(enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_Int8;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.UInt8:
                    if(enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_UInt8;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.Int16:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_Int16;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.UInt16:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_UInt16;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.Int32:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_Int32;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.UInt32:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_UInt32;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.Float32:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_Float32;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.Int64:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_Int64;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.UInt64:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_UInt64;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                case CustomExprResultType.Double64:
                    if (enableScale == EnableState.Enable)
                        FinalScale.Converter = ConvDataValue_Double64;
                    else
                        FinalScale.Converter = ConvNotUsed;
                    break;
                // A result type not listed above blanks FinalScale whatever the enable state is.
                default:
                    FinalScale.Converter = ConvNotUsed;
                    break;
            }
            // Reached on every path through the switch, so FitToRange runs after each converter
            // change, but it is skipped by the two early returns.
            FinalScale.FitToRange(false);
        }

        /// <summary>
        /// These static converters are single objects shared by the fields of every watch instance.
        /// ConvNotUsed ignores its input and yields an empty string.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
        /// <summary>
        /// Formats any value through its ToString, and string.Format turns a null value into an
        /// empty string.
        /// </summary>
        public static Provider<object, string> ConvBypass = new Provider<object, string>(f => string.Format("{0}", f));
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();
        public static ProviderEnum<CustomExprVoltageType> ConvVoltage = new ProviderEnum<CustomExprVoltageType>();
        /// <summary>
        /// Aggregation values are rendered with ToDisplayString given a single space argument,
        /// while ConvVolumeType below uses the parameterless form.
        /// </summary>
        public static ProviderEnum<CustomExprAggregation> ConvAggregation = new ProviderEnum<CustomExprAggregation>(f => f.ToDisplayString(" "));
        public static ProviderEnum<CustomExprResultType> ConvResultType = new ProviderEnum<CustomExprResultType>();
        public static ProviderUshort ConvUniqueNumber = new ProviderUshort();
        public static ProviderEnum<CustomExprFlowType> ConvFlowType = new ProviderEnum<CustomExprFlowType>();
        public static ProviderEnum<CustomExprVolumeType> ConvVolumeType = new ProviderEnum<CustomExprVolumeType>(f => f.ToDisplayString());

        /// <summary>
        /// Builds a new watch and copies each listed field's Parameter and State through SetValue.
        /// ResultData is not among the copied fields, and all converters except FinalScale's come
        /// from the new instance's constructor.
        /// </summary>
        public CustomExpressionSetupWatch MakeClone()
        {
            CustomExpressionSetupWatch watch = new CustomExpressionSetupWatch();
            watch.IPAddress.SetValue(IPAddress.Parameter, IPAddress.State);
            watch.Index.SetValue(Index.Parameter, Index.State);
            watch.Enable.SetValue(Enable.Parameter, Enable.State);
            watch.Voltage.SetValue(Voltage.Parameter, Voltage.State);
            watch.Aggregation.SetValue(Aggregation.Parameter, Aggregation.State);
            watch.ResultType.SetValue(ResultType.Parameter, ResultType.State);
            watch.EnableFinalScale.SetValue(EnableFinalScale.Parameter, EnableFinalScale.State);
            watch.FinalScale.SetValue(FinalScale.Parameter, FinalScale.State);
            watch.Script.SetValue(Script.Parameter, Script.State);
            // Set after ResultType and EnableFinalScale are copied. If those SetValue calls raise
            // PropertyChanged, UpdateDataValue will already have run, and this assignment replaces
            // its choice. The clone's FinalScale then stays on ConvBypass until a later change to
            // either field.
            watch.FinalScale.Converter = ConvBypass;

            watch.FlowType.SetValue(FlowType.Parameter, FlowType.State);
            watch.UniqueNumber.SetValue(UniqueNumber.Parameter, UniqueNumber.State);
            watch.VolumeGather.SetValue(VolumeGather.Parameter, VolumeGather.State);
            watch.VolumeIntegrate.SetValue(VolumeIntegrate.Parameter, VolumeIntegrate.State);

            return watch;
        }

        /// <summary>
        /// Raw converters for each CustomExprResultType case, selected by UpdateDataValue. Each
        /// type argument matches the result type's width and signedness; for example, UInt16 maps
        /// to ushort.
        /// </summary>
        public static ProviderRaw<sbyte> ConvDataValue_Int8 = new ProviderRaw<sbyte>();
        public static ProviderRaw<byte> ConvDataValue_UInt8 = new ProviderRaw<byte>();
        public static ProviderRaw<short> ConvDataValue_Int16 = new ProviderRaw<short>();
        public static ProviderRaw<ushort> ConvDataValue_UInt16 = new ProviderRaw<ushort>();
        public static ProviderRaw<int> ConvDataValue_Int32 = new ProviderRaw<int>();
        public static ProviderRaw<uint> ConvDataValue_UInt32 = new ProviderRaw<uint>();
        public static ProviderRaw<float> ConvDataValue_Float32 = new ProviderRaw<float>();
        public static ProviderRaw<long> ConvDataValue_Int64 = new ProviderRaw<long>();
        public static ProviderRaw<ulong> ConvDataValue_UInt64 = new ProviderRaw<ulong>();
        public static ProviderRaw<double> ConvDataValue_Double64 = new ProviderRaw<double>();
    }
}
