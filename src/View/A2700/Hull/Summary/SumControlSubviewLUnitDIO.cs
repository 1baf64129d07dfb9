/*
 * Shows and drives six digital output channels of one subunit as a WinForms panel. A caller pushes
 * status snapshots through Apply, which stores them in _viewSource. Bindings created in OnLoad
 * read _viewSource and recolor a pair of indicator labels per channel from the DOStatus bit mask
 * through ChannelColor. Clicking a Close or Open button raises ControlDigitalOutput with the
 * current SubunitID, the channel number and a flag, so the owner performs the actual write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Hull.Summary;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Hull.Summary
{
    [ToolboxItem(false)]  public class SumControlSubviewLUnitDIO : UserControl
    {
        #region UI Hull.Summary.Members

        private UserButtonExit  ubClose;
        private UserMenuTitle  usTop;
        private Panel  panel1;
        private UserGroupLabel  usTitle4;
        private Label  us06Open;
        private Label  us06Close;
        private UserButton  ub06Open;
        private UserButton  ub06Close;
        private Label  lbl06Output;
        private Label  us05Open;
        private Label  us05Close;
        private UserButton  ub05Open;
        private UserButton  ub05Close;
        private Label  lbl05Output;
        private Label  us04Open;
        private Label  us04Close;
        private UserButton  ub04Open;
        private UserButton  ub04Close;
        private Label  lbl04Output;
        private Label  us03Open;
        private Label  us03Close;
        private UserButton  ub03Open;
        private UserButton  ub03Close;
        private Label  lbl03Output;
        private Label  us02Open;
        private Label  us02Close;
        private UserButton  ub02Open;
        private UserButton  ub02Close;
        private Label  lbl02Output;
        private Label  us01Open;
        private Label  us01Close;
        private UserButton  ub01Open;
        private UserButton  ub01Close;
        private Label  lbl01Output;
        /// <summary>
        /// Set only by Apply from non-null data, so it stays 0 until the first snapshot arrives; a
        /// null Apply keeps the previous ID.
        /// </summary>
        public UInt16  SubunitID { get; set; }
        /// <summary>
        /// Left null, button clicks are ignored because every handler invokes it with the
        /// null-conditional operator.
        /// </summary>
        public DelegateControlDIO  ControlDigitalOutput { get;  set; }
        /// <summary>
        /// Shared source for every binding made in OnLoad; Apply writes to it and the bound labels
        /// read from it.
        /// </summary>
        private readonly SumStatusWatchLUnitDIO  _viewSource = new SumStatusWatchLUnitDIO();
        private IContainer  components = null;

        #endregion

        public SumControlSubviewLUnitDIO() { InitializeComponent(); }

        #region Event Handlers

        /// <summary>
        /// Bindings are attached here rather than in the constructor, so the designer-created
        /// controls exist before they are bound.
        /// </summary>
        protected override void OnLoad(EventArgs e) {

            // Title
            this.usTop.AddBindingsAlter(_viewSource.SubunitID, c => c.Text, i => i.Parameter,
              SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)),alias: "Unit ID");


            // Digital Output Status
            var RED        = Color.FromArgb(192, 80, 77);
            var LIGHTGRAY  = Color.LightGray;
            // The Close indicator turns RED when the channel's bit is set in DOStatus. For
            // example, with Ch01 and Ch03 set, us01Close and us03Close are red and the other Close
            // labels are gray.
            this.us01Close.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch01, RED, LIGHTGRAY)));
            this.us02Close.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch02, RED, LIGHTGRAY)));
            this.us03Close.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch03, RED, LIGHTGRAY)));
            this.us04Close.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch04, RED, LIGHTGRAY)));
            this.us05Close.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch05, RED, LIGHTGRAY)));
            this.us06Close.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch06, RED, LIGHTGRAY)));

            // Colors are swapped relative to the Close row, so for each channel exactly one of the
            // Open and Close indicators is RED.
            this.us01Open.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch01, LIGHTGRAY, RED)));
            this.us02Open.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch02, LIGHTGRAY, RED)));
            this.us03Open.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch03, LIGHTGRAY, RED)));
            this.us04Open.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch04, LIGHTGRAY, RED)));
            this.us05Open.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch05, LIGHTGRAY, RED)));
            this.us06Open.AddBinding2(_viewSource.DOStatus, c => c.BackColor, i => i.Parameter, new ProviderViaMethod(null, k => ChannelColor(k, ChannelStateH.Ch06, LIGHTGRAY, RED)));

            base.OnLoad(e);
        }

        #endregion

        public  void Assign(string ipAddress) { }

        public  void Apply(StuffLUnitSummaryDIO data) {

            // A null snapshot clears the watched values but leaves SubunitID untouched.
            if (data == null)  {
                _viewSource.ResetChanges();
            }
            else {
                // SubunitID is assigned before the values are applied, so later clicks address the
                // unit whose status is shown.
                this.SubunitID = data.SubunitID;
                this._viewSource.ApplyChanges(data);
            }
        }

        /// <summary>
        /// Disposing the control also removes it from its parent, which closes the subview.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) { this.Dispose(); }

        /// <summary>
        /// Close buttons send true and Open buttons send false. The channel number is hard-coded
        /// from 1 to 6 to match the DO labels.
        /// </summary>
        private void ub01Close_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 1, true); }
        private void ub02Close_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 2, true); }
        private void ub03Close_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 3, true); }
        private void ub04Close_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 4, true); }
        private void ub05Close_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 5, true); }
        private void ub06Close_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 6, true); }

        private void ub01Open_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 1, false); }
        private void ub02Open_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 2, false); }
        private void ub03Open_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 3, false); }
        private void ub04Open_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 4, false); }
        private void ub05Open_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 5, false); }
        private void ub06Open_Click(object sender, EventArgs e) { this.ControlDigitalOutput?.Invoke(this.SubunitID, 6, false); }

        protected override void Dispose(bool disposing)  {
            // components is never assigned in InitializeComponent, so in this code only the base
            // disposal runs.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two columns of three channel rows: channels 1–3 on the left and 4–6 on the right.
        /// Each row has a DO label, Close and Open buttons, and a 12×12 indicator. Indicators start
        /// LightGray until the bindings recolor them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.us06Open = new System.Windows.Forms.Label();
            this.us06Close = new System.Windows.Forms.Label();
            this.ub06Open = new LanvoNix.Presentation.UserButton();
            this.ub06Close = new LanvoNix.Presentation.UserButton();
            this.lbl06Output = new System.Windows.Forms.Label();
            this.us05Open = new System.Windows.Forms.Label();
            this.us05Close = new System.Windows.Forms.Label();
            this.ub05Open = new LanvoNix.Presentation.UserButton();
            this.ub05Close = new LanvoNix.Presentation.UserButton();
            this.lbl05Output = new System.Windows.Forms.Label();
            this.us04Open = new System.Windows.Forms.Label();
            this.us04Close = new System.Windows.Forms.Label();
            this.ub04Open = new LanvoNix.Presentation.UserButton();
            this.ub04Close = new LanvoNix.Presentation.UserButton();
            this.lbl04Output = new System.Windows.Forms.Label();
            this.us03Open = new System.Windows.Forms.Label();
            this.us03Close = new System.Windows.Forms.Label();
            this.ub03Open = new LanvoNix.Presentation.UserButton();
            this.ub03Close = new LanvoNix.Presentation.UserButton();
            this.lbl03Output = new System.Windows.Forms.Label();
            this.us02Open = new System.Windows.Forms.Label();
            this.us02Close = new System.Windows.Forms.Label();
            this.ub02Open = new LanvoNix.Presentation.UserButton();
            this.ub02Close = new LanvoNix.Presentation.UserButton();
            this.lbl02Output = new System.Windows.Forms.Label();
            this.us01Open = new System.Windows.Forms.Label();
            this.us01Close = new System.Windows.Forms.Label();
            this.ub01Open = new LanvoNix.Presentation.UserButton();
            this.ub01Close = new LanvoNix.Presentation.UserButton();
            this.lbl01Output = new System.Windows.Forms.Label();
            this.usTitle4 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.us06Open);
            this.panel1.Controls.Add(this.us06Close);
            this.panel1.Controls.Add(this.ub06Open);
            this.panel1.Controls.Add(this.ub06Close);
            this.panel1.Controls.Add(this.lbl06Output);
            this.panel1.Controls.Add(this.us05Open);
            this.panel1.Controls.Add(this.us05Close);
            this.panel1.Controls.Add(this.ub05Open);
            this.panel1.Controls.Add(this.ub05Close);
            this.panel1.Controls.Add(this.lbl05Output);
            this.panel1.Controls.Add(this.us04Open);
            this.panel1.Controls.Add(this.us04Close);
            this.panel1.Controls.Add(this.ub04Open);
            this.panel1.Controls.Add(this.ub04Close);
            this.panel1.Controls.Add(this.lbl04Output);
            this.panel1.Controls.Add(this.us03Open);
            this.panel1.Controls.Add(this.us03Close);
            this.panel1.Controls.Add(this.ub03Open);
            this.panel1.Controls.Add(this.ub03Close);
            this.panel1.Controls.Add(this.lbl03Output);
            this.panel1.Controls.Add(this.us02Open);
            this.panel1.Controls.Add(this.us02Close);
            this.panel1.Controls.Add(this.ub02Open);
            this.panel1.Controls.Add(this.ub02Close);
            this.panel1.Controls.Add(this.lbl02Output);
            this.panel1.Controls.Add(this.us01Open);
            this.panel1.Controls.Add(this.us01Close);
            this.panel1.Controls.Add(this.ub01Open);
            this.panel1.Controls.Add(this.ub01Close);
            this.panel1.Controls.Add(this.lbl01Output);
            this.panel1.Controls.Add(this.usTitle4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(513, 129);
            this.panel1.TabIndex = 2;
            // 
            // us06Open
            // 
            this.us06Open.BackColor = System.Drawing.Color.LightGray;
            this.us06Open.Location = new System.Drawing.Point(477, 93);
            this.us06Open.Margin = new System.Windows.Forms.Padding(4);
            this.us06Open.Name = "us06Open";
            this.us06Open.Size = new System.Drawing.Size(12, 12);
            this.us06Open.TabIndex = 30;
            // 
            // us06Close
            // 
            this.us06Close.BackColor = System.Drawing.Color.LightGray;
            this.us06Close.Location = new System.Drawing.Point(389, 93);
            this.us06Close.Margin = new System.Windows.Forms.Padding(4);
            this.us06Close.Name = "us06Close";
            this.us06Close.Size = new System.Drawing.Size(12, 12);
            this.us06Close.TabIndex = 28;
            // 
            // ub06Open
            // 
            this.ub06Open.AllowNarrowSetWidth = true;
            this.ub06Open.BorderCorner = 4;
            this.ub06Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub06Open.Location = new System.Drawing.Point(409, 88);
            this.ub06Open.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub06Open.Name = "ub06Open";
            this.ub06Open.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub06Open.PortionArea = 0.5F;
            this.ub06Open.Size = new System.Drawing.Size(85, 22);
            this.ub06Open.TabIndex = 29;
            this.ub06Open.Text = "Open";
            this.ub06Open.UseMnemonic = false;
            this.ub06Open.Click += new System.EventHandler(this.ub06Open_Click);
            // 
            // ub06Close
            // 
            this.ub06Close.AllowNarrowSetWidth = true;
            this.ub06Close.BorderCorner = 4;
            this.ub06Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub06Close.Location = new System.Drawing.Point(321, 88);
            this.ub06Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub06Close.Name = "ub06Close";
            this.ub06Close.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub06Close.PortionArea = 0.5F;
            this.ub06Close.Size = new System.Drawing.Size(85, 22);
            this.ub06Close.TabIndex = 27;
            this.ub06Close.Text = "Close";
            this.ub06Close.UseMnemonic = false;
            this.ub06Close.Click += new System.EventHandler(this.ub06Close_Click);
            // 
            // lbl06Output
            // 
            this.lbl06Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.lbl06Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lbl06Output.Location = new System.Drawing.Point(265, 88);
            this.lbl06Output.Margin = new System.Windows.Forms.Padding(3);
            this.lbl06Output.Name = "lbl06Output";
            this.lbl06Output.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl06Output.Size = new System.Drawing.Size(53, 22);
            this.lbl06Output.TabIndex = 26;
            this.lbl06Output.Text = "DO 06";
            this.lbl06Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // us05Open
            // 
            this.us05Open.BackColor = System.Drawing.Color.LightGray;
            this.us05Open.Location = new System.Drawing.Point(477, 68);
            this.us05Open.Margin = new System.Windows.Forms.Padding(4);
            this.us05Open.Name = "us05Open";
            this.us05Open.Size = new System.Drawing.Size(12, 12);
            this.us05Open.TabIndex = 25;
            // 
            // us05Close
            // 
            this.us05Close.BackColor = System.Drawing.Color.LightGray;
            this.us05Close.Location = new System.Drawing.Point(389, 68);
            this.us05Close.Margin = new System.Windows.Forms.Padding(4);
            this.us05Close.Name = "us05Close";
            this.us05Close.Size = new System.Drawing.Size(12, 12);
            this.us05Close.TabIndex = 23;
            // 
            // ub05Open
            // 
            this.ub05Open.AllowNarrowSetWidth = true;
            this.ub05Open.BorderCorner = 4;
            this.ub05Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub05Open.Location = new System.Drawing.Point(409, 63);
            this.ub05Open.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub05Open.Name = "ub05Open";
            this.ub05Open.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub05Open.PortionArea = 0.5F;
            this.ub05Open.Size = new System.Drawing.Size(85, 22);
            this.ub05Open.TabIndex = 24;
            this.ub05Open.Text = "Open";
            this.ub05Open.UseMnemonic = false;
            this.ub05Open.Click += new System.EventHandler(this.ub05Open_Click);
            // 
            // ub05Close
            // 
            this.ub05Close.AllowNarrowSetWidth = true;
            this.ub05Close.BorderCorner = 4;
            this.ub05Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub05Close.Location = new System.Drawing.Point(321, 63);
            this.ub05Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub05Close.Name = "ub05Close";
            this.ub05Close.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub05Close.PortionArea = 0.5F;
            this.ub05Close.Size = new System.Drawing.Size(85, 22);
            this.ub05Close.TabIndex = 22;
            this.ub05Close.Text = "Close";
            this.ub05Close.UseMnemonic = false;
            this.ub05Close.Click += new System.EventHandler(this.ub05Close_Click);
            // 
            // lbl05Output
            // 
            this.lbl05Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.lbl05Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lbl05Output.Location = new System.Drawing.Point(265, 63);
            this.lbl05Output.Margin = new System.Windows.Forms.Padding(3);
            this.lbl05Output.Name = "lbl05Output";
            this.lbl05Output.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl05Output.Size = new System.Drawing.Size(53, 22);
            this.lbl05Output.TabIndex = 21;
            this.lbl05Output.Text = "DO 05";
            this.lbl05Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // us04Open
            // 
            this.us04Open.BackColor = System.Drawing.Color.LightGray;
            this.us04Open.Location = new System.Drawing.Point(477, 43);
            this.us04Open.Margin = new System.Windows.Forms.Padding(4);
            this.us04Open.Name = "us04Open";
            this.us04Open.Size = new System.Drawing.Size(12, 12);
            this.us04Open.TabIndex = 20;
            // 
            // us04Close
            // 
            this.us04Close.BackColor = System.Drawing.Color.LightGray;
            this.us04Close.Location = new System.Drawing.Point(389, 43);
            this.us04Close.Margin = new System.Windows.Forms.Padding(4);
            this.us04Close.Name = "us04Close";
            this.us04Close.Size = new System.Drawing.Size(12, 12);
            this.us04Close.TabIndex = 18;
            // 
            // ub04Open
            // 
            this.ub04Open.AllowNarrowSetWidth = true;
            this.ub04Open.BorderCorner = 4;
            this.ub04Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub04Open.Location = new System.Drawing.Point(409, 38);
            this.ub04Open.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub04Open.Name = "ub04Open";
            this.ub04Open.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub04Open.PortionArea = 0.5F;
            this.ub04Open.Size = new System.Drawing.Size(85, 22);
            this.ub04Open.TabIndex = 19;
            this.ub04Open.Text = "Open";
            this.ub04Open.UseMnemonic = false;
            this.ub04Open.Click += new System.EventHandler(this.ub04Open_Click);
            // 
            // ub04Close
            // 
            this.ub04Close.AllowNarrowSetWidth = true;
            this.ub04Close.BorderCorner = 4;
            this.ub04Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub04Close.Location = new System.Drawing.Point(321, 38);
            this.ub04Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub04Close.Name = "ub04Close";
            this.ub04Close.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub04Close.PortionArea = 0.5F;
            this.ub04Close.Size = new System.Drawing.Size(85, 22);
            this.ub04Close.TabIndex = 17;
            this.ub04Close.Text = "Close";
            this.ub04Close.UseMnemonic = false;
            this.ub04Close.Click += new System.EventHandler(this.ub04Close_Click);
            // 
            // lbl04Output
            // 
            this.lbl04Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.lbl04Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lbl04Output.Location = new System.Drawing.Point(265, 38);
            this.lbl04Output.Margin = new System.Windows.Forms.Padding(3);
            this.lbl04Output.Name = "lbl04Output";
            this.lbl04Output.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl04Output.Size = new System.Drawing.Size(53, 22);
            this.lbl04Output.TabIndex = 16;
            this.lbl04Output.Text = "DO 04";
            this.lbl04Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // us03Open
            // 
            this.us03Open.BackColor = System.Drawing.Color.LightGray;
            this.us03Open.Location = new System.Drawing.Point(231, 93);
            this.us03Open.Margin = new System.Windows.Forms.Padding(4);
            this.us03Open.Name = "us03Open";
            this.us03Open.Size = new System.Drawing.Size(12, 12);
            this.us03Open.TabIndex = 15;
            // 
            // us03Close
            // 
            this.us03Close.BackColor = System.Drawing.Color.LightGray;
            this.us03Close.Location = new System.Drawing.Point(143, 93);
            this.us03Close.Margin = new System.Windows.Forms.Padding(4);
            this.us03Close.Name = "us03Close";
            this.us03Close.Size = new System.Drawing.Size(12, 12);
            this.us03Close.TabIndex = 13;
            // 
            // ub03Open
            // 
            this.ub03Open.AllowNarrowSetWidth = true;
            this.ub03Open.BorderCorner = 4;
            this.ub03Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub03Open.Location = new System.Drawing.Point(163, 88);
            this.ub03Open.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub03Open.Name = "ub03Open";
            this.ub03Open.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub03Open.PortionArea = 0.5F;
            this.ub03Open.Size = new System.Drawing.Size(85, 22);
            this.ub03Open.TabIndex = 14;
            this.ub03Open.Text = "Open";
            this.ub03Open.UseMnemonic = false;
            this.ub03Open.Click += new System.EventHandler(this.ub03Open_Click);
            // 
            // ub03Close
            // 
            this.ub03Close.AllowNarrowSetWidth = true;
            this.ub03Close.BorderCorner = 4;
            this.ub03Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub03Close.Location = new System.Drawing.Point(75, 88);
            this.ub03Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub03Close.Name = "ub03Close";
            this.ub03Close.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub03Close.PortionArea = 0.5F;
            this.ub03Close.Size = new System.Drawing.Size(85, 22);
            this.ub03Close.TabIndex = 12;
            this.ub03Close.Text = "Close";
            this.ub03Close.UseMnemonic = false;
            this.ub03Close.Click += new System.EventHandler(this.ub03Close_Click);
            // 
            // lbl03Output
            // 
            this.lbl03Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.lbl03Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lbl03Output.Location = new System.Drawing.Point(19, 88);
            this.lbl03Output.Margin = new System.Windows.Forms.Padding(3);
            this.lbl03Output.Name = "lbl03Output";
            this.lbl03Output.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl03Output.Size = new System.Drawing.Size(53, 22);
            this.lbl03Output.TabIndex = 11;
            this.lbl03Output.Text = "DO 03";
            this.lbl03Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // us02Open
            // 
            this.us02Open.BackColor = System.Drawing.Color.LightGray;
            this.us02Open.Location = new System.Drawing.Point(231, 68);
            this.us02Open.Margin = new System.Windows.Forms.Padding(4);
            this.us02Open.Name = "us02Open";
            this.us02Open.Size = new System.Drawing.Size(12, 12);
            this.us02Open.TabIndex = 10;
            // 
            // us02Close
            // 
            this.us02Close.BackColor = System.Drawing.Color.LightGray;
            this.us02Close.Location = new System.Drawing.Point(143, 68);
            this.us02Close.Margin = new System.Windows.Forms.Padding(4);
            this.us02Close.Name = "us02Close";
            this.us02Close.Size = new System.Drawing.Size(12, 12);
            this.us02Close.TabIndex = 8;
            // 
            // ub02Open
            // 
            this.ub02Open.AllowNarrowSetWidth = true;
            this.ub02Open.BorderCorner = 4;
            this.ub02Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub02Open.Location = new System.Drawing.Point(163, 63);
            this.ub02Open.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub02Open.Name = "ub02Open";
            this.ub02Open.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub02Open.PortionArea = 0.5F;
            this.ub02Open.Size = new System.Drawing.Size(85, 22);
            this.ub02Open.TabIndex = 9;
            this.ub02Open.Text = "Open";
            this.ub02Open.UseMnemonic = false;
            this.ub02Open.Click += new System.EventHandler(this.ub02Open_Click);
            // 
            // ub02Close
            // 
            this.ub02Close.AllowNarrowSetWidth = true;
            this.ub02Close.BorderCorner = 4;
            this.ub02Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub02Close.Location = new System.Drawing.Point(75, 63);
            this.ub02Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub02Close.Name = "ub02Close";
            this.ub02Close.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub02Close.PortionArea = 0.5F;
            this.ub02Close.Size = new System.Drawing.Size(85, 22);
            this.ub02Close.TabIndex = 7;
            this.ub02Close.Text = "Close";
            this.ub02Close.UseMnemonic = false;
            this.ub02Close.Click += new System.EventHandler(this.ub02Close_Click);
            // 
            // lbl02Output
            // 
            this.lbl02Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.lbl02Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lbl02Output.Location = new System.Drawing.Point(19, 63);
            this.lbl02Output.Margin = new System.Windows.Forms.Padding(3);
            this.lbl02Output.Name = "lbl02Output";
            this.lbl02Output.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl02Output.Size = new System.Drawing.Size(53, 22);
            this.lbl02Output.TabIndex = 6;
            this.lbl02Output.Text = "DO 02";
            this.lbl02Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // us01Open
            // 
            this.us01Open.BackColor = System.Drawing.Color.LightGray;
            this.us01Open.Location = new System.Drawing.Point(231, 43);
            this.us01Open.Margin = new System.Windows.Forms.Padding(4);
            this.us01Open.Name = "us01Open";
            this.us01Open.Size = new System.Drawing.Size(12, 12);
            this.us01Open.TabIndex = 5;
            // 
            // us01Close
            // 
            this.us01Close.BackColor = System.Drawing.Color.LightGray;
            this.us01Close.Location = new System.Drawing.Point(143, 43);
            this.us01Close.Margin = new System.Windows.Forms.Padding(4);
            this.us01Close.Name = "us01Close";
            this.us01Close.Size = new System.Drawing.Size(12, 12);
            this.us01Close.TabIndex = 3;
            // 
            // ub01Open
            // 
            this.ub01Open.AllowNarrowSetWidth = true;
            this.ub01Open.BorderCorner = 4;
            this.ub01Open.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub01Open.Location = new System.Drawing.Point(163, 38);
            this.ub01Open.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub01Open.Name = "ub01Open";
            this.ub01Open.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub01Open.PortionArea = 0.5F;
            this.ub01Open.Size = new System.Drawing.Size(85, 22);
            this.ub01Open.TabIndex = 4;
            this.ub01Open.Text = "Open";
            this.ub01Open.UseMnemonic = false;
            this.ub01Open.Click += new System.EventHandler(this.ub01Open_Click);
            // 
            // ub01Close
            // 
            this.ub01Close.AllowNarrowSetWidth = true;
            this.ub01Close.BorderCorner = 4;
            this.ub01Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ub01Close.Location = new System.Drawing.Point(75, 38);
            this.ub01Close.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.ub01Close.Name = "ub01Close";
            this.ub01Close.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.ub01Close.PortionArea = 0.5F;
            this.ub01Close.Size = new System.Drawing.Size(85, 22);
            this.ub01Close.TabIndex = 2;
            this.ub01Close.Text = "Close";
            this.ub01Close.UseMnemonic = false;
            this.ub01Close.Click += new System.EventHandler(this.ub01Close_Click);
            // 
            // lbl01Output
            // 
            this.lbl01Output.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.lbl01Output.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.lbl01Output.Location = new System.Drawing.Point(19, 38);
            this.lbl01Output.Margin = new System.Windows.Forms.Padding(3);
            this.lbl01Output.Name = "lbl01Output";
            this.lbl01Output.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl01Output.Size = new System.Drawing.Size(53, 22);
            this.lbl01Output.TabIndex = 1;
            this.lbl01Output.Text = "DO 01";
            this.lbl01Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle4.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Location = new System.Drawing.Point(10, 5);
            this.usTitle4.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle4.Size = new System.Drawing.Size(493, 114);
            this.usTitle4.TabIndex = 0;
            this.usTitle4.Text = "Digital Output Control";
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
            this.usTop.Text = "Accura 2750IO-DIO";
            // 
            // SumControlSubviewLUnitDIO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SumControlSubviewLUnitDIO";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(515, 156);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// {0} receives the unit ID value from _viewSource when the title binding formats it.
        /// </summary>
        private static readonly String  FORMAT_A2750 = "Accura 2750IO-DIO[ ID:{0} ]";
        private static readonly String  TEXT_ALL = "All";
        /// <summary>
        /// A null value or one that is not a ChannelStateH falls back to 0, giving atFalse.
        /// Otherwise the value is ANDed with chnl; for example, value Ch01|Ch02 with chnl Ch02
        /// leaves a nonzero result, so atTrue is returned.
        /// </summary>
        internal static Object  ChannelColor(Object value, ChannelStateH chnl, Color atTrue, Color atFalse) {
            return ((Int32)(value as Nullable<ChannelStateH>).GetValueOrDefault() & (Int32)chnl) > 0 ? atTrue : atFalse;
        }

        /// <summary>
        /// Receives the unit ID, the channel number (1–6 from this view) and true for Close or
        /// false for Open.
        /// </summary>
        public delegate void DelegateControlDIO(UInt16 unitID, UInt16 chnlID, Boolean enabled);
    }
}
