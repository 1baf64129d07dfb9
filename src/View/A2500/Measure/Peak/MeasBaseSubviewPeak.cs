/*
 * Shows one module's peak-measurement header inside the title bar and close button laid out by the
 * designer. Apply reads a data object, stores its module ID, voltage and connection state, and
 * rewrites the title text and colour. It then passes the data on to a watch object. A left
 * double-click on the title sets Shrinking, and the close button hides the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasBaseSubviewPeak : UserControl, IMeasSubviewPeak
    {
        public MeasBaseSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            Presentation._Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        #region Bindings

        private readonly MeasBaseWatchPeak _watch = new MeasBaseWatchPeak();

        private void InitializeBindings()
        {
            // Nothing
        }

        #endregion

        #region Implements

        public void Apply(Modbus.A2500.Measure.Peak.StuffMeasPeak data)
        {
            // Data that is not a StuffMeasBasePeak gives null here, so ID and voltage fall back to
            // 0xFFFF. The data itself must not be null, because IsConnected is read from it
            // directly.
            Modbus.A2500.Measure.Peak.StuffMeasBasePeak dataBase =
                (data as Modbus.A2500.Measure.Peak.StuffMeasBasePeak);

            ModuleID =
                (dataBase == null) ? (ushort)0xFFFF : dataBase.ModuleID;

            ModuleVoltage =
                (dataBase == null) ? (Modbus.A2500.VoltageType)0xFFFF : dataBase.ModuleVoltage;

            IsConnected =
                data.IsConnected;

            string title =
                _ConstantsMeas.GetTitle(data, false);

            // A blank or whitespace title leaves the previous text and colour in place.
            if (!String.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(0x02, 0x65, 0xB4);
                }
                else
                {
                    // For example, a title "T" becomes "T, Disconnected" and is drawn in crimson.
                    usTopMax.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                }
            }

            // The watch receives the cast value, which may be null.
            _watch.ApplyChanges(dataBase);
        }

        #endregion
        #region Events

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This only sets Shrinking to true; nothing in this control sets it back to false.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control is hidden rather than disposed, so it can be shown again.
            Visible = false;
        }

        #endregion
        #region Interfaces

        public ushort ModuleID { get; set; }

        public Modbus.A2500.VoltageType ModuleVoltage { get; private set; }
        public Modbus.A2500.Measure.MeasModuleType ModuleType { get; set; }

        public bool IsConnected { get; private set; } = true;
        public bool Shrinking { get; set; } = false;

        public event EventHandler ShrinkingChanged
        {
            add { }
            remove { }
        }

        #endregion
    }
}
