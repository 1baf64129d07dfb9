/*
 * Shows the measured values of one TEMPV2 subunit. OnLoad binds each reading in ViewSource to one
 * column of a label control, so the designer layout only holds captions and blank cells. Apply
 * takes a subunit's data: if the data is TEMPV2, it records the ID, pushes the data into
 * ViewSource and rewrites the sensor-validity headers; for any other data it resets ViewSource.
 * ViewSource is the state that Apply and the bindings share.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class ViewSubA2300TEMPV2 : UserControl, ISubunit
    {
        public ViewSubA2300TEMPV2()
        {
            InitializeComponent();
            // Applied after InitializeComponent, once the child controls exist.
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }
        protected override void OnLoad(EventArgs e)
        {
            // One provider instance is shared by every temperature, difference and humidity
            // binding below.
            var provideSingle = new Parsers.ProviderSingleNullable(1);
            // Each header is read from the designer caption here, before the bindings further down
            // start writing the Text property of that same control.
            var provideTemp = new ProviderTempUnit { Header = uqOutside.Text };
            var provideTemp1 = new ProviderTempUnit { Header = uqInside1ry.Text };
            var provideTemp2 = new ProviderTempUnit { Header = uqDiff1ry.Text };

            // Each temperature row spreads its sensors over Text1 to Text3: inside and difference
            // sensors 1–3 go to the 1ry controls, sensors 4–6 to the 2ry controls.
            BizBinding.AddBindingWithEvents(uqOutside, (f => f.Text1), ViewSource.TempOut, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqInside1ry, (f => f.Text1), ViewSource.TempIn1, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqInside1ry, (f => f.Text2), ViewSource.TempIn2, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqInside1ry, (f => f.Text3), ViewSource.TempIn3, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqInside2ry, (f => f.Text1), ViewSource.TempIn4, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqInside2ry, (f => f.Text2), ViewSource.TempIn5, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqInside2ry, (f => f.Text3), ViewSource.TempIn6, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqDiff1ry, (f => f.Text1), ViewSource.TempDiff1, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqDiff1ry, (f => f.Text2), ViewSource.TempDiff2, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqDiff1ry, (f => f.Text3), ViewSource.TempDiff3, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqDiff2ry, (f => f.Text1), ViewSource.TempDiff4, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqDiff2ry, (f => f.Text2), ViewSource.TempDiff5, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqDiff2ry, (f => f.Text3), ViewSource.TempDiff6, i => i.Parameter, provideSingle);
            // The digital input and output readings are bound with no provider, unlike the
            // temperature readings.
            BizBinding.AddBindingWithEvents(uqDI, (f => f.Text1), ViewSource.DIStatus, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqDIOn, (f => f.Text1), ViewSource.DIOnHold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqDIOff, (f => f.Text1), ViewSource.DIOffHold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqDIPulse, (f => f.Text1), ViewSource.DINumPulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqDO, (f => f.Text1), ViewSource.DOStatus, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqDOPulse, (f => f.Text1), ViewSource.DONumPulse, i => i.Parameter);
            // These three bindings write Text, not a value cell. TempUnit feeds the captured
            // header, so a unit change can rewrite the caption.
            BizBinding.AddBindingWithEvents(uqOutside, (f => f.Text), ViewSource.TempUnit, i => i.Parameter, provideTemp);
            BizBinding.AddBindingWithEvents(uqInside1ry, (f => f.Text), ViewSource.TempUnit, i => i.Parameter, provideTemp1);
            BizBinding.AddBindingWithEvents(uqDiff1ry, (f => f.Text), ViewSource.TempUnit, i => i.Parameter, provideTemp2);
            // Humidity reuses the numeric provider with no unit binding, so its caption stays as
            // set in the designer.
            BizBinding.AddBindingWithEvents(uqHumidity1, (f => f.Text1), ViewSource.Humidity1, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqHumidity1, (f => f.Text2), ViewSource.Humidity2, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqHumidity1, (f => f.Text3), ViewSource.Humidity3, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqHumidity2, (f => f.Text1), ViewSource.Humidity4, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqHumidity2, (f => f.Text2), ViewSource.Humidity5, i => i.Parameter, provideSingle);
            BizBinding.AddBindingWithEvents(uqHumidity2, (f => f.Text3), ViewSource.Humidity6, i => i.Parameter, provideSingle);

            // The title format is built once, at load, from SubunitType. The bound SubunitID fills
            // the {0} slot.
            var provideHeader = new Parsers.ProviderViaFormat(@"A2350-" + SubunitType.ToDisplayString() + @" [{0}]");
            BizBinding.AddBindingWithEvents(usTop, f => f.Text, ViewSource.SubunitID, i => i.Parameter, provideHeader);
            // base.OnLoad runs after the bindings are made, so Load event handlers already see
            // them.
            base.OnLoad(e);
        }
        public void Apply(Modbus.A2300.Measured.MeasuredDataSubunit data)
        {
            // A null argument or any other subunit type makes tempData null, which takes the reset
            // branch.
            var tempData = data as Modbus.A2300.Measured.MeasuredDataTEMPV2;
            if (tempData != null)
            {
                SubunitID = tempData.SubunitID;
                ViewSource.ApplyChanges(tempData);
                // The validity headers are set directly, not through bindings. Indexes 1–6 match
                // the six inside sensors: 1–3 above the first group, 4–6 above the second.
                uqInsideV1.Text1 = tempData.TsenValidity.ToHeaderString(1);
                uqInsideV1.Text2 = tempData.TsenValidity.ToHeaderString(2);
                uqInsideV1.Text3 = tempData.TsenValidity.ToHeaderString(3);
                uqInsideV2.Text1 = tempData.TsenValidity.ToHeaderString(4);
                uqInsideV2.Text2 = tempData.TsenValidity.ToHeaderString(5);
                uqInsideV2.Text3 = tempData.TsenValidity.ToHeaderString(6);
            }
            else
            {
                // Clears the bound values when the data is not TEMPV2, so stale readings are not
                // left on screen.
                ViewSource.ResetChanges();
            }
        }
        /// <summary>
        /// Left empty: this view has no use for an address.
        /// </summary>
        public void Assign(string ipAddress) { }
        public ushort SubunitID { get; set; }
        public Modbus.A2300.Measured.SubunitTypeInfo SubunitType { get => Modbus.A2300.Measured.SubunitTypeInfo.TEMPV2; }
        /// <summary>
        /// OnLoad reads the member objects of whatever instance is here at that time, so assigning
        /// a new instance later leaves those bindings on the old one.
        /// </summary>
        public WatchSubA2300TEMPV2 ViewSource { get; set; } = new WatchSubA2300TEMPV2();
        /// <summary>
        /// Only hides the control; it stays in its parent and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) { Visible = false; }
    }
}
