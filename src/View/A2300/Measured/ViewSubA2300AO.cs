/*
 * A WinForms panel shows eight analog-output channels as two value rows, port and conversion,
 * split into a lower strip for channels 1–4 and an upper strip for 5–8, under a title carrying the
 * subunit ID. On load, each label cell is bound through BizBinding.AddBindingWithEvents to a
 * matching Parameter on the WatchSubA2300AO view source. Apply feeds measured data into that
 * source, or resets it when the data is not the AO kind. The close button only hides the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300AO : UserControl , ISubunit
    {
        /// <summary>
        /// Subunit Type
        /// </summary>
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.AO; } }
        
        /// <summary>
        /// Subunit ID
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Source View to Watch property change event
        /// </summary>
        public WatchSubA2300AO ViewSource { get; set; } = new WatchSubA2300AO();

        /// <summary>
        /// The lower strips hold channels 1–4 and the upper strips hold 5–8; userLabelQuintuple6
        /// and userLabelQuintuple4 are the small header strips labelled 1–4 and 5–8 above them.
        /// </summary>
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private UserLabelQuintuple uqPortLower;
        private UserLabelQuintuple uqPortUpper;
        private UserLabelQuintuple uqConvLower;
        private UserLabelQuintuple uqConvUpper;
        private UserLabelQuintuple userLabelQuintuple6;
        private UserLabelQuintuple userLabelQuintuple4;

        /// <summary>
        /// Disposed only when non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Create with Wiring UI Behaviors.
        /// </summary>
        public ViewSubA2300AO()
        {
            InitializeComponent();

            // Apply common style
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }

        /// <summary>
        /// View Loaded and Buind to watch properties.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Build common format parser instance
            ProviderSingle      formatPortConv = new ProviderSingle(3);
            // The doubled braces survive interpolation as a literal {0} placeholder, so the text
            // is like "A2350-AO [{0}]", with the slot left for the bound SubunitID value.
            ProviderViaFormat   formatViaDatatypeName  = new ProviderViaFormat ($"A2350-{SubunitTypeInfoEx.ToDisplayString(SubunitType)} [{{0}}]");

            // Bind
            BizBinding.AddBindingWithEvents(this.uqPortLower, _ => _.Text1, this.ViewSource.Channel_1_Port, _ => _.Parameter, formatPortConv);
            // All sixteen channel bindings share the single formatPortConv instance built above.
            BizBinding.AddBindingWithEvents(this.uqPortLower, _ => _.Text2, this.ViewSource.Channel_2_Port, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqPortLower, _ => _.Text3, this.ViewSource.Channel_3_Port, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqPortLower, _ => _.Text4, this.ViewSource.Channel_4_Port, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqPortUpper, _ => _.Text1, this.ViewSource.Channel_5_Port, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqPortUpper, _ => _.Text2, this.ViewSource.Channel_6_Port, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqPortUpper, _ => _.Text3, this.ViewSource.Channel_7_Port, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqPortUpper, _ => _.Text4, this.ViewSource.Channel_8_Port, _ => _.Parameter, formatPortConv);
            // Conversion bindings mirror the port layout: channels 1–4 go to the lower strip, 5–8
            // to the upper.
            BizBinding.AddBindingWithEvents(this.uqConvLower, _ => _.Text1, this.ViewSource.Channel_1_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvLower, _ => _.Text2, this.ViewSource.Channel_2_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvLower, _ => _.Text3, this.ViewSource.Channel_3_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvLower, _ => _.Text4, this.ViewSource.Channel_4_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvUpper, _ => _.Text1, this.ViewSource.Channel_5_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvUpper, _ => _.Text2, this.ViewSource.Channel_6_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvUpper, _ => _.Text3, this.ViewSource.Channel_7_Conv, _ => _.Parameter, formatPortConv);
            BizBinding.AddBindingWithEvents(this.uqConvUpper, _ => _.Text4, this.ViewSource.Channel_8_Conv, _ => _.Parameter, formatPortConv);
            // The title binds to the source's SubunitID, not to this control's SubunitID property,
            // which Apply sets separately.
            BizBinding.AddBindingWithEvents(this.usTop      , _ => _.Text , this.ViewSource.SubunitID , _ => _.Parameter, formatViaDatatypeName);

            // Raised last so Load handlers run only after every binding exists.
            base.OnLoad(e);
        }

        /// <summary>
        /// Bind to display value
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            // A null or non-AO record makes the cast return null and leads to the reset branch.
            MeasuredDataAO viz = data as MeasuredDataAO;

            // Parsed as (viz == null) == false, so this branch runs for any non-null AO record.
            if (viz == null == false)
            {
                this.SubunitID = viz.SubunitID;

                this.ViewSource.ApplyChanges(viz);
            }
            else
            {
                this.ViewSource.ResetChanges();
            }
        }

        /// <summary>
        /// Not Supported Data Service.
        /// </summary>
        public void Assign(string ipAddress)
        {
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Hidden, not disposed, so bindings stay live and later Apply calls still update the
            // labels.
            this.Visible = false;
        }

        /// <summary>
        /// Release Resource
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left strips sit at x=6 with a 110-pixel column header for row titles; the right
        /// strips sit at x=340 with a zero-width header, so they show values only.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.uqPortLower = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPortUpper = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqConvLower = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqConvUpper = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.SuspendLayout();
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-AO [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // uqPortLower
            // 
            this.uqPortLower.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPortLower.AllowNarrowSetWidth = true;
            this.uqPortLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPortLower.BackColor1 = System.Drawing.Color.Empty;
            this.uqPortLower.BackColor2 = System.Drawing.Color.Empty;
            this.uqPortLower.BackColor3 = System.Drawing.Color.Empty;
            this.uqPortLower.BackColor4 = System.Drawing.Color.Empty;
            this.uqPortLower.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPortLower.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPortLower.ColCount = 4;
            this.uqPortLower.ColHeaderWidth = 110;
            this.uqPortLower.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPortLower.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPortLower.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPortLower.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPortLower.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPortLower.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPortLower.Location = new System.Drawing.Point(6, 41);
            this.uqPortLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPortLower.MaxRatio = 0.9F;
            this.uqPortLower.Name = "uqPortLower";
            this.uqPortLower.Size = new System.Drawing.Size(307, 23);
            this.uqPortLower.TabIndex = 4;
            this.uqPortLower.Text = "Channel Port [A]";
            this.uqPortLower.Text1 = "";
            this.uqPortLower.Text2 = "";
            this.uqPortLower.Text3 = "";
            this.uqPortLower.Text4 = "";
            this.uqPortLower.Text5 = null;
            // 
            // uqPortUpper
            // 
            this.uqPortUpper.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPortUpper.AllowNarrowSetWidth = true;
            this.uqPortUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqPortUpper.BackColor1 = System.Drawing.Color.Empty;
            this.uqPortUpper.BackColor2 = System.Drawing.Color.Empty;
            this.uqPortUpper.BackColor3 = System.Drawing.Color.Empty;
            this.uqPortUpper.BackColor4 = System.Drawing.Color.Empty;
            this.uqPortUpper.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPortUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPortUpper.ColCount = 4;
            this.uqPortUpper.ColHeaderWidth = 0;
            this.uqPortUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPortUpper.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPortUpper.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPortUpper.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPortUpper.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPortUpper.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPortUpper.Location = new System.Drawing.Point(340, 41);
            this.uqPortUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPortUpper.MaxRatio = 0.9F;
            this.uqPortUpper.Name = "uqPortUpper";
            this.uqPortUpper.Size = new System.Drawing.Size(198, 23);
            this.uqPortUpper.TabIndex = 5;
            this.uqPortUpper.Text = "Channel Port [A]";
            this.uqPortUpper.Text1 = "";
            this.uqPortUpper.Text2 = "";
            this.uqPortUpper.Text3 = "";
            this.uqPortUpper.Text4 = "";
            this.uqPortUpper.Text5 = null;
            // 
            // uqConvLower
            // 
            this.uqConvLower.Alignment = System.Drawing.StringAlignment.Far;
            this.uqConvLower.AllowNarrowSetWidth = true;
            this.uqConvLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqConvLower.BackColor1 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor2 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor3 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor4 = System.Drawing.Color.Empty;
            this.uqConvLower.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqConvLower.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqConvLower.ColCount = 4;
            this.uqConvLower.ColHeaderWidth = 110;
            this.uqConvLower.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqConvLower.ForeColor1 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor2 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor3 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor4 = System.Drawing.Color.Empty;
            this.uqConvLower.ForeColor5 = System.Drawing.Color.Empty;
            this.uqConvLower.Location = new System.Drawing.Point(6, 67);
            this.uqConvLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqConvLower.MaxRatio = 0.9F;
            this.uqConvLower.Name = "uqConvLower";
            this.uqConvLower.Size = new System.Drawing.Size(307, 23);
            this.uqConvLower.TabIndex = 6;
            this.uqConvLower.Text = "Channel Conv";
            this.uqConvLower.Text1 = "";
            this.uqConvLower.Text2 = "";
            this.uqConvLower.Text3 = "";
            this.uqConvLower.Text4 = "";
            this.uqConvLower.Text5 = null;
            // 
            // uqConvUpper
            // 
            this.uqConvUpper.Alignment = System.Drawing.StringAlignment.Far;
            this.uqConvUpper.AllowNarrowSetWidth = true;
            this.uqConvUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uqConvUpper.BackColor1 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor2 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor3 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor4 = System.Drawing.Color.Empty;
            this.uqConvUpper.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqConvUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqConvUpper.ColCount = 4;
            this.uqConvUpper.ColHeaderWidth = 0;
            this.uqConvUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqConvUpper.ForeColor1 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor2 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor3 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor4 = System.Drawing.Color.Empty;
            this.uqConvUpper.ForeColor5 = System.Drawing.Color.Empty;
            this.uqConvUpper.Location = new System.Drawing.Point(340, 67);
            this.uqConvUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqConvUpper.MaxRatio = 0.9F;
            this.uqConvUpper.Name = "uqConvUpper";
            this.uqConvUpper.Size = new System.Drawing.Size(198, 23);
            this.uqConvUpper.TabIndex = 7;
            this.uqConvUpper.Text = "Channel Port [A]";
            this.uqConvUpper.Text1 = "";
            this.uqConvUpper.Text2 = "";
            this.uqConvUpper.Text3 = "";
            this.uqConvUpper.Text4 = "";
            this.uqConvUpper.Text5 = null;
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple6.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple6.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple6.ColCount = 4;
            this.userLabelQuintuple6.ColHeaderWidth = 110;
            this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple6.Location = new System.Drawing.Point(6, 30);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple6.Size = new System.Drawing.Size(307, 11);
            this.userLabelQuintuple6.TabIndex = 2;
            this.userLabelQuintuple6.Text1 = "1";
            this.userLabelQuintuple6.Text2 = "2";
            this.userLabelQuintuple6.Text3 = "3";
            this.userLabelQuintuple6.Text4 = "4";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple4.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 0;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(340, 30);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(198, 11);
            this.userLabelQuintuple4.TabIndex = 3;
            this.userLabelQuintuple4.Text1 = "5";
            this.userLabelQuintuple4.Text2 = "6";
            this.userLabelQuintuple4.Text3 = "7";
            this.userLabelQuintuple4.Text4 = "8";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ViewSubA2300AO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabelQuintuple4);
            this.Controls.Add(this.userLabelQuintuple6);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uqConvLower);
            this.Controls.Add(this.uqPortLower);
            this.Controls.Add(this.uqConvUpper);
            this.Controls.Add(this.uqPortUpper);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300AO";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(695, 98);
            this.ResumeLayout(false);

        }
    }
}
