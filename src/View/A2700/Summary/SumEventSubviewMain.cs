/*
 * Shows DIP and SWELL event-monitoring rows by binding labels and shapes to the two items of a
 * single SumEventWatchMain. OnLoad registers the bindings. Each binding passes the item's
 * Parameter through a ProviderViaMethod formatter, which turns it into text, a color or a
 * visibility flag. Apply then pushes new summary data into that shared source, or resets it when
 * given null, and the bindings carry the changes to the controls.
 */
namespace LanvoNix.View.A2700.Summary
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using LanvoNix.Modbus.A2700.Main.Summary;
    using LanvoNix.Modbus.A2700;
    using LanvoNix.Presentation;
    using LanvoNix.View.Parsers;
    using LanvoNix.View.A2700.Main;

    [ToolboxItem(false)]
    public partial class SumEventSubviewMain : UserControl
    {
        public ushort SubunitID { get; set; }

        /// <summary>
        /// The one source that every binding in OnLoad and every Apply call share, so data applied
        /// later reaches the controls bound here.
        /// </summary>
        private SumEventWatchMain _viewSource = new SumEventWatchMain();

         public SumEventSubviewMain()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            Color orange = Color.FromArgb(unchecked((int)0xFFED7D31));
            Color white = Color.White;
            Color colorEnable = _Constants.ColorEnabled;
            Color colorDisable = _Constants.ColorDisabled;

            // Alarm and LatchedAlarm both give the enabled color, so only Disable, or a value that
            // is not an ItemEventMonitoring, dims the row name.
            var DIP_SWELL_Color = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, colorEnable, colorEnable, colorDisable));

            BizBinding.AddBinding2<UserLabel>(usNameDip, this._viewSource.Dip, c => c.ForeColor, i => i.Parameter, DIP_SWELL_Color);
            BizBinding.AddBinding2<UserLabel>(usNameSwell, this._viewSource.Swell, c => c.ForeColor, i => i.Parameter, DIP_SWELL_Color);

            // The same provider serves both rows, since it reads only the value it is handed.
            // LatchedAlarm shows "L.Alarm", Alarm shows "Alarm", and anything else shows
            // "Disable".
            var ALARMFUNCTION_DIP_SWELL = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, "Alarm", "L.Alarm", "Disable"));
            var ALARMCOLOR = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, colorEnable, colorEnable, colorDisable));
            // The occurrence marker is hidden whenever the function is Disable, so its back color
            // only matters for enabled rows.
            var ALARMVISIBLE = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, true, true, false));
            var ALARMCOUNT = new ProviderViaMethod(null, v => FormatHandler_ErrorCount(v));
            var ALARMOCCURENCE = new ProviderViaMethod(null, v => FormatHandler_ErrorOccurence(v, orange, white));  //색상표시용                

            BizBinding.AddBinding2<UserShape>(usAlarmFuncDip, this._viewSource.Dip, c => c.Text, i => i.Parameter, ALARMFUNCTION_DIP_SWELL);
            BizBinding.AddBinding2<UserShape>(usAlarmFuncSwell, this._viewSource.Swell, c => c.Text, i => i.Parameter, ALARMFUNCTION_DIP_SWELL);

            BizBinding.AddBinding2<UserShape>(usAlarmFuncDip, this._viewSource.Dip, c => c.ForeColor, i => i.Parameter, ALARMCOLOR);
            BizBinding.AddBinding2<UserShape>(usAlarmFuncSwell, this._viewSource.Swell, c => c.ForeColor, i => i.Parameter, ALARMCOLOR);

            BizBinding.AddBinding2<UserShape>(usAlarmCountDip, this._viewSource.Dip, c => c.Text, i => i.Parameter, ALARMCOUNT);
            BizBinding.AddBinding2<UserShape>(usAlarmCountSwell, this._viewSource.Swell, c => c.Text, i => i.Parameter, ALARMCOUNT);

            BizBinding.AddBinding2<UserShape>(usAlarmOccurDip, this._viewSource.Dip, c => c.BackColor, i => i.Parameter, ALARMOCCURENCE);
            BizBinding.AddBinding2<UserShape>(usAlarmOccurSwell, this._viewSource.Swell, c => c.BackColor, i => i.Parameter, ALARMOCCURENCE);

            BizBinding.AddBinding2<UserShape>(usAlarmOccurDip, this._viewSource.Dip, c => c.Visible, i => i.Parameter, ALARMVISIBLE);
            BizBinding.AddBinding2<UserShape>(usAlarmOccurSwell, this._viewSource.Swell, c => c.Visible, i => i.Parameter, ALARMVISIBLE);

            // Runs after all bindings are registered, so handlers of the Load event already see
            // bound controls.
            base.OnLoad(e);
        }

        /// <summary>
        /// Picks one of three caller-supplied results from the item's Function. For example,
        /// LatchedAlarm returns alarm2Value ("L.Alarm" for the text binding). A value that is not
        /// an ItemEventMonitoring, or a Function outside the three listed cases, falls through to
        /// disableValue.
        /// </summary>
        private object FormatHandler_ErrorFunc(object value, object alarmValue, object alarm2Value, object disableValue)
        {
            if (value is ItemEventMonitoring i)
            {
                switch (i.Function)
                {
                    case AlarmEnableType.LatchedAlarm: return alarm2Value;
                    case AlarmEnableType.Alarm: return alarmValue;
                    case AlarmEnableType.Disable: return disableValue;
                }
            }

            return disableValue;
        }

        /// <summary>
        /// Occurrence is checked first, so a row with no occurrence shows disableColor whatever its
        /// function. A row with Occurrence true and Alarm or LatchedAlarm gets alarmColor.
        /// </summary>
        private object FormatHandler_ErrorOccurence(object value, Color alarmColor, Color disableColor)
        {
            if (value is ItemEventMonitoring i)
            {
                if (i.Occurrence == false)
                {
                    return disableColor;
                }
                switch (i.Function)
                {
                    case AlarmEnableType.LatchedAlarm: return alarmColor;
                    case AlarmEnableType.Alarm: return alarmColor;
                    case AlarmEnableType.Disable: return disableColor;
                }
            }
            return disableColor;
        }

        private object FormatHandler_ErrorCount(object value)
        {
            // The label's Text takes a string: a number would make the binding show the item's
            // type name instead.
            if (value is ItemEventMonitoring i)
            {
                return i.Count.ToString();
            }

            // A value that is not an ItemEventMonitoring shows as a zero count rather than blank.
            return "0";
        }

        /// <summary>
        /// A null snapshot clears the shown state through ResetChanges, instead of leaving the last
        /// values on screen.
        /// </summary>
        public void Apply(StuffMainSummaryEvent data)
        {
            if (data != null)
            {
                this._viewSource.ApplyChanges(data);
            }
            else
            {
                this._viewSource.ResetChanges();
            }
        }

        /// <summary>
        /// The close button disposes the whole control rather than hiding it.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }
    }
}
