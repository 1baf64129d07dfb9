/*
 * Shows eight RTD channels, each as one row pairing a resistance with a temperature read from a
 * shared watch object. The constructor binds the rows to the watch once, so Apply only has to set
 * the module ID and titles and push the new data into the watch. The Shrinking property switches
 * between the full channel panel and a one-line summary panel, resizes the control and raises
 * ShrinkingChanged. The close buttons only hide the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    [ToolboxItem(false)]
    public partial class AbbrIORTDSubview : UserControl, IAbbrSubview
    {
        #region Initial - Bind data to member controls
        private readonly AbbrIORTDWatch _watch = new AbbrIORTDWatch();

        private void InitializeBindings()
        {
            // Each call passes the resistance value first and the temperature second, matching the
            // column order of the header rows.
            _MethodsMeas.Bind(ulA01,
                _watch.Resistance_01, _watch.Temperature_01
            );

            _MethodsMeas.Bind(ulA02,
                _watch.Resistance_02, _watch.Temperature_02
            );

            _MethodsMeas.Bind(ulA03,
                _watch.Resistance_03, _watch.Temperature_03
            );

            _MethodsMeas.Bind(ulA04,
                _watch.Resistance_04, _watch.Temperature_04
            );

            _MethodsMeas.Bind(ulA05,
               _watch.Resistance_05, _watch.Temperature_05
            );

            _MethodsMeas.Bind(ulA06,
                _watch.Resistance_06, _watch.Temperature_06
            );

            _MethodsMeas.Bind(ulA07,
                _watch.Resistance_07, _watch.Temperature_07
            );

            _MethodsMeas.Bind(ulA08,
               _watch.Resistance_08, _watch.Temperature_08
            );
        }
        #endregion
        #region Interface - IAbbrSubview Members
        public void Apply(IStuffAbbr data)
        {
            // If data is not a StuffAbbrIORTD, convert is null, ModuleID becomes ushort.MaxValue
            // (65535), and that null is still handed to the watch.
            var convert = data as StuffAbbrIORTD;
            this.ModuleID = convert != null ? convert.ModuleID : ushort.MaxValue;

            // The title is taken from the uncast data, so it is set even when the cast fails.
            usTopMin.Text = _ConstantsAbbr.GetTitle(data);
            usTopMax.Text = _ConstantsAbbr.GetTitle(data);

            _watch.ApplyChanges(convert);
        }
        #endregion

        #region Initial - Construct a subview
        private readonly int _hMain;
        private readonly int _hSummary;

        public AbbrIORTDSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // These heights are read right after InitializeComponent, before DoShrink changes any
            // docking: 191 for the main panel and 40 for the summary panel.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Setting the property runs DoShrink, so the initial layout goes through the same path
            // as later toggles; no handler can be attached yet.
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }
        #endregion
        #region Interface - IAbbr Members
        public ushort ModuleID { get; set; }

        public LanvoNix.Modbus.A2500.ModuleType ModuleType
        {
            get { return LanvoNix.Modbus.A2500.ModuleType.IO; }
        }

        public LanvoNix.Modbus.A2500.Module.ModuleIOBoard ModuleIOType
        {
            get { return LanvoNix.Modbus.A2500.Module.ModuleIOBoard.RTD; }
        }
        #endregion

        #region IAbbrSubview - Cover mechanism to the expansion/shrink
        private bool _shrinking = false;
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        private void DoShrink()
        {
            if (_shrinking)
            {
                // The hidden panel is docked Bottom so that only the visible panel takes
                // DockStyle.Fill.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // With Padding 1 on each side this gives 40 + 2 = 42; the other branch gives 191 +
                // 2 = 193. Both branches replace the designer's bottom margin of 10 with 5.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // The delegate is copied to a local so the null check and the call use the same
            // handler list.
            var shrinkingChanged = ShrinkingChanged;
            if (shrinkingChanged != null)
                shrinkingChanged(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }
        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click on the title collapses or expands the view.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The control is hidden, not removed or disposed, so it stays in its parent.
            this.Visible = false;
        }
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        #endregion
    }
}
