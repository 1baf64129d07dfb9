/*
 * A WinForms panel for viewing and editing a unit's product code, serial number and PCB version.
 * The constructor builds the controls and then binds each text box and caption to a field of
 * ViewSource. Apply loads incoming records into ViewSource and keeps the list. LastConfig later
 * writes the user's edits back into that same list. Apply should run before LastConfig is read, so
 * the stored list exists.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using LanvoNix.View.Parsers;
using System.Linq.Expressions;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{

    [ToolboxItem(false)]
    public class UnitSerialSubviewLC : UserControl, IView<StuffUnitSerialNumberSetupLC, UnitSerialWatchLC>, IView<StuffUnitSerialNumberSetupLC>
    {
        public List<StuffUnitSerialNumberSetupLC> LastConfig
        {
            get
            {
                // Reading this getter has a side effect: pending edits in ViewSource are written
                // into the stored list, and that same list is returned.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }
        private List<StuffUnitSerialNumberSetupLC> _lastConfigItem;


        public ushort SubunitID { get; set; }

        public UnitSerialWatchLC ViewSource { get; set; } = new UnitSerialWatchLC();

        public UnitSerialSubviewLC()
        {
            InitializeComponent();
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // The header text is bound to ViewSource.SubunitID through a format provider, and the
            // final argument is used as the header's caption.
            BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From<ProviderViaFormat>(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);
            BizBinding.AddBindings(userTextBox1, ViewSource.ProductCode, _Constants.ExprUtb);
            // The serial number is limited by the range 0 to 999999 and uses the "D6" format, so a
            // value of 42 is shown as 000042.
            BizBinding.AddBindings(userTextBox2, ViewSource.SerialNumber, _Constants.ExprUtb, paramConverter: new ProviderUintFormat(0, 999999, "D6"));
            BizBinding.AddBindings(userTextBox3, ViewSource.PcbVersion, _Constants.ExprUtb, new ProviderUshort());

            // Each caption is bound to the same ViewSource field as the text box below it.
            BizBinding.AddBindings(userShape1, ViewSource.ProductCode, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(userShape2, ViewSource.SerialNumber, _Constants.ExprLabel, null, true);
            BizBinding.AddBindings(userShape3, ViewSource.PcbVersion, _Constants.ExprLabel, null, true);

        }

        /// <summary>
        /// On null or empty input, edits are discarded and an empty list is stored. With exactly
        /// one record, its SubunitID and module type are used. With several records, SubunitID is
        /// left unchanged and the title keeps the A2750LC default.
        /// </summary>
        public void Apply(List<StuffUnitSerialNumberSetupLC> data)
        {
            var moduleType = ModuleTypeLC.A2750LC;
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitSerialNumberSetupLC>();
            }
            else
            {
                if (data.Count == 1)
                {
                    SubunitID = data[0].SubunitID;
                    moduleType = data[0].ModuleType;
                }

                ViewSource.MergeChanges(data, null);
                _lastConfigItem = data;
            }
            this.InvokeLocal(() => usTitle.Text = $"Daldadex 2750{StuffUnitInfoLCEx.ToDisplayString(moduleType)} Serial Number");
        }

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;
        /// <summary>
        /// This only hides the panel, so it can be shown again with its bindings intact.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;
        /// <summary>
        /// The interface's Visible property maps straight onto the control's own Visible property.
        /// </summary>
        bool IView<StuffUnitSerialNumberSetupLC>.Visible { get => Visible; set => Visible = value; }

        private UserButtonExit ubClose;
        private Panel panel1;
        private UserMenuTitle usTop;
        private UserTextBox userTextBox2;
        private UserTextBox userTextBox1;
        private UserLabel userShape2;
        private UserLabel userShape1;
        private UserTextBox userTextBox3;
        private UserLabel userShape3;
        private UserGroupLabel usTitle;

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
        /// Designer-style layout: a fixed header, a close button at the top right, and a white
        /// panel holding three caption/text-box pairs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            userTextBox3 = new UserTextBox();
            userTextBox2 = new UserTextBox();
            userTextBox1 = new UserTextBox();
            userShape3 = new UserLabel();
            userShape2 = new UserLabel();
            userShape1 = new UserLabel();
            usTitle = new UserGroupLabel();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(userTextBox3);
            panel1.Controls.Add(userTextBox2);
            panel1.Controls.Add(userTextBox1);
            panel1.Controls.Add(userShape3);
            panel1.Controls.Add(userShape2);
            panel1.Controls.Add(userShape1);
            panel1.Controls.Add(usTitle);
            panel1.Dock = DockStyle.Fill;
            panel1.ForeColor = Color.FromArgb(34, 41, 59);
            panel1.Location = new Point(1, 26);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5, 0, 5, 5);
            panel1.Size = new Size(358, 91);
            panel1.TabIndex = 2;
            // 
            // userTextBox3
            // 
            userTextBox3.Alignment = StringAlignment.Far;
            userTextBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userTextBox3.BackColor = SystemColors.Window;
            userTextBox3.DefaultText = "";
            userTextBox3.EditingTextBoxOffset = new Point(0, 1);
            userTextBox3.Location = new Point(269, 50);
            userTextBox3.Margin = new Padding(0);
            userTextBox3.Name = "userTextBox3";
            userTextBox3.ReadOnly = false;
            userTextBox3.Shape = UserTextBox.ShapeType.Solid;
            userTextBox3.Size = new Size(70, 22);
            userTextBox3.TabIndex = 6;
            // 
            // userTextBox2
            // 
            userTextBox2.BackColor = SystemColors.Window;
            userTextBox2.DefaultText = "";
            userTextBox2.EditingTextBoxOffset = new Point(0, 1);
            userTextBox2.Location = new Point(92, 50);
            userTextBox2.Margin = new Padding(0);
            userTextBox2.Name = "userTextBox2";
            userTextBox2.ReadOnly = false;
            userTextBox2.Shape = UserTextBox.ShapeType.Solid;
            userTextBox2.Size = new Size(111, 22);
            userTextBox2.TabIndex = 5;
            // 
            // userTextBox1
            // 
            userTextBox1.BackColor = SystemColors.Window;
            userTextBox1.DefaultText = "";
            userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            userTextBox1.Location = new Point(19, 50);
            userTextBox1.Margin = new Padding(0);
            userTextBox1.Name = "userTextBox1";
            userTextBox1.ReadOnly = false;
            userTextBox1.Shape = UserTextBox.ShapeType.Solid;
            userTextBox1.Size = new Size(70, 22);
            userTextBox1.TabIndex = 4;
            // 
            // userShape3
            // 
            userShape3.AllowNarrowSetWidth = true;
            userShape3.BackColor = Color.FromArgb(235, 240, 247);
            userShape3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userShape3.Font = new Font("Segoe UI", 8f);
            userShape3.Location = new Point(269, 38);
            userShape3.Margin = new Padding(0);
            userShape3.Name = "userShape3";
            userShape3.Padding = new Padding(1, 0, 0, 0);
            userShape3.Size = new Size(70, 11);
            userShape3.TabIndex = 3;
            userShape3.Text = "PCB Version";
            // 
            // userShape2
            // 
            userShape2.AllowNarrowSetWidth = true;
            userShape2.BackColor = Color.FromArgb(235, 240, 247);
            userShape2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userShape2.Font = new Font("Segoe UI", 8f);
            userShape2.Location = new Point(92, 38);
            userShape2.Margin = new Padding(10, 0, 0, 0);
            userShape2.Name = "userShape2";
            userShape2.Padding = new Padding(1, 0, 0, 0);
            userShape2.Size = new Size(111, 11);
            userShape2.TabIndex = 2;
            userShape2.Text = "Serial Number";
            // 
            // userShape1
            // 
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BackColor = Color.FromArgb(235, 240, 247);
            userShape1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userShape1.Font = new Font("Segoe UI", 8f);
            userShape1.Location = new Point(19, 38);
            userShape1.Margin = new Padding(0);
            userShape1.Name = "userShape1";
            userShape1.Padding = new Padding(1, 0, 0, 0);
            userShape1.Size = new Size(70, 11);
            userShape1.TabIndex = 1;
            userShape1.Text = "Product Code";
            // 
            // usTitle
            // 
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(10, 5);
            usTitle.Margin = new Padding(5);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(338, 76);
            usTitle.TabIndex = 0;
            usTitle.Text = "Daldadex 2750LC Serial Number";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(339, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Click += new EventHandler(UbClose_Click);
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(1, 1);
            usTop.Margin = new Padding(0, 0, 0, 6);
            usTop.Name = "usTop";
            usTop.Offset = new Point(18, 1);
            usTop.Size = new Size(358, 25);
            usTop.TabIndex = 0;
            usTop.Text = "Daldadex 2750";
            // 
            // UnitSerialSubviewLC
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(213, 222, 235);
            Controls.Add(panel1);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Font = new Font("Segoe UI", 9f);
            Margin = new Padding(0, 0, 0, 10);
            Name = "UnitSerialSubviewLC";
            Padding = new Padding(1);
            Size = new Size(360, 118);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
