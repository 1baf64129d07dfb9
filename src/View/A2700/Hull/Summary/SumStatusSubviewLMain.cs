/*
 * Shows one unit's LM board summary: a mismatch alarm indicator plus the states of 18 digital
 * inputs and 9 digital outputs. The controls are created in InitializeComponent. OnLoad then binds
 * each one to a member of a private watch object through BizBinding.AddBinding2, using a static
 * converter that turns the watched value into a color or a status word. Callers push new readings
 * through Apply, which feeds that same watch object or resets it when given null. The close button
 * disposes the whole control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Hull.Summary
{
    /// <summary>
    /// LM board 상태 요약 화면
    /// </summary>
    [ToolboxItem(false)]
    public class SumStatusSubviewLMain : UserControl
    {
        #region Variable
        public ushort SubunitID { get; set; }

        /// <summary>
        /// This is the single object that both the OnLoad bindings and Apply touch. Being readonly
        /// keeps the bindings attached to the same instance that Apply later updates.
        /// </summary>
        readonly SumStatusWatchLMain _viewSource = new SumStatusWatchLMain();

        /// <summary>
        /// Disposed in Dispose(bool) only when not null. InitializeComponent never assigns it, so
        /// it stays null unless something else sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        Presentation.UserButtonExit ubClose;
        Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Each UserBoardSplit row shows a fixed TextFront caption such as "DI 01" beside a bold
        /// Text status. Only Text is rebound in OnLoad.
        /// </summary>
        private Presentation.A2700.UserBoardSplit usDO03;
        private Presentation.A2700.UserBoardSplit usDO02;
        private Presentation.A2700.UserBoardSplit usDO01;
        private Presentation.A2700.UserBoardSplit usDI10;
        private Presentation.A2700.UserBoardSplit usDI05;
        private Presentation.A2700.UserBoardSplit usDI09;
        private Presentation.A2700.UserBoardSplit usDI04;
        private Presentation.A2700.UserBoardSplit usDI08;
        private Presentation.A2700.UserBoardSplit usDI03;
        private Presentation.A2700.UserBoardSplit usDI07;
        private Presentation.A2700.UserBoardSplit usDI02;
        private Presentation.A2700.UserBoardSplit usDI06;
        private Presentation.A2700.UserBoardSplit usDI01;
        /// <summary>
        /// Group frame titled "Digital IO Status". It sits behind the DI/DO rows and the three
        /// white label boxes per column.
        /// </summary>
        private Presentation.UserGroupLabel usTitle4;
        private Presentation.A2700.UserBoardSplit usDO09;
        private Presentation.A2700.UserBoardSplit usDO06;
        private Presentation.A2700.UserBoardSplit usDO08;
        private Presentation.A2700.UserBoardSplit usDO05;
        private Presentation.A2700.UserBoardSplit usDO07;
        private Presentation.A2700.UserBoardSplit usDO04;
        private Presentation.A2700.UserBoardSplit usDI15;
        private Presentation.A2700.UserBoardSplit usDI14;
        private Presentation.A2700.UserBoardSplit usDI18;
        private Presentation.A2700.UserBoardSplit usDI13;
        private Presentation.A2700.UserBoardSplit usDI17;
        private Presentation.A2700.UserBoardSplit usDI12;
        private Presentation.A2700.UserBoardSplit usDI16;
        private Presentation.A2700.UserBoardSplit usDI11;
        /// <summary>
        /// Group frame titled "Alarm". It encloses the mismatch caption and the indicator.
        /// </summary>
        private Presentation.UserGroupLabel usTitle1;
        /// <summary>
        /// Its BackColor is bound to the watch object's MismatchAlarm in OnLoad. The designer's
        /// Gainsboro only shows until the binding sets a color.
        /// </summary>
        private LanvoNix.Presentation.UserShape usLabelMismatch;
        private LanvoNix.Presentation.UserShape usTitleMismatch;
        /// <summary>
        /// These six labels carry no text. They are white boxes placed in three rows (y 114, 162,
        /// 210): four 316 px wide at x 19 under the DI columns, and two 156 px wide at x 338 under
        /// the DO column.
        /// </summary>
        private Label userShape1;
        private Label userShape2;
        private Label userShape6;
        private Label userShape5;
        private Label userShape4;
        private Label userShape3;

        #endregion

        #region Constructor

        /// <summary>
        /// 생성자
        /// </summary>
        public SumStatusSubviewLMain()
            : base()
        {
            // Must run before OnLoad, because every binding there dereferences the controls
            // created here.
            InitializeComponent();
        }

        #endregion

        #region Override
        /// <summary>
        /// Bindings are made here, when the control loads, rather than in the constructor. If
        /// OnLoad ran again, AddBinding2 would be called again for every control.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            #region Binding

            #region MisMatch
            // Binds usLabelMismatch.BackColor to the MismatchAlarm item's Parameter, passed
            // through GetMismatchColor.
            BizBinding.AddBinding2
            (
                this.usLabelMismatch,
                this._viewSource.MismatchAlarm,
                c => c.BackColor,
                i => i.Parameter,
                new LanvoNix.View.Parsers.ProviderViaMethod(null, GetMismatchColor)
            );
            #endregion

            #region DI
            // All 18 DI rows read the same DIStatus item. Each converter lambda captures a
            // different ChannelStateH flag, so one DIStatus value is masked 18 ways to produce 18
            // separate texts.
            BizBinding.AddBinding2
                (
                    this.usDI01,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch01))
                );

            BizBinding.AddBinding2
                (
                    this.usDI02,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch02))
                );

            BizBinding.AddBinding2
                (
                    this.usDI03,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch03))
                );

            BizBinding.AddBinding2
                (
                    this.usDI04,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch04))
                );

            BizBinding.AddBinding2
                (
                    this.usDI05,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch05))
                );

            BizBinding.AddBinding2
                (
                    this.usDI06,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch06))
                );

            BizBinding.AddBinding2
                (
                    this.usDI07,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch07))
                );

            BizBinding.AddBinding2
                (
                    this.usDI08,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch08))
                );

            BizBinding.AddBinding2
                (
                    this.usDI09,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch09))
                );

            BizBinding.AddBinding2
                (
                    this.usDI10,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch10))
                );

            BizBinding.AddBinding2
                (
                    this.usDI11,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch11))
                );

            BizBinding.AddBinding2
                (
                    this.usDI12,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch12))
                );

            BizBinding.AddBinding2
                (
                    this.usDI13,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch13))
                );

            BizBinding.AddBinding2
                (
                    this.usDI14,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch14))
                );

            BizBinding.AddBinding2
                (
                    this.usDI15,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch15))
                );

            BizBinding.AddBinding2
                (
                    this.usDI16,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch16))
                );

            BizBinding.AddBinding2
                (
                    this.usDI17,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch17))
                );

            // The last DI binding uses Ch18, so ChannelStateH must define flags at least through
            // Ch18 for this screen.
            BizBinding.AddBinding2
                (
                    this.usDI18,
                    this._viewSource.DIStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetInputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch18))
                );
            #endregion

            #region DO
            // The 9 DO rows follow the DI pattern: they read DOStatus with the same ChannelStateH
            // flags Ch01 to Ch09. They go through GetOutputText, which words the result as
            // Closed/Open instead of Energized/De-energized.
            BizBinding.AddBinding2
                (
                    this.usDO01,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch01))
                );

            BizBinding.AddBinding2
                (
                    this.usDO02,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch02))
                );

            BizBinding.AddBinding2
                (
                    this.usDO03,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch03))
                );

            BizBinding.AddBinding2
                (
                    this.usDO04,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch04))
                );

            BizBinding.AddBinding2
                (
                    this.usDO05,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch05))
                );

            BizBinding.AddBinding2
                (
                    this.usDO06,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch06))
                );

            BizBinding.AddBinding2
                (
                    this.usDO07,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch07))
                );

            BizBinding.AddBinding2
                (
                    this.usDO08,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch08))
                );

            BizBinding.AddBinding2
                (
                    this.usDO09,
                    this._viewSource.DOStatus,
                    c => c.Text,
                    i => i.Parameter,
                    new LanvoNix.View.Parsers.ProviderViaMethod(null, v => GetOutputText(v, Modbus.A2700.Hull.Summary.ChannelStateH.Ch09))
                );

            #endregion

            #endregion

            // Called after all bindings exist, so handlers on the Load event already see the
            // controls bound.
            base.OnLoad(e);
        }

        /// <summary>
        /// LM 상태 요약 정보 적용
        /// </summary>
        public void Apply(Modbus.A2700.Hull.Summary.StuffLMainSummary data)
        {
            #region Apply
            // A null snapshot resets the watch object instead of applying to it. Passing null is
            // the way to clear the display back to whatever ResetChanges leaves.
            if(data != null)
                this._viewSource.ApplyChanges(data);
            else
                this._viewSource.ResetChanges();
            #endregion
        }

        #endregion

        #region Converter

        /// <summary>
        /// true picks FromArgb(237, 125, 49). Anything else picks FromArgb(162, 172, 184): false,
        /// null, or a value that is not a bool, since the as-cast then yields null and
        /// GetValueOrDefault yields false.
        /// </summary>
        internal static object GetMismatchColor(object value)
            => (value as bool?).GetValueOrDefault() ? Color.FromArgb(237, 125, 49) : Color.FromArgb(162, 172, 184);

        /// <summary>
        /// Casts the value and the channel flag to int, ANDs them, and tests for a positive result.
        /// For example, if value is Ch02 | Ch05 and channel is Ch05, the AND leaves Ch05, so the
        /// text is "Energized"; with channel Ch01 the AND is 0, giving "De-energized". A null or
        /// non-ChannelStateH value becomes 0 through GetValueOrDefault and always gives
        /// "De-energized".
        /// </summary>
        internal static object GetInputText(object value, Modbus.A2700.Hull.Summary.ChannelStateH channel)
            => ((int)(value as Modbus.A2700.Hull.Summary.ChannelStateH?).GetValueOrDefault() & (int)channel) > 0
                ? "Energized"
                : "De-energized";

        /// <summary>
        /// Same masking as GetInputText, but a set bit reads "Closed" and a clear or missing one
        /// reads "Open". Note that the designer text "Closed" on every DO row is shown until the
        /// binding first updates it.
        /// </summary>
        internal static object GetOutputText(object value, Modbus.A2700.Hull.Summary.ChannelStateH channel)
            => ((int)(value as Modbus.A2700.Hull.Summary.ChannelStateH?).GetValueOrDefault() & (int)channel) > 0
                ? "Closed"
                : "Open";

        #endregion

        #region User Action

        /// <summary>
        /// Disposing the control also removes it from its parent's Controls, so the button closes
        /// this view outright.
        /// </summary>
        private void ubClose_Click(object sender, System.EventArgs e) => this.Dispose();
        #endregion

        #region InitializeComponent

        /// <summary>
        /// The components container is released only on an explicit dispose, not on finalization.
        /// base.Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creation and add order fix the z-order: the first control added to a collection is
        /// frontmost. In panel1 the mismatch label is in front and usTitle4 is at the back, so the
        /// group frames paint behind the rows. Docking is laid out from the back of the z-order
        /// forward. usTop, added last, claims the top 25 px first, and panel1 then fills the rest
        /// from y 26. ubClose is anchored top-right and sits above usTop, so it draws over the
        /// title bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userShape6 = new System.Windows.Forms.Label();
            this.userShape5 = new System.Windows.Forms.Label();
            this.userShape1 = new System.Windows.Forms.Label();
            this.userShape4 = new System.Windows.Forms.Label();
            this.userShape3 = new System.Windows.Forms.Label();
            this.userShape2 = new System.Windows.Forms.Label();
            this.usLabelMismatch = new LanvoNix.Presentation.UserShape();
            this.usTitleMismatch = new LanvoNix.Presentation.UserShape();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupLabel();
            this.usDO09 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO06 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO03 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO08 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO05 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO02 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO07 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO04 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDO01 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI10 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI15 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI05 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI09 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI14 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI04 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI18 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI08 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI13 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI03 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI17 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI07 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI12 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI02 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI16 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI06 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI11 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usDI01 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usTitle4 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usLabelMismatch);
            this.panel1.Controls.Add(this.usTitleMismatch);
            this.panel1.Controls.Add(this.usTitle1);
            this.panel1.Controls.Add(this.usDO09);
            this.panel1.Controls.Add(this.usDO06);
            this.panel1.Controls.Add(this.usDO03);
            this.panel1.Controls.Add(this.usDO08);
            this.panel1.Controls.Add(this.usDO05);
            this.panel1.Controls.Add(this.usDO02);
            this.panel1.Controls.Add(this.usDO07);
            this.panel1.Controls.Add(this.usDO04);
            this.panel1.Controls.Add(this.usDO01);
            this.panel1.Controls.Add(this.usDI10);
            this.panel1.Controls.Add(this.usDI15);
            this.panel1.Controls.Add(this.usDI05);
            this.panel1.Controls.Add(this.usDI09);
            this.panel1.Controls.Add(this.usDI14);
            this.panel1.Controls.Add(this.usDI04);
            this.panel1.Controls.Add(this.usDI18);
            this.panel1.Controls.Add(this.usDI08);
            this.panel1.Controls.Add(this.usDI13);
            this.panel1.Controls.Add(this.usDI03);
            this.panel1.Controls.Add(this.usDI17);
            this.panel1.Controls.Add(this.usDI07);
            this.panel1.Controls.Add(this.usDI12);
            this.panel1.Controls.Add(this.usDI02);
            this.panel1.Controls.Add(this.usDI16);
            this.panel1.Controls.Add(this.usDI06);
            this.panel1.Controls.Add(this.usDI11);
            this.panel1.Controls.Add(this.usDI01);
            this.panel1.Controls.Add(this.userShape6);
            this.panel1.Controls.Add(this.userShape5);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.userShape4);
            this.panel1.Controls.Add(this.userShape3);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.usTitle4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(513, 274);
            this.panel1.TabIndex = 2;
            // 
            // userShape6
            // 
            this.userShape6.BackColor = System.Drawing.Color.White;
            this.userShape6.ForeColor = System.Drawing.Color.Gray;
            this.userShape6.Location = new System.Drawing.Point(338, 210);
            this.userShape6.Margin = new System.Windows.Forms.Padding(4);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape6.Size = new System.Drawing.Size(156, 45);
            this.userShape6.TabIndex = 9;
            // 
            // userShape5
            // 
            this.userShape5.BackColor = System.Drawing.Color.White;
            this.userShape5.ForeColor = System.Drawing.Color.Gray;
            this.userShape5.Location = new System.Drawing.Point(338, 162);
            this.userShape5.Margin = new System.Windows.Forms.Padding(4);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape5.Size = new System.Drawing.Size(156, 45);
            this.userShape5.TabIndex = 8;
            // 
            // userShape1
            // 
            this.userShape1.BackColor = System.Drawing.Color.White;
            this.userShape1.ForeColor = System.Drawing.Color.Gray;
            this.userShape1.Location = new System.Drawing.Point(338, 114);
            this.userShape1.Margin = new System.Windows.Forms.Padding(4);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape1.Size = new System.Drawing.Size(156, 45);
            this.userShape1.TabIndex = 7;
            // 
            // userShape4
            // 
            this.userShape4.BackColor = System.Drawing.Color.White;
            this.userShape4.ForeColor = System.Drawing.Color.Gray;
            this.userShape4.Location = new System.Drawing.Point(19, 210);
            this.userShape4.Margin = new System.Windows.Forms.Padding(4);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape4.Size = new System.Drawing.Size(316, 45);
            this.userShape4.TabIndex = 6;
            // 
            // userShape3
            // 
            this.userShape3.BackColor = System.Drawing.Color.White;
            this.userShape3.ForeColor = System.Drawing.Color.Gray;
            this.userShape3.Location = new System.Drawing.Point(19, 162);
            this.userShape3.Margin = new System.Windows.Forms.Padding(4);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape3.Size = new System.Drawing.Size(316, 45);
            this.userShape3.TabIndex = 5;
            // 
            // userShape2
            // 
            this.userShape2.BackColor = System.Drawing.Color.White;
            this.userShape2.ForeColor = System.Drawing.Color.Gray;
            this.userShape2.Location = new System.Drawing.Point(19, 114);
            this.userShape2.Margin = new System.Windows.Forms.Padding(4);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.userShape2.Size = new System.Drawing.Size(316, 45);
            this.userShape2.TabIndex = 4;
            // 
            // usLabelMismatch
            // 
            this.usLabelMismatch.AllowNarrowSetWidth = true;
            this.usLabelMismatch.BackColor = System.Drawing.Color.Gainsboro;
            this.usLabelMismatch.BorderCorner = 0;
            this.usLabelMismatch.CustomObject = null;
            this.usLabelMismatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usLabelMismatch.ForeColor = System.Drawing.Color.White;
            this.usLabelMismatch.Location = new System.Drawing.Point(204, 43);
            this.usLabelMismatch.Margin = new System.Windows.Forms.Padding(1);
            this.usLabelMismatch.Name = "usLabelMismatch";
            this.usLabelMismatch.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLabelMismatch.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLabelMismatch.Size = new System.Drawing.Size(39, 14);
            this.usLabelMismatch.TabIndex = 2;
            this.usLabelMismatch.Text = "Alarm";
            // 
            // usTitleMismatch
            // 
            this.usTitleMismatch.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleMismatch.AllowNarrowSetWidth = true;
            this.usTitleMismatch.BackColor = System.Drawing.Color.White;
            this.usTitleMismatch.BorderColorAlternative = System.Drawing.Color.White;
            this.usTitleMismatch.BorderCorner = 0;
            this.usTitleMismatch.CustomObject = null;
            this.usTitleMismatch.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usTitleMismatch.Location = new System.Drawing.Point(19, 38);
            this.usTitleMismatch.Margin = new System.Windows.Forms.Padding(4);
            this.usTitleMismatch.Name = "usTitleMismatch";
            this.usTitleMismatch.Padding = new System.Windows.Forms.Padding(6, 4, 4, 4);
            this.usTitleMismatch.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleMismatch.Size = new System.Drawing.Size(229, 24);
            this.usTitleMismatch.TabIndex = 1;
            this.usTitleMismatch.Text = "LM/IO Mismatch";
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(10, 5);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(493, 66);
            this.usTitle1.TabIndex = 0;
            this.usTitle1.Text = "Alarm";
            // 
            // usDO09
            // 
            this.usDO09.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO09.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO09.BackColor = System.Drawing.Color.White;
            this.usDO09.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO09.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO09.Location = new System.Drawing.Point(338, 240);
            this.usDO09.Margin = new System.Windows.Forms.Padding(4);
            this.usDO09.MaximumRatio = 1F;
            this.usDO09.Name = "usDO09";
            this.usDO09.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO09.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO09.Size = new System.Drawing.Size(145, 13);
            this.usDO09.TabIndex = 36;
            this.usDO09.TabStop = false;
            this.usDO09.Text = "Closed";
            this.usDO09.TextFront = "DO 09";
            // 
            // usDO06
            // 
            this.usDO06.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO06.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO06.BackColor = System.Drawing.Color.White;
            this.usDO06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO06.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO06.Location = new System.Drawing.Point(338, 191);
            this.usDO06.Margin = new System.Windows.Forms.Padding(4);
            this.usDO06.MaximumRatio = 1F;
            this.usDO06.Name = "usDO06";
            this.usDO06.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO06.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO06.Size = new System.Drawing.Size(145, 13);
            this.usDO06.TabIndex = 33;
            this.usDO06.TabStop = false;
            this.usDO06.Text = "Closed";
            this.usDO06.TextFront = "DO 06";
            // 
            // usDO03
            // 
            this.usDO03.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO03.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO03.BackColor = System.Drawing.Color.White;
            this.usDO03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO03.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO03.Location = new System.Drawing.Point(338, 143);
            this.usDO03.Margin = new System.Windows.Forms.Padding(4);
            this.usDO03.MaximumRatio = 1F;
            this.usDO03.Name = "usDO03";
            this.usDO03.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO03.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO03.Size = new System.Drawing.Size(145, 13);
            this.usDO03.TabIndex = 30;
            this.usDO03.TabStop = false;
            this.usDO03.Text = "Closed";
            this.usDO03.TextFront = "DO 03";
            // 
            // usDO08
            // 
            this.usDO08.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO08.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO08.BackColor = System.Drawing.Color.White;
            this.usDO08.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO08.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO08.Location = new System.Drawing.Point(338, 227);
            this.usDO08.Margin = new System.Windows.Forms.Padding(4);
            this.usDO08.MaximumRatio = 1F;
            this.usDO08.Name = "usDO08";
            this.usDO08.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO08.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO08.Size = new System.Drawing.Size(145, 13);
            this.usDO08.TabIndex = 35;
            this.usDO08.TabStop = false;
            this.usDO08.Text = "Closed";
            this.usDO08.TextFront = "DO 08";
            // 
            // usDO05
            // 
            this.usDO05.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO05.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO05.BackColor = System.Drawing.Color.White;
            this.usDO05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO05.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO05.Location = new System.Drawing.Point(338, 178);
            this.usDO05.Margin = new System.Windows.Forms.Padding(4);
            this.usDO05.MaximumRatio = 1F;
            this.usDO05.Name = "usDO05";
            this.usDO05.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO05.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO05.Size = new System.Drawing.Size(145, 13);
            this.usDO05.TabIndex = 32;
            this.usDO05.TabStop = false;
            this.usDO05.Text = "Closed";
            this.usDO05.TextFront = "DO 05";
            // 
            // usDO02
            // 
            this.usDO02.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO02.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO02.BackColor = System.Drawing.Color.White;
            this.usDO02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO02.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO02.Location = new System.Drawing.Point(338, 130);
            this.usDO02.Margin = new System.Windows.Forms.Padding(4);
            this.usDO02.MaximumRatio = 1F;
            this.usDO02.Name = "usDO02";
            this.usDO02.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO02.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO02.Size = new System.Drawing.Size(145, 13);
            this.usDO02.TabIndex = 29;
            this.usDO02.TabStop = false;
            this.usDO02.Text = "Closed";
            this.usDO02.TextFront = "DO 02";
            // 
            // usDO07
            // 
            this.usDO07.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO07.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO07.BackColor = System.Drawing.Color.White;
            this.usDO07.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO07.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO07.Location = new System.Drawing.Point(338, 214);
            this.usDO07.Margin = new System.Windows.Forms.Padding(4);
            this.usDO07.MaximumRatio = 1F;
            this.usDO07.Name = "usDO07";
            this.usDO07.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO07.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO07.Size = new System.Drawing.Size(145, 13);
            this.usDO07.TabIndex = 34;
            this.usDO07.TabStop = false;
            this.usDO07.Text = "Closed";
            this.usDO07.TextFront = "DO 07";
            // 
            // usDO04
            // 
            this.usDO04.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO04.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO04.BackColor = System.Drawing.Color.White;
            this.usDO04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO04.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO04.Location = new System.Drawing.Point(338, 165);
            this.usDO04.Margin = new System.Windows.Forms.Padding(4);
            this.usDO04.MaximumRatio = 1F;
            this.usDO04.Name = "usDO04";
            this.usDO04.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO04.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO04.Size = new System.Drawing.Size(145, 13);
            this.usDO04.TabIndex = 31;
            this.usDO04.TabStop = false;
            this.usDO04.Text = "Closed";
            this.usDO04.TextFront = "DO 04";
            // 
            // usDO01
            // 
            this.usDO01.Alignment = System.Drawing.StringAlignment.Near;
            this.usDO01.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDO01.BackColor = System.Drawing.Color.White;
            this.usDO01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDO01.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDO01.Location = new System.Drawing.Point(338, 117);
            this.usDO01.Margin = new System.Windows.Forms.Padding(4);
            this.usDO01.MaximumRatio = 1F;
            this.usDO01.Name = "usDO01";
            this.usDO01.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDO01.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDO01.Size = new System.Drawing.Size(145, 13);
            this.usDO01.TabIndex = 28;
            this.usDO01.TabStop = false;
            this.usDO01.Text = "Closed";
            this.usDO01.TextFront = "DO 01";
            // 
            // usDI10
            // 
            this.usDI10.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI10.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI10.BackColor = System.Drawing.Color.White;
            this.usDI10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI10.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI10.Location = new System.Drawing.Point(178, 117);
            this.usDI10.Margin = new System.Windows.Forms.Padding(4);
            this.usDI10.MaximumRatio = 1F;
            this.usDI10.Name = "usDI10";
            this.usDI10.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI10.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI10.Size = new System.Drawing.Size(145, 13);
            this.usDI10.TabIndex = 19;
            this.usDI10.TabStop = false;
            this.usDI10.Text = "De-energized";
            this.usDI10.TextFront = "DI 10";
            // 
            // usDI15
            // 
            this.usDI15.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI15.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI15.BackColor = System.Drawing.Color.White;
            this.usDI15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI15.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI15.Location = new System.Drawing.Point(178, 191);
            this.usDI15.Margin = new System.Windows.Forms.Padding(4);
            this.usDI15.MaximumRatio = 1F;
            this.usDI15.Name = "usDI15";
            this.usDI15.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI15.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI15.Size = new System.Drawing.Size(145, 13);
            this.usDI15.TabIndex = 24;
            this.usDI15.TabStop = false;
            this.usDI15.Text = "De-energized";
            this.usDI15.TextFront = "DI 15";
            // 
            // usDI05
            // 
            this.usDI05.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI05.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI05.BackColor = System.Drawing.Color.White;
            this.usDI05.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI05.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI05.Location = new System.Drawing.Point(19, 178);
            this.usDI05.Margin = new System.Windows.Forms.Padding(4);
            this.usDI05.MaximumRatio = 1F;
            this.usDI05.Name = "usDI05";
            this.usDI05.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI05.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI05.Size = new System.Drawing.Size(145, 13);
            this.usDI05.TabIndex = 14;
            this.usDI05.TabStop = false;
            this.usDI05.Text = "De-energized";
            this.usDI05.TextFront = "DI 05";
            // 
            // usDI09
            // 
            this.usDI09.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI09.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI09.BackColor = System.Drawing.Color.White;
            this.usDI09.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI09.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI09.Location = new System.Drawing.Point(19, 239);
            this.usDI09.Margin = new System.Windows.Forms.Padding(4);
            this.usDI09.MaximumRatio = 1F;
            this.usDI09.Name = "usDI09";
            this.usDI09.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI09.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI09.Size = new System.Drawing.Size(145, 13);
            this.usDI09.TabIndex = 18;
            this.usDI09.TabStop = false;
            this.usDI09.Text = "De-energized";
            this.usDI09.TextFront = "DI 09";
            // 
            // usDI14
            // 
            this.usDI14.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI14.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI14.BackColor = System.Drawing.Color.White;
            this.usDI14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI14.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI14.Location = new System.Drawing.Point(178, 178);
            this.usDI14.Margin = new System.Windows.Forms.Padding(4);
            this.usDI14.MaximumRatio = 1F;
            this.usDI14.Name = "usDI14";
            this.usDI14.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI14.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI14.Size = new System.Drawing.Size(145, 13);
            this.usDI14.TabIndex = 23;
            this.usDI14.TabStop = false;
            this.usDI14.Text = "De-energized";
            this.usDI14.TextFront = "DI 14";
            // 
            // usDI04
            // 
            this.usDI04.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI04.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI04.BackColor = System.Drawing.Color.White;
            this.usDI04.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI04.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI04.Location = new System.Drawing.Point(19, 165);
            this.usDI04.Margin = new System.Windows.Forms.Padding(4);
            this.usDI04.MaximumRatio = 1F;
            this.usDI04.Name = "usDI04";
            this.usDI04.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI04.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI04.Size = new System.Drawing.Size(145, 13);
            this.usDI04.TabIndex = 13;
            this.usDI04.TabStop = false;
            this.usDI04.Text = "De-energized";
            this.usDI04.TextFront = "DI 04";
            // 
            // usDI18
            // 
            this.usDI18.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI18.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI18.BackColor = System.Drawing.Color.White;
            this.usDI18.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI18.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI18.Location = new System.Drawing.Point(178, 239);
            this.usDI18.Margin = new System.Windows.Forms.Padding(4);
            this.usDI18.MaximumRatio = 1F;
            this.usDI18.Name = "usDI18";
            this.usDI18.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI18.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI18.Size = new System.Drawing.Size(145, 13);
            this.usDI18.TabIndex = 27;
            this.usDI18.TabStop = false;
            this.usDI18.Text = "De-energized";
            this.usDI18.TextFront = "DI 18";
            // 
            // usDI08
            // 
            this.usDI08.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI08.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI08.BackColor = System.Drawing.Color.White;
            this.usDI08.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI08.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI08.Location = new System.Drawing.Point(19, 226);
            this.usDI08.Margin = new System.Windows.Forms.Padding(4);
            this.usDI08.MaximumRatio = 1F;
            this.usDI08.Name = "usDI08";
            this.usDI08.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI08.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI08.Size = new System.Drawing.Size(145, 13);
            this.usDI08.TabIndex = 17;
            this.usDI08.TabStop = false;
            this.usDI08.Text = "De-energized";
            this.usDI08.TextFront = "DI 08";
            // 
            // usDI13
            // 
            this.usDI13.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI13.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI13.BackColor = System.Drawing.Color.White;
            this.usDI13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI13.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI13.Location = new System.Drawing.Point(178, 165);
            this.usDI13.Margin = new System.Windows.Forms.Padding(4);
            this.usDI13.MaximumRatio = 1F;
            this.usDI13.Name = "usDI13";
            this.usDI13.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI13.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI13.Size = new System.Drawing.Size(145, 13);
            this.usDI13.TabIndex = 22;
            this.usDI13.TabStop = false;
            this.usDI13.Text = "De-energized";
            this.usDI13.TextFront = "DI 13";
            // 
            // usDI03
            // 
            this.usDI03.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI03.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI03.BackColor = System.Drawing.Color.White;
            this.usDI03.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI03.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI03.Location = new System.Drawing.Point(19, 143);
            this.usDI03.Margin = new System.Windows.Forms.Padding(4);
            this.usDI03.MaximumRatio = 1F;
            this.usDI03.Name = "usDI03";
            this.usDI03.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI03.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI03.Size = new System.Drawing.Size(145, 13);
            this.usDI03.TabIndex = 12;
            this.usDI03.TabStop = false;
            this.usDI03.Text = "De-energized";
            this.usDI03.TextFront = "DI 03";
            // 
            // usDI17
            // 
            this.usDI17.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI17.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI17.BackColor = System.Drawing.Color.White;
            this.usDI17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI17.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI17.Location = new System.Drawing.Point(178, 226);
            this.usDI17.Margin = new System.Windows.Forms.Padding(4);
            this.usDI17.MaximumRatio = 1F;
            this.usDI17.Name = "usDI17";
            this.usDI17.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI17.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI17.Size = new System.Drawing.Size(145, 13);
            this.usDI17.TabIndex = 25;
            this.usDI17.TabStop = false;
            this.usDI17.Text = "De-energized";
            this.usDI17.TextFront = "DI 17";
            // 
            // usDI07
            // 
            this.usDI07.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI07.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI07.BackColor = System.Drawing.Color.White;
            this.usDI07.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI07.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI07.Location = new System.Drawing.Point(19, 213);
            this.usDI07.Margin = new System.Windows.Forms.Padding(4);
            this.usDI07.MaximumRatio = 1F;
            this.usDI07.Name = "usDI07";
            this.usDI07.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI07.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI07.Size = new System.Drawing.Size(145, 13);
            this.usDI07.TabIndex = 16;
            this.usDI07.TabStop = false;
            this.usDI07.Text = "De-energized";
            this.usDI07.TextFront = "DI 07";
            // 
            // usDI12
            // 
            this.usDI12.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI12.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI12.BackColor = System.Drawing.Color.White;
            this.usDI12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI12.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI12.Location = new System.Drawing.Point(178, 143);
            this.usDI12.Margin = new System.Windows.Forms.Padding(4);
            this.usDI12.MaximumRatio = 1F;
            this.usDI12.Name = "usDI12";
            this.usDI12.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI12.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI12.Size = new System.Drawing.Size(145, 13);
            this.usDI12.TabIndex = 21;
            this.usDI12.TabStop = false;
            this.usDI12.Text = "De-energized";
            this.usDI12.TextFront = "DI 12";
            // 
            // usDI02
            // 
            this.usDI02.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI02.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI02.BackColor = System.Drawing.Color.White;
            this.usDI02.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI02.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI02.Location = new System.Drawing.Point(19, 130);
            this.usDI02.Margin = new System.Windows.Forms.Padding(4);
            this.usDI02.MaximumRatio = 1F;
            this.usDI02.Name = "usDI02";
            this.usDI02.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI02.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI02.Size = new System.Drawing.Size(145, 13);
            this.usDI02.TabIndex = 11;
            this.usDI02.TabStop = false;
            this.usDI02.Text = "De-energized";
            this.usDI02.TextFront = "DI 02";
            // 
            // usDI16
            // 
            this.usDI16.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI16.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI16.BackColor = System.Drawing.Color.White;
            this.usDI16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI16.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI16.Location = new System.Drawing.Point(178, 213);
            this.usDI16.Margin = new System.Windows.Forms.Padding(4);
            this.usDI16.MaximumRatio = 1F;
            this.usDI16.Name = "usDI16";
            this.usDI16.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI16.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI16.Size = new System.Drawing.Size(145, 13);
            this.usDI16.TabIndex = 26;
            this.usDI16.TabStop = false;
            this.usDI16.Text = "De-energized";
            this.usDI16.TextFront = "DI 16";
            // 
            // usDI06
            // 
            this.usDI06.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI06.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI06.BackColor = System.Drawing.Color.White;
            this.usDI06.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI06.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI06.Location = new System.Drawing.Point(19, 191);
            this.usDI06.Margin = new System.Windows.Forms.Padding(4);
            this.usDI06.MaximumRatio = 1F;
            this.usDI06.Name = "usDI06";
            this.usDI06.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI06.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI06.Size = new System.Drawing.Size(145, 13);
            this.usDI06.TabIndex = 15;
            this.usDI06.TabStop = false;
            this.usDI06.Text = "De-energized";
            this.usDI06.TextFront = "DI 06";
            // 
            // usDI11
            // 
            this.usDI11.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI11.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI11.BackColor = System.Drawing.Color.White;
            this.usDI11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI11.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI11.Location = new System.Drawing.Point(178, 130);
            this.usDI11.Margin = new System.Windows.Forms.Padding(4);
            this.usDI11.MaximumRatio = 1F;
            this.usDI11.Name = "usDI11";
            this.usDI11.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI11.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI11.Size = new System.Drawing.Size(145, 13);
            this.usDI11.TabIndex = 20;
            this.usDI11.TabStop = false;
            this.usDI11.Text = "De-energized";
            this.usDI11.TextFront = "DI 11";
            // 
            // usDI01
            // 
            this.usDI01.Alignment = System.Drawing.StringAlignment.Near;
            this.usDI01.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usDI01.BackColor = System.Drawing.Color.White;
            this.usDI01.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usDI01.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usDI01.Location = new System.Drawing.Point(19, 117);
            this.usDI01.Margin = new System.Windows.Forms.Padding(4);
            this.usDI01.MaximumRatio = 1F;
            this.usDI01.Name = "usDI01";
            this.usDI01.Padding = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.usDI01.PaddingFront = new System.Windows.Forms.Padding(4, 0, 95, 0);
            this.usDI01.Size = new System.Drawing.Size(145, 13);
            this.usDI01.TabIndex = 10;
            this.usDI01.TabStop = false;
            this.usDI01.Text = "De-energized";
            this.usDI01.TextFront = "DI 01";
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle4.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Location = new System.Drawing.Point(10, 81);
            this.usTitle4.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle4.Size = new System.Drawing.Size(493, 183);
            this.usTitle4.TabIndex = 3;
            this.usTitle4.Text = "Digital IO Status";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(494, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(513, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750LM";
            // 
            // SumStatusSubviewLMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SumStatusSubviewLMain";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(515, 301);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
