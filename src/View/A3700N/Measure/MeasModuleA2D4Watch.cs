namespace LanvoNix.View.A3700N.Measure
{
    using Modbus.A3700N.Measure;
    using Parsers;

    /// <summary>
    /// A2D4 模块监控可观测体
    /// </summary>
    public class MeasModuleA2D4Watch : Watchable<StuffMeasA2D4>
    {
        #region Instance

        /// <summary>
        /// 模块ID
        /// </summary>
        public XObject ModuleID { get; set; }

        /// <summary>
        /// AO通道1: 信号值
        /// </summary>
        public XObject AO_UserScaledValue1 { get; set; }

        /// <summary>
        /// AO通道2: 信号值
        /// </summary>
        public XObject AO_UserScaledValue2 { get; set; }

        /// <summary>
        /// AO通道1: 电流值
        /// </summary>
        public XObject AO_OutputValue1 { get; set; }

        /// <summary>
        /// AO通道2: 电流值
        /// </summary>
        public XObject AO_OutputValue2 { get; set; }

        /// <summary>
        /// AO通道1: 测量值
        /// </summary>
        public XObject AO_MeasuredParam1 { get; set; }

        /// <summary>
        /// AO通道2: 测量值
        /// </summary>
        public XObject AO_MeasuredParam2 { get; set; }

        /// <summary>
        /// DO通道1: 继电器触点状态
        /// </summary>
        public XObject DO_LogicalValue1 { get; set; }

        /// <summary>
        /// DO通道2: 继电器触点状态
        /// </summary>
        public XObject DO_LogicalValue2 { get; set; }

        /// <summary>
        /// DO通道3: 继电器触点状态
        /// </summary>
        public XObject DO_LogicalValue3 { get; set; }

        /// <summary>
        /// DO通道4: 继电器触点状态
        /// </summary>
        public XObject DO_LogicalValue4 { get; set; }

        /// <summary>
        /// DO通道1: 继电器线圈状态
        /// </summary>
        public XObject DO_PhysicalValue1 { get; set; }

        /// <summary>
        /// DO通道2: 继电器线圈状态
        /// </summary>
        public XObject DO_PhysicalValue2 { get; set; }

        /// <summary>
        /// DO通道3: 继电器线圈状态
        /// </summary>
        public XObject DO_PhysicalValue3 { get; set; }

        /// <summary>
        /// DO通道4: 继电器线圈状态
        /// </summary>
        public XObject DO_PhysicalValue4 { get; set; }

        /// <summary>
        /// DO通道1: 脉冲计数器
        /// </summary>
        public XObject DO_PulseCount1 { get; set; }

        /// <summary>
        /// DO通道2: 脉冲计数器
        /// </summary>
        public XObject DO_PulseCount2 { get; set; }

        /// <summary>
        /// DO通道3: 脉冲计数器
        /// </summary>
        public XObject DO_PulseCount3 { get; set; }

        /// <summary>
        /// DO通道4: 脉冲计数器
        /// </summary>
        public XObject DO_PulseCount4 { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// 构造函数
        /// </summary>
        public MeasModuleA2D4Watch()
        {
            // The same converter instances are shared by both AO current channels and all four
            // relay coil channels, so every one of these readings is formatted with the same
            // rules.
            var _conv_real_mx = _ConstantsMeas.ConvDigit2;
            var _conv_status = _ConstantsMeas.ConvContactStatus;

            // AO 配置
            AO_OutputValue1.Converter = _conv_real_mx;
            AO_OutputValue2.Converter = _conv_real_mx;
            // The signal value's converter is built from AO_MeasuredParam1, so its formatting
            // follows that channel's measured quantity. AO_MeasuredParam1 must therefore already
            // be non-null when this runs, which the constructor assumes.
            AO_UserScaledValue1.Converter = _ConstantsMeas.CreateConverterByAoParam(AO_MeasuredParam1);
            // Channel 2 is paired with AO_MeasuredParam2. Keep each signal value matched to the
            // measured quantity of the same channel index.
            AO_UserScaledValue2.Converter = _ConstantsMeas.CreateConverterByAoParam(AO_MeasuredParam2);
            // The measured quantity holds a unit code and is displayed as its unit text. This is
            // assigned after the signal converters are created, which take the XObject itself
            // rather than its converter.
            AO_MeasuredParam1.Converter = _ConstantsMeas.ConvParamUnit;
            AO_MeasuredParam2.Converter = _ConstantsMeas.ConvParamUnit;

            // DO 配置
            DO_PhysicalValue1.Converter = _conv_status;
            // Only the coil states get the status converter. Contact states and pulse counts keep
            // whatever formatting XObject provides by default.
            DO_PhysicalValue2.Converter = _conv_status;
            DO_PhysicalValue3.Converter = _conv_status;
            DO_PhysicalValue4.Converter = _conv_status;
        }

        #endregion
    }
}
