/*
 * Declares a watchable view of the abbreviated DC measurement record StuffMeasAbbrDC, with one
 * XObject per displayed value: three DC readings, four logical inputs with their dual-position and
 * rising/falling-edge hold states, and one remaining-time value. The constructor attaches a
 * converter from _ConstantsMeas to each value according to its kind. The three DC readings share
 * one single-value unit converter, and enum converters handle contact status, dual-position error
 * and holding status.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    /// <summary>
    /// The generic argument StuffMeasAbbrDC is the record type this class is declared against. None
    /// of the properties below has a converter until the constructor assigns one.
    /// </summary>
    public class MeasModuleDCWatchAbbr : Watchable<StuffMeasAbbrDC>
    {
        /// <summary>
        /// 直流电压
        /// </summary>
        public XObject DC_Voltage { get; set; }
        /// <summary>
        /// 直流电流
        /// </summary>
        public XObject DC_Current { get; set; }
        /// <summary>
        /// 蓄电池电流
        /// </summary>
        public XObject DC_BatteryCurrent { get; set; }

        /// <summary>
        /// 逻辑输入1
        /// </summary>
        public XObject DI_LogicalValue1 { get; set; }
        /// <summary>
        /// 逻辑输入2
        /// </summary>
        public XObject DI_LogicalValue2 { get; set; }
        /// <summary>
        /// 逻辑输入3
        /// </summary>
        public XObject DI_LogicalValue3 { get; set; }
        /// <summary>
        /// 逻辑输入4
        /// </summary>
        public XObject DI_LogicalValue4 { get; set; }

        /// <summary>
        /// 逻辑输入1-2双位置表示
        /// </summary>
        public XObject DI_DualityError1 { get; set; }
        /// <summary>
        /// 逻辑输入2-2双位置表示
        /// </summary>
        public XObject DI_DualityError2 { get; set; }
        /// <summary>
        /// 逻辑输入3-2双位置表示
        /// </summary>
        public XObject DI_DualityError3 { get; set; }
        /// <summary>
        /// 逻辑输入4-2双位置表示
        /// </summary>
        public XObject DI_DualityError4 { get; set; }

        /// <summary>
        /// 逻辑输入1-2上升沿保持
        /// </summary>
        public XObject DI_RisingHold1 { get; set; }
        /// <summary>
        /// 逻辑输入2-2上升沿保持
        /// </summary>
        public XObject DI_RisingHold2 { get; set; }
        /// <summary>
        /// 逻辑输入3-2上升沿保持
        /// </summary>
        public XObject DI_RisingHold3 { get; set; }
        /// <summary>
        /// 逻辑输入4-2上升沿保持
        /// </summary>
        public XObject DI_RisingHold4 { get; set; }
        /// <summary>
        /// 逻辑输入1-2下降沿保持
        /// </summary>
        public XObject DI_FallingHold1 { get; set; }
        /// <summary>
        /// 逻辑输入2-2下降沿保持
        /// </summary>
        public XObject DI_FallingHold2 { get; set; }
        /// <summary>
        /// 逻辑输入3-2下降沿保持
        /// </summary>
        public XObject DI_FallingHold3 { get; set; }
        /// <summary>
        /// 逻辑输入4-2下降沿保持
        /// </summary>
        public XObject DI_FallingHold4 { get; set; }

        /// <summary>
        /// 剩余反转时间
        /// </summary>
        public XObject DO_RemainTime1 { get; set; }

        /// <summary>
        /// This body runs after the Watchable base constructor, and it reads every property except
        /// DO_RemainTime1 before setting its Converter. Each of those properties must already hold
        /// an XObject at that point, or the assignment throws a NullReferenceException.
        /// </summary>
        public MeasModuleDCWatchAbbr()
        {
            // Each provider is read from _ConstantsMeas once into a local. One instance then
            // serves its whole group: three DC values, four contact values, four duality values
            // and eight hold values.
            ProviderSingleAssociated providerSingle = _ConstantsMeas.ConvStdUnitCommon;
            ProviderEnum<DualityError> duality = _ConstantsMeas.ConvDualityErrorStatus;
            ProviderEnum<HoldingStatus> holding = _ConstantsMeas.ConvHoldingStatus;
            ProviderEnum<ContactStatus> contact = _ConstantsMeas.ConvContactStatus;
            // The three DC analog readings all go through the common standard-unit converter.
            this.DC_Voltage.Converter = providerSingle;
            this.DC_Current.Converter = providerSingle;
            this.DC_BatteryCurrent.Converter = providerSingle;

            // Logical input values 1 to 4 are shown as contact status.
            this.DI_LogicalValue1.Converter = contact;
            this.DI_LogicalValue2.Converter = contact;
            this.DI_LogicalValue3.Converter = contact;
            this.DI_LogicalValue4.Converter = contact;

            // The four dual-position indications decode through the DualityError enum.
            this.DI_DualityError1.Converter = duality;
            this.DI_DualityError2.Converter = duality;
            this.DI_DualityError3.Converter = duality;
            this.DI_DualityError4.Converter = duality;

            // Rising-edge holds 1 to 4 use the HoldingStatus enum converter.
            this.DI_RisingHold1.Converter = holding;
            this.DI_RisingHold2.Converter = holding;
            this.DI_RisingHold3.Converter = holding;
            this.DI_RisingHold4.Converter = holding;
            // Falling-edge holds share the same holding converter as the rising-edge holds.
            this.DI_FallingHold1.Converter = holding;
            this.DI_FallingHold2.Converter = holding;
            this.DI_FallingHold3.Converter = holding;
            this.DI_FallingHold4.Converter = holding;
        }
    }
}
