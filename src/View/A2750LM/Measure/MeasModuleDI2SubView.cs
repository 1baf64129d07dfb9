/*
 * Shows the live state of 22 digital-input channels for one module inside a measurement view, as a
 * control that switches between a full channel table and a compact title bar. The constructor
 * builds the controls and then binds one text slot of a label row for each channel to the DIStatus
 * value of a private watch object, so later status changes reach the labels through
 * ChannelStateText. Callers push new data through Apply, which sets the module ID, retitles both
 * title bars and hands the data to the watch. The Shrinking property drives DoShrink, which swaps
 * the visible panel, resizes the control from heights captured at construction and raises
 * ShrinkingChanged. Side buttons and title double-clicks set Shrinking, and the two close buttons
 * hide the control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Measure
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the Windows Forms designer toolbox, so
    /// instances are created in code rather than dropped onto a form.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasModuleDI2SubView : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Height of pMain after InitializeComponent, 221 pixels with the designer sizes. DoShrink
        /// adds the control's vertical padding to it to size the full view, so it has to be read
        /// before anything changes the panel heights.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Height of pSummary after InitializeComponent, 40 pixels with the designer sizes;
        /// DoShrink uses it, plus padding, as the control height in compact view.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Source object for every channel binding: Apply passes each update to it, and the
        /// bindings made in InitializeBindings read its DIStatus member. The field is readonly, so
        /// the bindings stay attached to this one instance for the life of the control.
        /// </summary>
        private readonly MeasModuleDI2Watch _watch = new MeasModuleDI2Watch();
        /// <summary>
        /// Backing field for Shrinking; true means only the compact pSummary is shown, false means
        /// only the full pMain is shown.
        /// </summary>
        private bool _shrinking;
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Full-view panel holding the large title, the minimize and close buttons and the group of
        /// channel label rows.
        /// </summary>
        private Panel pMain;
        private UserGroupPanel usTitleCurrent;
        private UserMenuTitle usTopMax;
        /// <summary>
        /// Compact-view panel holding the small title, the maximize button and a second close
        /// button.
        /// </summary>
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        /// <summary>
        /// Label rows of the channel table. The ulDIStatus rows carry the values bound in
        /// InitializeBindings and are named after the channels they show. The userLabelQuintuple
        /// rows and ulHeader1 are static column headings whose DI numbers have to match those
        /// bindings by hand.
        /// </summary>
        private UserLabelQuintuple ulDIStatus7To10;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulDIStatus1To4;
        private UserLabelQuintuple ulDIStatus5To6;
        private UserLabelQuintuple ulDIStatus13To16;
        private UserLabelQuintuple ulDIStatus19To22;
        private UserLabelQuintuple ulDIStatus11To12;
        private UserLabelQuintuple ulDIStatus17To18;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserLabelQuintuple userLabelQuintuple3;

        /// <summary>
        /// Set by Apply from the incoming data, or 0xFFFF when the data is not a StuffMeasDI2; it
        /// is also passed to the title lookup.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Fixed module type used by Apply for the title lookup, so every instance of this view is
        /// titled as the same kind of module.
        /// </summary>
        public ModuleTypeLIO ModuleType => ModuleTypeLIO.DI2;

        /// <summary>
        /// The setter runs DoShrink on every assignment, even when the value does not change, so
        /// each set re-applies the layout and raises ShrinkingChanged once.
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

        /// <summary>
        /// Raised at the end of each DoShrink, after Height and Margin have changed, so handlers
        /// already see the new size.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Order matters here: the controls must exist before bindings attach to them, and the
        /// panel heights must be saved before the first Shrinking assignment uses them.
        /// </summary>
        public MeasModuleDI2SubView ()
        {
            InitializeComponent();
            InitializeBindings();

            // The heights are read after InitializeComponent but before Shrinking is first set,
            // because DoShrink sizes the control from them. In the reverse order both fields would
            // still be zero and the control would shrink to its 2 pixels of padding.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Assigning false runs DoShrink once: pSummary is hidden, pMain fills the control,
            // Height becomes 221 + 2 = 223 and the bottom margin drops from the designer's 10 to
            // 5. No handler can be attached yet, so the ShrinkingChanged raised here reaches no
            // one.
            Shrinking = false;

            // Applies the border style last, with _ConstantsMeas.Boarder as its first argument,
            // after DoShrink has already set the final height.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0);
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void InitializeBindings ()
        {
            // Each call ties one text slot of a label row to _watch.DIStatus, and its
            // ProviderViaMethod lambda formats the raw status through ChannelStateText with a
            // fixed channel flag. The four-slot rows (1-4, 7-10, 13-16, 19-22) use Text1 to Text4,
            // and the two-slot rows (5-6, 11-12, 17-18) use only Text1 and Text2, for 22 bindings
            // in all. To move a channel, change both the target slot here and the matching heading
            // row in InitializeComponent.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus1To4,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch01)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus1To4,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch02)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text3, ulDIStatus1To4,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch03)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text4, ulDIStatus1To4,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch04)));
            // Channels 5 and 6 go to the right-hand two-slot row that sits beside the row for
            // channels 1 to 4.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus5To6,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch05)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus5To6,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch06)));
            // Channels 7 to 10 fill the second left-hand row, which sits below the heading row
            // labelled DI 7 to DI 10.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus7To10,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch07)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus7To10,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch08)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text3, ulDIStatus7To10,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch09)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text4, ulDIStatus7To10,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch10)));
            // Channels 11 and 12 go to the right-hand row beside channels 7 to 10.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus11To12,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch11)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus11To12,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch12)));
            // Channels 13 to 16 fill the third left-hand row.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus13To16,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch13)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus13To16,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch14)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text3, ulDIStatus13To16,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch15)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text4, ulDIStatus13To16,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch16)));
            // Channels 17 and 18 go to the right-hand row beside channels 13 to 16.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus17To18,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch17)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus17To18,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch18)));
            // Channels 19 to 22 fill the bottom left-hand row; that row has no right-hand partner,
            // so the table ends with channel 22.
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text1, ulDIStatus19To22,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch19)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text2, ulDIStatus19To22,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch20)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text3, ulDIStatus19To22,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch21)));
            BizBinding.AddBindings(
                _watch.DIStatus, f => f.Text4, ulDIStatus19To22,
                new ProviderViaMethod(null, v => ChannelStateText(v, ChannelState.Ch22)));
        }

        /// <summary>
        /// Turns a status value into text for one channel by testing that channel's flag. value as
        /// ChannelState? yields null when value is null or is not a boxed ChannelState, and
        /// GetValueOrDefault then gives zero, so missing data shows De-energized for every channel.
        /// Example: if value holds the Ch01 and Ch03 flags, asking for Ch03 leaves a nonzero AND
        /// and returns Energized, while asking for Ch02 leaves zero and returns De-energized. The
        /// result is typed object to match the provider lambda.
        /// </summary>
        internal static object ChannelStateText (object value, ChannelState channel)
        {
            return ((int)(value as ChannelState?).GetValueOrDefault() & (int)channel) > 0 ? @"Energized" : @"De-energized";
        }

        /// <summary>
        /// Takes one measurement update. Only a StuffMeasDI2 is recognised; anything else,
        /// including null, becomes a null stuff. ModuleID is set first because the title lookup
        /// reads it, and the watch gets the data last, which is the step that updates the bound
        /// labels.
        /// </summary>
        public void Apply (StuffMeas data)
        {
            var stuff = data as StuffMeasDI2;
            // 0xFFFF marks the no-data case; for example, Apply(null) sets ModuleID to 65535
            // before the title is looked up.
            ModuleID = stuff == null ? (ushort)0xFFFF : stuff.ModuleID;

            // A null, empty or blank title leaves both title bars with their previous text, which
            // on the first call is the placeholder set in InitializeComponent.
            var title = _ConstantsMeas.GetTitle(ModuleType, ModuleID, null);
            if (!string.IsNullOrWhiteSpace(title))
            {
                // Both title controls get the same text, so the heading matches in the full and
                // compact views.
                usTopMax.Text = title;
                usTopMin.Text = title;
            }

            // stuff is passed on even when it is null; what happens to a null update is decided
            // inside ApplyChanges.
            _watch.ApplyChanges(stuff);
        }

        public void Assign (string ipAddr)
        {
        }

        /// <summary>
        /// Switches between the compact and full views based on _shrinking. Each branch hides the
        /// outgoing panel, parks it at the bottom edge, lets the incoming panel take the Fill dock
        /// and then shows it, so only one panel is visible and that panel owns the Fill space.
        /// Height is the saved panel height plus Padding.Vertical, which is 1 pixel at the top and
        /// 1 at the bottom.
        /// </summary>
        private void DoShrink ()
        {
            if (_shrinking)
            {
                // A hidden control takes no dock space, so parking pMain at Bottom while it is
                // invisible leaves the whole client area to pSummary.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // With the designer sizes this is 40 + 2 = 42 pixels, enough for the summary title
                // bar alone.
                Height = _hSummary + Padding.Vertical;
                // Both branches set the same 5-pixel gap below the control, replacing the 10 set
                // in InitializeComponent.
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                // 221 + 2 = 223 pixels, which is 40 less than the designer's 263 because the
                // hidden pSummary no longer takes its top strip.
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the height and margin have been applied; the null-conditional call
            // skips the event when no handler is attached.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The maximize button lives on pSummary, so it can only be clicked in compact view; it
        /// brings back the full table.
        /// </summary>
        private void UbMaximize_Click (object sender, EventArgs e)
        {
            Shrinking = false;
        }

        /// <summary>
        /// The minimize button lives on pMain, so it can only be clicked in full view; it collapses
        /// to the title bar.
        /// </summary>
        private void UbMinimize_Click (object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Double-clicking the full-view title with the left button collapses the view;
        /// double-clicks with other buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        /// <summary>
        /// Double-clicking the compact-view title with the left button expands the view again;
        /// other buttons are ignored.
        /// </summary>
        private void UsTopMin_MouseDoubleClick (object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Hides the whole control but does not dispose it, so its bindings and watch stay in place
        /// and Shrinking keeps its current value.
        /// </summary>
        private void UbClose_Click (object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// Close button of the compact view, with the same effect as UbClose_Click, so the control
        /// can be hidden from either view.
        /// </summary>
        private void UbCloseAlter_Click (object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the child controls and the window handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every control is created first, layout is suspended on each container
        /// while its properties are set, and ResumeLayout(false) at the end lifts the suspension
        /// without forcing an immediate layout pass. Positions and sizes are in absolute pixels
        /// because AutoScaleMode is None.
        /// </summary>
        private void InitializeComponent ()
        {
            this.pMain = new Panel();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleCurrent = new UserGroupPanel();
            this.ulDIStatus13To16 = new UserLabelQuintuple();
            this.ulDIStatus1To4 = new UserLabelQuintuple();
            this.ulDIStatus19To22 = new UserLabelQuintuple();
            this.ulDIStatus7To10 = new UserLabelQuintuple();
            this.ulDIStatus11To12 = new UserLabelQuintuple();
            this.ulDIStatus17To18 = new UserLabelQuintuple();
            this.ulDIStatus5To6 = new UserLabelQuintuple();
            this.userLabelQuintuple1 = new UserLabelQuintuple();
            this.userLabelQuintuple6 = new UserLabelQuintuple();
            this.userLabelQuintuple4 = new UserLabelQuintuple();
            this.userLabelQuintuple5 = new UserLabelQuintuple();
            this.userLabelQuintuple2 = new UserLabelQuintuple();
            this.userLabelQuintuple3 = new UserLabelQuintuple();
            this.ulHeader1 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            // Suspending pMain, usTitleCurrent, pSummary and the control itself stops each of the
            // many property changes below from triggering its own re-layout.
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            // The buttons are added before usTopMax, which puts them in front of it in z-order, so
            // they stay visible and clickable where they overlap the docked title strip.
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            // Fill in the designer state; DoShrink switches this between Fill and Bottom.
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            // 221 = 263 control height minus 2 of padding minus the 40-pixel pSummary docked
            // above; this height is what the constructor saves in _hMain.
            this.pMain.Size = new Size(706, 221);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            // The single character in Text is drawn in the Marlett symbol font, so it appears as a
            // symbol glyph, not as a letter.
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(684, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 2;
            // Kept out of Tab navigation, like the other side buttons.
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new Font("Marlett", 9F);
            this.ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            // 667 + 16 = 683, so the minimize button sits 1 pixel to the left of ubClose at 684.
            this.ubMinimize.Location = new Point(667, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new Point(1, 0);
            this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = StringAlignment.Near;
            this.usTopMax.BackColor = Color.White;
            this.usTopMax.BorderColor = Color.White;
            this.usTopMax.BorderColorAlternative = Color.White;
            // Docked to the top inside pMain's 5-pixel padding, so it spans 706 - 10 = 696 pixels,
            // as its Size shows.
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new Point(5, 5);
            this.usTopMax.Margin = new Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new Point(13, 0);
            this.usTopMax.Size = new Size(696, 17);
            this.usTopMax.TabIndex = 0;
            // Placeholder heading; Apply replaces it whenever GetTitle returns text that is not
            // blank.
            this.usTopMax.Text = "[00] Daldadex 2750IO-DI2";
            // Left double-click here sets Shrinking to true through UsTopMax_MouseDoubleClick.
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            // Holds all 14 label rows at fixed positions. Each 11-pixel heading row sits directly
            // above its 20-pixel value row; for example, ulHeader1 at y 33 ends at 44, where
            // ulDIStatus1To4 begins.
            this.usTitleCurrent.Controls.Add(this.ulDIStatus13To16);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus1To4);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus19To22);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus7To10);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus11To12);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus17To18);
            this.usTitleCurrent.Controls.Add(this.ulDIStatus5To6);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple1);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple6);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple4);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple5);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple2);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple3);
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(10, 30);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(686, 181);
            this.usTitleCurrent.TabIndex = 3;
            // Caption drawn by the group panel over the whole channel table.
            this.usTitleCurrent.Title = "DI Channel";
            // 
            // ulDIStatus13To16
            // 
            this.ulDIStatus13To16.AllowNarrowSetWidth = true;
            this.ulDIStatus13To16.BackColor = Color.White;
            this.ulDIStatus13To16.BackColor1 = Color.Empty;
            this.ulDIStatus13To16.BackColor2 = Color.Empty;
            this.ulDIStatus13To16.BackColor3 = Color.Empty;
            this.ulDIStatus13To16.BackColor4 = Color.Empty;
            this.ulDIStatus13To16.BackColor5 = Color.Empty;
            this.ulDIStatus13To16.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus13To16.ColCount = 4;
            this.ulDIStatus13To16.ColHeaderWidth = 112;
            this.ulDIStatus13To16.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus13To16.ForeColor1 = Color.Empty;
            this.ulDIStatus13To16.ForeColor2 = Color.Empty;
            this.ulDIStatus13To16.ForeColor3 = Color.Empty;
            this.ulDIStatus13To16.ForeColor4 = Color.Empty;
            this.ulDIStatus13To16.ForeColor5 = Color.Empty;
            this.ulDIStatus13To16.Location = new Point(9, 115);
            this.ulDIStatus13To16.Margin = new Padding(0);
            this.ulDIStatus13To16.MaxRatio = 0.9F;
            this.ulDIStatus13To16.Name = "ulDIStatus13To16";
            this.ulDIStatus13To16.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus13To16.Size = new Size(481, 20);
            this.ulDIStatus13To16.TabIndex = 5;
            this.ulDIStatus13To16.Text1 = "";
            this.ulDIStatus13To16.Text2 = "";
            this.ulDIStatus13To16.Text3 = "";
            this.ulDIStatus13To16.Text4 = "";
            this.ulDIStatus13To16.Text5 = null;
            // 
            // ulDIStatus1To4
            // 
            this.ulDIStatus1To4.AllowNarrowSetWidth = true;
            this.ulDIStatus1To4.BackColor = Color.White;
            this.ulDIStatus1To4.BackColor1 = Color.Empty;
            this.ulDIStatus1To4.BackColor2 = Color.Empty;
            this.ulDIStatus1To4.BackColor3 = Color.Empty;
            this.ulDIStatus1To4.BackColor4 = Color.Empty;
            this.ulDIStatus1To4.BackColor5 = Color.Empty;
            this.ulDIStatus1To4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus1To4.ColCount = 4;
            this.ulDIStatus1To4.ColHeaderWidth = 112;
            this.ulDIStatus1To4.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus1To4.ForeColor1 = Color.Empty;
            this.ulDIStatus1To4.ForeColor2 = Color.Empty;
            this.ulDIStatus1To4.ForeColor3 = Color.Empty;
            this.ulDIStatus1To4.ForeColor4 = Color.Empty;
            this.ulDIStatus1To4.ForeColor5 = Color.Empty;
            this.ulDIStatus1To4.Location = new Point(9, 44);
            this.ulDIStatus1To4.Margin = new Padding(0);
            this.ulDIStatus1To4.MaxRatio = 0.9F;
            this.ulDIStatus1To4.Name = "ulDIStatus1To4";
            this.ulDIStatus1To4.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus1To4.Size = new Size(481, 20);
            this.ulDIStatus1To4.TabIndex = 5;
            this.ulDIStatus1To4.Text = "Physical Status";
            this.ulDIStatus1To4.Text1 = "";
            this.ulDIStatus1To4.Text2 = "";
            this.ulDIStatus1To4.Text3 = "";
            this.ulDIStatus1To4.Text4 = "";
            this.ulDIStatus1To4.Text5 = null;
            // 
            // ulDIStatus19To22
            // 
            this.ulDIStatus19To22.AllowNarrowSetWidth = true;
            this.ulDIStatus19To22.BackColor = Color.White;
            this.ulDIStatus19To22.BackColor1 = Color.Empty;
            this.ulDIStatus19To22.BackColor2 = Color.Empty;
            this.ulDIStatus19To22.BackColor3 = Color.Empty;
            this.ulDIStatus19To22.BackColor4 = Color.Empty;
            this.ulDIStatus19To22.BackColor5 = Color.Empty;
            this.ulDIStatus19To22.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus19To22.ColCount = 4;
            this.ulDIStatus19To22.ColHeaderWidth = 112;
            this.ulDIStatus19To22.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus19To22.ForeColor1 = Color.Empty;
            this.ulDIStatus19To22.ForeColor2 = Color.Empty;
            this.ulDIStatus19To22.ForeColor3 = Color.Empty;
            this.ulDIStatus19To22.ForeColor4 = Color.Empty;
            this.ulDIStatus19To22.ForeColor5 = Color.Empty;
            this.ulDIStatus19To22.Location = new Point(9, 151);
            this.ulDIStatus19To22.Margin = new Padding(0);
            this.ulDIStatus19To22.MaxRatio = 0.9F;
            this.ulDIStatus19To22.Name = "ulDIStatus19To22";
            this.ulDIStatus19To22.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus19To22.Size = new Size(481, 20);
            this.ulDIStatus19To22.TabIndex = 5;
            this.ulDIStatus19To22.Text1 = "";
            this.ulDIStatus19To22.Text2 = "";
            this.ulDIStatus19To22.Text3 = "";
            this.ulDIStatus19To22.Text4 = "";
            this.ulDIStatus19To22.Text5 = null;
            // 
            // ulDIStatus7To10
            // 
            this.ulDIStatus7To10.AllowNarrowSetWidth = true;
            this.ulDIStatus7To10.BackColor = Color.White;
            this.ulDIStatus7To10.BackColor1 = Color.Empty;
            this.ulDIStatus7To10.BackColor2 = Color.Empty;
            this.ulDIStatus7To10.BackColor3 = Color.Empty;
            this.ulDIStatus7To10.BackColor4 = Color.Empty;
            this.ulDIStatus7To10.BackColor5 = Color.Empty;
            this.ulDIStatus7To10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus7To10.ColCount = 4;
            this.ulDIStatus7To10.ColHeaderWidth = 112;
            this.ulDIStatus7To10.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus7To10.ForeColor1 = Color.Empty;
            this.ulDIStatus7To10.ForeColor2 = Color.Empty;
            this.ulDIStatus7To10.ForeColor3 = Color.Empty;
            this.ulDIStatus7To10.ForeColor4 = Color.Empty;
            this.ulDIStatus7To10.ForeColor5 = Color.Empty;
            this.ulDIStatus7To10.Location = new Point(9, 80);
            this.ulDIStatus7To10.Margin = new Padding(0);
            this.ulDIStatus7To10.MaxRatio = 0.9F;
            this.ulDIStatus7To10.Name = "ulDIStatus7To10";
            this.ulDIStatus7To10.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus7To10.Size = new Size(481, 20);
            this.ulDIStatus7To10.TabIndex = 5;
            this.ulDIStatus7To10.Text1 = "";
            this.ulDIStatus7To10.Text2 = "";
            this.ulDIStatus7To10.Text3 = "";
            this.ulDIStatus7To10.Text4 = "";
            this.ulDIStatus7To10.Text5 = null;
            // 
            // ulDIStatus11To12
            // 
            this.ulDIStatus11To12.AllowNarrowSetWidth = true;
            this.ulDIStatus11To12.BackColor = Color.White;
            this.ulDIStatus11To12.BackColor1 = Color.Empty;
            this.ulDIStatus11To12.BackColor2 = Color.Empty;
            this.ulDIStatus11To12.BackColor3 = Color.Empty;
            this.ulDIStatus11To12.BackColor4 = Color.Empty;
            this.ulDIStatus11To12.BackColor5 = Color.Empty;
            this.ulDIStatus11To12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus11To12.ColCount = 2;
            this.ulDIStatus11To12.ColHeaderWidth = 0;
            this.ulDIStatus11To12.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus11To12.ForeColor1 = Color.Empty;
            this.ulDIStatus11To12.ForeColor2 = Color.Empty;
            this.ulDIStatus11To12.ForeColor3 = Color.Empty;
            this.ulDIStatus11To12.ForeColor4 = Color.Empty;
            this.ulDIStatus11To12.ForeColor5 = Color.Empty;
            this.ulDIStatus11To12.Location = new Point(493, 80);
            this.ulDIStatus11To12.Margin = new Padding(0);
            this.ulDIStatus11To12.MaxRatio = 0.9F;
            this.ulDIStatus11To12.Name = "ulDIStatus11To12";
            this.ulDIStatus11To12.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus11To12.Size = new Size(183, 20);
            this.ulDIStatus11To12.TabIndex = 5;
            this.ulDIStatus11To12.Text = "Duality Error";
            this.ulDIStatus11To12.Text1 = "";
            this.ulDIStatus11To12.Text2 = "";
            this.ulDIStatus11To12.Text3 = "";
            this.ulDIStatus11To12.Text4 = "";
            this.ulDIStatus11To12.Text5 = null;
            // 
            // ulDIStatus17To18
            // 
            this.ulDIStatus17To18.AllowNarrowSetWidth = true;
            this.ulDIStatus17To18.BackColor = Color.White;
            this.ulDIStatus17To18.BackColor1 = Color.Empty;
            this.ulDIStatus17To18.BackColor2 = Color.Empty;
            this.ulDIStatus17To18.BackColor3 = Color.Empty;
            this.ulDIStatus17To18.BackColor4 = Color.Empty;
            this.ulDIStatus17To18.BackColor5 = Color.Empty;
            this.ulDIStatus17To18.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus17To18.ColCount = 2;
            this.ulDIStatus17To18.ColHeaderWidth = 0;
            this.ulDIStatus17To18.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus17To18.ForeColor1 = Color.Empty;
            this.ulDIStatus17To18.ForeColor2 = Color.Empty;
            this.ulDIStatus17To18.ForeColor3 = Color.Empty;
            this.ulDIStatus17To18.ForeColor4 = Color.Empty;
            this.ulDIStatus17To18.ForeColor5 = Color.Empty;
            this.ulDIStatus17To18.Location = new Point(493, 115);
            this.ulDIStatus17To18.Margin = new Padding(0);
            this.ulDIStatus17To18.MaxRatio = 0.9F;
            this.ulDIStatus17To18.Name = "ulDIStatus17To18";
            this.ulDIStatus17To18.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus17To18.Size = new Size(183, 20);
            this.ulDIStatus17To18.TabIndex = 5;
            this.ulDIStatus17To18.Text = "Duality Error";
            this.ulDIStatus17To18.Text1 = "";
            this.ulDIStatus17To18.Text2 = "";
            this.ulDIStatus17To18.Text3 = "";
            this.ulDIStatus17To18.Text4 = "";
            this.ulDIStatus17To18.Text5 = null;
            // 
            // ulDIStatus5To6
            // 
            this.ulDIStatus5To6.AllowNarrowSetWidth = true;
            this.ulDIStatus5To6.BackColor = Color.White;
            this.ulDIStatus5To6.BackColor1 = Color.Empty;
            this.ulDIStatus5To6.BackColor2 = Color.Empty;
            this.ulDIStatus5To6.BackColor3 = Color.Empty;
            this.ulDIStatus5To6.BackColor4 = Color.Empty;
            this.ulDIStatus5To6.BackColor5 = Color.Empty;
            this.ulDIStatus5To6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDIStatus5To6.ColCount = 2;
            this.ulDIStatus5To6.ColHeaderWidth = 0;
            this.ulDIStatus5To6.Font = new Font("Segoe UI", 9F);
            this.ulDIStatus5To6.ForeColor1 = Color.Empty;
            this.ulDIStatus5To6.ForeColor2 = Color.Empty;
            this.ulDIStatus5To6.ForeColor3 = Color.Empty;
            this.ulDIStatus5To6.ForeColor4 = Color.Empty;
            this.ulDIStatus5To6.ForeColor5 = Color.Empty;
            this.ulDIStatus5To6.Location = new Point(493, 44);
            this.ulDIStatus5To6.Margin = new Padding(0);
            this.ulDIStatus5To6.MaxRatio = 0.9F;
            this.ulDIStatus5To6.Name = "ulDIStatus5To6";
            this.ulDIStatus5To6.PaddingText = new Padding(0, 2, 0, 0);
            this.ulDIStatus5To6.Size = new Size(183, 20);
            this.ulDIStatus5To6.TabIndex = 5;
            this.ulDIStatus5To6.Text = "Duality Error";
            this.ulDIStatus5To6.Text1 = "";
            this.ulDIStatus5To6.Text2 = "";
            this.ulDIStatus5To6.Text3 = "";
            this.ulDIStatus5To6.Text4 = "";
            this.ulDIStatus5To6.Text5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple1.ColCount = 2;
            this.userLabelQuintuple1.ColHeaderWidth = 0;
            this.userLabelQuintuple1.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = Color.Empty;
            this.userLabelQuintuple1.Location = new Point(493, 69);
            this.userLabelQuintuple1.Margin = new Padding(3, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new Size(183, 11);
            this.userLabelQuintuple1.TabIndex = 1;
            this.userLabelQuintuple1.Text1 = "DI 11";
            this.userLabelQuintuple1.Text2 = "DI 12";
            this.userLabelQuintuple1.Text3 = "";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple6.ColCount = 2;
            this.userLabelQuintuple6.ColHeaderWidth = 0;
            this.userLabelQuintuple6.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = Color.Empty;
            this.userLabelQuintuple6.Location = new Point(493, 104);
            this.userLabelQuintuple6.Margin = new Padding(3, 4, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new Size(183, 11);
            this.userLabelQuintuple6.TabIndex = 1;
            this.userLabelQuintuple6.Text1 = "DI 17";
            this.userLabelQuintuple6.Text2 = "DI 18";
            this.userLabelQuintuple6.Text3 = "";
            this.userLabelQuintuple6.Text4 = "";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColCount = 2;
            this.userLabelQuintuple4.ColHeaderWidth = 0;
            this.userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = Color.Empty;
            this.userLabelQuintuple4.Location = new Point(493, 33);
            this.userLabelQuintuple4.Margin = new Padding(3, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new Size(183, 11);
            this.userLabelQuintuple4.TabIndex = 1;
            this.userLabelQuintuple4.Text1 = "DI 5";
            this.userLabelQuintuple4.Text2 = "DI 6";
            this.userLabelQuintuple4.Text3 = "";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 112;
            this.userLabelQuintuple5.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = Color.Empty;
            this.userLabelQuintuple5.Location = new Point(9, 140);
            this.userLabelQuintuple5.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new Size(481, 11);
            this.userLabelQuintuple5.TabIndex = 0;
            this.userLabelQuintuple5.Text1 = "DI 19";
            this.userLabelQuintuple5.Text2 = "DI 20";
            this.userLabelQuintuple5.Text3 = "DI 21";
            this.userLabelQuintuple5.Text4 = "DI 22";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.ColCount = 4;
            this.userLabelQuintuple2.ColHeaderWidth = 112;
            this.userLabelQuintuple2.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = Color.Empty;
            this.userLabelQuintuple2.Location = new Point(9, 69);
            this.userLabelQuintuple2.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new Size(481, 11);
            this.userLabelQuintuple2.TabIndex = 0;
            this.userLabelQuintuple2.Text1 = "DI 7";
            this.userLabelQuintuple2.Text2 = "DI 8";
            this.userLabelQuintuple2.Text3 = "DI 9";
            this.userLabelQuintuple2.Text4 = "DI 10";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor4 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor5 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.ColCount = 4;
            this.userLabelQuintuple3.ColHeaderWidth = 112;
            this.userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = Color.Empty;
            this.userLabelQuintuple3.Location = new Point(9, 104);
            this.userLabelQuintuple3.Margin = new Padding(10, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new Size(481, 11);
            this.userLabelQuintuple3.TabIndex = 0;
            this.userLabelQuintuple3.Text1 = "DI 13";
            this.userLabelQuintuple3.Text2 = "DI 14";
            this.userLabelQuintuple3.Text3 = "DI 15";
            this.userLabelQuintuple3.Text4 = "DI 16";
            this.userLabelQuintuple3.Text5 = "";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = Color.Empty;
            this.ulHeader1.ForeColor2 = Color.Empty;
            this.ulHeader1.ForeColor3 = Color.Empty;
            this.ulHeader1.ForeColor4 = Color.Empty;
            this.ulHeader1.ForeColor5 = Color.Empty;
            this.ulHeader1.Location = new Point(9, 33);
            this.ulHeader1.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new Size(481, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "DI 1";
            this.ulHeader1.Text2 = "DI 2";
            this.ulHeader1.Text3 = "DI 3";
            this.ulHeader1.Text4 = "DI 4";
            this.ulHeader1.Text5 = "";
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(706, 40);
            this.pSummary.TabIndex = 0;
            // Hidden from the start so the designer state already matches the full view that the
            // constructor then applies.
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(684, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new Point(1, 0);
            this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new Font("Marlett", 9F);
            this.ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new Point(667, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new Point(1, 0);
            this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = StringAlignment.Near;
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            // Unlike usTopMax this title is not docked and has a fixed width of 288 pixels; its
            // double-click handler expands the view.
            this.usTopMin.Size = new Size(288, 17);
            this.usTopMin.TabIndex = 0;
            // Placeholder heading, replaced together with usTopMax by Apply.
            this.usTopMin.Text = "[00] Daldadex 2750IO-DI2";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDI2SubView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            // pMain is added before pSummary. WinForms docks the controls from the end of the
            // collection backwards, so pSummary takes its top strip before pMain fills what
            // remains.
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            // Designer bottom margin of 10; the constructor's first DoShrink replaces it with 5.
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDI2SubView";
            this.Padding = new Padding(1);
            // 708 = 706 panel width + 2 of padding, and 263 = 221 + 40 + 2; DoShrink later sets
            // the height to one panel's height plus padding.
            this.Size = new Size(708, 263);
            // ResumeLayout(false) on each container lifts the suspension without forcing an
            // immediate layout pass.
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
