/*
 * Shows the peak maximum and minimum of four analog output channels of one A4D2 module, each with
 * its timestamp underneath, and a title that carries the module ID. OnLoad binds the two value
 * rows and the title to members of a WatchSubPeakA4D2 source. RefreshData later fills that source
 * from a matching record or resets it.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Measured.Peak
{
    [ToolboxItem(false)]
    public partial class ViewSubPeakA4D2 : UserControl, IModulePeak
    {
        /// <summary>
        /// Null until the first Assign call, so the first non-null address always counts as a
        /// change.
        /// </summary>
        private string _lastIPAddress = null;
        private WatchSubPeakA4D2 _viewSource = new WatchSubPeakA4D2();          // 수정 가능한 복사본

        /// <summary>
        /// Set this before the control loads: OnLoad binds to the members of whichever instance is
        /// held at that moment.
        /// </summary>
        public WatchSubPeakA4D2 ViewSource
        {
            get => _viewSource;
            set => _viewSource = value;
        }
        public ModuleTypeInfo ModuleType => ModuleTypeInfo.A4D2;
        public ushort ModuleID { get; set; }

        public ViewSubPeakA4D2()
        {
            InitializeComponent();

            // 0xFFFF marks that no module record is shown; RefreshData restores it whenever the
            // record is not an A4D2 one.
            ModuleID = 0xFFFF;

            // Runs after InitializeComponent, so BackColor is already SystemColors.Window when it
            // is blended into the border colour.
            var colorBorder = SystemColors.ActiveBorder.BlendWith(this.BackColor, 50);
            this.SetStyleRoundedBorder(colorBorder);
        }

        protected override void OnLoad(EventArgs e)
        {
            // One value parser serves all eight Max/Min bindings, and one timestamp parser serves
            // all eight TextUnder bindings.
            var parserValue = new ProviderSingleStdPrefix();
            var parserTimestamp = new ProviderUint2Timespan();

            // Text1 to Text4 take channels 1 to 4, lining up with the AO 1 to AO 4 header columns
            // above the rows.
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.Text1, _viewSource.AO_Channel1_Max, i => i.Parameter, parserValue);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.Text2, _viewSource.AO_Channel2_Max, i => i.Parameter, parserValue);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.Text3, _viewSource.AO_Channel3_Max, i => i.Parameter, parserValue);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.Text4, _viewSource.AO_Channel4_Max, i => i.Parameter, parserValue);

            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.Text1, _viewSource.AO_Channel1_Min, i => i.Parameter, parserValue);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.Text2, _viewSource.AO_Channel2_Min, i => i.Parameter, parserValue);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.Text3, _viewSource.AO_Channel3_Min, i => i.Parameter, parserValue);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.Text4, _viewSource.AO_Channel4_Min, i => i.Parameter, parserValue);

            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.TextUnder1, _viewSource.AO_Channel1_Max_Timestamp, i => i.Parameter, parserTimestamp);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.TextUnder2, _viewSource.AO_Channel2_Max_Timestamp, i => i.Parameter, parserTimestamp);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.TextUnder3, _viewSource.AO_Channel3_Max_Timestamp, i => i.Parameter, parserTimestamp);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMax, f => f.TextUnder4, _viewSource.AO_Channel4_Max_Timestamp, i => i.Parameter, parserTimestamp);

            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.TextUnder1, _viewSource.AO_Channel1_Min_Timestamp, i => i.Parameter, parserTimestamp);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.TextUnder2, _viewSource.AO_Channel2_Min_Timestamp, i => i.Parameter, parserTimestamp);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.TextUnder3, _viewSource.AO_Channel3_Min_Timestamp, i => i.Parameter, parserTimestamp);
            BizBinding.AddBindingWithEvents<UserLabelQuintupleMulti>(this.uqValueMin, f => f.TextUnder4, _viewSource.AO_Channel4_Min_Timestamp, i => i.Parameter, parserTimestamp);

            // With the braces doubled and no arguments, string.Format yields the literal "A4D2
            // Module [{0}]", which the provider fills with the source's ModuleID.
            var parserTitle = new ProviderViaFormat(string.Format("A4D2 Module [{{0}}]"), null);
            BizBinding.AddBindingWithEvents(this.usTop, f => f.Text, _viewSource.ModuleID, i => i.Parameter, parserTitle);

            // Called last, so handlers of the Load event see the labels already bound.
            base.OnLoad(e);
        }

        public void RefreshData(MeasuredPeakModule data)
        {
            // The type test fails for null and for any other module type, and both cases clear the
            // source.
            if (data is MeasuredPeakA4D2 recordA4D2)
            {
                ModuleID = recordA4D2.ModuleID;
                _viewSource.ApplyChanges(recordA4D2);
            }
            else
            {
                _viewSource.ResetChanges();
                ModuleID = 0xFFFF;
            }
        }

        public void Assign(string ipAddress)
        {
            // Only the stored address changes; nothing else here reacts to a new device.
            if (_lastIPAddress != ipAddress)
            {
                // 대상 장비가 달라졌지만,
                _lastIPAddress = ipAddress;
            }
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it stays in its parent with its bindings intact and can be
            // shown again.
            this.Visible = false;
        }
    }
}
