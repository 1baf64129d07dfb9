using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public class ViewSubA2300SMOKE : UserControl, ISubunit
    {
        UserLabelQuintuple uqDensity;
        UserLabelQuintuple userLabelQuintuple6;
        UserLabelQuintuple uqAI;
        UserLabelQuintuple uqDensityOver;
        UserLabelQuintuple uqAIOver;
        UserMenuTitle usTop;
        UserButtonSide ubClose;

        public SubunitTypeInfo SubunitType => SubunitTypeInfo.SMOKE;
        public ushort SubunitID { get; set; }
        public WatchSubA2300SMOKE ViewSource { get; set; } = new WatchSubA2300SMOKE();

        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ViewSubA2300SMOKE()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            var f = new ProviderSingle(1);
            var p = new ProviderSingle(3);

            BizBinding.AddBindingWithEvents(this.uqAI,
                c => c.Text1, this.ViewSource.Analog_Input_1, i => i.Parameter, p);
            BizBinding.AddBindingWithEvents(this.uqAI,
                c => c.Text2, this.ViewSource.Analog_Input_2, i => i.Parameter, p);
            BizBinding.AddBindingWithEvents(this.uqAI,
                c => c.Text3, this.ViewSource.Analog_Input_3, i => i.Parameter, p);
            BizBinding.AddBindingWithEvents(this.uqAI,
                c => c.Text4, this.ViewSource.Analog_Input_4, i => i.Parameter, p);
            BizBinding.AddBindingWithEvents(this.uqAI,
                c => c.Text5, this.ViewSource.Analog_Input_5, i => i.Parameter, p);

            BizBinding.AddBindingWithEvents(this.uqDensity,
                c => c.Text1, this.ViewSource.Smoke_Density, i => i.Parameter, f);

            BizBinding.AddBindingWithEvents(this.uqAIOver,
                c => c.Text1, this.ViewSource.Analog_Input_1_Exceeded_Threshold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqAIOver,
                c => c.Text2, this.ViewSource.Analog_Input_2_Exceeded_Threshold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqAIOver,
                c => c.Text3, this.ViewSource.Analog_Input_3_Exceeded_Threshold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqAIOver,
                c => c.Text4, this.ViewSource.Analog_Input_4_Exceeded_Threshold, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqAIOver,
                c => c.Text5, this.ViewSource.Analog_Input_5_Exceeded_Threshold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqDensityOver,
                c => c.Text1, this.ViewSource.Smoke_Density_Exceeded_Threshold, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.usTop, c => c.Text,
                ViewSource.SubunitID, i => i.Parameter, new ProviderViaFormat($"A2350-{SubunitTypeInfoEx.ToDisplayString(this.SubunitType)} [{{0}}]"));

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            if (data is MeasuredDataSMOKE m)
            {
                this.SubunitID = m.SubunitID;
                this.ViewSource.ApplyChanges(m);
            }
            else
            {
                this.ViewSource.ResetChanges();
            }
        }

        public void Assign(string ipAddress)
        {

        }

        private void UbClose_Click(object sender, System.EventArgs e)
		{
            this.Visible = false;
        }

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            uqDensity = new UserLabelQuintuple();
            userLabelQuintuple6 = new UserLabelQuintuple();
            uqAI = new UserLabelQuintuple();
            uqDensityOver = new UserLabelQuintuple();
            uqAIOver = new UserLabelQuintuple();
            usTop = new UserMenuTitle();
            ubClose = new UserButtonSide();
            SuspendLayout();
            // 
            // uqDensity
            // 
            uqDensity.Alignment = StringAlignment.Far;
            uqDensity.AllowNarrowSetWidth = true;
            uqDensity.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uqDensity.BackColor1 = System.Drawing.Color.Empty;
            uqDensity.BackColor2 = System.Drawing.SystemColors.Window;
            uqDensity.BackColor3 = System.Drawing.SystemColors.Window;
            uqDensity.BackColor4 = System.Drawing.SystemColors.Window;
            uqDensity.BackColor5 = System.Drawing.SystemColors.Window;
            uqDensity.BackColorAlternative = System.Drawing.SystemColors.Window;
            uqDensity.ColCount = 1;
            uqDensity.ColHeaderWidth = 110;
            uqDensity.Font = new System.Drawing.Font("Segoe UI", 9F);
            uqDensity.ForeColor1 = System.Drawing.Color.Empty;
            uqDensity.ForeColor2 = System.Drawing.Color.Empty;
            uqDensity.ForeColor3 = System.Drawing.Color.Empty;
            uqDensity.ForeColor4 = System.Drawing.Color.Empty;
            uqDensity.ForeColor5 = System.Drawing.Color.Empty;
            uqDensity.IsSplit = true;
            uqDensity.Location = new System.Drawing.Point(6, 41);
            uqDensity.Margin = new Padding(0, 7, 0, 0);
            uqDensity.MaxRatio = 0.9F;
            uqDensity.Name = "uqDensity";
            uqDensity.PaddingText = new Padding(0, 4, 0, 1);
            uqDensity.Size = new System.Drawing.Size(157, 23);
            uqDensity.TabIndex = 2;
            uqDensity.Text = "Smoke Density [ppm]";
            uqDensity.Text1 = "";
            uqDensity.Text2 = "";
            uqDensity.Text3 = "";
            uqDensity.Text4 = "";
            uqDensity.Text5 = null;
            // 
            // userLabelQuintuple6
            // 
            userLabelQuintuple6.AllowNarrowSetWidth = true;
            userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
            userLabelQuintuple6.BackColor2 = System.Drawing.Color.Empty;
            userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
            userLabelQuintuple6.BackColor4 = System.Drawing.SystemColors.Window;
            userLabelQuintuple6.BackColor5 = System.Drawing.SystemColors.Window;
            userLabelQuintuple6.BackColorAlternative = System.Drawing.SystemColors.Window;
            userLabelQuintuple6.ColHeaderWidth = 85;
            userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
            userLabelQuintuple6.Location = new System.Drawing.Point(181, 30);
            userLabelQuintuple6.Margin = new Padding(10, 6, 0, 1);
            userLabelQuintuple6.Name = "userLabelQuintuple6";
            userLabelQuintuple6.PaddingTextAlter = new Padding(0, 0, 0, 2);
            userLabelQuintuple6.Size = new System.Drawing.Size(332, 11);
            userLabelQuintuple6.TabIndex = 3;
            userLabelQuintuple6.Text1 = "1";
            userLabelQuintuple6.Text2 = "2";
            userLabelQuintuple6.Text3 = "3";
            userLabelQuintuple6.Text4 = "4";
            userLabelQuintuple6.Text5 = "5";
            // 
            // uqAI
            // 
            uqAI.Alignment = StringAlignment.Far;
            uqAI.AllowNarrowSetWidth = true;
            uqAI.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uqAI.BackColor1 = System.Drawing.Color.Empty;
            uqAI.BackColor2 = System.Drawing.Color.Empty;
            uqAI.BackColor3 = System.Drawing.Color.Empty;
            uqAI.BackColor4 = System.Drawing.Color.Empty;
            uqAI.BackColor5 = System.Drawing.Color.Empty;
            uqAI.BackColorAlternative = System.Drawing.SystemColors.Window;
            uqAI.ColHeaderWidth = 85;
            uqAI.Font = new System.Drawing.Font("Segoe UI", 9F);
            uqAI.ForeColor1 = System.Drawing.Color.Empty;
            uqAI.ForeColor2 = System.Drawing.Color.Empty;
            uqAI.ForeColor3 = System.Drawing.Color.Empty;
            uqAI.ForeColor4 = System.Drawing.Color.Empty;
            uqAI.ForeColor5 = System.Drawing.Color.Empty;
            uqAI.IsSplit = true;
            uqAI.Location = new System.Drawing.Point(181, 41);
            uqAI.Margin = new Padding(0, 7, 0, 0);
            uqAI.MaxRatio = 0.9F;
            uqAI.Name = "uqAI";
            uqAI.PaddingText = new Padding(0, 4, 0, 1);
            uqAI.Size = new System.Drawing.Size(332, 23);
            uqAI.TabIndex = 4;
            uqAI.Text = "Analog Input [A]";
            uqAI.Text1 = "";
            uqAI.Text2 = "";
            uqAI.Text3 = "";
            uqAI.Text4 = "";
            uqAI.Text5 = null;
            // 
            // uqDensityOver
            // 
            uqDensityOver.Alignment = StringAlignment.Far;
            uqDensityOver.AllowNarrowSetWidth = true;
            uqDensityOver.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uqDensityOver.BackColor1 = System.Drawing.Color.Empty;
            uqDensityOver.BackColor2 = System.Drawing.SystemColors.Window;
            uqDensityOver.BackColor3 = System.Drawing.SystemColors.Window;
            uqDensityOver.BackColor4 = System.Drawing.SystemColors.Window;
            uqDensityOver.BackColor5 = System.Drawing.SystemColors.Window;
            uqDensityOver.BackColorAlternative = System.Drawing.SystemColors.Window;
            uqDensityOver.ColCount = 1;
            uqDensityOver.ColHeaderWidth = 110;
            uqDensityOver.Font = new System.Drawing.Font("Segoe UI", 9F);
            uqDensityOver.ForeColor1 = System.Drawing.Color.Empty;
            uqDensityOver.ForeColor2 = System.Drawing.Color.Empty;
            uqDensityOver.ForeColor3 = System.Drawing.Color.Empty;
            uqDensityOver.ForeColor4 = System.Drawing.Color.Empty;
            uqDensityOver.ForeColor5 = System.Drawing.Color.Empty;
            uqDensityOver.Location = new System.Drawing.Point(6, 67);
            uqDensityOver.Margin = new Padding(0, 7, 0, 0);
            uqDensityOver.MaxRatio = 0.9F;
            uqDensityOver.Name = "uqDensityOver";
            uqDensityOver.Size = new System.Drawing.Size(157, 23);
            uqDensityOver.TabIndex = 5;
            uqDensityOver.Text = "Over Flag";
            uqDensityOver.Text1 = "";
            uqDensityOver.Text2 = "";
            uqDensityOver.Text3 = "";
            uqDensityOver.Text4 = "";
            uqDensityOver.Text5 = null;
            // 
            // uqAIOver
            // 
            uqAIOver.Alignment = StringAlignment.Far;
            uqAIOver.AllowNarrowSetWidth = true;
            uqAIOver.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            uqAIOver.BackColor1 = System.Drawing.Color.Empty;
            uqAIOver.BackColor2 = System.Drawing.Color.Empty;
            uqAIOver.BackColor3 = System.Drawing.Color.Empty;
            uqAIOver.BackColor4 = System.Drawing.Color.Empty;
            uqAIOver.BackColor5 = System.Drawing.Color.Empty;
            uqAIOver.BackColorAlternative = System.Drawing.SystemColors.Window;
            uqAIOver.ColHeaderWidth = 85;
            uqAIOver.Font = new System.Drawing.Font("Segoe UI", 9F);
            uqAIOver.ForeColor1 = System.Drawing.Color.Empty;
            uqAIOver.ForeColor2 = System.Drawing.Color.Empty;
            uqAIOver.ForeColor3 = System.Drawing.Color.Empty;
            uqAIOver.ForeColor4 = System.Drawing.Color.Empty;
            uqAIOver.ForeColor5 = System.Drawing.Color.Empty;
            uqAIOver.Location = new System.Drawing.Point(181, 67);
            uqAIOver.Margin = new Padding(0, 7, 0, 0);
            uqAIOver.MaxRatio = 0.9F;
            uqAIOver.Name = "uqAIOver";
            uqAIOver.Size = new System.Drawing.Size(332, 23);
            uqAIOver.TabIndex = 6;
            uqAIOver.Text = "Over Flag";
            uqAIOver.Text1 = "";
            uqAIOver.Text2 = "";
            uqAIOver.Text3 = "";
            uqAIOver.Text4 = "";
            uqAIOver.Text5 = null;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.BorderColor = System.Drawing.Color.White;
            usTop.BorderColorAlternative = System.Drawing.Color.White;
            usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTop.Location = new System.Drawing.Point(3, 3);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(4, 0);
            usTop.Size = new System.Drawing.Size(200, 20);
            usTop.TabIndex = 0;
            usTop.Text = "A2350-SMOKE [ab]";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubClose.Location = new System.Drawing.Point(675, 4);
            ubClose.Name = "ubClose";
            ubClose.Offset = new System.Drawing.Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            // 
            // ViewSubA2300SMOKE
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(usTop);
            Controls.Add(ubClose);
            Controls.Add(userLabelQuintuple6);
            Controls.Add(uqAIOver);
            Controls.Add(uqAI);
            Controls.Add(uqDensityOver);
            Controls.Add(uqDensity);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 5);
            Name = "ViewSubA2300SMOKE";
            Padding = new Padding(3, 3, 3, 8);
            Size = new System.Drawing.Size(695, 98);
            ResumeLayout(false);
        }

        #endregion
    }
}
