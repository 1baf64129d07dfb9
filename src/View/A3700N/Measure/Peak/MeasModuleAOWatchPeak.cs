/*
 * Sets display formatting for the peak readings of an AO module. There are six channels, each with
 * a user-scaled value and an output value, and each value has a maximum and a minimum. That makes
 * 24 readings, and each one has a matching timestamp property. The type argument StuffMeasPeakAO
 * ties this view to its Modbus peak record, and the constructor does not create any XObject
 * itself. User-scaled values get the common standard-unit converter, output values get the
 * two-digit converter, and all 24 timestamps share the peak timespan converter.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleAOWatchPeak : Watchable<StuffMeasPeakAO>
    {
        /// <summary>
        /// ModuleID is the only property here that the constructor never touches, so it keeps
        /// whatever Converter it already had.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject UserScaledValue1_Max { get; set; }
        public XObject UserScaledValue2_Max { get; set; }
        public XObject UserScaledValue3_Max { get; set; }
        public XObject UserScaledValue4_Max { get; set; }
        public XObject UserScaledValue5_Max { get; set; }
        public XObject UserScaledValue6_Max { get; set; }
        public XObject UserScaledValue1_Min { get; set; }
        public XObject UserScaledValue2_Min { get; set; }
        public XObject UserScaledValue3_Min { get; set; }
        public XObject UserScaledValue4_Min { get; set; }
        public XObject UserScaledValue5_Min { get; set; }
        public XObject UserScaledValue6_Min { get; set; }
        public XObject OutputValue1_Max { get; set; }
        public XObject OutputValue2_Max { get; set; }
        public XObject OutputValue3_Max { get; set; }
        public XObject OutputValue4_Max { get; set; }
        public XObject OutputValue5_Max { get; set; }
        public XObject OutputValue6_Max { get; set; }
        public XObject OutputValue1_Min { get; set; }
        public XObject OutputValue2_Min { get; set; }
        public XObject OutputValue3_Min { get; set; }
        public XObject OutputValue4_Min { get; set; }
        public XObject OutputValue5_Min { get; set; }
        public XObject OutputValue6_Min { get; set; }
        /// <summary>
        /// The timestamps are declared in the same order as the values above, so
        /// UserScaledValueN_Max_Timestamp belongs to UserScaledValueN_Max. All timestamps get one
        /// converter, whether they belong to a user-scaled value or an output value.
        /// </summary>
        public XObject UserScaledValue1_Max_Timestamp { get; set; }
        public XObject UserScaledValue2_Max_Timestamp { get; set; }
        public XObject UserScaledValue3_Max_Timestamp { get; set; }
        public XObject UserScaledValue4_Max_Timestamp { get; set; }
        public XObject UserScaledValue5_Max_Timestamp { get; set; }
        public XObject UserScaledValue6_Max_Timestamp { get; set; }
        public XObject UserScaledValue1_Min_Timestamp { get; set; }
        public XObject UserScaledValue2_Min_Timestamp { get; set; }
        public XObject UserScaledValue3_Min_Timestamp { get; set; }
        public XObject UserScaledValue4_Min_Timestamp { get; set; }
        public XObject UserScaledValue5_Min_Timestamp { get; set; }
        public XObject UserScaledValue6_Min_Timestamp { get; set; }
        public XObject OutputValue1_Max_Timestamp { get; set; }
        public XObject OutputValue2_Max_Timestamp { get; set; }
        public XObject OutputValue3_Max_Timestamp { get; set; }
        public XObject OutputValue4_Max_Timestamp { get; set; }
        public XObject OutputValue5_Max_Timestamp { get; set; }
        public XObject OutputValue6_Max_Timestamp { get; set; }
        public XObject OutputValue1_Min_Timestamp { get; set; }
        public XObject OutputValue2_Min_Timestamp { get; set; }
        public XObject OutputValue3_Min_Timestamp { get; set; }
        public XObject OutputValue4_Min_Timestamp { get; set; }
        public XObject OutputValue5_Min_Timestamp { get; set; }
        public XObject OutputValue6_Min_Timestamp { get; set; }

        /// <summary>
        /// C# runs the Watchable base constructor before this body, so every property assigned
        /// below must already hold an object by then, or the first Converter assignment throws a
        /// NullReferenceException.
        /// </summary>
        public MeasModuleAOWatchPeak()
        {
            // Each converter is read once into a local, so every assignment below gets the
            // reference from that single read instead of reading the member again for each of the
            // 48 properties.
            var stdUnitCvt = _ConstantsMeas.ConvStdUnitCommon;
            // In this class the two-digit converter goes only to OutputValue properties, never to
            // the user-scaled ones.
            var ctDigit2 = _ConstantsMeas.ConvDigit2;
            // One timespan converter serves every timestamp, whichever value or channel it belongs
            // to.
            var timeCvt = _ConstantsMeas.ConvTimespanForPeak;
            
            // Each value is followed by its own timestamp, so a channel's pair is set together.
            // For example, UserScaledValue1_Max gets stdUnitCvt and UserScaledValue1_Max_Timestamp
            // gets timeCvt.
            this.UserScaledValue1_Max.Converter = stdUnitCvt;
            this.UserScaledValue1_Max_Timestamp.Converter = timeCvt;
            this.UserScaledValue2_Max.Converter = stdUnitCvt;
            this.UserScaledValue2_Max_Timestamp.Converter = timeCvt;
            this.UserScaledValue3_Max.Converter = stdUnitCvt;
            this.UserScaledValue3_Max_Timestamp.Converter = timeCvt;
            this.UserScaledValue4_Max.Converter = stdUnitCvt;
            this.UserScaledValue4_Max_Timestamp.Converter = timeCvt;
            this.UserScaledValue5_Max.Converter = stdUnitCvt;
            this.UserScaledValue5_Max_Timestamp.Converter = timeCvt;
            this.UserScaledValue6_Max.Converter = stdUnitCvt;
            this.UserScaledValue6_Max_Timestamp.Converter = timeCvt;
            // The minimums repeat the pattern of the maximums with the same converters, so a
            // channel's max and min format alike.
            this.UserScaledValue1_Min.Converter = stdUnitCvt;
            this.UserScaledValue1_Min_Timestamp.Converter = timeCvt;
            this.UserScaledValue2_Min.Converter = stdUnitCvt;
            this.UserScaledValue2_Min_Timestamp.Converter = timeCvt;
            this.UserScaledValue3_Min.Converter = stdUnitCvt;
            this.UserScaledValue3_Min_Timestamp.Converter = timeCvt;
            this.UserScaledValue4_Min.Converter = stdUnitCvt;
            this.UserScaledValue4_Min_Timestamp.Converter = timeCvt;
            this.UserScaledValue5_Min.Converter = stdUnitCvt;
            this.UserScaledValue5_Min_Timestamp.Converter = timeCvt;
            this.UserScaledValue6_Min.Converter = stdUnitCvt;
            this.UserScaledValue6_Min_Timestamp.Converter = timeCvt;

            // Output values switch to ctDigit2 while their timestamps keep timeCvt. A new channel
            // would need its max, min and timestamp properties added here too, or they keep their
            // previous converters.
            this.OutputValue1_Max.Converter = ctDigit2;
            this.OutputValue1_Max_Timestamp.Converter = timeCvt;
            this.OutputValue2_Max.Converter = ctDigit2;
            this.OutputValue2_Max_Timestamp.Converter = timeCvt;
            this.OutputValue3_Max.Converter = ctDigit2;
            this.OutputValue3_Max_Timestamp.Converter = timeCvt;
            this.OutputValue4_Max.Converter = ctDigit2;
            this.OutputValue4_Max_Timestamp.Converter = timeCvt;
            this.OutputValue5_Max.Converter = ctDigit2;
            this.OutputValue5_Max_Timestamp.Converter = timeCvt;
            this.OutputValue6_Max.Converter = ctDigit2;
            this.OutputValue6_Max_Timestamp.Converter = timeCvt;
            // The output minimums mirror the output maximums above, channel by channel.
            this.OutputValue1_Min.Converter = ctDigit2;
            this.OutputValue1_Min_Timestamp.Converter = timeCvt;
            this.OutputValue2_Min.Converter = ctDigit2;
            this.OutputValue2_Min_Timestamp.Converter = timeCvt;
            this.OutputValue3_Min.Converter = ctDigit2;
            this.OutputValue3_Min_Timestamp.Converter = timeCvt;
            this.OutputValue4_Min.Converter = ctDigit2;
            this.OutputValue4_Min_Timestamp.Converter = timeCvt;
            this.OutputValue5_Min.Converter = ctDigit2;
            this.OutputValue5_Min_Timestamp.Converter = timeCvt;
            this.OutputValue6_Min.Converter = ctDigit2;
            this.OutputValue6_Min_Timestamp.Converter = timeCvt;
        }
    }
}
