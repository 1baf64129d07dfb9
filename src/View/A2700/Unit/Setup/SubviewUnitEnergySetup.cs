/*
 * A WinForms panel for editing five energy totals (Wh and VARh received and delivered, plus VAh)
 * through one shared WatchUnitEnergySetup view source. Text boxes and labels are bound to that
 * source when the control is built. Apply merges incoming setup records into the source and keeps
 * the list. LastConfig hands that same list back after writing the user's edits into it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// Accura 2700 : Energy Set
    /// </summary>
    [ToolboxItem(false)]
    public class SubviewUnitEnergySetup : UserControl, IView<StuffUnitEnergySetup, WatchUnitEnergySetup>
    {
        /// <summary>
        /// Every binding and both Apply and LastConfig go through this one instance, so replacing
        /// it after construction would cut the controls off from the data.
        /// </summary>
        public WatchUnitEnergySetup ViewSource { get; set; } = new WatchUnitEnergySetup();
        /// <summary>
        /// Holds the list last given to Apply, or a new empty list after an empty Apply.
        /// </summary>
        private List<StuffUnitEnergySetup> _lastConfigItem;
        bool IView<StuffUnitEnergySetup>.Visible { get => Visible; set => Visible = value; }

        private UserButtonExit ubClose;
        private Panel panel1;
        private UserMenuTitle usTop;
        private UserTextBox userTextBox2;
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox6;
        private UserTextBox userTextBox5;
        private UserTextBox userTextBox8;
        private UserLabel userShape8;
        private UserLabel userShape2;
        private UserLabel userShape1;
        private UserLabel userShape6;
        private UserLabel userShape5;
        private UserGroupLabel usTitle1;
        private IContainer components = null;

        public List<StuffUnitEnergySetup> LastConfig
        {
            // Each read writes pending edits into the stored list object itself, so the caller's
            // list from Apply is changed in place.
            get { ViewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; }
            set { _lastConfigItem = value; }
        }

        public ushort SubunitID { get; set; }

        /// <summary>
        /// One converter instance is shared by all five value text boxes.
        /// </summary>
        readonly ProviderLongExponent _converterEnergy = new ProviderLongExponent(0, 4611686018427387903, 3, true);

        public SubviewUnitEnergySetup()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the bindings need the controls to exist.
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter,
                                   SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);

            // Each text box and its label bind to the same source property, the labels through
            // ExprLabel with no converter.
            BizBinding.AddBindings(userTextBox1, ViewSource.WhReceived, _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(userTextBox2, ViewSource.WhDelivered, _Constants.ExprUtb, _converterEnergy);

            BizBinding.AddBindings(userTextBox5, ViewSource.VARhReceived, _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(userTextBox6, ViewSource.VARhDelivered , _Constants.ExprUtb, _converterEnergy);
            BizBinding.AddBindings(userTextBox8, ViewSource.VAh, _Constants.ExprUtb, _converterEnergy);

            BizBinding.AddBindings(userShape1, ViewSource.WhReceived, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(userShape2, ViewSource.WhDelivered, _Constants.ExprLabel, null, true);

            BizBinding.AddBindings(userShape5, ViewSource.VARhReceived, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(userShape6, ViewSource.VARhDelivered, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(userShape8, ViewSource.VAh, _Constants.ExprLabel, null, true);
        }

        public void Apply(List<StuffUnitEnergySetup> data)
        {
            // Null and empty input are treated alike: pending changes are dropped and LastConfig
            // then returns an empty list.
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitEnergySetup>();
            }
            else
            {
                // SubunitID changes only for a single record; with three records it keeps its
                // previous value.
                if (data.Count == 1) SubunitID = data[0].SubunitID;
                ViewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }
        }
        public void ShowCloseButton(bool isVisible) { ubClose.Visible = isVisible; }
        /// <summary>
        /// Hides the control rather than disposing it, so it can be shown again with its state
        /// intact.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e) { this.Visible = false; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel1 = new Panel();
            this.userShape6 = new UserLabel();
            this.userShape5 = new UserLabel();
            this.userShape2 = new UserLabel();
            this.userShape1 = new UserLabel();
            this.userTextBox2 = new UserTextBox();
            this.userTextBox1 = new UserTextBox();
            this.userTextBox6 = new UserTextBox();
            this.userTextBox5 = new UserTextBox();
            this.userTextBox8 = new UserTextBox();
            this.userShape8 = new UserLabel();
            this.usTitle1 = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.userShape6);
            this.panel1.Controls.Add(this.userShape5);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.userTextBox2);
            this.panel1.Controls.Add(this.userTextBox1);
            this.panel1.Controls.Add(this.userTextBox6);
            this.panel1.Controls.Add(this.userTextBox5);
            this.panel1.Controls.Add(this.userTextBox8);
            this.panel1.Controls.Add(this.userShape8);
            this.panel1.Controls.Add(this.usTitle1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel1.Location = new Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(518, 129);
            this.panel1.TabIndex = 2;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape6.Font = new Font("Segoe UI", 9F);
            this.userShape6.Location = new Point(264, 63);
            this.userShape6.Margin = new Padding(0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Padding = new Padding(1, 0, 0, 0);
            this.userShape6.Size = new Size(85, 22);
            this.userShape6.TabIndex = 7;
            this.userShape6.Text = "kVARh Delivered";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape5.Font = new Font("Segoe UI", 9F);
            this.userShape5.Location = new Point(19, 63);
            this.userShape5.Margin = new Padding(0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Padding = new Padding(1, 0, 0, 0);
            this.userShape5.Size = new Size(85, 22);
            this.userShape5.TabIndex = 5;
            this.userShape5.Text = "kVARh Received";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape2.Font = new Font("Segoe UI", 9F);
            this.userShape2.Location = new Point(264, 38);
            this.userShape2.Margin = new Padding(11, 0, 0, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new Padding(1, 0, 0, 0);
            this.userShape2.Size = new Size(85, 22);
            this.userShape2.TabIndex = 3;
            this.userShape2.Text = "kWh Delivered";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape1.Font = new Font("Segoe UI", 9F);
            this.userShape1.Location = new Point(19, 38);
            this.userShape1.Margin = new Padding(0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new Padding(1, 0, 0, 0);
            this.userShape1.Size = new Size(85, 22);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "kWh Received";
            // 
            // userTextBox2
            // 
            this.userTextBox2.Alignment = StringAlignment.Far;
            this.userTextBox2.BackColor = SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox2.Location = new Point(349, 38);
            this.userTextBox2.Margin = new Padding(0);
            this.userTextBox2.MaxLength = 20;
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox2.Size = new Size(150, 22);
            this.userTextBox2.TabIndex = 4;
            // 
            // userTextBox1
            // 
            this.userTextBox1.Alignment = StringAlignment.Far;
            this.userTextBox1.BackColor = SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox1.Location = new Point(104, 38);
            this.userTextBox1.Margin = new Padding(0);
            this.userTextBox1.MaxLength = 20;
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new Size(150, 22);
            this.userTextBox1.TabIndex = 2;
            // 
            // userTextBox6
            // 
            this.userTextBox6.Alignment = StringAlignment.Far;
            this.userTextBox6.BackColor = SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox6.Location = new Point(349, 63);
            this.userTextBox6.Margin = new Padding(0);
            this.userTextBox6.MaxLength = 20;
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new Size(150, 22);
            this.userTextBox6.TabIndex = 8;
            // 
            // userTextBox5
            // 
            this.userTextBox5.Alignment = StringAlignment.Far;
            this.userTextBox5.BackColor = SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox5.Location = new Point(104, 63);
            this.userTextBox5.Margin = new Padding(0);
            this.userTextBox5.MaxLength = 20;
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new Size(150, 22);
            this.userTextBox5.TabIndex = 6;
            // 
            // userTextBox8
            // 
            this.userTextBox8.Alignment = StringAlignment.Far;
            this.userTextBox8.BackColor = SystemColors.Window;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox8.Location = new Point(104, 88);
            this.userTextBox8.Margin = new Padding(0);
            this.userTextBox8.MaxLength = 20;
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = false;
            this.userTextBox8.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox8.Size = new Size(150, 22);
            this.userTextBox8.TabIndex = 10;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape8.Font = new Font("Segoe UI", 9F);
            this.userShape8.Location = new Point(19, 88);
            this.userShape8.Margin = new Padding(0);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Padding = new Padding(1, 0, 0, 0);
            this.userShape8.Size = new Size(85, 22);
            this.userShape8.TabIndex = 9;
            this.userShape8.Text = "kVAh";
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle1.LineAlignment = StringAlignment.Near;
            this.usTitle1.Location = new Point(10, 5);
            this.usTitle1.Margin = new Padding(5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(9, 7, 5, 0);
            this.usTitle1.Size = new Size(498, 114);
            this.usTitle1.TabIndex = 0;
            this.usTitle1.Text = "Energy Set";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(499, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(18, 1);
            this.usTop.Size = new Size(518, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750 Energy Set";
            // 
            // SubviewUnitEnergySetup
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "SubviewUnitEnergySetup";
            this.Padding = new Padding(1);
            this.Size = new Size(520, 156);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
