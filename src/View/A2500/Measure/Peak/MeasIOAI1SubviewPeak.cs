/*
 * Shows the maximum and minimum peak readings of six analog input channels in one module, either
 * as a full panel of two groups or as a one-line summary strip. The constructor builds the
 * designer controls, hands every channel row to _MethodsMeas with the matching _watchPeak values,
 * records both panel heights and then selects the expanded layout. Apply takes each incoming data
 * snapshot, updates the module ID, the connection flag and the titles, and passes the snapshot on
 * to _watchPeak. Setting Shrinking swaps the two panels through DoShrink and raises
 * ShrinkingChanged. Title double-clicks and the side buttons set Shrinking, and both close buttons
 * hide the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// This Class Is To Operate 2550IO-AI1 Sub View
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasIOAI1SubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Holds the values that the twelve rows are bound to in InitializeBindings; Apply
        /// refreshes it through ApplyChanges.
        /// </summary>
        private readonly MeasIOAI1WatchPeak _watchPeak = new MeasIOAI1WatchPeak();

        /// <summary>
        /// Gets or sets the module ID.
        /// </summary>
        /// <value>
        /// The module ID.
        /// </value>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Gets the type of the module.
        /// </summary>
        /// <value>
        /// The type of the module.
        /// </value>
        public MeasModuleType ModuleType { get { return MeasModuleType.IO_AI1; } }

        /// <summary>
        /// Gets or sets the module voltage.
        /// </summary>
        /// <value>
        /// The module voltage.
        /// </value>
        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is connected.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if this instance is connected; otherwise, <see langword="false" />.
        /// </value>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// Read once in the constructor and used by DoShrink to size the control for each layout.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        private bool _shrinking;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is shrinking.
        /// </summary>
        /// <value>
        /// <see langword="true" /> if this instance is shrinking; otherwise, <see langword="false" />.
        /// </value>
        public bool Shrinking
        {
            get { return this._shrinking; }
            // Runs DoShrink on every assignment, so setting the current value again still redoes
            // the layout and raises ShrinkingChanged.
            set { this._shrinking = value; this.DoShrink(); }
        }

        public event EventHandler ShrinkingChanged;

        public MeasIOAI1SubviewPeak()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the row fields are null until the designer
            // code creates them.
            InitializeBindings();

            // Must run before Shrinking is first set, because DoShrink reads these fields. They
            // hold the designer heights, 279 and 40.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;

            // Selects the expanded layout and fixes the starting height at 279 + 2 = 281, since
            // the padding of 1 on each side gives Padding.Vertical = 2.
            this.Shrinking = false;

            _Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            // MAX

            _MethodsMeas.BindUpper(this.ulA01Max, this._watchPeak.ScaledValue_01_Max, this._watchPeak.Current_01_Max);
            // Each upper binding pairs a row with the scaled value and the current for the same
            // channel number. The Max group comes first, then the Min group.
            _MethodsMeas.BindUpper(this.ulA02Max, this._watchPeak.ScaledValue_02_Max, this._watchPeak.Current_02_Max);
            _MethodsMeas.BindUpper(this.ulA03Max, this._watchPeak.ScaledValue_03_Max, this._watchPeak.Current_03_Max);
            _MethodsMeas.BindUpper(this.ulA04Max, this._watchPeak.ScaledValue_04_Max, this._watchPeak.Current_04_Max);
            _MethodsMeas.BindUpper(this.ulA05Max, this._watchPeak.ScaledValue_05_Max, this._watchPeak.Current_05_Max);
            _MethodsMeas.BindUpper(this.ulA06Max, this._watchPeak.ScaledValue_06_Max, this._watchPeak.Current_06_Max);

            // The lower bindings give the same rows the timestamps of the matching peaks.
            _MethodsMeas.BindLower(this.ulA01Max, this._watchPeak.ScaledValue_01_Max_Timestamp, this._watchPeak.Current_01_Max_Timestamp);
            _MethodsMeas.BindLower(this.ulA02Max, this._watchPeak.ScaledValue_02_Max_Timestamp, this._watchPeak.Current_02_Max_Timestamp);
            _MethodsMeas.BindLower(this.ulA03Max, this._watchPeak.ScaledValue_03_Max_Timestamp, this._watchPeak.Current_03_Max_Timestamp);
            _MethodsMeas.BindLower(this.ulA04Max, this._watchPeak.ScaledValue_04_Max_Timestamp, this._watchPeak.Current_04_Max_Timestamp);
            _MethodsMeas.BindLower(this.ulA05Max, this._watchPeak.ScaledValue_05_Max_Timestamp, this._watchPeak.Current_05_Max_Timestamp);
            _MethodsMeas.BindLower(this.ulA06Max, this._watchPeak.ScaledValue_06_Max_Timestamp, this._watchPeak.Current_06_Max_Timestamp);

            // MIN

            _MethodsMeas.BindUpper(this.ulA01Min, this._watchPeak.ScaledValue_01_Min, this._watchPeak.Current_01_Min);
            _MethodsMeas.BindUpper(this.ulA02Min, this._watchPeak.ScaledValue_02_Min, this._watchPeak.Current_02_Min);
            _MethodsMeas.BindUpper(this.ulA03Min, this._watchPeak.ScaledValue_03_Min, this._watchPeak.Current_03_Min);
            _MethodsMeas.BindUpper(this.ulA04Min, this._watchPeak.ScaledValue_04_Min, this._watchPeak.Current_04_Min);
            _MethodsMeas.BindUpper(this.ulA05Min, this._watchPeak.ScaledValue_05_Min, this._watchPeak.Current_05_Min);
            _MethodsMeas.BindUpper(this.ulA06Min, this._watchPeak.ScaledValue_06_Min, this._watchPeak.Current_06_Min);

            _MethodsMeas.BindLower(this.ulA01Min, this._watchPeak.ScaledValue_01_Min_Timestamp, this._watchPeak.Current_01_Min_Timestamp);
            _MethodsMeas.BindLower(this.ulA02Min, this._watchPeak.ScaledValue_02_Min_Timestamp, this._watchPeak.Current_02_Min_Timestamp);
            _MethodsMeas.BindLower(this.ulA03Min, this._watchPeak.ScaledValue_03_Min_Timestamp, this._watchPeak.Current_03_Min_Timestamp);
            _MethodsMeas.BindLower(this.ulA04Min, this._watchPeak.ScaledValue_04_Min_Timestamp, this._watchPeak.Current_04_Min_Timestamp);
            _MethodsMeas.BindLower(this.ulA05Min, this._watchPeak.ScaledValue_05_Min_Timestamp, this._watchPeak.Current_05_Min_Timestamp);
            _MethodsMeas.BindLower(this.ulA06Min, this._watchPeak.ScaledValue_06_Min_Timestamp, this._watchPeak.Current_06_Min_Timestamp);
        }

        /// <summary>
        /// Applies the specified data that comes from 2550IO-AI1
        /// </summary>
        /// <param name="data">The data.</param>
        public void Apply(StuffMeasPeak data)
        {
            // Set module Id and status first
            var o = data as StuffMeasIOAI1Peak;

            // A snapshot of any other type leaves o null; ModuleID then becomes ushort.MaxValue
            // (65535), and the null is still passed to ApplyChanges at the end.
            this.ModuleID = (o == null) ? ushort.MaxValue : o.ModuleID;

            // data itself is dereferenced here, so callers must not pass null.
            this.IsConnected = data.IsConnected;

            // SET THE TITLES

            string t = _ConstantsMeas.GetTitle(data);

            // A blank title leaves both title texts and colours as they were, even when the
            // connection state has changed.
            if(!string.IsNullOrWhiteSpace(t))
            {
                if(data.IsConnected)
                {
                    // Both titles always get the same text, so the header reads the same whichever
                    // panel is showing.
                    this.usTopMax.Text = t;
                    this.usTopMin.Text = t;

                    this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }

                else
                {
                    // A title "T" becomes "T, Disconnected" and turns crimson. The next connected
                    // snapshot with a title restores the blue.
                    this.usTopMax.Text = t + @", Disconnected";
                    this.usTopMin.Text = t + @", Disconnected";

                    this.usTopMax.ForeColor = Color.Crimson;
                    this.usTopMin.ForeColor = Color.Crimson;
                }
            }
            
            // Runs after the title update, whether or not a title was found.
            this._watchPeak.ApplyChanges(o);
        }

        private void DoShrink()
        {
            if (this._shrinking)
            {
                // Hides the outgoing panel first, then swaps docking so that the panel being shown
                // fills the control, and only then shows it.
                this.pMain.Visible = false;

                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;

                this.pSummary.Visible = true;

                // The summary strip gives 40 + 2 = 42 pixels.
                this.Height = this._hSummary + this.Padding.Vertical;
                // Both branches set a bottom margin of 5, which replaces the designer's margin of
                // 10 once the constructor has run.
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                this.pSummary.Visible = false;

                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;

                this.pMain.Visible = true;

                // The full panel gives 279 + 2 = 281 pixels.
                this.Height = this._hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }


            // Raised on every call, including the one during construction.
            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click on the expanded title collapses the view; other mouse
            // buttons are ignored.
            if (e.Button == MouseButtons.Left)
            {
                this.Shrinking = true;
            }
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A left double-click on the summary title expands the view again.
            if (e.Button == MouseButtons.Left)
            {
                this.Shrinking = false;
            }
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; Shrinking keeps its value and no event is raised.
            this.Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            // The summary strip's close button does the same as the one on the full panel.
            this.Visible = false;
        }
    }
}
