/*
 * Shows peak (highest and lowest) temperature and humidity readings for one measuring module, in
 * two layouts: a full panel with a Max group and a Min group, or a one-row summary strip. The
 * constructor builds the controls and binds them through BizBinding to a private
 * MeasTempWatchPeak. It then records both panel heights and forces the full layout. Apply takes
 * each new StuffMeasPeak, sets the title, sensor visibility and header texts directly, then hands
 * the data to the watch object the bindings read from. Shrinking swaps the layouts and raises
 * ShrinkingChanged; the Max/Min button switches which peaks the summary strip shows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak {
    [ToolboxItem(false)]
    public partial class MeasTempSubviewPeak : UserControl, IMeasSubviewPeak {
        #region Constructors
        /// <summary>
        /// Order matters. InitializeBindings needs the controls that InitializeComponent creates.
        /// The heights must be read before Shrinking is first set, because DoShrink sizes the
        /// control from them. Setting Shrinking to false shows the full layout and resizes the
        /// control from the designer's 300 to 258 + 2 (top and bottom padding of 1) = 260.
        /// </summary>
        public MeasTempSubviewPeak() {
            InitializeComponent();
            InitializeBindings();
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;

            this.SetStyleRoundedBorder( _ConstantsMeas.Boarder );
        }

        /// <summary>
        /// Read straight after InitializeComponent, so these hold the designer heights, 258 for the
        /// full panel and 40 for the summary strip. They are the fixed targets DoShrink uses,
        /// whatever docking later does to the live panel sizes.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        #endregion

        #region Properties
        /// <summary>
        /// Set by Apply. It becomes 0xffff when the applied data is not a StuffMeasTempPeak.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Fixed: this view only ever reports the TEMP module type.
        /// </summary>
        public MeasModuleType ModuleType {
            get { return MeasModuleType.TEMP; }
        }
        /// <summary>
        /// Set by Apply to the module's voltage, or to 0xffff cast to VoltageType when the data is
        /// not temperature data.
        /// </summary>
        public VoltageType ModuleVoltage { get; private set; }

        /// <summary>
        /// Starts as true and keeps that value until the first Apply copies the real state from the
        /// data.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// The setter calls DoShrink on every assignment, even when the value is unchanged. So
        /// ShrinkingChanged fires on each set, including the one in the constructor.
        /// </summary>
        public bool Shrinking {
            get {
                return _shrinking;
            }
            set {
                _shrinking = value;
                DoShrink();
            }
        }
        private bool _shrinking;
        #endregion

        #region [TSEN] Binding
        /// <summary>
        /// Wires every peak value and its timestamp to a label's TextN and TextUnderN slots.
        /// Sensors 1 to 3 fill columns 1 to 3 of the base row, and sensors 4 to 6 fill the same
        /// columns of the matching Alter row. Outside temperature uses only column 1. The call runs
        /// once, from the constructor.
        /// </summary>
        private void InitializeBindings() {

            #region [Max].
            // Each value goes to the same column on both the Max and Min sides, so the two group
            // panels line up column for column.
            BizBinding.AddBindings( _watchPeak.TempOutside_Max, f =>f.Text1, ulTempOutsideMax );
            BizBinding.AddBindings( _watchPeak.TempOutside_Max_TimeStamp, f =>f.TextUnder1, ulTempOutsideMax );

            BizBinding.AddBindings( _watchPeak.TempOutside_Min, f =>f.Text1, ulTempOutsideMin );
            BizBinding.AddBindings( _watchPeak.TempOutside_Min_TimeStamp, f =>f.TextUnder1, ulTempOutsideMin );

            BizBinding.AddBindings( _watchPeak.TempInside1_Max, f =>f.Text1, ulTempInsideMax );
            BizBinding.AddBindings( _watchPeak.TempInside1_Max_TimeStamp, f =>f.TextUnder1, ulTempInsideMax );

            BizBinding.AddBindings( _watchPeak.TempInside2_Max, f =>f.Text2, ulTempInsideMax );
            BizBinding.AddBindings( _watchPeak.TempInside2_Max_TimeStamp, f =>f.TextUnder2, ulTempInsideMax );

            BizBinding.AddBindings( _watchPeak.TempInside3_Max, f =>f.Text3, ulTempInsideMax );
            BizBinding.AddBindings( _watchPeak.TempInside3_Max_TimeStamp, f =>f.TextUnder3, ulTempInsideMax );

            BizBinding.AddBindings( _watchPeak.TempInside4_Max, f =>f.Text1, ulTempInsideMaxAlter );
            BizBinding.AddBindings( _watchPeak.TempInside4_Max_TimeStamp, f =>f.TextUnder1, ulTempInsideMaxAlter );

            BizBinding.AddBindings( _watchPeak.TempInside5_Max, f =>f.Text2, ulTempInsideMaxAlter );
            BizBinding.AddBindings( _watchPeak.TempInside5_Max_TimeStamp, f =>f.TextUnder2, ulTempInsideMaxAlter );

            BizBinding.AddBindings( _watchPeak.TempInside6_Max, f =>f.Text3, ulTempInsideMaxAlter );
            BizBinding.AddBindings( _watchPeak.TempInside6_Max_TimeStamp, f =>f.TextUnder3, ulTempInsideMaxAlter );

            BizBinding.AddBindings( _watchPeak.TempInside1_Min, f =>f.Text1, ulTempInsideMin );
            BizBinding.AddBindings( _watchPeak.TempInside1_Min_TimeStamp, f =>f.TextUnder1, ulTempInsideMin );

            BizBinding.AddBindings( _watchPeak.TempInside2_Min, f =>f.Text2, ulTempInsideMin );
            BizBinding.AddBindings( _watchPeak.TempInside2_Min_TimeStamp, f =>f.TextUnder2, ulTempInsideMin );

            BizBinding.AddBindings( _watchPeak.TempInside3_Min, f =>f.Text3, ulTempInsideMin );
            BizBinding.AddBindings( _watchPeak.TempInside3_Min_TimeStamp, f =>f.TextUnder3, ulTempInsideMin );

            BizBinding.AddBindings( _watchPeak.TempInside4_Min, f =>f.Text1, ulTempInsideMinAlter );
            BizBinding.AddBindings( _watchPeak.TempInside4_Min_TimeStamp, f =>f.TextUnder1, ulTempInsideMinAlter );

            BizBinding.AddBindings( _watchPeak.TempInside5_Min, f =>f.Text2, ulTempInsideMinAlter );
            BizBinding.AddBindings( _watchPeak.TempInside5_Min_TimeStamp, f =>f.TextUnder2, ulTempInsideMinAlter );

            BizBinding.AddBindings( _watchPeak.TempInside6_Min, f =>f.Text3, ulTempInsideMinAlter );
            BizBinding.AddBindings( _watchPeak.TempInside6_Min_TimeStamp, f =>f.TextUnder3, ulTempInsideMinAlter );

            BizBinding.AddBindings( _watchPeak.Humidity1_Max, f =>f.Text1, ulHumidityMax );
            BizBinding.AddBindings( _watchPeak.Humidity1_Max_TimeStamp, f =>f.TextUnder1, ulHumidityMax );

            BizBinding.AddBindings( _watchPeak.Humidity2_Max, f =>f.Text2, ulHumidityMax );
            BizBinding.AddBindings( _watchPeak.Humidity2_Max_TimeStamp, f =>f.TextUnder2, ulHumidityMax );

            BizBinding.AddBindings( _watchPeak.Humidity3_Max, f =>f.Text3, ulHumidityMax );
            BizBinding.AddBindings( _watchPeak.Humidity3_Max_TimeStamp, f =>f.TextUnder3, ulHumidityMax );

            BizBinding.AddBindings( _watchPeak.Humidity4_Max, f =>f.Text1, ulHumidityMaxAlter );
            BizBinding.AddBindings( _watchPeak.Humidity4_Max_TimeStamp, f =>f.TextUnder1, ulHumidityMaxAlter );

            BizBinding.AddBindings( _watchPeak.Humidity5_Max, f =>f.Text2, ulHumidityMaxAlter );
            BizBinding.AddBindings( _watchPeak.Humidity5_Max_TimeStamp, f =>f.TextUnder2, ulHumidityMaxAlter );

            BizBinding.AddBindings( _watchPeak.Humidity6_Max, f =>f.Text3, ulHumidityMaxAlter );
            BizBinding.AddBindings( _watchPeak.Humidity6_Max_TimeStamp, f =>f.TextUnder3, ulHumidityMaxAlter );

            BizBinding.AddBindings( _watchPeak.Humidity1_Min, f =>f.Text1, ulHumidityMin );
            BizBinding.AddBindings( _watchPeak.Humidity1_Min_TimeStamp, f =>f.TextUnder1, ulHumidityMin );

            BizBinding.AddBindings( _watchPeak.Humidity2_Min, f =>f.Text2, ulHumidityMin );
            BizBinding.AddBindings( _watchPeak.Humidity2_Min_TimeStamp, f =>f.TextUnder2, ulHumidityMin );

            BizBinding.AddBindings( _watchPeak.Humidity3_Min, f =>f.Text3, ulHumidityMin );
            BizBinding.AddBindings( _watchPeak.Humidity3_Min_TimeStamp, f =>f.TextUnder3, ulHumidityMin );

            BizBinding.AddBindings( _watchPeak.Humidity4_Min, f =>f.Text1, ulHumidityMinAlter );
            BizBinding.AddBindings( _watchPeak.Humidity4_Min_TimeStamp, f =>f.TextUnder1, ulHumidityMinAlter );

            BizBinding.AddBindings( _watchPeak.Humidity5_Min, f =>f.Text2, ulHumidityMinAlter );
            BizBinding.AddBindings( _watchPeak.Humidity5_Min_TimeStamp, f =>f.TextUnder2, ulHumidityMinAlter );

            BizBinding.AddBindings( _watchPeak.Humidity6_Min, f =>f.Text3, ulHumidityMinAlter );
            BizBinding.AddBindings( _watchPeak.Humidity6_Min_TimeStamp, f =>f.TextUnder3, ulHumidityMinAlter );

            // Maps a sensor's validity to a cell colour. It gives Color.Empty, the value the
            // designer puts in those slots, when a temperature sensor is present, and the pale
            // tint (245, 248, 252) otherwise.
            var bidColorValidity = new Provider<TsenValidity, Color>(( f ) => f.HasTemperatureSenser() ? Color.Empty : Color.FromArgb(245, 248, 252));
            // The same provider drives both ForeColor and BackColor. For a missing sensor the text
            // and background therefore get the same tint, and the cell's value does not stand out.
            BizBinding.AddBindings( _watchPeak.Validity1, f => f.ForeColor1, ulTempInsideMin, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.ForeColor2, ulTempInsideMin, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.ForeColor3, ulTempInsideMin, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.ForeColor1, ulTempInsideMinAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.ForeColor2, ulTempInsideMinAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.ForeColor3, ulTempInsideMinAlter, bidColorValidity );


            // These back colours use the same validity sources as the fore colours above, so both
            // change together for a given sensor.
            BizBinding.AddBindings( _watchPeak.Validity1, f => f.BackColor1, ulTempInsideMin, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.BackColor2, ulTempInsideMin, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.BackColor3, ulTempInsideMin, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.BackColor1, ulTempInsideMinAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.BackColor2, ulTempInsideMinAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.BackColor3, ulTempInsideMinAlter, bidColorValidity );


            BizBinding.AddBindings( _watchPeak.Validity1, f => f.ForeColor1, ulTempInsideMax, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.ForeColor2, ulTempInsideMax, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.ForeColor3, ulTempInsideMax, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.ForeColor1, ulTempInsideMaxAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.ForeColor2, ulTempInsideMaxAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.ForeColor3, ulTempInsideMaxAlter, bidColorValidity );

            BizBinding.AddBindings( _watchPeak.Validity1, f => f.BackColor1, ulTempInsideMax, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.BackColor2, ulTempInsideMax, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.BackColor3, ulTempInsideMax, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.BackColor1, ulTempInsideMaxAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.BackColor2, ulTempInsideMaxAlter, bidColorValidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.BackColor3, ulTempInsideMaxAlter, bidColorValidity );


            // Works like the temperature provider, but tests HasHumiditySenser instead. A sensor
            // can then show temperature while its humidity cell is tinted out, or the other way
            // round.
            var bidColorValidityHumidity = new Provider<TsenValidity, Color>(( f ) => f.HasHumiditySenser() ? Color.Empty : Color.FromArgb(245, 248, 252));
            BizBinding.AddBindings( _watchPeak.Validity1, f => f.ForeColor1, ulHumidityMin, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.ForeColor2, ulHumidityMin, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.ForeColor3, ulHumidityMin, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.ForeColor1, ulHumidityMinAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.ForeColor2, ulHumidityMinAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.ForeColor3, ulHumidityMinAlter, bidColorValidityHumidity );

            BizBinding.AddBindings( _watchPeak.Validity1, f => f.BackColor1, ulHumidityMin, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.BackColor2, ulHumidityMin, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.BackColor3, ulHumidityMin, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.BackColor1, ulHumidityMinAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.BackColor2, ulHumidityMinAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.BackColor3, ulHumidityMinAlter, bidColorValidityHumidity );

            BizBinding.AddBindings( _watchPeak.Validity1, f => f.ForeColor1, ulHumidityMax, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.ForeColor2, ulHumidityMax, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.ForeColor3, ulHumidityMax, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.ForeColor1, ulHumidityMaxAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.ForeColor2, ulHumidityMaxAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.ForeColor3, ulHumidityMaxAlter, bidColorValidityHumidity );

            BizBinding.AddBindings( _watchPeak.Validity1, f => f.BackColor1, ulHumidityMax, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity2, f => f.BackColor2, ulHumidityMax, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity3, f => f.BackColor3, ulHumidityMax, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity4, f => f.BackColor1, ulHumidityMaxAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity5, f => f.BackColor2, ulHumidityMaxAlter, bidColorValidityHumidity );
            BizBinding.AddBindings( _watchPeak.Validity6, f => f.BackColor3, ulHumidityMaxAlter, bidColorValidityHumidity );


            // Builds the row captions from the current unit. This replaces the designer
            // placeholder "[ ?? ]" with the string that GetUnit returns; default(TempUnit) is the
            // value handed to the formatter.
            var bidCaptionOutside = ProviderViaFormatT.FromFormatter<TempUnit, string>(default(TempUnit), ( f ) => string.Format("Outside Temperature [{0}]", f.GetUnit()));
            var bidCaptionInside = ProviderViaFormatT.FromFormatter<TempUnit, string>(default(TempUnit), ( f ) => string.Format("Inside Temperature [{0}]", f.GetUnit()));
            // Gives only the unit string. It fills the third text area of each summary value box,
            // where the designer text "??" sits.
            var bidUnit = new ProviderEnum<TempUnit>(( t ) => t.GetUnit());

            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text, ulTempOutsideMax, bidCaptionOutside );
            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text, ulTempInsideMax, bidCaptionInside );
            BizBinding.AddBindings( _watchPeak.TempUnit, f => f.Text, ulTempInsideMaxAlter, bidCaptionInside );

            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text, ulTempOutsideMin, bidCaptionOutside );
            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text, ulTempInsideMin, bidCaptionInside );
            BizBinding.AddBindings( _watchPeak.TempUnit, f => f.Text, ulTempInsideMinAlter, bidCaptionInside );


            // usbT is the wide box for outside temperature; the designer labels it "Outside" in
            // its second text area.
            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text3rd, usbT, bidUnit );

            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text3rd, usbT1, bidUnit );
            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text3rd, usbT2, bidUnit );
            BizBinding.AddBindings( _watchPeak.TempUnit, f =>f.Text3rd, usbT3, bidUnit );
            BizBinding.AddBindings( _watchPeak.TempUnit, f => f.Text3rd, usbT4, bidUnit );
            BizBinding.AddBindings( _watchPeak.TempUnit, f=>f.Text3rd, usbT5, bidUnit );
            BizBinding.AddBindings( _watchPeak.TempUnit, f => f.Text3rd, usbT6, bidUnit );
            #endregion

            // Binds the summary boxes for the first time. Because _isTempMax starts as true, the
            // strip first shows Max values.
            AlterBindingSummaryTemp( _isTempMax );
        }
        /// <summary>
        /// Field initializers run before the constructor body, so this watch object already exists
        /// when InitializeBindings binds to it. Apply feeds it new data.
        /// </summary>
        private readonly MeasTempWatchPeak _watchPeak = new MeasTempWatchPeak();
        /// <summary>
        /// Which peak set the summary strip shows. UsAlterTemp_Click flips it and re-runs
        /// AlterBindingSummaryTemp.
        /// </summary>
        private bool _isTempMax = true;
        #endregion
    
        #region [ApplyChanges]
        /// <summary>
        /// data must not be null, because IsConnected and GetTitle read it directly. Data that is
        /// not a StuffMeasTempPeak still updates the title and connection state, but it hides every
        /// sensor box and clears the headers to null.
        /// </summary>
        public void Apply(StuffMeasPeak data) {
            var stuff = data as StuffMeasTempPeak;
            ModuleID = stuff == null ? (ushort) 0xffff : stuff.ModuleID;
            ModuleVoltage = (stuff == null ? (VoltageType)(ushort)0xffff : stuff.ModuleVoltage);
            IsConnected = data.IsConnected;

            var text = _ConstantsMeas.GetTitle(data, false);

            // A blank or whitespace title leaves both title bars unchanged, keeping both their old
            // text and their old colour.
            if (!string.IsNullOrWhiteSpace(text)) {
                if (data.IsConnected) {
                    usTopMax.Text = text;
                    usTopMin.Text = text;

                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else {
                    // When disconnected, both titles get a suffix and turn Crimson. For example, a
                    // title "T" becomes "T, Disconnected". The next connected Apply restores the
                    // blue colour.
                    usTopMax.Text = text + ", Disconnected";
                    usTopMin.Text = text + ", Disconnected";

                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Each summary header and its value box appear only when the sensor has a temperature
            // sensor. The boxes sit at fixed positions 70 pixels apart (466, 536 and so on), so a
            // hidden one leaves a gap rather than moving the others along.
            usbT1.Visible = usSummary1.Visible = stuff != null ? stuff.Validity1.HasTemperatureSenser() : false;
            usbT2.Visible = usSummary2.Visible = stuff != null ? stuff.Validity2.HasTemperatureSenser() : false;
            usbT3.Visible = usSummary3.Visible = stuff != null ? stuff.Validity3.HasTemperatureSenser() : false;
            usbT4.Visible = usSummary4.Visible = stuff != null ? stuff.Validity4.HasTemperatureSenser() : false;
            usbT5.Visible = usSummary5.Visible = stuff != null ? stuff.Validity5.HasTemperatureSenser() : false;
            usbT6.Visible = usSummary6.Visible = stuff != null ? stuff.Validity6.HasTemperatureSenser() : false;

            // A chained assignment, so the summary label and the Max header share one string. The
            // Min headers below call ToHeaderString again for the same sensors.
            usSummary1.Text = ulHeaderMax.Text1 = stuff != null ? stuff.Validity1.ToHeaderString(1) : null;
            usSummary2.Text = ulHeaderMax.Text2 = stuff != null ? stuff.Validity2.ToHeaderString(2) : null;
            usSummary3.Text = ulHeaderMax.Text3 = stuff != null ? stuff.Validity3.ToHeaderString(3) : null;
            usSummary4.Text = ulHeaderMaxAlter.Text1 = stuff != null ? stuff.Validity4.ToHeaderString(4) : null;
            usSummary5.Text = ulHeaderMaxAlter.Text2 = stuff != null ? stuff.Validity5.ToHeaderString(5) : null;
            usSummary6.Text = ulHeaderMaxAlter.Text3 = stuff != null ? stuff.Validity6.ToHeaderString(6) : null;

            ulHeaderMin.Text1 = stuff != null ? stuff.Validity1.ToHeaderString(1) : null;
            ulHeaderMin.Text2 = stuff != null ? stuff.Validity2.ToHeaderString(2) : null;
            ulHeaderMin.Text3 = stuff != null ? stuff.Validity3.ToHeaderString(3) : null;

            ulHeaderMinAlter.Text1 = stuff != null ? stuff.Validity4.ToHeaderString(4) : null;
            ulHeaderMinAlter.Text2 = stuff != null ? stuff.Validity5.ToHeaderString(5) : null;
            ulHeaderMinAlter.Text3 = stuff != null ? stuff.Validity6.ToHeaderString(6) : null;

            // Runs last, after the headers and visibility are set. Bound values arrive through the
            // watch object and not by direct assignment here.
            _watchPeak.ApplyChanges(stuff);
        }
        #endregion

        #region Event

        /// <summary>
        /// Raised by DoShrink after every layout change, so a parent can re-arrange its list of
        /// subviews.
        /// </summary>
        public event EventHandler ShrinkingChanged;
        #endregion

        #region Event
        /// <summary>
        /// The outgoing panel is hidden before the docks swap, and the incoming panel is shown only
        /// after it takes Fill. The control then resizes to the stored height plus padding: 40 + 2
        /// = 42 shrunk, and 258 + 2 = 260 expanded. Both branches replace the designer's bottom
        /// margin of 10 with 5.
        /// </summary>
        private void DoShrink() {
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the height is set, so handlers see the new size.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Recolours the seven summary headers to match the title band of the chosen group panel,
        /// then binds the seven value boxes to that group's peaks. The Min group gets band colour
        /// (162, 183, 213) and a white title in the designer. The Max group sets neither, so Max
        /// mode uses that panel's own defaults.
        /// </summary>
        private void AlterBindingSummaryTemp(bool isTempMax)
        {
            if (isTempMax)
            {
                // The button shows the mode now in effect, not the one a click would switch to.
                usAlterTemp.Text = "Max";

                var lstShape = new[]
                               {
                                   usSummary, usSummary1, usSummary2, usSummary3, usSummary4, usSummary5, usSummary6
                               };

                foreach (var shape in lstShape)
                {
                    shape.BackColor = usTitleTemperature_Max.BandColor;
                    shape.ForeColor = usTitleTemperature_Max.ForeColorTitle;
                }

                // BizBinding.AddBindings runs again on every toggle, for the Text of the same
                // boxes.
                BizBinding.AddBindings(_watchPeak.TempOutside_Max, f => f.Text, usbT);

                BizBinding.AddBindings(_watchPeak.TempInside1_Max, f => f.Text, usbT1);
                BizBinding.AddBindings(_watchPeak.TempInside2_Max, f =>f.Text, usbT2);
                BizBinding.AddBindings(_watchPeak.TempInside3_Max, f => f.Text, usbT3);
                BizBinding.AddBindings(_watchPeak.TempInside4_Max, f => f.Text, usbT4);
                BizBinding.AddBindings(_watchPeak.TempInside5_Max, f => f.Text, usbT5);
                BizBinding.AddBindings(_watchPeak.TempInside6_Max, f => f.Text, usbT6);
            }

            else
            {
                // Min mode mirrors the Max branch, using the Min group's colours and the Min
                // peaks.
                usAlterTemp.Text = "Min";

                var lstShape = new[]
                               {
                                   usSummary, usSummary1, usSummary2, usSummary3, usSummary4, usSummary5, usSummary6
                               };

                foreach (var shape in lstShape)
                {
                    shape.BackColor = usTitleTemperature_Min.BandColor;
                    shape.ForeColor = usTitleTemperature_Min.ForeColorTitle;
                }

                BizBinding.AddBindings(_watchPeak.TempOutside_Min, f => f.Text, usbT);

                BizBinding.AddBindings(_watchPeak.TempInside1_Min, f => f.Text, usbT1);
                BizBinding.AddBindings(_watchPeak.TempInside2_Min, f => f.Text, usbT2);
                BizBinding.AddBindings(_watchPeak.TempInside3_Min, f => f.Text, usbT3);
                BizBinding.AddBindings(_watchPeak.TempInside4_Min, f => f.Text, usbT4);
                BizBinding.AddBindings(_watchPeak.TempInside5_Min, f => f.Text, usbT5);
                BizBinding.AddBindings(_watchPeak.TempInside6_Min, f => f.Text, usbT6);
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// The maximize button lives on the summary strip and expands back to the full panel.
        /// </summary>
        private void UbMaximize_Click( object sender, EventArgs e) {
            Shrinking = false;
        }

        /// <summary>
        /// The minimize button lives on the full panel and collapses it to the summary strip.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e) {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the full panel's title collapses the view; other
        /// buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                Shrinking = true;
            }
        }

        /// <summary>
        /// Only a left-button double-click on the summary strip's title expands the view.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) {
                Shrinking = false;
            }
        }

        /// <summary>
        /// Closing only hides the control; it stays in its parent and keeps its bindings. Each
        /// layout has its own close button, and both do the same thing.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

        /// <summary>
        /// Flips the peak mode and rebinds the summary strip. The full panel is not affected, since
        /// it always shows both Max and Min.
        /// </summary>
        private void UsAlterTemp_Click( object sender, EventArgs e) {
            _isTempMax = !_isTempMax;
            AlterBindingSummaryTemp(_isTempMax);
        }
        #endregion
    }
}
