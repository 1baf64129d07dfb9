/*
 * Shows the measured values of a 16-channel DI subunit in a fixed panel: four quantities per
 * channel (status, on hold, off hold and total pulse count), laid out as two blocks of eight
 * channels, each split into a left and a right column of four. InitializeComponent builds the
 * header and value rows through the two Setup helpers. OnLoad then binds every value slot, and the
 * title, to members of ViewSource. Callers push data through Apply, which feeds ViewSource for the
 * bound rows to show, and the close button only hides the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    /// <summary>
    /// Kept out of the designer toolbox. The panel is built in code and identified to its host
    /// through ISubunit.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300DI : UserControl, ISubunit
    {
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        /// <summary>
        /// Header row labelled 05–08, top of the right column.
        /// </summary>
        private UserLabelQuintuple userLabelQuintuple4;
        /// <summary>
        /// Header row labelled 01–04, top of the left column, with a 110-pixel label column so it
        /// lines up with the left value rows.
        /// </summary>
        private UserLabelQuintuple userLabelQuintuple6;
        /// <summary>
        /// Value rows come in fours per quantity. Suffix 1 holds channels 1–4, 2 holds 5–8, 3 holds
        /// 9–12 and 4 holds 13–16, with each channel in Text1..Text4 in order. Odd suffixes sit in
        /// the left column and even ones in the right.
        /// </summary>
        private UserLabelQuintuple uqStatus1;
        private UserLabelQuintuple uqStatus2;
        private UserLabelQuintuple uqOnHold2;
        private UserLabelQuintuple uqOnHold1;
        private UserLabelQuintuple uqOffHold2;
        private UserLabelQuintuple uqOffHold1;
        private UserLabelQuintuple uqPulse2;
        private UserLabelQuintuple uqPulse1;
        private UserLabelQuintuple uqStatus4;
        private UserLabelQuintuple uqStatus3;
        private UserLabelQuintuple uqOnHold4;
        private UserLabelQuintuple uqOnHold3;
        private UserLabelQuintuple uqOffHold4;
        private UserLabelQuintuple uqOffHold3;
        private UserLabelQuintuple uqPulse4;
        private UserLabelQuintuple uqPulse3;
        /// <summary>
        /// Header rows labelled 09–12 (left) and 13–16 (right) for the lower block.
        /// </summary>
        private UserLabelQuintuple userLabelQuintuple11;
        private UserLabelQuintuple userLabelQuintuple12;
        /// <summary>
        /// Stays null unless something assigns it, in which case Dispose releases it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Fixed for this panel. It also supplies the subunit name in the title format built in
        /// OnLoad.
        /// </summary>
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.DI;
        /// <summary>
        /// Written by Apply from the incoming data. The title is bound to ViewSource.SubunitID, not
        /// to this property.
        /// </summary>
        public ushort SubunitID { get; set; }

        public ViewSubA2300DI()
        {
            InitializeComponent();
            _Extensions.SetStyleRoundedBorder(this, _ConstantsView.Boarder,
                0, DashStyle.Solid);
        }
        /// <summary>
        /// Bindings are created here rather than in the constructor, so they are set up when the
        /// control first loads. Each call passes the object ViewSource returns at that moment, so
        /// replacing ViewSource after load leaves the rows bound to the old members.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Maps one channel's source to one text slot through its Parameter member. For
            // example, channel 3's status lands in the third column (Text3) of uqStatus1.
            BizBinding.AddBindingWithEvents(this.uqStatus1, f => f.Text1, ViewSource.Channel_01_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus1, f => f.Text2, ViewSource.Channel_02_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus1, f => f.Text3, ViewSource.Channel_03_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus1, f => f.Text4, ViewSource.Channel_04_Status, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqStatus2, f => f.Text1, ViewSource.Channel_05_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus2, f => f.Text2, ViewSource.Channel_06_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus2, f => f.Text3, ViewSource.Channel_07_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus2, f => f.Text4, ViewSource.Channel_08_Status, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqStatus3, f => f.Text1, ViewSource.Channel_09_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus3, f => f.Text2, ViewSource.Channel_10_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus3, f => f.Text3, ViewSource.Channel_11_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus3, f => f.Text4, ViewSource.Channel_12_Status, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqStatus4, f => f.Text1, ViewSource.Channel_13_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus4, f => f.Text2, ViewSource.Channel_14_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus4, f => f.Text3, ViewSource.Channel_15_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqStatus4, f => f.Text4, ViewSource.Channel_16_Status, i => i.Parameter);
            
            // Same four-by-four mapping for the on-hold values, channels 1–16 across uqOnHold1..4.
            BizBinding.AddBindingWithEvents(this.uqOnHold1, f => f.Text1, ViewSource.Channel_01_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold1, f => f.Text2, ViewSource.Channel_02_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold1, f => f.Text3, ViewSource.Channel_03_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold1, f => f.Text4, ViewSource.Channel_04_On_Hold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqOnHold2, f => f.Text1, ViewSource.Channel_05_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold2, f => f.Text2, ViewSource.Channel_06_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold2, f => f.Text3, ViewSource.Channel_07_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold2, f => f.Text4, ViewSource.Channel_08_On_Hold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqOnHold3, f => f.Text1, ViewSource.Channel_09_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold3, f => f.Text2, ViewSource.Channel_10_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold3, f => f.Text3, ViewSource.Channel_11_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold3, f => f.Text4, ViewSource.Channel_12_On_Hold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqOnHold4, f => f.Text1, ViewSource.Channel_13_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold4, f => f.Text2, ViewSource.Channel_14_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold4, f => f.Text3, ViewSource.Channel_15_On_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOnHold4, f => f.Text4, ViewSource.Channel_16_On_Hold, i => i.Parameter);


            // Same mapping for the off-hold values.
            BizBinding.AddBindingWithEvents(this.uqOffHold1, f => f.Text1, ViewSource.Channel_01_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold1, f => f.Text2, ViewSource.Channel_02_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold1, f => f.Text3, ViewSource.Channel_03_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold1, f => f.Text4, ViewSource.Channel_04_Off_Hold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqOffHold2, f => f.Text1, ViewSource.Channel_05_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold2, f => f.Text2, ViewSource.Channel_06_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold2, f => f.Text3, ViewSource.Channel_07_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold2, f => f.Text4, ViewSource.Channel_08_Off_Hold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqOffHold3, f => f.Text1, ViewSource.Channel_09_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold3, f => f.Text2, ViewSource.Channel_10_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold3, f => f.Text3, ViewSource.Channel_11_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold3, f => f.Text4, ViewSource.Channel_12_Off_Hold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqOffHold4, f => f.Text1, ViewSource.Channel_13_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold4, f => f.Text2, ViewSource.Channel_14_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold4, f => f.Text3, ViewSource.Channel_15_Off_Hold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqOffHold4, f => f.Text4, ViewSource.Channel_16_Off_Hold, i => i.Parameter);

            // Same mapping for the pulse counts.
            BizBinding.AddBindingWithEvents(this.uqPulse1, f => f.Text1, ViewSource.Channel_01_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse1, f => f.Text2, ViewSource.Channel_02_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse1, f => f.Text3, ViewSource.Channel_03_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse1, f => f.Text4, ViewSource.Channel_04_Num_Pulse, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqPulse2, f => f.Text1, ViewSource.Channel_05_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse2, f => f.Text2, ViewSource.Channel_06_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse2, f => f.Text3, ViewSource.Channel_07_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse2, f => f.Text4, ViewSource.Channel_08_Num_Pulse, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqPulse3, f => f.Text1, ViewSource.Channel_09_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse3, f => f.Text2, ViewSource.Channel_10_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse3, f => f.Text3, ViewSource.Channel_11_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse3, f => f.Text4, ViewSource.Channel_12_Num_Pulse, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqPulse4, f => f.Text1, ViewSource.Channel_13_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse4, f => f.Text2, ViewSource.Channel_14_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse4, f => f.Text3, ViewSource.Channel_15_Num_Pulse, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPulse4, f => f.Text4, ViewSource.Channel_16_Num_Pulse, i => i.Parameter);

            // The doubled braces in the interpolated string survive as a literal {0} placeholder.
            // For DI the format string becomes "A2350-" plus the display name, followed by "
            // [{0}]", with the slot left for the bound value.
            var a = new ProviderViaFormat($"A2350-{SubunitTypeInfoEx.ToDisplayString(SubunitType)} [{{0}}]", null);
            // The title's text comes from ViewSource.SubunitID, passed through the format provider
            // built above. This replaces the design-time text set in InitializeComponent.
            BizBinding.AddBindingWithEvents(this.usTop, f => f.Text, ViewSource.SubunitID, i => i.Parameter, a);
            // Called last, so the Load event, raised by the base, fires only after all bindings
            // exist.
            base.OnLoad(e);
        }
        /// <summary>
        /// Takes any subunit payload but acts only on the DI kind.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            // A payload of another type, or null (for which the pattern test is false), resets
            // ViewSource. In that case SubunitID keeps its previous value.
            if (data is MeasuredDataDI d)
            {
                // The ID is stored before ApplyChanges, so it is already current when the changes
                // are pushed to ViewSource.
                this.SubunitID = d.SubunitID;
                this.ViewSource.ApplyChanges(d);
            }
            else
                this.ViewSource.ResetChanges();
        }
        public void Assign(string ipAddress)
        {
        }
        /// <summary>
        /// Created by the initializer, so it is non-null before the constructor body and OnLoad
        /// run.
        /// </summary>
        public WatchSubA2300DI ViewSource { get; set; } = new WatchSubA2300DI();
        /// <summary>
        /// Hides the panel instead of disposing it. It stays in its parent, keeps its bindings and
        /// can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Releases the components container when disposing from code. Child controls are then
        /// disposed by the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Styles a thin channel-number row that sits above a block of value rows. The caller
        /// supplies position, width, label-column width, tab order and the four column captions.
        /// </summary>
        private static void SetupHeaderRow(UserLabelQuintuple row, string name, int x, int y, int width, int colHeaderWidth, int tabIndex,
            string text1, string text2, string text3, string text4)
        {
            row.AllowNarrowSetWidth = true;
            row.BackColor1 = Color.Empty;
            row.BackColor2 = Color.Empty;
            row.BackColor3 = Color.Empty;
            row.BackColor4 = SystemColors.Window;
            row.BackColor5 = SystemColors.Window;
            row.BackColorAlternative = SystemColors.Window;
            // Four columns, one per channel in the group, matching the four value slots bound in
            // OnLoad.
            row.ColCount = 4;
            row.ColHeaderWidth = colHeaderWidth;
            row.Font = new Font("Segoe UI", 8F);
            row.ForeColor1 = Color.Empty;
            row.ForeColor2 = Color.Empty;
            row.ForeColor3 = Color.Empty;
            row.ForeColor4 = Color.Empty;
            row.ForeColor5 = Color.White;
            row.Location = new Point(x, y);
            row.Margin = new Padding(10, 6, 0, 1);
            row.Name = name;
            row.PaddingTextAlter = new Padding(0, 0, 0, 2);
            // An 11-pixel height keeps the caption strip compact. The value rows start 11 pixels
            // lower, so the two line up (for example, a header at 30 and values at 41).
            row.Size = new Size(width, 11);
            row.TabIndex = tabIndex;
            row.Text1 = text1;
            row.Text2 = text2;
            row.Text3 = text3;
            row.Text4 = text4;
            row.Text5 = "";
        }

        /// <summary>
        /// Styles one value row: right-aligned text, 23 pixels high, with the row's caption passed
        /// in as text.
        /// </summary>
        private static void SetupValueRow(UserLabelQuintuple row, string name, int x, int y, int width, int colHeaderWidth, int tabIndex, string text)
        {
            row.Alignment = StringAlignment.Far;
            row.AllowNarrowSetWidth = true;
            row.BackColor = Color.FromArgb(235, 240, 247);
            row.BackColor1 = Color.Empty;
            row.BackColor2 = Color.Empty;
            row.BackColor3 = Color.Empty;
            row.BackColor4 = Color.Empty;
            row.BackColor5 = SystemColors.Window;
            row.BackColorAlternative = SystemColors.Window;
            row.ColCount = 4;
            row.ColHeaderWidth = colHeaderWidth;
            row.Font = new Font("Segoe UI", 9F);
            row.ForeColor1 = Color.Empty;
            row.ForeColor2 = Color.Empty;
            row.ForeColor3 = Color.Empty;
            row.ForeColor4 = Color.Empty;
            row.ForeColor5 = Color.Empty;
            row.Location = new Point(x, y);
            row.Margin = new Padding(0, 7, 0, 0);
            row.MaxRatio = 0.9F;
            row.Name = name;
            row.Size = new Size(width, 23);
            row.TabIndex = tabIndex;
            // The caption shown in the label column. Right-column rows pass a label-column width
            // of 0.
            row.Text = text;
            // The four value slots start blank and are filled by the bindings made in OnLoad.
            row.Text1 = "";
            row.Text2 = "";
            row.Text3 = "";
            row.Text4 = "";
            row.Text5 = null;
        }

        /// <summary>
        /// Lays out two columns: left rows at x 6 (width 307, 110-pixel label column) and right
        /// rows at x 340 (width 198). The upper block has headers at y 30 and rows 26 pixels apart
        /// at 41, 67, 93 and 119 for channels 1–8. The lower block repeats this with headers at 148
        /// and rows from 159 to 237 for channels 9–16. Tab indices run 2 to 21 in reading order,
        /// and the close button is anchored top-right and takes no tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.userLabelQuintuple4 = new UserLabelQuintuple();
            this.userLabelQuintuple6 = new UserLabelQuintuple();
            this.uqStatus1 = new UserLabelQuintuple();
            this.uqStatus2 = new UserLabelQuintuple();
            this.uqOnHold2 = new UserLabelQuintuple();
            this.uqOnHold1 = new UserLabelQuintuple();
            this.uqOffHold2 = new UserLabelQuintuple();
            this.uqOffHold1 = new UserLabelQuintuple();
            this.uqPulse2 = new UserLabelQuintuple();
            this.uqPulse1 = new UserLabelQuintuple();
            this.uqStatus4 = new UserLabelQuintuple();
            this.uqStatus3 = new UserLabelQuintuple();
            this.uqOnHold4 = new UserLabelQuintuple();
            this.uqOnHold3 = new UserLabelQuintuple();
            this.uqOffHold4 = new UserLabelQuintuple();
            this.uqOffHold3 = new UserLabelQuintuple();
            this.uqPulse4 = new UserLabelQuintuple();
            this.uqPulse3 = new UserLabelQuintuple();
            this.userLabelQuintuple11 = new UserLabelQuintuple();
            this.userLabelQuintuple12 = new UserLabelQuintuple();
            this.SuspendLayout();

            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(3, 3);
            this.usTop.Margin = new Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(4, 0);
            this.usTop.Size = new Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-DI [ab]";

            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);

            SetupHeaderRow(this.userLabelQuintuple4, "userLabelQuintuple4", 340, 30, 198, 0, 3, "05", "06", "07", "08");
            SetupHeaderRow(this.userLabelQuintuple6, "userLabelQuintuple6", 6, 30, 307, 110, 2, "01", "02", "03", "04");

            SetupValueRow(this.uqStatus1, "uqStatus1", 6, 41, 307, 110, 4, "Channel Status");
            SetupValueRow(this.uqStatus2, "uqStatus2", 340, 41, 198, 0, 5, "Channel Port [A]");
            SetupValueRow(this.uqOnHold2, "uqOnHold2", 340, 67, 198, 0, 7, "Channel Port [A]");
            SetupValueRow(this.uqOnHold1, "uqOnHold1", 6, 67, 307, 110, 6, "Channel On Hold");
            SetupValueRow(this.uqOffHold2, "uqOffHold2", 340, 93, 198, 0, 9, "Channel Port [A]");
            SetupValueRow(this.uqOffHold1, "uqOffHold1", 6, 93, 307, 110, 8, "Channel Off Hold");
            SetupValueRow(this.uqPulse2, "uqPulse2", 340, 119, 198, 0, 11, "Channel Port [A]");
            SetupValueRow(this.uqPulse1, "uqPulse1", 6, 119, 307, 110, 10, "Total Pulse Count");
            SetupValueRow(this.uqStatus4, "uqStatus4", 340, 159, 198, 0, 15, "Channel Port [A]");
            SetupValueRow(this.uqStatus3, "uqStatus3", 6, 159, 307, 110, 14, "Channel Status");
            SetupValueRow(this.uqOnHold4, "uqOnHold4", 340, 185, 198, 0, 17, "Channel Port [A]");
            SetupValueRow(this.uqOnHold3, "uqOnHold3", 6, 185, 307, 110, 16, "Channel On Hold");
            SetupValueRow(this.uqOffHold4, "uqOffHold4", 340, 211, 198, 0, 19, "Channel Port [A]");
            SetupValueRow(this.uqOffHold3, "uqOffHold3", 6, 211, 307, 110, 18, "Channel Off Hold");
            SetupValueRow(this.uqPulse4, "uqPulse4", 340, 237, 198, 0, 21, "Channel Port [A]");
            SetupValueRow(this.uqPulse3, "uqPulse3", 6, 237, 307, 110, 20, "Total Pulse Count");

            SetupHeaderRow(this.userLabelQuintuple11, "userLabelQuintuple11", 6, 148, 307, 110, 12, "09", "10", "11", "12");
            SetupHeaderRow(this.userLabelQuintuple12, "userLabelQuintuple12", 340, 148, 198, 0, 13, "13", "14", "15", "16");

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.userLabelQuintuple12);
            this.Controls.Add(this.userLabelQuintuple4);
            this.Controls.Add(this.userLabelQuintuple11);
            this.Controls.Add(this.uqPulse3);
            this.Controls.Add(this.userLabelQuintuple6);
            this.Controls.Add(this.uqPulse4);
            this.Controls.Add(this.uqPulse1);
            this.Controls.Add(this.uqOffHold3);
            this.Controls.Add(this.uqPulse2);
            this.Controls.Add(this.uqOffHold4);
            this.Controls.Add(this.uqOffHold1);
            this.Controls.Add(this.uqOnHold3);
            this.Controls.Add(this.uqOffHold2);
            this.Controls.Add(this.uqOnHold4);
            this.Controls.Add(this.uqOnHold1);
            this.Controls.Add(this.uqStatus3);
            this.Controls.Add(this.uqOnHold2);
            this.Controls.Add(this.uqStatus4);
            this.Controls.Add(this.uqStatus1);
            this.Controls.Add(this.uqStatus2);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300DI";
            this.Padding = new Padding(3, 3, 3, 8);
            this.Size = new Size(695, 268);
            this.ResumeLayout(false);
        }

    }

}
