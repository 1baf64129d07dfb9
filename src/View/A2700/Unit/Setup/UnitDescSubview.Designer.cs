namespace LanvoNix.View.A2700.Unit.Setup
{
    partial class UnitDescSubview
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usDay = new LanvoNix.Presentation.UserLabel();
            this.usMonth = new LanvoNix.Presentation.UserLabel();
            this.usYear = new LanvoNix.Presentation.UserLabel();
            this.usInstallDate = new LanvoNix.Presentation.UserLabel();
            this.utbLocation = new LanvoNix.Presentation.UserTextBox();
            this.usLocation = new LanvoNix.Presentation.UserLabel();
            this.utbUserArea = new LanvoNix.Presentation.UserTextBox();
            this.utbDay = new LanvoNix.Presentation.UserTextBox();
            this.utbMonth = new LanvoNix.Presentation.UserTextBox();
            this.utbYear = new LanvoNix.Presentation.UserTextBox();
            this.utbMotorName = new LanvoNix.Presentation.UserTextBox();
            this.utbPanelName = new LanvoNix.Presentation.UserTextBox();
            this.usUserArea = new LanvoNix.Presentation.UserLabel();
            this.usMotorName = new LanvoNix.Presentation.UserLabel();
            this.usPanelName = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usDay);
            this.panel1.Controls.Add(this.usMonth);
            this.panel1.Controls.Add(this.usYear);
            this.panel1.Controls.Add(this.usInstallDate);
            this.panel1.Controls.Add(this.utbLocation);
            this.panel1.Controls.Add(this.usLocation);
            this.panel1.Controls.Add(this.utbUserArea);
            this.panel1.Controls.Add(this.utbDay);
            this.panel1.Controls.Add(this.utbMonth);
            this.panel1.Controls.Add(this.utbYear);
            this.panel1.Controls.Add(this.utbMotorName);
            this.panel1.Controls.Add(this.utbPanelName);
            this.panel1.Controls.Add(this.usUserArea);
            this.panel1.Controls.Add(this.usMotorName);
            this.panel1.Controls.Add(this.usPanelName);
            this.panel1.Controls.Add(this.usTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(418, 193);
            this.panel1.TabIndex = 2;
            // 
            // usDay
            // 
            this.usDay.AllowNarrowSetWidth = true;
            this.usDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDay.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usDay.Location = new System.Drawing.Point(251, 115);
            this.usDay.Margin = new System.Windows.Forms.Padding(0);
            this.usDay.Name = "usDay";
            this.usDay.Size = new System.Drawing.Size(70, 11);
            this.usDay.TabIndex = 9;
            this.usDay.Text = "Day";
            // 
            // usMonth
            // 
            this.usMonth.AllowNarrowSetWidth = true;
            this.usMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMonth.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMonth.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usMonth.Location = new System.Drawing.Point(178, 115);
            this.usMonth.Margin = new System.Windows.Forms.Padding(0);
            this.usMonth.Name = "usMonth";
            this.usMonth.Size = new System.Drawing.Size(70, 11);
            this.usMonth.TabIndex = 8;
            this.usMonth.Text = "Month";
            // 
            // usYear
            // 
            this.usYear.AllowNarrowSetWidth = true;
            this.usYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usYear.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usYear.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usYear.Location = new System.Drawing.Point(105, 115);
            this.usYear.Margin = new System.Windows.Forms.Padding(0);
            this.usYear.Name = "usYear";
            this.usYear.Size = new System.Drawing.Size(70, 11);
            this.usYear.TabIndex = 7;
            this.usYear.Text = "Year";
            // 
            // usInstallDate
            // 
            this.usInstallDate.Alignment = System.Drawing.StringAlignment.Near;
            this.usInstallDate.AllowNarrowSetWidth = true;
            this.usInstallDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usInstallDate.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usInstallDate.Location = new System.Drawing.Point(19, 127);
            this.usInstallDate.Margin = new System.Windows.Forms.Padding(0);
            this.usInstallDate.MaximumRatio = 0.95F;
            this.usInstallDate.Name = "usInstallDate";
            this.usInstallDate.Offset = new System.Drawing.Point(1, 0);
            this.usInstallDate.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usInstallDate.Size = new System.Drawing.Size(86, 22);
            this.usInstallDate.TabIndex = 10;
            this.usInstallDate.Text = "Install";
            // 
            // utbLocation
            // 
            this.utbLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.utbLocation.BackColor = System.Drawing.SystemColors.Window;
            this.utbLocation.DefaultText = "";
            this.utbLocation.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLocation.Location = new System.Drawing.Point(105, 88);
            this.utbLocation.Margin = new System.Windows.Forms.Padding(0);
            this.utbLocation.Name = "utbLocation";
            this.utbLocation.ReadOnly = false;
            this.utbLocation.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLocation.Size = new System.Drawing.Size(294, 22);
            this.utbLocation.TabIndex = 6;
            // 
            // usLocation
            // 
            this.usLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.usLocation.AllowNarrowSetWidth = true;
            this.usLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLocation.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLocation.Location = new System.Drawing.Point(19, 88);
            this.usLocation.Margin = new System.Windows.Forms.Padding(0);
            this.usLocation.MaximumRatio = 0.95F;
            this.usLocation.Name = "usLocation";
            this.usLocation.Offset = new System.Drawing.Point(1, 0);
            this.usLocation.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usLocation.Size = new System.Drawing.Size(86, 22);
            this.usLocation.TabIndex = 5;
            this.usLocation.Text = "Location";
            // 
            // utbUserArea
            // 
            this.utbUserArea.Alignment = System.Drawing.StringAlignment.Near;
            this.utbUserArea.BackColor = System.Drawing.SystemColors.Window;
            this.utbUserArea.DefaultText = "";
            this.utbUserArea.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUserArea.Location = new System.Drawing.Point(105, 152);
            this.utbUserArea.Margin = new System.Windows.Forms.Padding(0);
            this.utbUserArea.Name = "utbUserArea";
            this.utbUserArea.ReadOnly = false;
            this.utbUserArea.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUserArea.Size = new System.Drawing.Size(294, 22);
            this.utbUserArea.TabIndex = 15;
            // 
            // utbDay
            // 
            this.utbDay.BackColor = System.Drawing.SystemColors.Window;
            this.utbDay.DefaultText = "";
            this.utbDay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDay.Location = new System.Drawing.Point(251, 127);
            this.utbDay.Margin = new System.Windows.Forms.Padding(0);
            this.utbDay.Name = "utbDay";
            this.utbDay.ReadOnly = false;
            this.utbDay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDay.Size = new System.Drawing.Size(70, 22);
            this.utbDay.TabIndex = 13;
            // 
            // utbMonth
            // 
            this.utbMonth.BackColor = System.Drawing.SystemColors.Window;
            this.utbMonth.DefaultText = "";
            this.utbMonth.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMonth.Location = new System.Drawing.Point(178, 127);
            this.utbMonth.Margin = new System.Windows.Forms.Padding(0);
            this.utbMonth.Name = "utbMonth";
            this.utbMonth.ReadOnly = false;
            this.utbMonth.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMonth.Size = new System.Drawing.Size(70, 22);
            this.utbMonth.TabIndex = 12;
            // 
            // utbYear
            // 
            this.utbYear.BackColor = System.Drawing.SystemColors.Window;
            this.utbYear.DefaultText = "";
            this.utbYear.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbYear.Location = new System.Drawing.Point(105, 127);
            this.utbYear.Margin = new System.Windows.Forms.Padding(0);
            this.utbYear.Name = "utbYear";
            this.utbYear.ReadOnly = false;
            this.utbYear.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbYear.Size = new System.Drawing.Size(70, 22);
            this.utbYear.TabIndex = 11;
            // 
            // utbMotorName
            // 
            this.utbMotorName.Alignment = System.Drawing.StringAlignment.Near;
            this.utbMotorName.BackColor = System.Drawing.SystemColors.Window;
            this.utbMotorName.DefaultText = "";
            this.utbMotorName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMotorName.Location = new System.Drawing.Point(105, 63);
            this.utbMotorName.Margin = new System.Windows.Forms.Padding(0);
            this.utbMotorName.Name = "utbMotorName";
            this.utbMotorName.ReadOnly = false;
            this.utbMotorName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMotorName.Size = new System.Drawing.Size(294, 22);
            this.utbMotorName.TabIndex = 4;
            // 
            // utbPanelName
            // 
            this.utbPanelName.Alignment = System.Drawing.StringAlignment.Near;
            this.utbPanelName.BackColor = System.Drawing.SystemColors.Window;
            this.utbPanelName.DefaultText = "";
            this.utbPanelName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPanelName.Location = new System.Drawing.Point(105, 38);
            this.utbPanelName.Margin = new System.Windows.Forms.Padding(0);
            this.utbPanelName.Name = "utbPanelName";
            this.utbPanelName.ReadOnly = false;
            this.utbPanelName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPanelName.Size = new System.Drawing.Size(294, 22);
            this.utbPanelName.TabIndex = 2;
            // 
            // usUserArea
            // 
            this.usUserArea.Alignment = System.Drawing.StringAlignment.Near;
            this.usUserArea.AllowNarrowSetWidth = true;
            this.usUserArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usUserArea.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usUserArea.Location = new System.Drawing.Point(19, 152);
            this.usUserArea.Margin = new System.Windows.Forms.Padding(0);
            this.usUserArea.MaximumRatio = 0.95F;
            this.usUserArea.Name = "usUserArea";
            this.usUserArea.Offset = new System.Drawing.Point(1, 0);
            this.usUserArea.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usUserArea.Size = new System.Drawing.Size(86, 22);
            this.usUserArea.TabIndex = 14;
            this.usUserArea.Text = "Description";
            // 
            // usMotorName
            // 
            this.usMotorName.Alignment = System.Drawing.StringAlignment.Near;
            this.usMotorName.AllowNarrowSetWidth = true;
            this.usMotorName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMotorName.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMotorName.Location = new System.Drawing.Point(19, 63);
            this.usMotorName.Margin = new System.Windows.Forms.Padding(0);
            this.usMotorName.MaximumRatio = 0.95F;
            this.usMotorName.Name = "usMotorName";
            this.usMotorName.Offset = new System.Drawing.Point(1, 0);
            this.usMotorName.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usMotorName.Size = new System.Drawing.Size(86, 22);
            this.usMotorName.TabIndex = 3;
            this.usMotorName.Text = "Motor Name";
            // 
            // usPanelName
            // 
            this.usPanelName.Alignment = System.Drawing.StringAlignment.Near;
            this.usPanelName.AllowNarrowSetWidth = true;
            this.usPanelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPanelName.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usPanelName.Location = new System.Drawing.Point(19, 38);
            this.usPanelName.Margin = new System.Windows.Forms.Padding(0);
            this.usPanelName.MaximumRatio = 0.95F;
            this.usPanelName.Name = "usPanelName";
            this.usPanelName.Offset = new System.Drawing.Point(1, 0);
            this.usPanelName.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usPanelName.Size = new System.Drawing.Size(86, 22);
            this.usPanelName.TabIndex = 1;
            this.usPanelName.Text = "Unit Name";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(10, 5);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(398, 178);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Decription";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(399, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(418, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2750";
            // 
            // UnitDescSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitDescSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(420, 220);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserTextBox utbPanelName;
        private LanvoNix.Presentation.UserLabel usPanelName;
        private LanvoNix.Presentation.UserTextBox utbYear;
        private LanvoNix.Presentation.UserTextBox utbMotorName;
        private LanvoNix.Presentation.UserLabel usMotorName;
        private LanvoNix.Presentation.UserTextBox utbLocation;
        private LanvoNix.Presentation.UserLabel usLocation;
        private LanvoNix.Presentation.UserTextBox utbUserArea;
        private LanvoNix.Presentation.UserLabel usUserArea;
        private LanvoNix.Presentation.UserTextBox utbDay;
        private LanvoNix.Presentation.UserTextBox utbMonth;
        private LanvoNix.Presentation.UserLabel usInstallDate;
        private LanvoNix.Presentation.UserLabel usDay;
        private LanvoNix.Presentation.UserLabel usMonth;
        private LanvoNix.Presentation.UserLabel usYear;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
    }
}
