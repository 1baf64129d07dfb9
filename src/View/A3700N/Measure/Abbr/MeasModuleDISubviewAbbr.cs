/*
 * Shows one DI module as a grid of twelve channel columns with four rows: status, duality error,
 * rising hold and falling hold. Apply passes incoming data to a watch object, and the bindings
 * made once in InitializeBindings push each watched value into a cell's text and fore color. The
 * Shrinking property switches between the full panel and a one-line summary strip, resizes the
 * control and raises ShrinkingChanged. Clicking a rising- or falling-hold cell opens a clear
 * popup, and confirming it raises SendClear with the module ID and that cell's channel number.
 * InitializeComponent must run before the bindings and before the panel heights are read.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    [ToolboxItem(false)]
    public partial class MeasModuleDISubviewAbbr : UserControl, IMeasSubviewAbbr
    {
        #region Fields

        /// <summary>
        /// Heights of the full and summary panels as the designer laid them out, read once in the
        /// constructor. DoShrink later sizes the whole control from them, because docking changes
        /// the live panel heights.
        /// </summary>
        private readonly int _hMain, _hSummary;
        private bool _shrinking;
        /// <summary>
        /// One popup shared by all 24 hold cells. Each click stores the clicked cell as its Source,
        /// and MenuClear_Closing reads that cell back.
        /// </summary>
        private readonly Presentation.ContextMenu<Popups.PopupClear> _menuClear;
        /// <summary>
        /// Holds the latest per-channel values. Apply feeds it, and every binding set up in
        /// InitializeBindings reads from it.
        /// </summary>
        private readonly Measure.Abbr.MeasModuleDIWatchAbbr _watch = new Measure.Abbr.MeasModuleDIWatchAbbr();

        #endregion

        #region Properties

        /// <summary>
        /// Set by Apply from the incoming data, or to ushort.MaxValue when the data is not DI data.
        /// It is sent with every clear request.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Always DI for this view, whatever data is applied.
        /// </summary>
        public Modbus.A3700N.ModuleType ModuleType => Modbus.A3700N.ModuleType.DI;

        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            // Every assignment re-runs the layout and raises ShrinkingChanged, even when the value
            // is unchanged.
            set
            {
                _shrinking = value;
                this.DoShrink();
            }
        }

        #endregion

        #region Constructor

        public MeasModuleDISubviewAbbr()
        {
            InitializeComponent();
            this.InitializeBindings();

            // Read right after InitializeComponent, while both panels still have their designer
            // sizes (182 and 40). This happens before DoShrink re-docks either panel.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Goes through the property rather than the field, so DoShrink runs once and the
            // control starts in the full layout at its full height.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);

            // The Closing handler, not a menu-item click handler, decides whether a clear is sent.
            // It needs the close reason and the popup's result.
            _menuClear = new Presentation.ContextMenu<Popups.PopupClear>();
            _menuClear.Closing += MenuClear_Closing;
        }

        #endregion

        #region Implementation of IMeasSubview

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Accepts any abbreviated measurement, but only the DI subtype carries channel values.
        /// </summary>
        public void Apply(Modbus.A3700N.Measure.Abbr.StuffMeasAbbr data)
        {
            // Becomes null for a non-DI or null argument. The null still goes to the watch below.
            var m = data as Modbus.A3700N.Measure.Abbr.StuffMeasAbbrDI;

            // ushort.MaxValue marks "no DI module". A clear sent in that state carries that ID.
            this.ModuleID = m == null ? ushort.MaxValue : m.ModuleID;

            string n = _ConstantsMeas.GetTitle(data);

            // A blank title leaves the previous header text in place instead of clearing it.
            if (!string.IsNullOrWhiteSpace(n))
            {
                usTopMax.Text = n;
                // Both headers get the same text, so the summary strip and the full panel always
                // show the same name.
                usTopMin.Text = n;
            }

            // The watch gets the values last, after ModuleID and the titles are set. The bound
            // cells update from it.
            _watch.ApplyChanges(m);
        }

        public void Assign(string ipAddr)
        {
        }

        #endregion

        #region Initializing Method(s)

        /// <summary>
        /// Binds every channel cell to its watched value twice, once for text and once for color.
        /// It then tags the hold cells with their channel numbers and wires them to the clear
        /// popup. It is called once from the constructor.
        /// </summary>
        void InitializeBindings()
        {
            Color COLOR_POSITIVE = Color.Red;
            Color COLOR_NEGATIVE = Color.Green;
            Color COLOR_UNKNOWN = Color.Gray;

            // One color provider serves all four rows, so it switches on the runtime type of the
            // value. Examples: a ushort status of 1 shows red and 0 shows green; Holding shows
            // red; DualityError.Error shows red. Any other type, including null, shows gray.
            var providerForeColorLogicalValue = new Parsers.ProviderViaMethod()
                {
                    MethodFormat = delegate (object src)
                    {
                        switch (src)
                        {
                            case ushort v:
                                return v == 1 ? COLOR_POSITIVE : COLOR_NEGATIVE;
                            case Modbus.A3700N.Measure.HoldingStatus v:
                                return v == Modbus.A3700N.Measure.HoldingStatus.Holding ? COLOR_POSITIVE : COLOR_NEGATIVE;
                            case Modbus.A3700N.Measure.DualityError v:
                                return v == Modbus.A3700N.Measure.DualityError.Error ? COLOR_POSITIVE : COLOR_NEGATIVE;
                        }

                        return COLOR_UNKNOWN;
                    },
                };

            // Color bindings for the status row, channels 1 to 12.
            BizBinding.AddBindingWithEvents(usStatusDI1, f => f.ForeColor, _watch.LogicalValue1, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI2, f => f.ForeColor, _watch.LogicalValue2, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI3, f => f.ForeColor, _watch.LogicalValue3, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI4, f => f.ForeColor, _watch.LogicalValue4, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI5, f => f.ForeColor, _watch.LogicalValue5, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI6, f => f.ForeColor, _watch.LogicalValue6, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI7, f => f.ForeColor, _watch.LogicalValue7, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI8, f => f.ForeColor, _watch.LogicalValue8, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI9, f => f.ForeColor, _watch.LogicalValue9, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI10, f => f.ForeColor, _watch.LogicalValue10, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI11, f => f.ForeColor, _watch.LogicalValue11, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usStatusDI12, f => f.ForeColor, _watch.LogicalValue12, i => i.Parameter, providerForeColorLogicalValue);

            // The duality-error row uses the same provider, so an Error value turns its cell red.
            BizBinding.AddBindingWithEvents(usDualityErrorDI1, f => f.ForeColor, _watch.DualityError1, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI2, f => f.ForeColor, _watch.DualityError2, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI3, f => f.ForeColor, _watch.DualityError3, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI4, f => f.ForeColor, _watch.DualityError4, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI5, f => f.ForeColor, _watch.DualityError5, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI6, f => f.ForeColor, _watch.DualityError6, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI7, f => f.ForeColor, _watch.DualityError7, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI8, f => f.ForeColor, _watch.DualityError8, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI9, f => f.ForeColor, _watch.DualityError9, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI10, f => f.ForeColor, _watch.DualityError10, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI11, f => f.ForeColor, _watch.DualityError11, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usDualityErrorDI12, f => f.ForeColor, _watch.DualityError12, i => i.Parameter, providerForeColorLogicalValue);

            BizBinding.AddBindingWithEvents(usRisingHoldDI1, f => f.ForeColor, _watch.RisingHold1, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI2, f => f.ForeColor, _watch.RisingHold2, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI3, f => f.ForeColor, _watch.RisingHold3, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI4, f => f.ForeColor, _watch.RisingHold4, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI5, f => f.ForeColor, _watch.RisingHold5, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI6, f => f.ForeColor, _watch.RisingHold6, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI7, f => f.ForeColor, _watch.RisingHold7, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI8, f => f.ForeColor, _watch.RisingHold8, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI9, f => f.ForeColor, _watch.RisingHold9, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI10, f => f.ForeColor, _watch.RisingHold10, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI11, f => f.ForeColor, _watch.RisingHold11, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usRisingHoldDI12, f => f.ForeColor, _watch.RisingHold12, i => i.Parameter, providerForeColorLogicalValue);

            BizBinding.AddBindingWithEvents(usFallingHoldDI1, f => f.ForeColor, _watch.FallingHold1, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI2, f => f.ForeColor, _watch.FallingHold2, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI3, f => f.ForeColor, _watch.FallingHold3, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI4, f => f.ForeColor, _watch.FallingHold4, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI5, f => f.ForeColor, _watch.FallingHold5, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI6, f => f.ForeColor, _watch.FallingHold6, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI7, f => f.ForeColor, _watch.FallingHold7, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI8, f => f.ForeColor, _watch.FallingHold8, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI9, f => f.ForeColor, _watch.FallingHold9, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI10, f => f.ForeColor, _watch.FallingHold10, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI11, f => f.ForeColor, _watch.FallingHold11, i => i.Parameter, providerForeColorLogicalValue);
            BizBinding.AddBindingWithEvents(usFallingHoldDI12, f => f.ForeColor, _watch.FallingHold12, i => i.Parameter, providerForeColorLogicalValue);

            // These text bindings pass no provider, so each cell shows the watched parameter in
            // its default text form.
            BizBinding.AddBindingWithEvents(usStatusDI1, f => f.Text, _watch.LogicalValue1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI2, f => f.Text, _watch.LogicalValue2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI3, f => f.Text, _watch.LogicalValue3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI4, f => f.Text, _watch.LogicalValue4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI5, f => f.Text, _watch.LogicalValue5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI6, f => f.Text, _watch.LogicalValue6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI7, f => f.Text, _watch.LogicalValue7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI8, f => f.Text, _watch.LogicalValue8, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI9, f => f.Text, _watch.LogicalValue9, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI10, f => f.Text, _watch.LogicalValue10, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI11, f => f.Text, _watch.LogicalValue11, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usStatusDI12, f => f.Text, _watch.LogicalValue12, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDualityErrorDI1, f => f.Text, _watch.DualityError1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI2, f => f.Text, _watch.DualityError2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI3, f => f.Text, _watch.DualityError3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI4, f => f.Text, _watch.DualityError4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI5, f => f.Text, _watch.DualityError5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI6, f => f.Text, _watch.DualityError6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI7, f => f.Text, _watch.DualityError7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI8, f => f.Text, _watch.DualityError8, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI9, f => f.Text, _watch.DualityError9, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI10, f => f.Text, _watch.DualityError10, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI11, f => f.Text, _watch.DualityError11, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDualityErrorDI12, f => f.Text, _watch.DualityError12, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usRisingHoldDI1, f => f.Text, _watch.RisingHold1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI2, f => f.Text, _watch.RisingHold2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI3, f => f.Text, _watch.RisingHold3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI4, f => f.Text, _watch.RisingHold4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI5, f => f.Text, _watch.RisingHold5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI6, f => f.Text, _watch.RisingHold6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI7, f => f.Text, _watch.RisingHold7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI8, f => f.Text, _watch.RisingHold8, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI9, f => f.Text, _watch.RisingHold9, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI10, f => f.Text, _watch.RisingHold10, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI11, f => f.Text, _watch.RisingHold11, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usRisingHoldDI12, f => f.Text, _watch.RisingHold12, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usFallingHoldDI1, f => f.Text, _watch.FallingHold1, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI2, f => f.Text, _watch.FallingHold2, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI3, f => f.Text, _watch.FallingHold3, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI4, f => f.Text, _watch.FallingHold4, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI5, f => f.Text, _watch.FallingHold5, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI6, f => f.Text, _watch.FallingHold6, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI7, f => f.Text, _watch.FallingHold7, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI8, f => f.Text, _watch.FallingHold8, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI9, f => f.Text, _watch.FallingHold9, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI10, f => f.Text, _watch.FallingHold10, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI11, f => f.Text, _watch.FallingHold11, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usFallingHoldDI12, f => f.Text, _watch.FallingHold12, i => i.Parameter);

            // Only the hold rows are clickable for clearing. The list order decides the channel
            // number: rising holds fill indices 0–11 and falling holds fill 12–23.
            var ctrls = new List<UserShape>
            {
                usRisingHoldDI1, usRisingHoldDI2, usRisingHoldDI3, usRisingHoldDI4, usRisingHoldDI5, usRisingHoldDI6, usRisingHoldDI7, usRisingHoldDI8, usRisingHoldDI9, usRisingHoldDI10, usRisingHoldDI11, usRisingHoldDI12,
                usFallingHoldDI1, usFallingHoldDI2, usFallingHoldDI3, usFallingHoldDI4, usFallingHoldDI5, usFallingHoldDI6, usFallingHoldDI7, usFallingHoldDI8, usFallingHoldDI9, usFallingHoldDI10, usFallingHoldDI11, usFallingHoldDI12,
            };

            for (int i = 0; i < ctrls.Count; ++i)
            {
                var r = ctrls[i];
                // The tag is the channel number, 1 to 12, in both halves of the list. For example,
                // index 0 gives 1, index 11 gives 12, and index 13 (falling hold DI2) gives 13 %
                // 12 + 1 = 2. MenuClear_Closing parses this value back.
                r.Tag = i == 0 ? 1 : (i % 12) + 1;

                // The handler uses r, the cell captured for this iteration, not the sender. That
                // cell becomes the popup's Source.
                r.MouseClick += delegate (object ee, MouseEventArgs ss)
                {
                    if (!(ee is UserShape m))
                        return;

                    // The screen mouse position minus the click offset inside the cell gives the
                    // cell's top-left corner on screen. The popup is therefore placed against the
                    // whole cell, not at the pointer.
                    var rr = new Rectangle(Control.MousePosition.X - ss.X, Control.MousePosition.Y - ss.Y, r.Width, r.Height);

                    // Resets the result before each show, so an OK left over from an earlier popup
                    // cannot trigger a clear.
                    _menuClear.InnerControl.Value = DialogResult.No;
                    _menuClear.InnerControl.Source = r;
                    _menuClear.Show(rr);
                };
            }
        }

        /// <summary>
        /// Swaps which panel fills the control, sets the control's height to fit it, then notifies
        /// listeners. Each panel is hidden before being docked to Bottom and shown only after being
        /// docked to Fill, so only one panel is ever visible.
        /// </summary>
        void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // Adds the control's own padding to the panel height. With Padding(1) the summary
                // gives 40 + 2 = 42.
                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                // The full panel gives 182 + 2 = 184 with the designer's values.
                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the resize, so a listener sees the new Height.
            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Event Handler(s)

        void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }

        void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }

        /// <summary>
        /// Only a left double-click on the full header collapses the view.
        /// </summary>
        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the summary header expands the view again.
        /// </summary>
        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.Shrinking = false;
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // Hides the control. It is not removed or disposed, so it can be shown again.
            this.Visible = false;
        }

        void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Receives the module ID and channel number (1–12) when a clear is confirmed. If nothing
        /// is assigned, a confirmed clear does nothing.
        /// </summary>
        public Action<ushort, ushort> SendClear;

        /// <summary>
        /// Sends a clear only if all of these hold: the popup closed through an item click, its
        /// result is OK, and its Source is a hold cell whose Tag parses as a channel number.
        /// </summary>
        void MenuClear_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Closing by clicking elsewhere, by the keyboard, or in code is treated as cancel.
            if (e.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            if (_menuClear.InnerControl.Value != DialogResult.OK)
                return;

            if (!(_menuClear.InnerControl.Source is UserShape k))
                return;

            // The Tag is the boxed channel number set in InitializeBindings, so it is parsed from
            // its string form.
            if (!ushort.TryParse(k.Tag.ToString(), out ushort ch))
                return;

            // Uses the ModuleID from the most recent Apply, not the ID at the time the popup
            // opened.
            this.SendClear?.Invoke(this.ModuleID, ch);
        }

        #endregion
    }
}
