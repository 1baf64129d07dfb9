/*
 * Shows live readings for a twelve-channel DI module and lets the user collapse it to a one-line
 * summary. InitializeBindings ties each value on the _watch object to one text slot of a row
 * label, with three labels per row covering channels 1–4, 5–8 and 9–12. Apply takes new module
 * data, refreshes both title bars and passes the data to _watch, whose values are the ones bound
 * to the labels. Shrinking swaps pMain and pSummary using heights captured in OnLoad, and
 * HideEdgeHoldDI removes the rising and falling hold rows and reduces the heights to match.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.View;
using LanvoNix.View.A3700N;
using LanvoNix.View.A3700N.Measure;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Model A3700 DI Module View
/// </summary>
namespace LanvoNix.View.A3700N.Measure
{
    /// <summary>
    /// DI MODULE Subview for A3700n measure data
    /// </summary>
    [ToolboxItem(false)]
    public partial class MeasModuleDISubview : UserControl, IMeasSubview, IMeasStuff, IMeasHidableDI
    {
        #region Ext props
        /// <summary>
        /// Reports current position of module
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Created once per control; InitializeBindings binds its members and Apply feeds it, so
        /// both must use this same instance.
        /// </summary>
        private readonly MeasModuleDIWatch _watch = new MeasModuleDIWatch();

        /// <summary>
        /// Device model used to select the title
        /// </summary>
        public DaldadexType Alias { get; set; } = DaldadexType.A3700N;

        /// <summary>
        /// Reports model type of module
        /// </summary>
        public ModuleType ModuleType => ModuleType.DI;

        /// <summary>
        /// Determines visibility of edge hold attributes
        /// Default false
        /// </summary>
        public bool Hiding { get; set; } = false;

        /// <summary>
        /// Backing field for Shrinking. The setter calls DoShrink on every assignment, even one
        /// that keeps the current value, so it always re-lays out and raises ShrinkingChanged.
        /// </summary>
        private bool _shrinking = false;
        /// <summary>
        /// Determines whether control is shrinking or expanding
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value; DoShrink();
            }
        }
        #endregion

        /// <summary>
        /// Panel heights captured in OnLoad and reused by DoShrink. They stay 0 until then, which
        /// HideEdgeHoldDI uses to tell whether load has happened.
        /// </summary>
        int _hMain;
        int _hSummary;

        /// <summary>
        /// Startup setup method
        /// </summary>
        public MeasModuleDISubview()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the bindings reference the label fields
            // it creates.
            InitializeBindings();


            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }
        

        protected override void OnLoad(EventArgs e)
        {
            // Hiding is only read here, so it must be set before the control loads. Because _hMain
            // is still 0, HideEdgeHoldDI shrinks Height directly, and the heights captured next
            // already exclude the hidden rows.
            if(Hiding) HideEdgeHoldDI();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Forces the full view and sets Height from the captured _hMain. It also raises
            // ShrinkingChanged once at load.
            Shrinking = false;

            base.OnLoad(e);
        }

        #region Event delegates

        /// <summary>
        /// Raises when shrinking property is changed
        /// </summary>
        public event EventHandler ShrinkingChanged;
        #endregion

        #region Bindings

        /// <summary>
        /// Make bindings from viewmodel to relative controls
        /// </summary>
        private void InitializeBindings()
        {      
                // Channel n goes to row label number ((n-1)/4)+1 and slot Text((n-1)%4+1). For
                // example, channel 7 lands in label 2, slot Text3, under the "DI 7" header. Slot
                // Text5 is never bound.
                BizBinding.AddBindings(_watch.LogicalValue1, f => f.Text1, ulLogicalStatus1, null);
                BizBinding.AddBindings(_watch.LogicalValue2, f => f.Text2, ulLogicalStatus1, null);
                BizBinding.AddBindings(_watch.LogicalValue3, f => f.Text3, ulLogicalStatus1, null);
                BizBinding.AddBindings(_watch.LogicalValue4, f => f.Text4, ulLogicalStatus1, null);


                BizBinding.AddBindings(_watch.LogicalValue5, f => f.Text1, ulLogicalStatus2, null);
                BizBinding.AddBindings(_watch.LogicalValue6, f => f.Text2, ulLogicalStatus2, null);
                BizBinding.AddBindings(_watch.LogicalValue7, f => f.Text3, ulLogicalStatus2, null);
                BizBinding.AddBindings(_watch.LogicalValue8, f => f.Text4, ulLogicalStatus2, null);


                BizBinding.AddBindings(_watch.LogicalValue9, f => f.Text1, ulLogicalStatus3, null);
                BizBinding.AddBindings(_watch.LogicalValue10, f => f.Text2, ulLogicalStatus3, null);
                BizBinding.AddBindings(_watch.LogicalValue11, f => f.Text3, ulLogicalStatus3, null);
                BizBinding.AddBindings(_watch.LogicalValue12, f => f.Text4, ulLogicalStatus3, null);
            
                BizBinding.AddBindings(_watch.PhysicalValue1, f => f.Text1, ulPhysicalStatus1, null);
                BizBinding.AddBindings(_watch.PhysicalValue2, f => f.Text2, ulPhysicalStatus1, null);
                BizBinding.AddBindings(_watch.PhysicalValue3, f => f.Text3, ulPhysicalStatus1, null);
                BizBinding.AddBindings(_watch.PhysicalValue4, f => f.Text4, ulPhysicalStatus1, null);


                BizBinding.AddBindings(_watch.PhysicalValue5, f => f.Text1, ulPhysicalStatus2, null);
                BizBinding.AddBindings(_watch.PhysicalValue6, f => f.Text2, ulPhysicalStatus2, null);
                BizBinding.AddBindings(_watch.PhysicalValue7, f => f.Text3, ulPhysicalStatus2, null);
                BizBinding.AddBindings(_watch.PhysicalValue8, f => f.Text4, ulPhysicalStatus2, null);


                BizBinding.AddBindings(_watch.PhysicalValue9, f => f.Text1, ulPhysicalStatus3, null);
                BizBinding.AddBindings(_watch.PhysicalValue10, f => f.Text2, ulPhysicalStatus3, null);
                BizBinding.AddBindings(_watch.PhysicalValue11, f => f.Text3, ulPhysicalStatus3, null);
                BizBinding.AddBindings(_watch.PhysicalValue12, f => f.Text4, ulPhysicalStatus3, null);
            
                BizBinding.AddBindings(_watch.PulseCount1, f => f.Text1, ulPulseCount1, null);
                BizBinding.AddBindings(_watch.PulseCount2, f => f.Text2, ulPulseCount1, null);
                BizBinding.AddBindings(_watch.PulseCount3, f => f.Text3, ulPulseCount1, null);
                BizBinding.AddBindings(_watch.PulseCount4, f => f.Text4, ulPulseCount1, null);


                BizBinding.AddBindings(_watch.PulseCount5, f => f.Text1, ulPulseCount2, null);
                BizBinding.AddBindings(_watch.PulseCount6, f => f.Text2, ulPulseCount2, null);
                BizBinding.AddBindings(_watch.PulseCount7, f => f.Text3, ulPulseCount2, null);
                BizBinding.AddBindings(_watch.PulseCount8, f => f.Text4, ulPulseCount2, null);


                BizBinding.AddBindings(_watch.PulseCount9, f => f.Text1, ulPulseCount3, null);
                BizBinding.AddBindings(_watch.PulseCount10, f => f.Text2, ulPulseCount3, null);
                BizBinding.AddBindings(_watch.PulseCount11, f => f.Text3, ulPulseCount3, null);
                BizBinding.AddBindings(_watch.PulseCount12, f => f.Text4, ulPulseCount3, null);

                BizBinding.AddBindings(_watch.DualityError1, f => f.Text1, ulDualityError1, null);
                BizBinding.AddBindings(_watch.DualityError2, f => f.Text2, ulDualityError1, null);
                BizBinding.AddBindings(_watch.DualityError3, f => f.Text3, ulDualityError1, null);
                BizBinding.AddBindings(_watch.DualityError4, f => f.Text4, ulDualityError1, null);


                BizBinding.AddBindings(_watch.DualityError5, f => f.Text1, ulDualityError2, null);
                BizBinding.AddBindings(_watch.DualityError6, f => f.Text2, ulDualityError2, null);
                BizBinding.AddBindings(_watch.DualityError7, f => f.Text3, ulDualityError2, null);
                BizBinding.AddBindings(_watch.DualityError8, f => f.Text4, ulDualityError2, null);


                BizBinding.AddBindings(_watch.DualityError9, f => f.Text1, ulDualityError3, null);
                BizBinding.AddBindings(_watch.DualityError10, f => f.Text2, ulDualityError3, null);
                BizBinding.AddBindings(_watch.DualityError11, f => f.Text3, ulDualityError3, null);
                BizBinding.AddBindings(_watch.DualityError12, f => f.Text4, ulDualityError3, null);
            
                BizBinding.AddBindings(_watch.RisingHold1, f => f.Text1, ulRisingHold1, null);
                BizBinding.AddBindings(_watch.RisingHold2, f => f.Text2, ulRisingHold1, null);
                BizBinding.AddBindings(_watch.RisingHold3, f => f.Text3, ulRisingHold1, null);
                BizBinding.AddBindings(_watch.RisingHold4, f => f.Text4, ulRisingHold1, null);

                BizBinding.AddBindings(_watch.RisingHold5, f => f.Text1, ulRisingHold2, null);
                BizBinding.AddBindings(_watch.RisingHold6, f => f.Text2, ulRisingHold2, null);
                BizBinding.AddBindings(_watch.RisingHold7, f => f.Text3, ulRisingHold2, null);
                BizBinding.AddBindings(_watch.RisingHold8, f => f.Text4, ulRisingHold2, null);

                BizBinding.AddBindings(_watch.RisingHold9, f => f.Text1, ulRisingHold3, null);
                BizBinding.AddBindings(_watch.RisingHold10, f => f.Text2, ulRisingHold3, null);
                BizBinding.AddBindings(_watch.RisingHold11, f => f.Text3, ulRisingHold3, null);
                BizBinding.AddBindings(_watch.RisingHold12, f => f.Text4, ulRisingHold3, null);

                
                BizBinding.AddBindings(_watch.FallingHold1, f => f.Text1, ulFallingHold1, null);
                BizBinding.AddBindings(_watch.FallingHold2, f => f.Text2, ulFallingHold1, null);
                BizBinding.AddBindings(_watch.FallingHold3, f => f.Text3, ulFallingHold1, null);
                BizBinding.AddBindings(_watch.FallingHold4, f => f.Text4, ulFallingHold1, null);

                BizBinding.AddBindings(_watch.FallingHold5, f => f.Text1, ulFallingHold2, null);
                BizBinding.AddBindings(_watch.FallingHold6, f => f.Text2, ulFallingHold2, null);
                BizBinding.AddBindings(_watch.FallingHold7, f => f.Text3, ulFallingHold2, null);
                BizBinding.AddBindings(_watch.FallingHold8, f => f.Text4, ulFallingHold2, null);

                BizBinding.AddBindings(_watch.FallingHold9, f => f.Text1, ulFallingHold3, null);
                BizBinding.AddBindings(_watch.FallingHold10, f => f.Text2, ulFallingHold3, null);
                BizBinding.AddBindings(_watch.FallingHold11, f => f.Text3, ulFallingHold3, null);
                BizBinding.AddBindings(_watch.FallingHold12, f => f.Text4, ulFallingHold3, null);
        }
        #endregion

        /// <summary>
        /// Here set a new stuff to compare with and select title for viewmodel to pass on UI 
        /// </summary>
        public void Apply(StuffMeas data)
        {
            // The as-cast yields null for any other StuffMeas type. In that case ModuleID becomes
            // ushort.MaxValue (65535) and null is still passed on to _watch.ApplyChanges.
            var ms = data as StuffMeasDI;

            ModuleID = ms == null ? ushort.MaxValue : ms.ModuleID;
            var title = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves both title bars unchanged, so the previous or designer text
            // stays.
            if(!string.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }
            

            _watch.ApplyChanges(ms);
        }

        /// <summary>
        /// Receives Ip Address of relative device
        /// </summary>
        public void Assign(string ipAddr)
        {
        }

        /// <summary>
        /// hides control body same as accordion control
        /// </summary>
        private void DoShrink()
        {
            // The panel being hidden is first made invisible and moved to Bottom dock, and only
            // then does the other one take Fill. Height is the captured panel height plus
            // Padding.Vertical, which is 2 here since Padding is 1 on each side. With captured
            // heights of 228 and 40, the full view is 230 pixels tall and the summary 42.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;
                // Both branches set the same 5-pixel bottom margin, which replaces the 10 pixels
                // given in the designer.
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

            // Raised after every Shrinking assignment, once the new Height is set, so listeners
            // see the final size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hides Edge Hold specific controls
        /// </summary>
        public void HideEdgeHoldDI()
        {
            // Only usTitleDI is in groups, and the calculation below reads its children through
            // groups.First().
            var groups = new[] { usTitleDI };
            var fields = new[] { ulRisingHold1, ulRisingHold2, ulRisingHold3, ulFallingHold1, ulFallingHold2, ulFallingHold3 };

            // After this loop, the visible rows end with the duality error row. The distance
            // between that row's bottom and the old bottom is what gets removed.
            foreach (var item in fields)
                item.Visible = false;

            // All children are included, headers and hidden rows alike. heightmax is taken over
            // every row and heightmin only over visible ones. With the designer positions, the
            // falling hold row ends at 159+20-0=179 and the duality error row at 113+23-3=133, so
            // height is 46 and the group shrinks from 188 to 142.
            var tops = groups.First().Controls.OfType<Control>().ToList();
            var heightmax = tops.Max(f => f.Top + f.Height - f.Padding.Bottom);
            var heightmin = tops.Where(f => f.Visible).Max(f => f.Top + f.Height - f.Padding.Bottom);
            var height = heightmax - heightmin;

            // The hidden rows are still children and still count toward heightmax, so each further
            // call subtracts the same amount again.
            foreach (var item in groups) item.Height -= height;

            // Before load there is no stored height to adjust, so the control height is reduced
            // instead. When the summary panel is not visible, its height is subtracted as well.
            if (_hMain == 0)
                Height -= height + (pSummary.Visible ? 0 : pSummary.Height);
            else
            {
                // After load, the stored full height shrinks too, and only the full view resizes now.
                _hMain -= height;
                // While collapsed, the summary height stays. The smaller _hMain only takes effect
                // the next time the view expands through DoShrink.
                if (!_shrinking) Height -= height;
            }
        }

        /// <summary>
        /// Shown in the summary bar; restores the full view.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }
        /// <summary>
        /// Shown in the full view's title area; collapses to the summary.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the full title collapses; other buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        /// <summary>
        /// The mirror of UsTopMax_MouseDoubleClick: a left double-click on the summary title
        /// expands.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        /// <summary>
        /// Only hides the control; it stays in its parent's Controls and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// The summary panel's own close button; it behaves the same as UbClose_Click so the
        /// control can be closed from either view.
        /// </summary>
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }
    }
}
