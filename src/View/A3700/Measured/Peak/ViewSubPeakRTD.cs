/*
 * Shows peak readings for an RTD module: the maximum and minimum resistance and temperature for
 * three channels, each with a timestamp beneath it. OnLoad binds the label columns to members of
 * the WatchSubPeakRTD held in _viewSource. After that, RefreshData only pushes new module data
 * into that source or clears it. Because the bindings capture the source's members at load time,
 * replacing ViewSource after OnLoad leaves the labels bound to the earlier instance's members. The
 * close button hides the control and does not remove it.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Peak
{
    [ToolboxItem(false)]
    public partial class ViewSubPeakRTD : UserControl, IModulePeak
    {
        public WatchSubPeakRTD ViewSource { get { return _viewSource; } set { _viewSource = value; } }
        public ModuleTypeInfo ModuleType { get { return ModuleTypeInfo.RTD; } }
        public ushort ModuleID { get; set; }

        string _lastIPAddress = null;
        WatchSubPeakRTD _viewSource = new WatchSubPeakRTD();

        public ViewSubPeakRTD()
        {
            InitializeComponent();

            // ushort.MaxValue marks "no module shown". RefreshData sets the same value again
            // whenever it resets.
            ModuleID = ushort.MaxValue;

            // The border colour is derived from the control's own background, so it must be
            // computed after InitializeComponent has set BackColor.
            Color borderColor = SystemColors.ActiveBorder.BlendWith(BackColor, 50);
            this.SetStyleRoundedBorder(borderColor, 0, DashStyle.Solid);
        }
        protected override void OnLoad(EventArgs e)
        {
            // One value parser is shared by all twelve value bindings, and one timestamp parser by
            // all twelve timestamp bindings.
            var parser = new ProviderSingle(1);
            var parserTS = new ProviderUint2Timespan();

            // Text1 to Text3 hold channels 1 to 3, matching the three columns configured in the
            // designer and the "Chnl" header rows above them.
            uqRMax.AddBindingWithEvents(f => f.Text1, _viewSource.Channel1_Resistance_Max, i => i.Parameter, parser, false);
            uqRMax.AddBindingWithEvents(f => f.Text2, _viewSource.Channel2_Resistance_Max, i => i.Parameter, parser, false);
            uqRMax.AddBindingWithEvents(f => f.Text3, _viewSource.Channel3_Resistance_Max, i => i.Parameter, parser, false);

            uqRMin.AddBindingWithEvents(f => f.Text1, _viewSource.Channel1_Resistance_Min, i => i.Parameter, parser, false);
            uqRMin.AddBindingWithEvents(f => f.Text2, _viewSource.Channel2_Resistance_Min, i => i.Parameter, parser, false);
            uqRMin.AddBindingWithEvents(f => f.Text3, _viewSource.Channel3_Resistance_Min, i => i.Parameter, parser, false);


            uqTempMax.AddBindingWithEvents(f => f.Text1, _viewSource.Channel1_Temperature_Max, i => i.Parameter, parser, false);
            uqTempMax.AddBindingWithEvents(f => f.Text2, _viewSource.Channel2_Temperature_Max, i => i.Parameter, parser, false);
            uqTempMax.AddBindingWithEvents(f => f.Text3, _viewSource.Channel3_Temperature_Max, i => i.Parameter, parser, false);

            uqTempMin.AddBindingWithEvents(f => f.Text1, _viewSource.Channel1_Temperature_Min, i => i.Parameter, parser, false);
            uqTempMin.AddBindingWithEvents(f => f.Text2, _viewSource.Channel2_Temperature_Min, i => i.Parameter, parser, false);
            uqTempMin.AddBindingWithEvents(f => f.Text3, _viewSource.Channel3_Temperature_Min, i => i.Parameter, parser, false);

            // Timestamps go into the TextUnder slots, so each channel's time appears under its
            // value in the same column.
            uqRMax.AddBindingWithEvents(f => f.TextUnder1, _viewSource.Channel1_Resistance_Max_Timestamp, i => i.Parameter, parserTS, false);
            uqRMax.AddBindingWithEvents(f => f.TextUnder2, _viewSource.Channel2_Resistance_Max_Timestamp, i => i.Parameter, parserTS, false);
            uqRMax.AddBindingWithEvents(f => f.TextUnder3, _viewSource.Channel3_Resistance_Max_Timestamp, i => i.Parameter, parserTS, false);

            uqRMin.AddBindingWithEvents(f => f.TextUnder1, _viewSource.Channel1_Resistance_Min_Timestamp, i => i.Parameter, parserTS, false);
            uqRMin.AddBindingWithEvents(f => f.TextUnder2, _viewSource.Channel2_Resistance_Min_Timestamp, i => i.Parameter, parserTS, false);
            uqRMin.AddBindingWithEvents(f => f.TextUnder3, _viewSource.Channel3_Resistance_Min_Timestamp, i => i.Parameter, parserTS, false);

            uqTempMax.AddBindingWithEvents(f => f.TextUnder1, _viewSource.Channel1_Temperature_Max_Timestamp, i => i.Parameter, parserTS, false);
            uqTempMax.AddBindingWithEvents(f => f.TextUnder2, _viewSource.Channel2_Temperature_Max_Timestamp, i => i.Parameter, parserTS, false);
            uqTempMax.AddBindingWithEvents(f => f.TextUnder3, _viewSource.Channel3_Temperature_Max_Timestamp, i => i.Parameter, parserTS, false);

            uqTempMin.AddBindingWithEvents(f => f.TextUnder1, _viewSource.Channel1_Temperature_Min_Timestamp, i => i.Parameter, parserTS, false);
            uqTempMin.AddBindingWithEvents(f => f.TextUnder2, _viewSource.Channel2_Temperature_Min_Timestamp, i => i.Parameter, parserTS, false);
            uqTempMin.AddBindingWithEvents(f => f.TextUnder3, _viewSource.Channel3_Temperature_Min_Timestamp, i => i.Parameter, parserTS, false);

            // String.Format with no arguments turns the escaped "{{0}}" into a literal "{0}".
            // ProviderViaFormat then receives "RTD Module [{0}]", so a ModuleID of 5 would read
            // "RTD Module [5]". This binding replaces the designer's placeholder title.
            var title2 = new ProviderViaFormat(String.Format("RTD Module [{{0}}]"), null);
            usTop.AddBindingWithEvents(f => f.Text, _viewSource.ModuleID, i => i.Parameter, title2);

            // base.OnLoad runs last, so Load event handlers already see the bindings in place.
            base.OnLoad(e);
        }

        public void RefreshData(MeasuredPeakModule data)
        {
            // Null data or a peak record of any other module type fails this test and takes the
            // reset branch.
            if (data is MeasuredPeakRTD)
            {
                MeasuredPeakRTD module = (MeasuredPeakRTD)data;
                ModuleID = module.ModuleID;
                _viewSource.ApplyChanges(module);
            }
            else
            {
                _viewSource.ResetChanges();
                ModuleID = ushort.MaxValue;
            }
        }
        public void Assign(string ipAddress)
        {
            if (_lastIPAddress != ipAddress) { _lastIPAddress = ipAddress; }
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the bindings and source alive, so the control can be shown again
            // without reloading.
            Visible = false;
        }
    }
}
