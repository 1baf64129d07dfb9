using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;
using LanvoNix.View.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure {
    /// <summary>
    /// Watch model for the DC input module: four DC readings, three over-range flags, four contact
    /// inputs and one contact output.
    /// </summary>
    public class MeasModuleDCWatch : Watchable<StuffMeasDC> {
        #region XObject Properties

        /// <summary>
        /// ModuleID identifies the module and has no converter assigned.
        /// </summary>
        public XObject ModuleID { get; set; }

        #region Measure

        /* DC 전압, U16, B2 */
        public XObject DC_Voltage { get; set; }
        /* DC 전류, U16, B2 */
        public XObject DC_Current { get; set; }
        /* DC 전력, U16, B2 */
        public XObject DC_Power { get; set; }
        /* 배터리 전류, U16, B2 */
        public XObject DC_BatteryCurrent { get; set; }

        /* DC 전압 초과 상태 플래그, U16, B1 */
        public XObject DC_Volatge_Overflag { get; set; }
        /* DC 전류 초과 상태 플래그, U16, B1 */
        public XObject DC_Current_Overflag { get; set; }
        /* 배터리 전류 초과 상태 플래그, U16, B1 */
        public XObject DC_BatteryCurrent_Overflag { get; set; }


        /* N번째 DI 논리값, U16, B1 */
        public XObject DI_LogicalValue1 { get; set; }
        public XObject DI_LogicalValue2 { get; set; }
        public XObject DI_LogicalValue3 { get; set; }
        public XObject DI_LogicalValue4 { get; set; }

        /* N번째 DI 물리값, U16, B1 */
        public XObject DI_PhysicalValue1 { get; set; }
        public XObject DI_PhysicalValue2 { get; set; }
        public XObject DI_PhysicalValue3 { get; set; }
        public XObject DI_PhysicalValue4 { get; set; }

        /* N번째 상이단락 상태, U16, B1 */
        public XObject DI_DualityError1 { get; set; }
        public XObject DI_DualityError2 { get; set; }
        public XObject DI_DualityError3 { get; set; }
        public XObject DI_DualityError4 { get; set; }

        /* N번째 DI의 Rising Hold 상태, F32, B2 */
        public XObject DI_RisingHold1 { get; set; }
        public XObject DI_RisingHold2 { get; set; }
        public XObject DI_RisingHold3 { get; set; }
        public XObject DI_RisingHold4 { get; set; }

        /* N번째 DI의 Falling Hold 상태, F32, B2 */
        public XObject DI_FallingHold1 { get; set; }
        public XObject DI_FallingHold2 { get; set; }
        public XObject DI_FallingHold3 { get; set; }
        public XObject DI_FallingHold4 { get; set; }

        /* N번째 DI의 Pulse Count 상태, F32, B2 */
        public XObject DI_PulseCount1 { get; set; }
        public XObject DI_PulseCount2 { get; set; }
        public XObject DI_PulseCount3 { get; set; }
        public XObject DI_PulseCount4 { get; set; }


        /* OUT 논리값, U16, B1 */
        public XObject DO_LogicalValue1 { get; set; }
        
        /* OUT 물리값, U16, B1 */
        public XObject DO_PhysicalValue1 { get; set; }
        
        /* OUT 펄스 카운트 관련, F32, B2 */
        public XObject DO_PulseCount1 { get; set; }

        #endregion
        #endregion

        /// <summary>
        /// Only status and measured values get converters here. DI logical values, rising and
        /// falling hold counts aside, pulse counts, DO logical value, DO pulse count and ModuleID
        /// are left without one, so they show as read.
        /// </summary>
        public MeasModuleDCWatch() {
            // Each converter is fetched once and shared by every property of the same kind, so
            // changing one affects all channels that use it.
            var conMeas = _ConstantsMeas.ConvStdUnitCommon;
            var conDualityErrorStatus = _ConstantsMeas.ConvDualityErrorStatus;
            var conHoldingStatus = _ConstantsMeas.ConvHoldingStatus;
            var conContactStatus = _ConstantsMeas.ConvContactStatus;
            var conOverFlagStatus = _ConstantsMeas.ConvOverFlagStatus;

            /* (표준 단위) N번째 DC 전압 / 전류 / 전력, 배터리 전류 */
            DC_Voltage.Converter = conMeas;
            DC_Current.Converter = conMeas;
            DC_Power.Converter = conMeas;
            DC_BatteryCurrent.Converter = conMeas;

            /* N번째 DC 초과 상태 플래그 */
            DC_Volatge_Overflag.Converter = conOverFlagStatus;
            DC_Current_Overflag.Converter = conOverFlagStatus;
            DC_BatteryCurrent_Overflag.Converter = conOverFlagStatus;

            /* N번째 DI 물리값 */
            DI_PhysicalValue1.Converter = conContactStatus;
            DI_PhysicalValue2.Converter = conContactStatus;
            DI_PhysicalValue3.Converter = conContactStatus;
            DI_PhysicalValue4.Converter = conContactStatus;

            /* N번째 상이단락 상태 */
            DI_DualityError1.Converter = conDualityErrorStatus;
            DI_DualityError2.Converter = conDualityErrorStatus;
            DI_DualityError3.Converter = conDualityErrorStatus;
            DI_DualityError4.Converter = conDualityErrorStatus;

            /* N번째 DI의 Rising Hold 상태 */
            DI_RisingHold1.Converter = conHoldingStatus;
            DI_RisingHold2.Converter = conHoldingStatus;
            DI_RisingHold3.Converter = conHoldingStatus;
            DI_RisingHold4.Converter = conHoldingStatus;

            /* N번째 DI의 Falling Hold 상태 */
            DI_FallingHold1.Converter = conHoldingStatus;
            DI_FallingHold2.Converter = conHoldingStatus;
            DI_FallingHold3.Converter = conHoldingStatus;
            DI_FallingHold4.Converter = conHoldingStatus;


            /* N번째 OUT 물리값 */
            DO_PhysicalValue1.Converter = conContactStatus;
        }

    }




    /// <summary>
    /// Watch model for the RTD module: three channels of resistance, temperature and over-range
    /// flag, plus one sense type for all channels.
    /// </summary>
    public class MeasModuleRTDWatch : Watchable<StuffMeasRTD> {

        #region XObject Properties

        public XObject ModuleID { get; set; }

        #region Measure

        /* RTD 저항 / 온도 / 플래그 / 센스 유형, F32, B2 */
        public XObject Resistance1 { get; set; }
        public XObject Resistance2 { get; set; }
        public XObject Resistance3 { get; set; }

        public XObject Temperature1 { get; set; }
        public XObject Temperature2 { get; set; }
        public XObject Temperature3 { get; set; }

        public XObject Overflag1 { get; set; }
        public XObject Overflag2 { get; set; }
        public XObject Overflag3 { get; set; }

        /// <summary>
        /// SenseType gets no converter in this constructor; it is used only as the input that picks
        /// the resistance conversion.
        /// </summary>
        public XObject SenseType { get; set; }
        #endregion
        #endregion

        public MeasModuleRTDWatch() {

            var conOverFlagStatus = _ConstantsMeas.ConvOverFlagStatus;

            /* N번째 RTD 저항 */
            Resistance1.Converter = _ConstantsMeas.CreateConverterByRtdSense(SenseType);
            Resistance2.Converter = _ConstantsMeas.CreateConverterByRtdSense(SenseType);
            Resistance3.Converter = _ConstantsMeas.CreateConverterByRtdSense(SenseType);

            /* N번째 RTD 온도 */
            Temperature1.Converter = _ConstantsMeas.ConvTemperatureForRtd;
            Temperature2.Converter = _ConstantsMeas.ConvTemperatureForRtd;
            Temperature3.Converter = _ConstantsMeas.ConvTemperatureForRtd;

            /* N번째 RTD 플래그 */
            Overflag1.Converter = conOverFlagStatus;
            Overflag2.Converter = conOverFlagStatus;
            Overflag3.Converter = conOverFlagStatus;

        }

    }

}
