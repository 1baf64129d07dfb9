/*
 * Shows four endian-order choices in a popup and records the one clicked. Each button's Tag
 * carries a ModuleGwEndianComplex value. The shared click handler stores it in Value and raises
 * Closing with reason ItemClicked. Value is set first, so handlers see the new choice.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupGwEndianComplex : UserControl, IMenuControl, IMenuData<ModuleGwEndianComplex>
    {
        public PopupGwEndianComplex() : base()
        {
            InitializeComponent();

            // In order, the labels "12:34", "34:12", "21:43" and "43:21" pair with BB, BL, LB and
            // LL. Changing a label without its Tag would mislabel the setting.
            usEndianBB.Tag = ModuleGwEndianComplex.ByteBigWordBig;
            usEndianBL.Tag = ModuleGwEndianComplex.ByteBigWordLittle;
            usEndianLB.Tag = ModuleGwEndianComplex.ByteLittleWordBig;
            usEndianLL.Tag = ModuleGwEndianComplex.ByteLittleWordLittle;
        }

        public string Title { get => usTitle.Text; set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public object Source { get; set; }
        public ModuleGwEndianComplex Value { get; set; }
        public ModuleGwEndianComplex DefaultValue { get => ModuleGwEndianComplex.ByteBigWordBig; }

        public event ToolStripDropDownClosingEventHandler Closing;
        private void UbDefault_Click(object sender, EventArgs e)
        {
            // A sender that is not a Control ends the handler without setting Value or raising
            // Closing.
            var ub = sender as Control;
            if (ub == null) return;
            Value = (ub.Tag as ModuleGwEndianComplex? ?? DefaultValue);
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButton(panel1);

        private Panel panel1;
        private UserButton usEndianBL;
        private UserButton usEndianBB;
        private UserShape usTitle;
        private UserButton usEndianLL;
        private UserButton usEndianLB;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added before the title, so the Top-docked title is laid out first and the
        /// Fill panel takes the rest. Each button is 138 − 2×6 = 126 wide.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            usEndianLL = new UserButton();
            usEndianLB = new UserButton();
            usEndianBL = new UserButton();
            usEndianBB = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usEndianLL);
            panel1.Controls.Add(usEndianLB);
            panel1.Controls.Add(usEndianBL);
            panel1.Controls.Add(usEndianBB);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(138, 116);
            panel1.TabIndex = 1;
            // 
            // usEndianLL
            // 
            usEndianLL.BackColor = SystemColors.ButtonFace;
            usEndianLL.BorderColor = SystemColors.ButtonFace;
            usEndianLL.Location = new Point(6, 87);
            usEndianLL.Margin = new Padding(2);
            usEndianLL.Name = "usEndianLL";
            usEndianLL.Size = new Size(126, 23);
            usEndianLL.TabIndex = 3;
            usEndianLL.Text = "43:21";
            usEndianLL.UseMnemonic = false;
            usEndianLL.Click += new EventHandler(UbDefault_Click);
            // 
            // usEndianLB
            // 
            usEndianLB.BackColor = SystemColors.ButtonFace;
            usEndianLB.BorderColor = SystemColors.ButtonFace;
            usEndianLB.Location = new Point(6, 60);
            usEndianLB.Margin = new Padding(2);
            usEndianLB.Name = "usEndianLB";
            usEndianLB.Size = new Size(126, 23);
            usEndianLB.TabIndex = 2;
            usEndianLB.Text = "21:43";
            usEndianLB.UseMnemonic = false;
            usEndianLB.Click += new EventHandler(UbDefault_Click);
            // 
            // usEndianBL
            // 
            usEndianBL.BackColor = SystemColors.ButtonFace;
            usEndianBL.BorderColor = SystemColors.ButtonFace;
            usEndianBL.Location = new Point(6, 33);
            usEndianBL.Margin = new Padding(2);
            usEndianBL.Name = "usEndianBL";
            usEndianBL.Size = new Size(126, 23);
            usEndianBL.TabIndex = 1;
            usEndianBL.Text = "34:12";
            usEndianBL.UseMnemonic = false;
            usEndianBL.Click += new EventHandler(UbDefault_Click);
            // 
            // usEndianBB
            // 
            usEndianBB.BackColor = SystemColors.ButtonFace;
            usEndianBB.BorderColor = SystemColors.ButtonFace;
            usEndianBB.Location = new Point(6, 6);
            usEndianBB.Margin = new Padding(2);
            usEndianBB.Name = "usEndianBB";
            usEndianBB.Size = new Size(126, 23);
            usEndianBB.TabIndex = 0;
            usEndianBB.Text = "12:34";
            usEndianBB.UseMnemonic = false;
            usEndianBB.Click += new EventHandler(UbDefault_Click);
            // 
            // usTitle
            // 
            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Location = new Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(138, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "Endian Type";
            usTitle.UseGraphicPath = true;
            // 
            // PopupGwEndianComplex
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupGwEndianComplex";
            Padding = new Padding(1);
            Size = new Size(140, 133);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
