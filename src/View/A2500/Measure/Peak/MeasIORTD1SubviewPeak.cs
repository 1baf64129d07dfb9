/*
 * Shows the minimum and maximum resistance and temperature peaks, with their timestamps, for four
 * RTD channels, in a panel that can collapse to a one-line title bar. The constructor builds the
 * layout, binds each row to a peak watcher, records the panel heights and then starts expanded.
 * Apply takes a peak record, updates the module ID, connection flag and title, and hands the
 * record to the watcher. Setting Shrinking swaps the full grid panel for the summary panel or
 * back, resizes the control and raises ShrinkingChanged. The buttons and title double-clicks set
 * it, and the close buttons hide the control.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

#endregion

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasIORTD1SubviewPeak : UserControl, IMeasSubviewPeak
    {
        #region Fields
        
		/// <summary>
		/// Set once in the constructor from the designer heights; DoShrink adds the vertical
		/// padding to them, e.g. 219 + 2 = 221 expanded and 40 + 2 = 42 collapsed.
		/// </summary>
		private readonly int _hMain;
		private readonly int _hSummary;

		/// <summary>
		/// Holds the peak values the row labels are bound to; Apply pushes each new record into it.
		/// </summary>
		private readonly MeasIORTD1WatchPeak _watchPeak = new MeasIORTD1WatchPeak();

		private bool _shrinking;
		
        #endregion

        #region Properties
		
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.IO_RTD1; } }
        public VoltageType ModuleVoltage { get; set; }
		public bool IsConnected { get; private set; } = true;
		
		/// <summary>
		/// The setter runs DoShrink even when the value is unchanged, so every assignment re-lays
		/// out the control and raises ShrinkingChanged.
		/// </summary>
		public bool Shrinking
		{
			get { return _shrinking; }
			set
			{
				_shrinking = value;
				DoShrink();
			}
		}

        #endregion

        #region Events

        public event EventHandler ShrinkingChanged;

        #endregion
        public MeasIORTD1SubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            // Read before the first DoShrink re-docks the panels, so these are the designer
            // heights.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Starts expanded; no handler can be attached yet, so the event check inside DoShrink
            // finds nothing to raise here.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        private void InitializeBindings()
        {
			#region RTD1

			// Each channel row gets its resistance and temperature peaks through BindUpper and the
			// matching timestamps through BindLower, the Max group first and the Min group after.
			ulA01Max.BindUpper(_watchPeak.Resistance_01_Max, _watchPeak.Temperature_01_Max);
			ulA02Max.BindUpper(_watchPeak.Resistance_02_Max, _watchPeak.Temperature_02_Max);
			ulA03Max.BindUpper(_watchPeak.Resistance_03_Max, _watchPeak.Temperature_03_Max);
			ulA04Max.BindUpper(_watchPeak.Resistance_04_Max, _watchPeak.Temperature_04_Max);
			ulA01Max.BindLower(_watchPeak.Resistance_01_Max_Timestamp, _watchPeak.Temperature_01_Max_Timestamp);
			ulA02Max.BindLower(_watchPeak.Resistance_02_Max_Timestamp, _watchPeak.Temperature_02_Max_Timestamp);
			ulA03Max.BindLower(_watchPeak.Resistance_03_Max_Timestamp, _watchPeak.Temperature_03_Max_Timestamp);
			ulA04Max.BindLower(_watchPeak.Resistance_04_Max_Timestamp, _watchPeak.Temperature_04_Max_Timestamp);
			ulA01Min.BindUpper(_watchPeak.Resistance_01_Min, _watchPeak.Temperature_01_Min);
			ulA02Min.BindUpper(_watchPeak.Resistance_02_Min, _watchPeak.Temperature_02_Min);
			ulA03Min.BindUpper(_watchPeak.Resistance_03_Min, _watchPeak.Temperature_03_Min);
			ulA04Min.BindUpper(_watchPeak.Resistance_04_Min, _watchPeak.Temperature_04_Min);
			ulA01Min.BindLower(_watchPeak.Resistance_01_Min_Timestamp, _watchPeak.Temperature_01_Min_Timestamp);
			ulA02Min.BindLower(_watchPeak.Resistance_02_Min_Timestamp, _watchPeak.Temperature_02_Min_Timestamp);
			ulA03Min.BindLower(_watchPeak.Resistance_03_Min_Timestamp, _watchPeak.Temperature_03_Min_Timestamp);
			ulA04Min.BindLower(_watchPeak.Resistance_04_Min_Timestamp, _watchPeak.Temperature_04_Min_Timestamp);
			// Ties the temperature unit to the second column of both unit header rows, so it can
			// replace the designer's "[°C]".
			_watchPeak.TempUnitMain.AddBindings(f => f.Text2, ulHeader2);
			_watchPeak.TempUnitMain.AddBindings(f => f.Text2, ulHeader4);

			#endregion
		}
		
        #region BindingMethods
		
        public void Apply(StuffMeasPeak data)
        {
            // The as-cast yields null for any other record type; ModuleID then becomes
            // ushort.MaxValue (65535) and null still goes to ApplyChanges. data itself must not be
            // null, as it is read below.
            var temp = data as StuffMeasIORTD1Peak;
            ModuleID = (temp == null) ? ushort.MaxValue : temp.ModuleID;
            IsConnected = data.IsConnected;
            var title = _ConstantsMeas.GetTitle(data);

            // A blank or whitespace title leaves the previous title text and colour in place.
            if (!string.IsNullOrWhiteSpace(title))
            {
				if (data.IsConnected)
				{
					usTopMax.Text = title;
					usTopMin.Text = title;
					usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
					usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
				}
				else
				{
					usTopMax.Text = title + ", Disconnected";
					usTopMin.Text = title + ", Disconnected";
					usTopMax.ForeColor = Color.Crimson;
					usTopMin.ForeColor = Color.Crimson;
				}
            }

            _watchPeak.ApplyChanges(temp);
        }

        #endregion

        #region ControlBox

        private void DoShrink()
        {
            if (_shrinking)
            {
                // Collapsed: the grid panel is hidden and docked out of the way, the summary fills
                // the control, and the height shrinks to 42.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after every layout change, whichever way it went.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e) 
            => Shrinking = false;

        private void UbMinimize_Click(object sender, EventArgs e) 
            => Shrinking = true;

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Only hides the control; it stays alive and still takes Apply calls.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
            => Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e)
            => Visible = false;
		
        #endregion
	}
}
