/*
 * Presents the peak readings of a six-channel module as watchable properties bound to
 * StuffMeasPeakAI, and assigns display converters to them on construction. Unlike the A2D4 and
 * A4D2 views, its names drop the AO_ prefix, and the raw extremes are InputValue rather than
 * OutputValue. The structure is otherwise the same: scaled and input maxima and minima per
 * channel, each paired with a _Timestamp property. Scaled values get ConvWithStd, input values get
 * Conv2, every timestamp gets ConvTime, and ModuleID gets none.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Six channels with eight members each give 48 converted properties plus ModuleID. A seventh
    /// channel would need eight new properties and eight matching converter lines in the
    /// constructor.
    /// </summary>
    public class MeasModuleAIWatchPeak : Watchable<StuffMeasPeakAI>
    {
        /// <summary>
        /// モジュールID
        /// </summary>
        public XObject ModuleID { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最大値
        /// </summary>
        public XObject UserScaledValue1_Max { get; set; }
        public XObject UserScaledValue2_Max { get; set; }
        public XObject UserScaledValue3_Max { get; set; }
        public XObject UserScaledValue4_Max { get; set; }
        public XObject UserScaledValue5_Max { get; set; }
        /// <summary>
        /// Channels are numbered 1 to 6 with no channel 0, and the same numbering is repeated in
        /// each of the eight groups below.
        /// </summary>
        public XObject UserScaledValue6_Max { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最小値
        /// </summary>
        public XObject UserScaledValue1_Min { get; set; }
        public XObject UserScaledValue2_Min { get; set; }
        public XObject UserScaledValue3_Min { get; set; }
        public XObject UserScaledValue4_Min { get; set; }
        public XObject UserScaledValue5_Min { get; set; }
        public XObject UserScaledValue6_Min { get; set; }

        /// <summary>
        /// 入力値最大値
        /// </summary>
        public XObject InputValue1_Max { get; set; }
        public XObject InputValue2_Max { get; set; }
        public XObject InputValue3_Max { get; set; }
        public XObject InputValue4_Max { get; set; }
        public XObject InputValue5_Max { get; set; }
        public XObject InputValue6_Max { get; set; }

        /// <summary>
        /// 入力値最小値
        /// </summary>
        public XObject InputValue1_Min { get; set; }
        public XObject InputValue2_Min { get; set; }
        public XObject InputValue3_Min { get; set; }
        public XObject InputValue4_Min { get; set; }
        public XObject InputValue5_Min { get; set; }
        public XObject InputValue6_Min { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最大値 タイムスタンプ
        /// </summary>
        public XObject UserScaledValue1_Max_Timestamp { get; set; }
        public XObject UserScaledValue2_Max_Timestamp { get; set; }
        public XObject UserScaledValue3_Max_Timestamp { get; set; }
        public XObject UserScaledValue4_Max_Timestamp { get; set; }
        public XObject UserScaledValue5_Max_Timestamp { get; set; }
        public XObject UserScaledValue6_Max_Timestamp { get; set; }

        /// <summary>
        /// ユーザキャリブレーション後 スケーリング値最小値 タイムスタンプ
        /// </summary>
        public XObject UserScaledValue1_Min_Timestamp { get; set; }
        public XObject UserScaledValue2_Min_Timestamp { get; set; }
        public XObject UserScaledValue3_Min_Timestamp { get; set; }
        public XObject UserScaledValue4_Min_Timestamp { get; set; }
        public XObject UserScaledValue5_Min_Timestamp { get; set; }
        public XObject UserScaledValue6_Min_Timestamp { get; set; }

        /// <summary>
        /// 入力値最大値 タイムスタンプ
        /// </summary>
        public XObject InputValue1_Max_Timestamp { get; set; }
        public XObject InputValue2_Max_Timestamp { get; set; }
        public XObject InputValue3_Max_Timestamp { get; set; }
        public XObject InputValue4_Max_Timestamp { get; set; }
        public XObject InputValue5_Max_Timestamp { get; set; }
        public XObject InputValue6_Max_Timestamp { get; set; }

        /// <summary>
        /// 入力値最小値 タイムスタンプ
        /// </summary>
        public XObject InputValue1_Min_Timestamp { get; set; }
        public XObject InputValue2_Min_Timestamp { get; set; }
        public XObject InputValue3_Min_Timestamp { get; set; }
        public XObject InputValue4_Min_Timestamp { get; set; }
        public XObject InputValue5_Min_Timestamp { get; set; }
        public XObject InputValue6_Min_Timestamp { get; set; }

        /// <summary>
        /// The base Watchable constructor runs first. Every property dereferenced below has no
        /// initializer in this class, so any one still null at this point makes its line throw
        /// NullReferenceException.
        /// </summary>
        public MeasModuleAIWatchPeak()
        {
            //変換器準備
            var Conv2 = _ConstantsMeas.ConvDigit2;
            var ConvWithStd = _ConstantsMeas.ConvStdUnitCommon;
            var ConvTime = _ConstantsMeas.ConvTimespanForPeak;

            //変換器セット
            UserScaledValue1_Max.Converter = ConvWithStd;
            UserScaledValue1_Max_Timestamp.Converter = ConvTime;
            UserScaledValue2_Max.Converter = ConvWithStd;
            UserScaledValue2_Max_Timestamp.Converter = ConvTime;
            UserScaledValue3_Max.Converter = ConvWithStd;
            UserScaledValue3_Max_Timestamp.Converter = ConvTime;
            UserScaledValue4_Max.Converter = ConvWithStd;
            UserScaledValue4_Max_Timestamp.Converter = ConvTime;
            UserScaledValue5_Max.Converter = ConvWithStd;
            UserScaledValue5_Max_Timestamp.Converter = ConvTime;
            UserScaledValue6_Max.Converter = ConvWithStd;
            UserScaledValue6_Max_Timestamp.Converter = ConvTime;
            UserScaledValue1_Min.Converter = ConvWithStd;
            UserScaledValue1_Min_Timestamp.Converter = ConvTime;
            UserScaledValue2_Min.Converter = ConvWithStd;
            UserScaledValue2_Min_Timestamp.Converter = ConvTime;
            UserScaledValue3_Min.Converter = ConvWithStd;
            UserScaledValue3_Min_Timestamp.Converter = ConvTime;
            UserScaledValue4_Min.Converter = ConvWithStd;
            UserScaledValue4_Min_Timestamp.Converter = ConvTime;
            UserScaledValue5_Min.Converter = ConvWithStd;
            UserScaledValue5_Min_Timestamp.Converter = ConvTime;
            UserScaledValue6_Min.Converter = ConvWithStd;
            UserScaledValue6_Min_Timestamp.Converter = ConvTime;
            // Input extremes switch to Conv2, so a channel's raw input reading and its scaled
            // counterpart can be formatted differently. Their timestamps still use the same
            // ConvTime as the scaled ones.
            InputValue1_Max.Converter = Conv2;
            InputValue1_Max_Timestamp.Converter = ConvTime;
            InputValue2_Max.Converter = Conv2;
            InputValue2_Max_Timestamp.Converter = ConvTime;
            InputValue3_Max.Converter = Conv2;
            InputValue3_Max_Timestamp.Converter = ConvTime;
            InputValue4_Max.Converter = Conv2;
            InputValue4_Max_Timestamp.Converter = ConvTime;
            InputValue5_Max.Converter = Conv2;
            InputValue5_Max_Timestamp.Converter = ConvTime;
            InputValue6_Max.Converter = Conv2;
            InputValue6_Max_Timestamp.Converter = ConvTime;
            // Input minima follow the maxima in the same channel order 1 to 6, again pairing each
            // value with its timestamp converter.
            InputValue1_Min.Converter = Conv2;
            InputValue1_Min_Timestamp.Converter = ConvTime;
            InputValue2_Min.Converter = Conv2;
            InputValue2_Min_Timestamp.Converter = ConvTime;
            InputValue3_Min.Converter = Conv2;
            InputValue3_Min_Timestamp.Converter = ConvTime;
            InputValue4_Min.Converter = Conv2;
            InputValue4_Min_Timestamp.Converter = ConvTime;
            InputValue5_Min.Converter = Conv2;
            InputValue5_Min_Timestamp.Converter = ConvTime;
            InputValue6_Min.Converter = Conv2;
            // This is the final pairing. ModuleID is the only property left without an assignment,
            // so it keeps whatever converter it already had, if any.
            InputValue6_Min_Timestamp.Converter = ConvTime;
        }
    }
}
