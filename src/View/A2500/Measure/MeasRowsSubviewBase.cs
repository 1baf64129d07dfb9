using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// A measurement panel laid out in code: a title, and rows of up to four values (one per
    /// phase or channel) under their column headers, as the designer-made panels show them. It
    /// folds to its title like the others.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class MeasRowsSubviewBase : UserControl, IMeasSubview
    {
        private const int ROW_HEIGHT = 23;
        private readonly UserMenuTitle usTopMax = new UserMenuTitle();
        private readonly UserButtonSide ubMinimize = new UserButtonSide();
        private readonly Panel pMain = new Panel();
        private int _y = 30;
        private int _hMain;
        private bool _shrinking;

        public ushort ModuleID { get; set; }
        public abstract MeasModuleType ModuleType { get; }
        public virtual VoltageType ModuleVoltage => VoltageType.AC;

        public bool Shrinking
        {
            get => _shrinking;
            set
            {
                _shrinking = value;
                Height = (_shrinking ? 30 : _hMain) + Padding.Vertical;
                ShrinkingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ShrinkingChanged;

        protected MeasRowsSubviewBase()
        {
            SuspendLayout();
            BackColor = Color.White;
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 5);
            Padding = new Padding(1);
            Width = 864;

            pMain.Dock = DockStyle.Fill;
            pMain.Padding = new Padding(5);
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMax.Size = new Size(852, 17);
            usTopMax.MouseDoubleClick += (s, e) => { if (e.Button == MouseButtons.Left) Shrinking = !Shrinking; };
            ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMinimize.Location = new Point(840, 6);
            ubMinimize.Size = new Size(16, 16);
            ubMinimize.Click += (s, e) => Shrinking = !Shrinking;
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            Controls.Add(pMain);
            ResumeLayout(false);
        }

        /// <summary>
        /// A header row naming the columns.
        /// </summary>
        protected void AddHeader(params string[] names)
        {
            var uq = NewRow(string.Empty, names.Length);
            uq.Text1 = names.Length > 0 ? names[0] : null;
            uq.Text2 = names.Length > 1 ? names[1] : null;
            uq.Text3 = names.Length > 2 ? names[2] : null;
            uq.Text4 = names.Length > 3 ? names[3] : null;
        }

        /// <summary>
        /// A row of values; a null XObject leaves its column empty.
        /// </summary>
        protected void AddRow(string caption, IParseProvider conv, params XObject[] values)
        {
            var uq = NewRow(caption, values.Length);
            uq.Bind(values.Length > 0 ? values[0] : null, values.Length > 1 ? values[1] : null,
                    values.Length > 2 ? values[2] : null, values.Length > 3 ? values[3] : null, conv);
        }

        private UserLabelQuintuple NewRow(string caption, int count)
        {
            var uq = new UserLabelQuintuple
            {
                Text = caption,
                ColCount = Math.Max(1, count),
                ColHeaderWidth = 220,
                Location = new Point(14, _y),
                Size = new Size(820, ROW_HEIGHT),
                Alignment = StringAlignment.Far,
            };
            pMain.Controls.Add(uq);
            _y += ROW_HEIGHT;
            _hMain = _y + 10;
            Height = _hMain + Padding.Vertical;
            return uq;
        }

        protected void SetTitle(StuffMeas data) => usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

        public abstract void Apply(StuffMeas data);
    }

    /// <summary>
    /// The main unit on AC: line-to-neutral and line-to-line voltages of the three phases.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasMcuAcSubview : MeasRowsSubviewBase, IMeasWiring
    {
        private readonly MeasMcuAcWatch _watch = new MeasMcuAcWatch();

        public override MeasModuleType ModuleType => MeasModuleType.MCU;
        public ushort ModuleWiringValue { get; set; } = 0;

        public MeasMcuAcSubview() : this(true) { }

        protected MeasMcuAcSubview(bool threePhase)
        {
            var w = _watch;
            if (threePhase)
            {
                AddHeader("A", "B", "C", "Average");
                AddRow("Voltage L-N [V]", null, w.VLNA, w.VLNB, w.VLNC, w.VLNAverage);
                AddRow("Fund. Voltage L-N [V]", null, w.VFundLNA, w.VFundLNB, w.VFundLNC, w.VFundLNAverage);
                AddRow("THD L-N [%]", null, w.VThdLNA, w.VThdLNB, w.VThdLNC);
                AddRow("Angle L-N [deg]", null, w.VFundLNAngleA, w.VFundLNAngleB, w.VFundLNAngleC);
                AddHeader("AB", "BC", "CA", "Average");
                AddRow("Voltage L-L [V]", null, w.VLLAB, w.VLLBC, w.VLLCA, w.VLLAverage);
                AddRow("Fund. Voltage L-L [V]", null, w.VFundLLAB, w.VFundLLBC, w.VFundLLCA, w.VFundLLAverage);
                AddRow("THD L-L [%]", null, w.VThdLLAB, w.VThdLLBC, w.VThdLLCA);
                AddRow("Unbalance L-N / L-L [%]", null, w.VLNUnbalance, w.VLLUnbalance);
            }
            else
            {
                AddHeader("A", "C", "CA");
                AddRow("Voltage [V]", null, w.VLNA, w.VLNC, w.VLLCA);
                AddRow("Fund. Voltage [V]", null, w.VFundLNA, w.VFundLNC, w.VFundLLCA);
                AddRow("THD [%]", null, w.VThdLNA, w.VThdLNC, w.VThdLLCA);
            }
            AddRow("Frequency [Hz]", null, w.Frequency);
        }

        public override void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasMcuAc;
            ModuleID = stuff?.ModuleID ?? ushort.MaxValue;
            SetTitle(data);
            _watch.ResetFormat();
            _watch.SetFormat(stuff);
            _watch.ApplyChanges(stuff);
        }
    }

    /// <summary>
    /// The main unit on a single-phase three-wire system: phases A and C and the line between.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasMcuAcSubview1P3W : MeasMcuAcSubview
    {
        public MeasMcuAcSubview1P3W() : base(false)
        {
            ModuleWiringValue = 3;
        }
    }

    /// <summary>
    /// A VOL module: the voltages it measures for the CM modules that take their voltage from it.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasVolAcSubview : MeasRowsSubviewBase
    {
        private readonly MeasVolAcWatch _watch = new MeasVolAcWatch();

        public override MeasModuleType ModuleType => MeasModuleType.VOL;

        public MeasVolAcSubview()
        {
            var w = _watch;
            AddHeader("A", "B", "C", "Average");
            AddRow("Voltage L-N [V]", null, w.VLNA, w.VLNB, w.VLNC, w.VLNAverage);
            AddRow("Fund. Voltage L-N [V]", null, w.VFundLNA, w.VFundLNB, w.VFundLNC, w.VFundLNAverage);
            AddRow("THD L-N [%]", null, w.VThdLNA, w.VThdLNB, w.VThdLNC);
            AddHeader("AB", "BC", "CA", "Average");
            AddRow("Voltage L-L [V]", null, w.VLLAB, w.VLLBC, w.VLLCA, w.VLLAverage);
            AddRow("Fund. Voltage L-L [V]", null, w.VFundLLAB, w.VFundLLBC, w.VFundLLCA, w.VFundLLAverage);
            AddRow("Frequency [Hz]", null, w.Frequency);
        }

        public override void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasVolAc;
            ModuleID = stuff?.ModuleID ?? ushort.MaxValue;
            SetTitle(data);
            _watch.SetFormat(stuff);
            _watch.ApplyChanges(stuff);
        }
    }

    /// <summary>
    /// A TEMP module: the outside temperature and each sensor's inside temperature, difference
    /// and humidity.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasTempSubview : MeasRowsSubviewBase
    {
        private readonly MeasTempWatch _watch = new MeasTempWatch();

        public override MeasModuleType ModuleType => MeasModuleType.TEMP;

        public MeasTempSubview()
        {
            var w = _watch;
            AddRow("Outside Temperature", null, w.TempOutside);
            AddHeader("Sensor.1", "Sensor.2", "Sensor.3");
            AddRow("Inside Temperature", null, w.TempInside1, w.TempInside2, w.TempInside3);
            AddRow("Temperature Difference", null, w.TempDiff1, w.TempDiff2, w.TempDiff3);
            AddRow("Humidity [%]", null, w.Humidity1, w.Humidity2, w.Humidity3);
            AddHeader("Sensor.4", "Sensor.5", "Sensor.6");
            AddRow("Inside Temperature", null, w.TempInside4, w.TempInside5, w.TempInside6);
            AddRow("Temperature Difference", null, w.TempDiff4, w.TempDiff5, w.TempDiff6);
            AddRow("Humidity [%]", null, w.Humidity4, w.Humidity5, w.Humidity6);
            AddRow("DI State / DO State", null, w.DIState, w.DOState);
        }

        public override void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasTemp;
            ModuleID = stuff?.ModuleID ?? ushort.MaxValue;
            SetTitle(data);
            _watch.ApplyChanges(stuff);
        }
    }
}
