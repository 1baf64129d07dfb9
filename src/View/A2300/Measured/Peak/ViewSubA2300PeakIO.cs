/*
 * Shows the peak maximum and minimum of eight channels, with the time of each peak, for one IO
 * subunit. The cells sit in four panels: channels 1–4 in the "Lower" panels and 5–8 in the "Upper"
 * panels. OnLoad binds each cell to a property of ViewSource, and the title and unit labels are
 * bound the same way. Apply then feeds incoming data into ViewSource, and the bindings carry it to
 * the screen.
 */
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured.Peak
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300PeakIO : UserControl, ISubunitPeak
    {
        /// <summary>
        /// All sixteen value bindings in OnLoad share this one formatter, so changing its settings
        /// changes every value cell at once.
        /// </summary>
        readonly ProviderSingleStdPrefix _ppFloatStd = new ProviderSingleStdPrefix() { UseNegative = false };

        public Modbus.A2300.Measured.SubunitTypeInfo SubunitType { get; set; }
        public ushort          SubunitID   { get; set; }
        /// <summary>
        /// ViewSource is created with the control, so OnLoad always has a source to bind to.
        /// Replacing it after load would leave the bindings attached to the old instance's channel
        /// objects.
        /// </summary>
        public WatchSubA2300PeakIO ViewSource { get; set; } = new WatchSubA2300PeakIO();


        public ViewSubA2300PeakIO()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }


        protected override void OnLoad(EventArgs e)
        {
            var _ppUintTimeStamp = _ConstantsMeas.ConvTimespanForPeak;
            // Both label formats take their prefix from the designer text ("Channel Value Max",
            // "Channel Value Min"). It is read here, before the bindings at 374–375 overwrite Text
            // with the unit. If those bindings ran first, the prefix would already contain the
            // unit.
            var _ppLabelMax      = new ProviderViaFormat(( uqMaxLower.Text ) + " {0}");
            var _ppLabelMin      = new ProviderViaFormat(( uqMinLower.Text ) + " {0}");

            // Each panel has ColCount = 4, so only Text1–Text4 are bound and Text5 stays unused.
            uqMaxLower.AddBindingWithEvents(f => f.Text1, ViewSource.Channel_1_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxLower.AddBindingWithEvents(f => f.Text2, ViewSource.Channel_2_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxLower.AddBindingWithEvents(f => f.Text3, ViewSource.Channel_3_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxLower.AddBindingWithEvents(f => f.Text4, ViewSource.Channel_4_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxUpper.AddBindingWithEvents(f => f.Text1, ViewSource.Channel_5_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxUpper.AddBindingWithEvents(f => f.Text2, ViewSource.Channel_6_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxUpper.AddBindingWithEvents(f => f.Text3, ViewSource.Channel_7_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMaxUpper.AddBindingWithEvents(f => f.Text4, ViewSource.Channel_8_Value_Max  , i => i.Parameter, _ppFloatStd);
            uqMinLower.AddBindingWithEvents(f => f.Text1, ViewSource.Channel_1_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinLower.AddBindingWithEvents(f => f.Text2, ViewSource.Channel_2_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinLower.AddBindingWithEvents(f => f.Text3, ViewSource.Channel_3_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinLower.AddBindingWithEvents(f => f.Text4, ViewSource.Channel_4_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinUpper.AddBindingWithEvents(f => f.Text1, ViewSource.Channel_5_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinUpper.AddBindingWithEvents(f => f.Text2, ViewSource.Channel_6_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinUpper.AddBindingWithEvents(f => f.Text3, ViewSource.Channel_7_Value_Min  , i => i.Parameter, _ppFloatStd);
            uqMinUpper.AddBindingWithEvents(f => f.Text4, ViewSource.Channel_8_Value_Min  , i => i.Parameter, _ppFloatStd);

            // Each timestamp goes in the TextUnder row beneath its value, so a peak and its time
            // share one cell. They are formatted by the shared ConvTimespanForPeak provider rather
            // than the float formatter.
            uqMaxLower.AddBindingWithEvents(f => f.TextUnder1, ViewSource.Channel_1_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxLower.AddBindingWithEvents(f => f.TextUnder2, ViewSource.Channel_2_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxLower.AddBindingWithEvents(f => f.TextUnder3, ViewSource.Channel_3_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxLower.AddBindingWithEvents(f => f.TextUnder4, ViewSource.Channel_4_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxUpper.AddBindingWithEvents(f => f.TextUnder1, ViewSource.Channel_5_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxUpper.AddBindingWithEvents(f => f.TextUnder2, ViewSource.Channel_6_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxUpper.AddBindingWithEvents(f => f.TextUnder3, ViewSource.Channel_7_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMaxUpper.AddBindingWithEvents(f => f.TextUnder4, ViewSource.Channel_8_Value_Max_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinLower.AddBindingWithEvents(f => f.TextUnder1, ViewSource.Channel_1_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinLower.AddBindingWithEvents(f => f.TextUnder2, ViewSource.Channel_2_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinLower.AddBindingWithEvents(f => f.TextUnder3, ViewSource.Channel_3_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinLower.AddBindingWithEvents(f => f.TextUnder4, ViewSource.Channel_4_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinUpper.AddBindingWithEvents(f => f.TextUnder1, ViewSource.Channel_5_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinUpper.AddBindingWithEvents(f => f.TextUnder2, ViewSource.Channel_6_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinUpper.AddBindingWithEvents(f => f.TextUnder3, ViewSource.Channel_7_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);
            uqMinUpper.AddBindingWithEvents(f => f.TextUnder4, ViewSource.Channel_8_Value_Min_Timestamp , i => i.Parameter, _ppUintTimeStamp);

            // SubunitType is bound to the control's own property, not to a panel.
            this.AddBindingWithEvents(f => f.SubunitType, ViewSource.SubunitType, i => i.Parameter);
            uqMaxLower.AddBindingWithEvents(f => f.Text, ViewSource.Channel_Unit , i => i.Parameter, _ppLabelMax);
            uqMinLower.AddBindingWithEvents(f => f.Text, ViewSource.Channel_Unit , i => i.Parameter, _ppLabelMin);
            // The title format string is built once, here, from SubunitType's value at this
            // moment. A later change to SubunitType through the binding at 373 does not rebuild
            // it. Only the bracketed SubunitID follows the source.
            usTop.AddBindingWithEvents(f => f.Text, ViewSource.SubunitID, i => i.Parameter, new ProviderViaFormat("A2350-" + Modbus.A2300.Measured.SubunitTypeInfoEx.ToDisplayString(SubunitType) + " [{0}] Max/Min"));

            base.OnLoad(e);
        }

        public void Apply(Modbus.A2300.Measured.Peak.MeasuredPeakSubunit data)
        {
            // Only MeasuredPeakIO data is applied. Any other subunit type, or null (the pattern
            // match fails on null), clears ViewSource instead. SubunitID is set before
            // ApplyChanges, so it already holds the new ID while the changes are applied.
            if (data is Modbus.A2300.Measured.Peak.MeasuredPeakIO cp)
            {
                SubunitID = cp.SubunitID;
                ViewSource.ApplyChanges(cp);
            }
            else
                ViewSource.ResetChanges();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control is only hidden, not disposed, so its bindings and ViewSource stay in
            // place. Setting Visible back to true shows it again with current data.
            Visible = false;
        }
    }
}
