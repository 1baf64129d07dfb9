/*
 * Peak view for an IO subunit. It has the same eight-channel maximums, minimums and timestamps as
 * the DO view, plus a Channel_Unit cell. The constructor makes Channel_Unit display-only with
 * comparison hidden and subscribes to SubunitType's PropertyChanged. After that, each change to
 * SubunitType's Parameter rewrites the unit label. Because the constructor dereferences both
 * Channel_Unit and SubunitType, they must be non-null once the base constructor has run.
 */
using System.ComponentModel;
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakIO : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakIO>
    {
        public XObject SubunitID { get; set; }
        public XObject SubunitType { get; set; }


        public XObject Channel_1_Value_Max { get; set; }
        public XObject Channel_1_Value_Min { get; set; }
        public XObject Channel_2_Value_Max { get; set; }
        public XObject Channel_2_Value_Min { get; set; }
        public XObject Channel_3_Value_Max { get; set; }
        public XObject Channel_3_Value_Min { get; set; }
        public XObject Channel_4_Value_Max { get; set; }
        public XObject Channel_4_Value_Min { get; set; }
        public XObject Channel_5_Value_Max { get; set; }
        public XObject Channel_5_Value_Min { get; set; }
        public XObject Channel_6_Value_Max { get; set; }
        public XObject Channel_6_Value_Min { get; set; }
        public XObject Channel_7_Value_Max { get; set; }
        public XObject Channel_7_Value_Min { get; set; }
        public XObject Channel_8_Value_Max { get; set; }
        public XObject Channel_8_Value_Min { get; set; }


        public XObject Channel_1_Value_Max_Timestamp { get; set; }
        public XObject Channel_1_Value_Min_Timestamp { get; set; }
        public XObject Channel_2_Value_Max_Timestamp { get; set; }
        public XObject Channel_2_Value_Min_Timestamp { get; set; }
        public XObject Channel_3_Value_Max_Timestamp { get; set; }
        public XObject Channel_3_Value_Min_Timestamp { get; set; }
        public XObject Channel_4_Value_Max_Timestamp { get; set; }
        public XObject Channel_4_Value_Min_Timestamp { get; set; }
        public XObject Channel_5_Value_Max_Timestamp { get; set; }
        public XObject Channel_5_Value_Min_Timestamp { get; set; }
        public XObject Channel_6_Value_Max_Timestamp { get; set; }
        public XObject Channel_6_Value_Min_Timestamp { get; set; }
        public XObject Channel_7_Value_Max_Timestamp { get; set; }
        public XObject Channel_7_Value_Min_Timestamp { get; set; }
        public XObject Channel_8_Value_Max_Timestamp { get; set; }
        public XObject Channel_8_Value_Min_Timestamp { get; set; }


        /// <summary>
        /// Unit label for the channel values, written by SubunitType_PropertyChanged.
        /// </summary>
        public XObject Channel_Unit { get; set; }




        public WatchSubA2300PeakIO()
            : base()
        {
            Channel_Unit.DisplayOnly = true;
            Channel_Unit.ShowComparison = false;
            // Subscribing here means the label stays empty or stale until SubunitType's Parameter
            // changes for the first time.
            this.SubunitType.PropertyChanged += SubunitType_PropertyChanged;
        }
        /// <summary>
        /// Reacts only to the Parameter property. The name is taken through BizBinding from an
        /// expression, so it tracks the property rather than a literal string.
        /// </summary>
        private void SubunitType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName
                != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            // A null Parameter, or one that is not a SubunitTypeInfo, takes the else branch and
            // clears the label, just as an unmatched type does.
            if (SubunitType.Parameter is Modbus.A2300.Measured.SubunitTypeInfo)
            {
                var type = (Modbus.A2300.Measured.SubunitTypeInfo)SubunitType.Parameter;

                // IDC gives "[A]" and VDC gives "[V]"; any other type clears the label. For
                // example, a switch from VDC to another type drops the earlier "[V]" rather than
                // leaving it in place.
                switch (type)
                {
                    case Modbus.A2300.Measured.SubunitTypeInfo.IDC:
                        Channel_Unit.SetValue("[A]", XObjectState.Default);
                        break;
                    case Modbus.A2300.Measured.SubunitTypeInfo.VDC:
                        Channel_Unit.SetValue("[V]", XObjectState.Default);
                        break;
                    default:
                        Channel_Unit.SetValue(string.Empty, XObjectState.Default);
                        break;
                }
            }
            else
            {
                Channel_Unit.SetValue(string.Empty, XObjectState.Default);
            }
        }
    }
}
