/*
 * Shows the peak (maximum and minimum) temperature and humidity readings of one TEMP module, with
 * a full view and a one-line summary view that the user switches between. At construction every
 * watched value in _watch is registered against a property of a designer label, so later calls to
 * Apply only need to set titles and headers and then hand the data to _watch.ApplyChanges. Sensors
 * 1–4 go to the four-column labels and sensors 5–6 to the first two columns of the two-column
 * labels, for both the Max and the Min group. The Shrinking property drives DoShrink, which swaps
 * the visible panel, resizes the control and raises ShrinkingChanged.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

#endregion



namespace LanvoNix.View.A3700N.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasModuleTEMPSubviewPeak : UserControl, IMeasSubviewPeak
    {

        #region Constructor and Property

        public MeasModuleTEMPSubviewPeak()
        {
            // The designer controls must exist before InitializeBindings runs, because every
            // binding names one of these labels.
            InitializeComponent();
            InitializeBindings();

            // Both heights are read here, while they still hold the designer sizes (pMain 150,
            // pSummary 40), because DoShrink later changes docking and the control height but
            // sizes itself from these saved values.
            this._hMain = pMain.Height;
            this._hSummary = pSummary.Height;

            // Going through the setter, not the field, runs DoShrink once so the control starts in
            // the full view at height 150 + 2 = 152 instead of the designer's 192; no outside
            // handler can be attached yet when ShrinkingChanged fires here.
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        /// <summary>
        /// Passed to _ConstantsMeas.GetTitle together with ModuleType and ModuleID to build the
        /// header text in Apply.
        /// </summary>
        public AccuraType Alias { get; set; } = AccuraType.A3700N;

        /// <summary>
        /// Overwritten by every Apply call; set to 0xFFFF when the data passed in is not a
        /// StuffMeasPeakTEMP.
        /// </summary>
        public ushort ModuleID { get; set; }

        public ModuleType ModuleType => ModuleType.TEMP;

        /// <summary>
        /// Expanded height of pMain, captured once in the constructor.
        /// </summary>
        private int _hMain;
       
        /// <summary>
        /// Collapsed height of pSummary, captured once in the constructor.
        /// </summary>
        private int _hSummary; 

        public bool Shrinking
        {
            get { return _shrinking; }
            // DoShrink runs on every assignment, even when the value is unchanged, so
            // ShrinkingChanged is raised each time.
            set { _shrinking = value; DoShrink(); }
        }
        private bool _shrinking; 

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Holds the bound values; Apply feeds it with ApplyChanges and the registrations in
        /// InitializeBindings carry its values to the labels.
        /// </summary>
        private MeasModuleTEMPWatchPeak _watch = new MeasModuleTEMPWatchPeak();

        #endregion

        #region Binding

        /// <summary>
        /// Called once from the constructor; registering the same pairs again would add duplicate
        /// bindings for each label.
        /// </summary>
        private void InitializeBindings()
        {
            // Each sensor value goes to a Text slot and its timestamp to the matching TextUnder
            // slot of the same label, so the value and the time it was recorded share a column.
            BizBinding.AddBindings(_watch.Temperature1_Max, c => c.Text1, ulTemp_Max);
            BizBinding.AddBindings(_watch.Temperature1_Max_Timestamp, c => c.TextUnder1, ulTemp_Max);

            BizBinding.AddBindings(_watch.Temperature2_Max, c => c.Text2, ulTemp_Max);
            BizBinding.AddBindings(_watch.Temperature2_Max_Timestamp, c => c.TextUnder2, ulTemp_Max);

            BizBinding.AddBindings(_watch.Temperature3_Max, c => c.Text3, ulTemp_Max);
            BizBinding.AddBindings(_watch.Temperature3_Max_Timestamp, c => c.TextUnder3, ulTemp_Max);

            BizBinding.AddBindings(_watch.Temperature4_Max, c => c.Text4, ulTemp_Max);
            BizBinding.AddBindings(_watch.Temperature4_Max_Timestamp, c => c.TextUnder4, ulTemp_Max);

            // Sensors 5 and 6 restart at slot 1 because ulTemp2_Max has only two columns (ColCount
            // 2 in the designer).
            BizBinding.AddBindings(_watch.Temperature5_Max, c => c.Text1, ulTemp2_Max);
            BizBinding.AddBindings(_watch.Temperature5_Max_Timestamp, c => c.TextUnder1, ulTemp2_Max);

            BizBinding.AddBindings(_watch.Temperature6_Max, c => c.Text2, ulTemp2_Max);
            BizBinding.AddBindings(_watch.Temperature6_Max_Timestamp, c => c.TextUnder2, ulTemp2_Max);



            // The Min group mirrors the Max layout: sensors 1–4 on ulTemp_Min, sensors 5–6 on
            // ulTemp2_Min.
            BizBinding.AddBindings(_watch.Temperature1_Min, c => c.Text1, ulTemp_Min);
            BizBinding.AddBindings(_watch.Temperature1_Min_Timestamp, c => c.TextUnder1, ulTemp_Min);

            BizBinding.AddBindings(_watch.Temperature2_Min, c => c.Text2, ulTemp_Min);
            BizBinding.AddBindings(_watch.Temperature2_Min_Timestamp, c => c.TextUnder2, ulTemp_Min);

            BizBinding.AddBindings(_watch.Temperature3_Min, c => c.Text3, ulTemp_Min);
            BizBinding.AddBindings(_watch.Temperature3_Min_Timestamp, c => c.TextUnder3, ulTemp_Min);

            BizBinding.AddBindings(_watch.Temperature4_Min, c => c.Text4, ulTemp_Min);
            BizBinding.AddBindings(_watch.Temperature4_Min_Timestamp, c => c.TextUnder4, ulTemp_Min);

            BizBinding.AddBindings(_watch.Temperature5_Min, c => c.Text1, ulTemp2_Min);
            BizBinding.AddBindings(_watch.Temperature5_Min_Timestamp, c => c.TextUnder1, ulTemp2_Min);

            BizBinding.AddBindings(_watch.Temperature6_Min, c => c.Text2, ulTemp2_Min);
            BizBinding.AddBindings(_watch.Temperature6_Min_Timestamp, c => c.TextUnder2, ulTemp2_Min);




            // Humidity follows the same column layout as temperature, with its own four-column and
            // two-column labels in each group.
            BizBinding.AddBindings(_watch.Humidity1_Max, c => c.Text1, ulHumidity_Max);
            BizBinding.AddBindings(_watch.Humidity1_Max_Timestamp, c => c.TextUnder1, ulHumidity_Max);

            BizBinding.AddBindings(_watch.Humidity2_Max, c => c.Text2, ulHumidity_Max);
            BizBinding.AddBindings(_watch.Humidity2_Max_Timestamp, c => c.TextUnder2, ulHumidity_Max);

            BizBinding.AddBindings(_watch.Humidity3_Max, c => c.Text3, ulHumidity_Max);
            BizBinding.AddBindings(_watch.Humidity3_Max_Timestamp, c => c.TextUnder3, ulHumidity_Max);

            BizBinding.AddBindings(_watch.Humidity4_Max, c => c.Text4, ulHumidity_Max);
            BizBinding.AddBindings(_watch.Humidity4_Max_Timestamp, c => c.TextUnder4, ulHumidity_Max);

            BizBinding.AddBindings(_watch.Humidity5_Max, c => c.Text1, ulHumidity2_Max);
            BizBinding.AddBindings(_watch.Humidity5_Max_Timestamp, c => c.TextUnder1, ulHumidity2_Max);

            BizBinding.AddBindings(_watch.Humidity6_Max, c => c.Text2, ulHumidity2_Max);
            BizBinding.AddBindings(_watch.Humidity6_Max_Timestamp, c => c.TextUnder2, ulHumidity2_Max);



            BizBinding.AddBindings(_watch.Humidity1_Min, c => c.Text1, ulHumidity_Min);
            BizBinding.AddBindings(_watch.Humidity1_Min_Timestamp, c => c.TextUnder1, ulHumidity_Min);

            BizBinding.AddBindings(_watch.Humidity2_Min, c => c.Text2, ulHumidity_Min);
            BizBinding.AddBindings(_watch.Humidity2_Min_Timestamp, c => c.TextUnder2, ulHumidity_Min);

            BizBinding.AddBindings(_watch.Humidity3_Min, c => c.Text3, ulHumidity_Min);
            BizBinding.AddBindings(_watch.Humidity3_Min_Timestamp, c => c.TextUnder3, ulHumidity_Min);

            BizBinding.AddBindings(_watch.Humidity4_Min, c => c.Text4, ulHumidity_Min);
            BizBinding.AddBindings(_watch.Humidity4_Min_Timestamp, c => c.TextUnder4, ulHumidity_Min);

            BizBinding.AddBindings(_watch.Humidity5_Min, c => c.Text1, ulHumidity2_Min);
            BizBinding.AddBindings(_watch.Humidity5_Min_Timestamp, c => c.TextUnder1, ulHumidity2_Min);

            BizBinding.AddBindings(_watch.Humidity6_Min, c => c.Text2, ulHumidity2_Min);
            BizBinding.AddBindings(_watch.Humidity6_Min_Timestamp, c => c.TextUnder2, ulHumidity2_Min);







            // When the validity says no temperature sensor is present, the column gets the colour
            // (245, 248, 252); otherwise it gets Color.Empty.
            Provider<TsenValidity, Color> colorNonTsen = new Provider<TsenValidity, Color>(
                f => f.HasTemperatureSenser() ? Color.Empty : Color.FromArgb(245, 248, 252));


            // Each Validity value drives the same column in both the Max and the Min label, so one
            // sensor's state shows or mutes its column in both groups at once.
            BizBinding.AddBindings(_watch.Validity1, c => c.ForeColor1, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity1, c => c.ForeColor1, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity2, c => c.ForeColor2, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity2, c => c.ForeColor2, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity3, c => c.ForeColor3, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity3, c => c.ForeColor3, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity4, c => c.ForeColor4, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity4, c => c.ForeColor4, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity5, c => c.ForeColor1, ulTemp2_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity5, c => c.ForeColor1, ulTemp2_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity6, c => c.ForeColor2, ulTemp2_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity6, c => c.ForeColor2, ulTemp2_Min, colorNonTsen);





            // The back colour uses the same provider as the fore colour, so a column without a
            // temperature sensor has its text drawn in the same colour as its background.
            BizBinding.AddBindings(_watch.Validity1, c => c.BackColor1, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity1, c => c.BackColor1, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity2, c => c.BackColor2, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity2, c => c.BackColor2, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity3, c => c.BackColor3, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity3, c => c.BackColor3, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity4, c => c.BackColor4, ulTemp_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity4, c => c.BackColor4, ulTemp_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity5, c => c.BackColor1, ulTemp2_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity5, c => c.BackColor1, ulTemp2_Min, colorNonTsen);

            BizBinding.AddBindings(_watch.Validity6, c => c.BackColor2, ulTemp2_Max, colorNonTsen);
            BizBinding.AddBindings(_watch.Validity6, c => c.BackColor2, ulTemp2_Min, colorNonTsen);



            // Same scheme as colorNonTsen, but it tests for a humidity sensor, so a sensor with
            // temperature only mutes just its humidity column.
            Provider<TsenValidity, Color> colorNonHumidity = new Provider<TsenValidity, Color>(
                f => f.HasHumiditySenser() ? Color.Empty : Color.FromArgb(245, 248, 252));

            // The humidity rows read the same Validity1–Validity6 values as the temperature rows
            // and only differ in which sensor capability they test.
            BizBinding.AddBindings(_watch.Validity1, c => c.ForeColor1, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity1, c => c.ForeColor1, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity2, c => c.ForeColor2, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity2, c => c.ForeColor2, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity3, c => c.ForeColor3, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity3, c => c.ForeColor3, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity4, c => c.ForeColor4, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity4, c => c.ForeColor4, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity5, c => c.ForeColor1, ulHumidity2_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity5, c => c.ForeColor1, ulHumidity2_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity6, c => c.ForeColor2, ulHumidity2_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity6, c => c.ForeColor2, ulHumidity2_Min, colorNonHumidity);




            BizBinding.AddBindings(_watch.Validity1, c => c.BackColor1, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity1, c => c.BackColor1, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity2, c => c.BackColor2, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity2, c => c.BackColor2, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity3, c => c.BackColor3, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity3, c => c.BackColor3, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity4, c => c.BackColor4, ulHumidity_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity4, c => c.BackColor4, ulHumidity_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity5, c => c.BackColor1, ulHumidity2_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity5, c => c.BackColor1, ulHumidity2_Min, colorNonHumidity);

            BizBinding.AddBindings(_watch.Validity6, c => c.BackColor2, ulHumidity2_Max, colorNonHumidity);
            BizBinding.AddBindings(_watch.Validity6, c => c.BackColor2, ulHumidity2_Min, colorNonHumidity);
        }

        #endregion

        #region IMeasSubview 멤버

        /// <summary>
        /// Updates titles, unit text and column headers first, then passes the data to _watch,
        /// which updates the bound values.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            // Any StuffMeasPeak that is not a StuffMeasPeakTEMP becomes null here, and every step
            // below treats null as no data.
            var realdata = data as StuffMeasPeakTEMP;

            this.ModuleID = (realdata == null) ? (ushort) 0xFFFF : realdata.ModuleID;
            string title = _ConstantsMeas.GetTitle(this.Alias, this.ModuleType, this.ModuleID);

            // A blank title leaves the previous text in place rather than clearing both title
            // bars.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // The unit text is only refreshed with real data; on null the labels keep the last
            // unit shown, and the humidity labels keep their designer text.
            if (realdata != null)
            {
                string temp_title = (realdata.TemperatureUnit == TempUnit.Celsius)
                    ? "Temperature [°C]"
                    : "Temperature [°F]";
                ulTemp_Max.Text = temp_title;
                ulTemp_Min.Text = temp_title;
            }

            // Max (ulHeader1) and Min (ulHeader3) headers get the same text; ToHeaderString takes
            // the sensor number, so sensor 3 gets ToHeaderString(3). With no data the headers
            // become null.
            ulHeader1.Text1 = ulHeader3.Text1 = (realdata != null) ? realdata.Validity1.ToHeaderString(1) : null;
            ulHeader1.Text2 = ulHeader3.Text2 = (realdata != null) ? realdata.Validity2.ToHeaderString(2) : null;
            ulHeader1.Text3 = ulHeader3.Text3 = (realdata != null) ? realdata.Validity3.ToHeaderString(3) : null;
            ulHeader1.Text4 = ulHeader3.Text4 = (realdata != null) ? realdata.Validity4.ToHeaderString(4) : null;

            // Only Text1 and Text2 of the two-column headers are set, matching the two sensors (5
            // and 6) bound to those labels.
            ulHeader2.Text1 = ulHeader4.Text1 = (realdata != null) ? realdata.Validity5.ToHeaderString(5) : null;
            ulHeader2.Text2 = ulHeader4.Text2 = (realdata != null) ? realdata.Validity6.ToHeaderString(6) : null;


            // Called even when realdata is null, so _watch receives null in that case.
            _watch.ApplyChanges(realdata);

        }

        public void Assign(string ipAddr)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows exactly one panel: the shown one is docked Fill and the hidden one Bottom. Each
        /// branch hides the outgoing panel before docking and showing the incoming one.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // Collapsed height is pSummary's saved height plus top and bottom padding: 40 + 1
                // + 1 = 42.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                // Expanded height is pMain's saved height plus padding: 150 + 2 = 152.
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the height and margin have changed, so a handler sees the new size.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Events : User Interaction

        private void ubMaximize_Click(object sender, EventArgs e) { Shrinking = false; }

        private void ubMinimize_Click(object sender, EventArgs e) { Shrinking = true; }

        /// <summary>
        /// Only a left double-click toggles; other buttons leave the view unchanged.
        /// </summary>
        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = true; }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = false; }

        /// <summary>
        /// Hides the control without disposing it; both close buttons do the same, one in each
        /// panel, so closing works from either view.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) { this.Visible = false; }

        private void ubCloseAlter_Click(object sender, EventArgs e) { this.Visible = false; }

        #endregion
    }
}
