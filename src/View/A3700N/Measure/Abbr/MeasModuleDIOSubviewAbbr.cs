/*
 * Shows the live state of an eight-channel DI and two-channel DO module and lets the user request
 * a clear of a held input. Apply pushes each new snapshot into a private watch object, and
 * bindings made once in the constructor recolor and retext the DI shapes and fill the DO
 * remaining-time cells. The control toggles between a full panel and a one-line summary through
 * the Shrinking property, which every expand, collapse and title double-click goes through.
 * Clicking a rising or falling hold cell opens a confirm popup; when it closes with OK, the cell's
 * channel number goes out through SendClear together with ModuleID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    [ToolboxItem(false)]
    public partial class MeasModuleDIOSubviewAbbr : UserControl, IMeasSubviewAbbr
    {
        /// <summary>
        /// Holds the latest DIO values; every binding set up in InitializeBindings reads from this
        /// one instance, so it must never be replaced.
        /// </summary>
        private readonly MeasModuleDIOWatchAbbr _watch = new MeasModuleDIOWatchAbbr();

        /// <summary>
        /// Heights of the full and summary panels as laid out by the designer, used by DoShrink to
        /// size the whole control for each mode.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        private bool _shrinking;

        /// <summary>
        /// Set by Apply from the incoming data and sent with every clear request.
        /// </summary>
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType => ModuleType.DIO;

        /// <summary>
        /// One popup shared by all sixteen hold cells; the clicked cell is passed to it through
        /// InnerControl.Source before each showing.
        /// </summary>
        private readonly ContextMenu<PopupClear> _menuClear;
        /// <summary>
        /// Receives the module ID and a channel number from 1 to 8 when the user confirms a clear.
        /// </summary>
        public Action<ushort, ushort> SendClear; // ModuleID, Bit(Ch)

        public MeasModuleDIOSubviewAbbr()
        {
            // Controls must exist before InitializeBindings attaches to them.
            InitializeComponent();
            InitializeBindings();

            // Read before Shrinking is first set, because DoShrink changes the control height and
            // the filled panel follows it; captured here they are 182 and 40.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Forces the full layout at start and sets Height to 182 plus the vertical padding of
            // 2, giving 184.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);

            _menuClear = new ContextMenu<PopupClear>();
            _menuClear.Closing += MenuClear_Closing;
        }

        /// <summary>
        /// Raised on every set of Shrinking, even when the value does not change.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        public bool Shrinking
        {
            get => _shrinking;
            // Stores the mode first so DoShrink reads the new value.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public void Apply(StuffMeasAbbr data)
        {
            // Any data that is not DIO data, including null, yields a null src and a ModuleID of
            // 65535.
            var src = data as StuffMeasAbbrDIO;
            ModuleID = src == null ? UInt16.MaxValue : src.ModuleID;

            var title = _ConstantsMeas.GetTitle(data);
            // A blank title keeps the text already shown in both headers.
            if (!String.IsNullOrWhiteSpace(title))
            {
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // Bound controls update from the watch, so no control is touched directly here.
            _watch.ApplyChanges(src);
        }

        public void Assign(String ipAddr)
        {
        }

        /// <summary>
        /// Binds the eight channels in four rows (status, duality error, rising hold, falling hold)
        /// twice each, once for color and once for text, then wires the clear popup to the hold
        /// cells.
        /// </summary>
        private void InitializeBindings()
        {
            var COLOR_POSITIVE = Color.Red;
            var COLOR_NEGATIVE = Color.Green;
            var COLOR_UNKNOWN = Color.Gray;

            // Picks the color from the runtime type of the value: a UInt16 of 1, Holding or Error
            // gives red, any other value of those types gives green, and any other type, null
            // included, gives gray.
            var Value2Color = new ProviderViaMethod
            {
                MethodFormat = src =>
                {
                    switch (src)
                    {
                        case UInt16 u: return u == 1 ? COLOR_POSITIVE : COLOR_NEGATIVE;
                        case HoldingStatus h: return h == HoldingStatus.Holding ? COLOR_POSITIVE : COLOR_NEGATIVE;
                        case DualityError d: return d == DualityError.Error ? COLOR_POSITIVE : COLOR_NEGATIVE;
                        default: return COLOR_UNKNOWN;
                    }
                }
            };
            
            BizBinding.AddBindingWithEvents(usStatusDI1, f => f.ForeColor, _watch.DI_LogicalValue1, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI2, f => f.ForeColor, _watch.DI_LogicalValue2, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI3, f => f.ForeColor, _watch.DI_LogicalValue3, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI4, f => f.ForeColor, _watch.DI_LogicalValue4, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI5, f => f.ForeColor, _watch.DI_LogicalValue5, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI6, f => f.ForeColor, _watch.DI_LogicalValue6, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI7, f => f.ForeColor, _watch.DI_LogicalValue7, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usStatusDI8, f => f.ForeColor, _watch.DI_LogicalValue8, i => i.Parameter, Value2Color);

            BizBinding.AddBindingWithEvents(usDualityErrorDI1, f => f.ForeColor, _watch.DI_DualityError1, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI2, f => f.ForeColor, _watch.DI_DualityError2, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI3, f => f.ForeColor, _watch.DI_DualityError3, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI4, f => f.ForeColor, _watch.DI_DualityError4, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI5, f => f.ForeColor, _watch.DI_DualityError5, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI6, f => f.ForeColor, _watch.DI_DualityError6, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI7, f => f.ForeColor, _watch.DI_DualityError7, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usDualityErrorDI8, f => f.ForeColor, _watch.DI_DualityError8, i => i.Parameter, Value2Color);

            BizBinding.AddBindingWithEvents(usRisingHoldDI1, f => f.ForeColor, _watch.DI_RisingHold1, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI2, f => f.ForeColor, _watch.DI_RisingHold2, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI3, f => f.ForeColor, _watch.DI_RisingHold3, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI4, f => f.ForeColor, _watch.DI_RisingHold4, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI5, f => f.ForeColor, _watch.DI_RisingHold5, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI6, f => f.ForeColor, _watch.DI_RisingHold6, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI7, f => f.ForeColor, _watch.DI_RisingHold7, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usRisingHoldDI8, f => f.ForeColor, _watch.DI_RisingHold8, i => i.Parameter, Value2Color);

            BizBinding.AddBindingWithEvents(usFallingHoldDI1, f => f.ForeColor, _watch.DI_FallingHold1, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI2, f => f.ForeColor, _watch.DI_FallingHold2, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI3, f => f.ForeColor, _watch.DI_FallingHold3, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI4, f => f.ForeColor, _watch.DI_FallingHold4, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI5, f => f.ForeColor, _watch.DI_FallingHold5, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI6, f => f.ForeColor, _watch.DI_FallingHold6, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI7, f => f.ForeColor, _watch.DI_FallingHold7, i => i.Parameter, Value2Color);
            BizBinding.AddBindingWithEvents(usFallingHoldDI8, f => f.ForeColor, _watch.DI_FallingHold8, i => i.Parameter, Value2Color);

            // The same watch parameters drive the text of each cell; these calls pass no color
            // provider.
            BizBinding.AddBindingWithEvents(usStatusDI1, f => f.Text, _watch.DI_LogicalValue1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI2, f => f.Text, _watch.DI_LogicalValue2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI3, f => f.Text, _watch.DI_LogicalValue3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI4, f => f.Text, _watch.DI_LogicalValue4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI5, f => f.Text, _watch.DI_LogicalValue5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI6, f => f.Text, _watch.DI_LogicalValue6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI7, f => f.Text, _watch.DI_LogicalValue7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI8, f => f.Text, _watch.DI_LogicalValue8, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDualityErrorDI1, f => f.Text, _watch.DI_DualityError1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI2, f => f.Text, _watch.DI_DualityError2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI3, f => f.Text, _watch.DI_DualityError3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI4, f => f.Text, _watch.DI_DualityError4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI5, f => f.Text, _watch.DI_DualityError5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI6, f => f.Text, _watch.DI_DualityError6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI7, f => f.Text, _watch.DI_DualityError7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI8, f => f.Text, _watch.DI_DualityError8, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usRisingHoldDI1, f => f.Text, _watch.DI_RisingHold1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI2, f => f.Text, _watch.DI_RisingHold2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI3, f => f.Text, _watch.DI_RisingHold3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI4, f => f.Text, _watch.DI_RisingHold4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI5, f => f.Text, _watch.DI_RisingHold5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI6, f => f.Text, _watch.DI_RisingHold6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI7, f => f.Text, _watch.DI_RisingHold7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI8, f => f.Text, _watch.DI_RisingHold8, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usFallingHoldDI1, f => f.Text, _watch.DI_FallingHold1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI2, f => f.Text, _watch.DI_FallingHold2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI3, f => f.Text, _watch.DI_FallingHold3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI4, f => f.Text, _watch.DI_FallingHold4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI5, f => f.Text, _watch.DI_FallingHold5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI6, f => f.Text, _watch.DI_FallingHold6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI7, f => f.Text, _watch.DI_FallingHold7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI8, f => f.Text, _watch.DI_FallingHold8, i => i.Parameter);

            // DO 1 and DO 2 remaining times fill the two value columns of the single
            // remaining-time row, under the DO 1 and DO 2 headers.
            BizBinding.AddBindings(_watch.DO_RemainTime1, f => f.Text1, ulRemainTime1);
            BizBinding.AddBindings(_watch.DO_RemainTime2, f => f.Text2, ulRemainTime1);

            // Rising holds fill indices 0 to 7 and falling holds 8 to 15, in channel order.
            var li = new[]
            {
                usRisingHoldDI1, usRisingHoldDI2, usRisingHoldDI3, usRisingHoldDI4,
                usRisingHoldDI5, usRisingHoldDI6, usRisingHoldDI7, usRisingHoldDI8,
                usFallingHoldDI1, usFallingHoldDI2, usFallingHoldDI3, usFallingHoldDI4,
                usFallingHoldDI5, usFallingHoldDI6, usFallingHoldDI7, usFallingHoldDI8,
            };
            for (var h = 0; h < li.Length; h++)
            {
                var ctrl = li[h];
                // Both rows map to channel numbers 1 to 8: index 0 gives 1, index 3 gives 4, index
                // 8 gives 0 + 1 = 1, index 15 gives 7 + 1 = 8, so a rising and a falling cell of
                // the same channel share one tag.
                ctrl.Tag = (h == 0) ? 1 : (h % 8) + 1; // Bit indexing
                ctrl.MouseClick += (ee, ss) =>
                {
                    var usd = ee as UserShape;
                    if (usd == null)
                        return;
                    
                    // Subtracting the click offset inside the cell from the screen cursor position
                    // gives the cell's top-left corner on screen, so the popup opens against the
                    // cell itself.
                    var r = new Rectangle(Control.MousePosition.X - ss.X, Control.MousePosition.Y - ss.Y, ctrl.Width, ctrl.Height);
                    // Reset to No so that a popup dismissed without confirming does not reuse an
                    // OK left from an earlier showing.
                    _menuClear.InnerControl.Value = DialogResult.No;
                    // The loop's ctrl is passed, not the sender cast above, and MenuClear_Closing
                    // later reads its Tag.
                    _menuClear.InnerControl.Source = ctrl;
                    _menuClear.Show(r);
                };
            }
        }

        /// <summary>
        /// Swaps which panel fills the control, resizes the control to that panel's recorded height
        /// plus padding, and notifies listeners.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                // Hiding comes before redocking so the panel leaving the layout is never visible
                // while it changes dock.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom; // Invalidate docking

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // With the designer values this is 40 + 2 = 42.
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom; // Invalidate docking

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            // Raised after the new height is set, so handlers see the final size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            // ubMaximize sits in the summary panel and restores the full view.
            Shrinking = false;
        }

        /// <summary>
        /// ubMinimize sits in the full panel and collapses to the summary.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the full title with the left button collapses the control; other
            // buttons are ignored.
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the summary title with the left button expands it again.
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control; it is not disposed, so a later Visible = true shows it with
            // its bindings intact.
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            // The summary panel has its own close button because the full panel's one is hidden
            // while shrunk.
            Visible = false;
        }

        /// <summary>
        /// A request goes out only when the popup closed because an item was clicked, that item
        /// left Value at OK, and the source is a hold cell.
        /// </summary>
        private void MenuClear_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;
            if (_menuClear.InnerControl.Value != DialogResult.OK)
                return;

            var src = _menuClear.InnerControl.Source as UserShape;
            if (src == null)
                return;
            
            // The Tag holds the boxed int from InitializeBindings, so its text parses to a channel
            // 1 to 8; if no handler is attached to SendClear, nothing is sent.
            if (UInt16.TryParse(src.Tag.ToString(), out var chNo))
                SendClear?.Invoke(ModuleID, chNo);
        }
    }
}
