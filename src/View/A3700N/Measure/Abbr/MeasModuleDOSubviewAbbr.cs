/*
 * A collapsible panel shows remaining time for six DO channels: the constructor binds the watch
 * object's six RemainTime values to label cells, and Apply then feeds received data to that watch
 * and sets the title. The Shrinking property switches between the full panel (pMain) and a
 * one-line summary (pSummary), resizing the control and raising ShrinkingChanged. Title
 * double-clicks and the side buttons only set Shrinking or hide the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    [ToolboxItem(false)]
    public partial class MeasModuleDOSubviewAbbr : UserControl, IMeasSubviewAbbr
    {
        #region Member Fields

        private readonly MeasModuleDOWatchAbbr _watch = new MeasModuleDOWatchAbbr();

        /// <summary>
        /// Full-view panel height, read once in the constructor and used as the expanded content
        /// height.
        /// </summary>
        private int _hMain;

        private int _hSummary;

        /// <summary>
        /// Backing field for Shrinking; read only through DoShrink and the getter.
        /// </summary>
        private bool _shrinking;

        #endregion // Member Fields

        #region Constructors

        public MeasModuleDOSubviewAbbr()
        {
            InitializeComponent();

            InitializeBindings();

            // Both heights are read from the designer layout before DoShrink re-docks anything,
            // because a Fill-docked panel takes its height from the control rather than keeping
            // its own.
            _hMain = pMain.Height;

            _hSummary = pSummary.Height;

            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        private void InitializeBindings()
        {
            // The first four channels fill the four columns of ulRemainTime1 and channels 5 and 6
            // fill the two columns of ulRemainTime2, matching their ColCount values.
            _watch.RemainTime1.AddBindings(f => f.Text1, ulRemainTime1);

            _watch.RemainTime2.AddBindings(f => f.Text2, ulRemainTime1);

            _watch.RemainTime3.AddBindings(f => f.Text3, ulRemainTime1);

            _watch.RemainTime4.AddBindings(f => f.Text4, ulRemainTime1);

            _watch.RemainTime5.AddBindings(f => f.Text1, ulRemainTime2);

            _watch.RemainTime6.AddBindings(f => f.Text2, ulRemainTime2);
        }

        #endregion // Constructors

        #region Common

        public ModuleType ModuleType { get { return ModuleType.DO; } }

        #endregion // Common

        #region Public Methods

        public void Apply(StuffMeasAbbr data)
        {
            StuffMeasAbbrDO tangible = data as StuffMeasAbbrDO;
            // Data of another subtype leaves tangible null, so ModuleID becomes ushort.MaxValue.
            ModuleID = tangible == null ? ushort.MaxValue : tangible.ModuleID;

            string title = _ConstantsMeas.GetTitle(data);
            // A blank title keeps the previous text on both title bars.
            if (!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            _watch.ApplyChanges(tangible);
        }

        public void Assign(string ipAddr)
        {
        }

        #endregion // Public Methods

        #region User Interface

        public event EventHandler ShrinkingChanged;

        public ushort ModuleID { get; set; }

        public bool Shrinking
        {
            get { return _shrinking; }
            // Every assignment runs DoShrink and raises ShrinkingChanged, even when the value is
            // unchanged.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        private void DoShrink()
        {
            if (_shrinking)
            {
                // The outgoing panel is hidden before the docks are swapped so the two panels
                // never both fill the control.
                pMain.Visible = false;

                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // Height is the kept panel height plus top and bottom padding: with the designer
                // values 40 and Padding(1) this gives 42 collapsed, and 113 gives 115 expanded.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;

                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            }

            if (ShrinkingChanged != null)
            {
                ShrinkingChanged(this, System.EventArgs.Empty);
            }
        }

        // Maximize
        private void ubMaximize_Click(object sender, System.EventArgs e)
        {
            Shrinking = false;
        }

        // Minimize
        private void ubMinimize_Click(object sender, System.EventArgs e)
        {
            Shrinking = true;
        }

        private void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click on the expanded title collapses the view.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        // Close
        private void ubClose_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }

        private void ubCloseAlter_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }

        #endregion // User Interface
    }
}
