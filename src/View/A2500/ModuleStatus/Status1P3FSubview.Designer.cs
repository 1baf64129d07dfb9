namespace LanvoNix.View.A2500.ModuleStatus
{
    partial class Status1P3FSubview
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.usUnit3 = new LanvoNix.Presentation.UserShape();
            this.usUnit2 = new LanvoNix.Presentation.UserShape();
            this.usUnit1 = new LanvoNix.Presentation.UserShape();
            this.usLeakage2 = new LanvoNix.Presentation.UserShape();
            this.usLeakage1 = new LanvoNix.Presentation.UserShape();
            this.usLeakage3 = new LanvoNix.Presentation.UserShape();
            this.usMccb2 = new LanvoNix.Presentation.UserShape();
            this.usMccb1 = new LanvoNix.Presentation.UserShape();
            this.usMccb3 = new LanvoNix.Presentation.UserShape();
            this.usName2 = new LanvoNix.Presentation.UserShape();
            this.usName1 = new LanvoNix.Presentation.UserShape();
            this.usName3 = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.usModuleID = new LanvoNix.Presentation.UserShape();
            this.usExclamation = new LanvoNix.Presentation.UserShape();
            this.usDisconn = new LanvoNix.Presentation.UserShape();
            this.usTrailer = new LanvoNix.Presentation.UserShape();
            this.SuspendLayout();
            // 
            // usUnit3
            // 
            this.usUnit3.Alignment = System.Drawing.StringAlignment.Far;
            this.usUnit3.AllowNarrowSetWidth = true;
            this.usUnit3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUnit3.BorderCorner = 0;
            this.usUnit3.CustomObject = null;
            this.usUnit3.DefaultText = "";
            this.usUnit3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usUnit3.Location = new System.Drawing.Point(283, 53);
            this.usUnit3.MaximumRatio = 0.95F;
            this.usUnit3.Name = "usUnit3";
            this.usUnit3.Padding = new System.Windows.Forms.Padding(2);
            this.usUnit3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usUnit3.Size = new System.Drawing.Size(30, 16);
            this.usUnit3.TabIndex = 8;
            this.usUnit3.Text = "mA";
            this.usUnit3.UseGraphicPath = true;
            // 
            // usUnit2
            // 
            this.usUnit2.Alignment = System.Drawing.StringAlignment.Far;
            this.usUnit2.AllowNarrowSetWidth = true;
            this.usUnit2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUnit2.BorderCorner = 0;
            this.usUnit2.CustomObject = null;
            this.usUnit2.DefaultText = "";
            this.usUnit2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usUnit2.Location = new System.Drawing.Point(283, 30);
            this.usUnit2.MaximumRatio = 0.95F;
            this.usUnit2.Name = "usUnit2";
            this.usUnit2.Padding = new System.Windows.Forms.Padding(2);
            this.usUnit2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usUnit2.Size = new System.Drawing.Size(30, 16);
            this.usUnit2.TabIndex = 7;
            this.usUnit2.Text = "mA";
            this.usUnit2.UseGraphicPath = true;
            // 
            // usUnit1
            // 
            this.usUnit1.Alignment = System.Drawing.StringAlignment.Far;
            this.usUnit1.AllowNarrowSetWidth = true;
            this.usUnit1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usUnit1.BorderCorner = 0;
            this.usUnit1.CustomObject = null;
            this.usUnit1.DefaultText = "";
            this.usUnit1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usUnit1.Location = new System.Drawing.Point(283, 7);
            this.usUnit1.MaximumRatio = 0.95F;
            this.usUnit1.Name = "usUnit1";
            this.usUnit1.Padding = new System.Windows.Forms.Padding(2);
            this.usUnit1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usUnit1.Size = new System.Drawing.Size(30, 16);
            this.usUnit1.TabIndex = 6;
            this.usUnit1.Text = "mA";
            this.usUnit1.UseGraphicPath = true;
            // 
            // usLeakage2
            // 
            this.usLeakage2.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage2.AllowNarrowSetWidth = true;
            this.usLeakage2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLeakage2.BorderCorner = 0;
            this.usLeakage2.CustomObject = null;
            this.usLeakage2.DefaultText = "";
            this.usLeakage2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usLeakage2.Location = new System.Drawing.Point(243, 30);
            this.usLeakage2.MaximumRatio = 0.95F;
            this.usLeakage2.Name = "usLeakage2";
            this.usLeakage2.Padding = new System.Windows.Forms.Padding(1);
            this.usLeakage2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLeakage2.Size = new System.Drawing.Size(40, 16);
            this.usLeakage2.TabIndex = 4;
            this.usLeakage2.Text = "0000";
            this.usLeakage2.UseGraphicPath = true;
            // 
            // usLeakage1
            // 
            this.usLeakage1.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage1.AllowNarrowSetWidth = true;
            this.usLeakage1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLeakage1.BorderCorner = 0;
            this.usLeakage1.CustomObject = null;
            this.usLeakage1.DefaultText = "";
            this.usLeakage1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usLeakage1.Location = new System.Drawing.Point(243, 7);
            this.usLeakage1.MaximumRatio = 0.95F;
            this.usLeakage1.Name = "usLeakage1";
            this.usLeakage1.Padding = new System.Windows.Forms.Padding(1);
            this.usLeakage1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLeakage1.Size = new System.Drawing.Size(40, 16);
            this.usLeakage1.TabIndex = 4;
            this.usLeakage1.Text = "0000";
            this.usLeakage1.UseGraphicPath = true;
            // 
            // usLeakage3
            // 
            this.usLeakage3.Alignment = System.Drawing.StringAlignment.Far;
            this.usLeakage3.AllowNarrowSetWidth = true;
            this.usLeakage3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usLeakage3.BorderCorner = 0;
            this.usLeakage3.CustomObject = null;
            this.usLeakage3.DefaultText = "";
            this.usLeakage3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usLeakage3.Location = new System.Drawing.Point(243, 53);
            this.usLeakage3.MaximumRatio = 0.95F;
            this.usLeakage3.Name = "usLeakage3";
            this.usLeakage3.Padding = new System.Windows.Forms.Padding(1);
            this.usLeakage3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLeakage3.Size = new System.Drawing.Size(40, 16);
            this.usLeakage3.TabIndex = 4;
            this.usLeakage3.Text = "0000";
            this.usLeakage3.UseGraphicPath = true;
            // 
            // usMccb2
            // 
            this.usMccb2.AllowNarrowSetWidth = true;
            this.usMccb2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMccb2.BorderCorner = 0;
            this.usMccb2.CustomObject = null;
            this.usMccb2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usMccb2.Location = new System.Drawing.Point(189, 28);
            this.usMccb2.MaximumRatio = 0.95F;
            this.usMccb2.Name = "usMccb2";
            this.usMccb2.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usMccb2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMccb2.Size = new System.Drawing.Size(48, 20);
            this.usMccb2.TabIndex = 4;
            this.usMccb2.Text = "mccb";
            this.usMccb2.UseGraphicPath = true;
            // 
            // usMccb1
            // 
            this.usMccb1.AllowNarrowSetWidth = true;
            this.usMccb1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMccb1.BorderCorner = 0;
            this.usMccb1.CustomObject = null;
            this.usMccb1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usMccb1.Location = new System.Drawing.Point(189, 5);
            this.usMccb1.MaximumRatio = 0.95F;
            this.usMccb1.Name = "usMccb1";
            this.usMccb1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usMccb1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMccb1.Size = new System.Drawing.Size(48, 20);
            this.usMccb1.TabIndex = 4;
            this.usMccb1.Text = "mccb";
            this.usMccb1.UseGraphicPath = true;
            // 
            // usMccb3
            // 
            this.usMccb3.AllowNarrowSetWidth = true;
            this.usMccb3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usMccb3.BorderCorner = 0;
            this.usMccb3.CustomObject = null;
            this.usMccb3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usMccb3.Location = new System.Drawing.Point(189, 51);
            this.usMccb3.MaximumRatio = 0.95F;
            this.usMccb3.Name = "usMccb3";
            this.usMccb3.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usMccb3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMccb3.Size = new System.Drawing.Size(48, 20);
            this.usMccb3.TabIndex = 4;
            this.usMccb3.Text = "mccb";
            this.usMccb3.UseGraphicPath = true;
            // 
            // usName2
            // 
            this.usName2.Alignment = System.Drawing.StringAlignment.Near;
            this.usName2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usName2.BorderCorner = 0;
            this.usName2.CustomObject = null;
            this.usName2.DefaultText = "";
            this.usName2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usName2.Location = new System.Drawing.Point(43, 30);
            this.usName2.MaximumRatio = 0.95F;
            this.usName2.Name = "usName2";
            this.usName2.Padding = new System.Windows.Forms.Padding(2);
            this.usName2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usName2.Size = new System.Drawing.Size(140, 16);
            this.usName2.TabIndex = 4;
            this.usName2.Text = "Feeder2";
            this.usName2.UseGraphicPath = true;
            // 
            // usName1
            // 
            this.usName1.Alignment = System.Drawing.StringAlignment.Near;
            this.usName1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usName1.BorderCorner = 0;
            this.usName1.CustomObject = null;
            this.usName1.DefaultText = "";
            this.usName1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usName1.Location = new System.Drawing.Point(43, 7);
            this.usName1.MaximumRatio = 0.95F;
            this.usName1.Name = "usName1";
            this.usName1.Padding = new System.Windows.Forms.Padding(2);
            this.usName1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usName1.Size = new System.Drawing.Size(140, 16);
            this.usName1.TabIndex = 4;
            this.usName1.Text = "Feeder1";
            this.usName1.UseGraphicPath = true;
            // 
            // usName3
            // 
            this.usName3.Alignment = System.Drawing.StringAlignment.Near;
            this.usName3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usName3.BorderCorner = 0;
            this.usName3.CustomObject = null;
            this.usName3.DefaultText = "";
            this.usName3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usName3.Location = new System.Drawing.Point(43, 53);
            this.usName3.MaximumRatio = 0.95F;
            this.usName3.Name = "usName3";
            this.usName3.Padding = new System.Windows.Forms.Padding(2);
            this.usName3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usName3.Size = new System.Drawing.Size(140, 16);
            this.usName3.TabIndex = 4;
            this.usName3.Text = "Feeder3";
            this.usName3.UseGraphicPath = true;
            // 
            // usTitle
            // 
            this.usTitle.BackColor = System.Drawing.Color.FromArgb(33, 66, 106);
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.Color.White;
            this.usTitle.Location = new System.Drawing.Point(2, 2);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(2, 15, 0, 0);
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(35, 36);
            this.usTitle.TabIndex = 1;
            this.usTitle.Text = "ID";
            this.usTitle.UseGraphicPath = true;
            // 
            // usModuleID
            // 
            this.usModuleID.BackColor = System.Drawing.Color.FromArgb(33, 66, 106);
            this.usModuleID.BorderCorner = 0;
            this.usModuleID.CustomObject = null;
            this.usModuleID.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usModuleID.ForeColor = System.Drawing.Color.White;
            this.usModuleID.Location = new System.Drawing.Point(2, 38);
            this.usModuleID.Name = "usModuleID";
            this.usModuleID.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.usModuleID.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usModuleID.Size = new System.Drawing.Size(35, 36);
            this.usModuleID.TabIndex = 1;
            this.usModuleID.Text = "00";
            this.usModuleID.UseGraphicPath = true;
            // 
            // usExclamation
            // 
            this.usExclamation.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usExclamation.BorderCorner = 0;
            this.usExclamation.CustomObject = null;
            this.usExclamation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usExclamation.ForeColor = System.Drawing.Color.DarkRed;
            this.usExclamation.Location = new System.Drawing.Point(180, 57);
            this.usExclamation.MaximumRatio = 0.95F;
            this.usExclamation.Name = "usExclamation";
            this.usExclamation.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usExclamation.Size = new System.Drawing.Size(16, 16);
            this.usExclamation.TabIndex = 15;
            this.usExclamation.Text = "▲";
            this.usExclamation.UseGraphicPath = true;
            // 
            // usDisconn
            // 
            this.usDisconn.Alignment = System.Drawing.StringAlignment.Near;
            this.usDisconn.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usDisconn.BorderCorner = 0;
            this.usDisconn.CustomObject = null;
            this.usDisconn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usDisconn.Location = new System.Drawing.Point(196, 57);
            this.usDisconn.MaximumRatio = 0.9F;
            this.usDisconn.Name = "usDisconn";
            this.usDisconn.Padding = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.usDisconn.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usDisconn.Size = new System.Drawing.Size(120, 16);
            this.usDisconn.TabIndex = 14;
            this.usDisconn.Text = "ZM Disconnected";
            this.usDisconn.UseGraphicPath = true;
            // 
            // usTrailer
            // 
            this.usTrailer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTrailer.BackColor = System.Drawing.Color.FromArgb(183, 206, 226);
            this.usTrailer.BorderCorner = 0;
            this.usTrailer.CustomObject = null;
            this.usTrailer.DefaultText = "";
            this.usTrailer.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.usTrailer.ForeColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usTrailer.Location = new System.Drawing.Point(37, 2);
            this.usTrailer.Name = "usTrailer";
            this.usTrailer.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTrailer.Size = new System.Drawing.Size(283, 72);
            this.usTrailer.TabIndex = 5;
            this.usTrailer.UseGraphicPath = true;
            // 
            // Status1P3FSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.usUnit3);
            this.Controls.Add(this.usLeakage3);
            this.Controls.Add(this.usMccb3);
            this.Controls.Add(this.usExclamation);
            this.Controls.Add(this.usDisconn);
            this.Controls.Add(this.usUnit2);
            this.Controls.Add(this.usUnit1);
            this.Controls.Add(this.usLeakage2);
            this.Controls.Add(this.usLeakage1);
            this.Controls.Add(this.usMccb2);
            this.Controls.Add(this.usMccb1);
            this.Controls.Add(this.usName2);
            this.Controls.Add(this.usName1);
            this.Controls.Add(this.usName3);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usModuleID);
            this.Controls.Add(this.usTrailer);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Status1P3FSubview";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(322, 76);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserShape usName1;
        private LanvoNix.Presentation.UserShape usName2;
        private LanvoNix.Presentation.UserShape usName3;
        private LanvoNix.Presentation.UserShape usMccb1;
        private LanvoNix.Presentation.UserShape usMccb2;
        private LanvoNix.Presentation.UserShape usMccb3;
        private LanvoNix.Presentation.UserShape usLeakage1;
        private LanvoNix.Presentation.UserShape usLeakage2;
        private LanvoNix.Presentation.UserShape usLeakage3;
        private LanvoNix.Presentation.UserShape usModuleID;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserShape usTrailer;
        private LanvoNix.Presentation.UserShape usUnit2;
        private LanvoNix.Presentation.UserShape usUnit3;
        private LanvoNix.Presentation.UserShape usUnit1;
        private LanvoNix.Presentation.UserShape usExclamation;
        private LanvoNix.Presentation.UserShape usDisconn;
    }
}
