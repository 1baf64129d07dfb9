/*
 * Shows the readings of a six-channel analog output module as observable values, built on
 * Watchable over StuffMeasAO data. Each channel has three values: a signal value, a current value
 * and a measured-parameter code. The constructor only attaches display converters. It reads each
 * property as an existing object, so the properties must be set before its body runs, as by the
 * base constructor. Each signal value's converter is built from the same channel's measured
 * parameter, so the two must share a channel number.
 */
namespace LanvoNix.View.A3700N.Measure
{
    using Modbus.A3700N.Measure;
    using Parsers;

    /// <summary>
    /// 模拟输出模块监控可观测体
    /// </summary>
    public class MeasModuleAOWatch : Watchable<StuffMeasAO>
    {
        #region Instance

        /// <summary>
        /// 模块ID
        /// </summary>
        public XObject ModuleID { get; set; }

        /// <summary>
        /// 信号值1
        /// </summary>
        public XObject UserScaledValue1 { get; set; }

        /// <summary>
        /// 信号值2
        /// </summary>
        public XObject UserScaledValue2 { get; set; }

        /// <summary>
        /// 信号值3
        /// </summary>
        public XObject UserScaledValue3 { get; set; }

        /// <summary>
        /// 信号值4
        /// </summary>
        public XObject UserScaledValue4 { get; set; }

        /// <summary>
        /// 信号值5
        /// </summary>
        public XObject UserScaledValue5 { get; set; }

        /// <summary>
        /// 信号值6
        /// </summary>
        public XObject UserScaledValue6 { get; set; }

        /// <summary>
        /// 电流值1
        /// </summary>
        public XObject OutputValue1 { get; set; }

        /// <summary>
        /// 电流值2
        /// </summary>
        public XObject OutputValue2 { get; set; }

        /// <summary>
        /// 电流值3
        /// </summary>
        public XObject OutputValue3 { get; set; }

        /// <summary>
        /// 电流值4
        /// </summary>
        public XObject OutputValue4 { get; set; }

        /// <summary>
        /// 电流值5
        /// </summary>
        public XObject OutputValue5 { get; set; }

        /// <summary>
        /// 电流值6
        /// </summary>
        public XObject OutputValue6 { get; set; }

        /// <summary>
        /// 测量值1
        /// </summary>
        public XObject MeasuredParam1 { get; set; }

        /// <summary>
        /// 测量值2
        /// </summary>
        public XObject MeasuredParam2 { get; set; }

        /// <summary>
        /// 测量值3
        /// </summary>
        public XObject MeasuredParam3 { get; set; }

        /// <summary>
        /// 测量值4
        /// </summary>
        public XObject MeasuredParam4 { get; set; }

        /// <summary>
        /// 测量值5
        /// </summary>
        public XObject MeasuredParam5 { get; set; }

        /// <summary>
        /// 测量值6
        /// </summary>
        public XObject MeasuredParam6 { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public MeasModuleAOWatch()
        {
            // 信号值(依据类型转换单位)
            UserScaledValue1.Converter = _ConstantsMeas.CreateConverterByAoParam(MeasuredParam1);
            // Channels 2 to 6 follow channel 1's pattern. Pairing a signal value with another
            // channel's parameter would convert it by the wrong channel's type.
            UserScaledValue2.Converter = _ConstantsMeas.CreateConverterByAoParam(MeasuredParam2);
            UserScaledValue3.Converter = _ConstantsMeas.CreateConverterByAoParam(MeasuredParam3);
            UserScaledValue4.Converter = _ConstantsMeas.CreateConverterByAoParam(MeasuredParam4);
            UserScaledValue5.Converter = _ConstantsMeas.CreateConverterByAoParam(MeasuredParam5);
            UserScaledValue6.Converter = _ConstantsMeas.CreateConverterByAoParam(MeasuredParam6);

            // 测量值(数值为单位码，需要转换为单位显示)
            MeasuredParam1.Converter = _ConstantsMeas.ConvParamUnit;
            // These are the same objects passed to CreateConverterByAoParam above. Their codes
            // drive both their own display and the converters built for the matching signal
            // values.
            MeasuredParam2.Converter = _ConstantsMeas.ConvParamUnit;
            MeasuredParam3.Converter = _ConstantsMeas.ConvParamUnit;
            MeasuredParam4.Converter = _ConstantsMeas.ConvParamUnit;
            MeasuredParam5.Converter = _ConstantsMeas.ConvParamUnit;
            MeasuredParam6.Converter = _ConstantsMeas.ConvParamUnit;

            // 输出值(两位小数)
            OutputValue1.Converter = _ConstantsMeas.ConvDigit2;
            // This is the same two-decimal converter the A2D4 module uses for its AO current
            // values, so both modules show currents alike.
            OutputValue2.Converter = _ConstantsMeas.ConvDigit2;
            OutputValue3.Converter = _ConstantsMeas.ConvDigit2;
            OutputValue4.Converter = _ConstantsMeas.ConvDigit2;
            OutputValue5.Converter = _ConstantsMeas.ConvDigit2;
            // Channel 6 is the last. Each of the three groups sets one converter for each of the
            // six channels.
            OutputValue6.Converter = _ConstantsMeas.ConvDigit2;
        }

        #endregion
    }
}
