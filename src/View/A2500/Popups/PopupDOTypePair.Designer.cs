namespace LanvoNix.View.A2500.Popups {
    partial class PopupDOTypePair {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.ubHoldDefiniteTime = new LanvoNix.Presentation.UserGroupCheckbox();
            this.ubHoldSelfResetting = new LanvoNix.Presentation.UserGroupCheckbox();
            this.ubHoldContinuous = new LanvoNix.Presentation.UserGroupCheckbox();
            this.ubDOTypePulse = new LanvoNix.Presentation.UserGroupCheckbox();
            this.ubDOTypeLatch = new LanvoNix.Presentation.UserGroupCheckbox();
            this.ubCancel = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.userShape3);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.ubApply);
            this.panel1.Controls.Add(this.ubHoldDefiniteTime);
            this.panel1.Controls.Add(this.ubHoldSelfResetting);
            this.panel1.Controls.Add(this.ubHoldContinuous);
            this.panel1.Controls.Add(this.ubDOTypePulse);
            this.panel1.Controls.Add(this.ubDOTypeLatch);
            this.panel1.Controls.Add(this.ubCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(278, 115);
            this.panel1.TabIndex = 1;
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape3.BorderCorner = 0;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape3.Location = new System.Drawing.Point(118, 6);
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(154, 13);
            this.userShape3.TabIndex = 10;
            this.userShape3.Text = "Hold Mode";
            this.userShape3.UseGraphicPath = true;
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape2.Location = new System.Drawing.Point(6, 6);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(104, 13);
            this.userShape2.TabIndex = 9;
            this.userShape2.Text = "DO Type";
            this.userShape2.UseGraphicPath = true;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Location = new System.Drawing.Point(148, 86);
            this.ubApply.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(60, 23);
            this.ubApply.TabIndex = 7;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // ubHoldDefiniteTime
            // 
            this.ubHoldDefiniteTime.Alignment = System.Drawing.StringAlignment.Near;
            this.ubHoldDefiniteTime.ForeColorBlinked = System.Drawing.Color.Empty;
            this.ubHoldDefiniteTime.Location = new System.Drawing.Point(118, 62);
            this.ubHoldDefiniteTime.Margin = new System.Windows.Forms.Padding(2);
            this.ubHoldDefiniteTime.MarkerWidth = 16;
            this.ubHoldDefiniteTime.Name = "ubHoldDefiniteTime";
            this.ubHoldDefiniteTime.Padding = new System.Windows.Forms.Padding(4);
            this.ubHoldDefiniteTime.Size = new System.Drawing.Size(154, 18);
            this.ubHoldDefiniteTime.TabIndex = 6;
            this.ubHoldDefiniteTime.Text = "Definite Time";
            this.ubHoldDefiniteTime.UseMnemonic = false;
            this.ubHoldDefiniteTime.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // ubHoldSelfResetting
            // 
            this.ubHoldSelfResetting.Alignment = System.Drawing.StringAlignment.Near;
            this.ubHoldSelfResetting.ForeColorBlinked = System.Drawing.Color.Empty;
            this.ubHoldSelfResetting.Location = new System.Drawing.Point(118, 43);
            this.ubHoldSelfResetting.Margin = new System.Windows.Forms.Padding(2);
            this.ubHoldSelfResetting.MarkerWidth = 16;
            this.ubHoldSelfResetting.Name = "ubHoldSelfResetting";
            this.ubHoldSelfResetting.Padding = new System.Windows.Forms.Padding(4);
            this.ubHoldSelfResetting.Size = new System.Drawing.Size(154, 18);
            this.ubHoldSelfResetting.TabIndex = 5;
            this.ubHoldSelfResetting.Text = "Self-Resetting (Default)";
            this.ubHoldSelfResetting.UseMnemonic = false;
            this.ubHoldSelfResetting.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // ubHoldContinuous
            // 
            this.ubHoldContinuous.Alignment = System.Drawing.StringAlignment.Near;
            this.ubHoldContinuous.ForeColorBlinked = System.Drawing.Color.Empty;
            this.ubHoldContinuous.Location = new System.Drawing.Point(118, 24);
            this.ubHoldContinuous.Margin = new System.Windows.Forms.Padding(2);
            this.ubHoldContinuous.MarkerWidth = 16;
            this.ubHoldContinuous.Name = "ubHoldContinuous";
            this.ubHoldContinuous.Padding = new System.Windows.Forms.Padding(4);
            this.ubHoldContinuous.Size = new System.Drawing.Size(154, 18);
            this.ubHoldContinuous.TabIndex = 4;
            this.ubHoldContinuous.Text = "Continuous";
            this.ubHoldContinuous.UseMnemonic = false;
            this.ubHoldContinuous.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // ubDOTypePulse
            // 
            this.ubDOTypePulse.Alignment = System.Drawing.StringAlignment.Near;
            this.ubDOTypePulse.ForeColorBlinked = System.Drawing.Color.Empty;
            this.ubDOTypePulse.Location = new System.Drawing.Point(6, 43);
            this.ubDOTypePulse.Margin = new System.Windows.Forms.Padding(2);
            this.ubDOTypePulse.MarkerWidth = 16;
            this.ubDOTypePulse.Name = "ubDOTypePulse";
            this.ubDOTypePulse.Padding = new System.Windows.Forms.Padding(4);
            this.ubDOTypePulse.Size = new System.Drawing.Size(104, 18);
            this.ubDOTypePulse.TabIndex = 2;
            this.ubDOTypePulse.Text = "Pulse";
            this.ubDOTypePulse.UseMnemonic = false;
            this.ubDOTypePulse.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // ubDOTypeLatch
            // 
            this.ubDOTypeLatch.Alignment = System.Drawing.StringAlignment.Near;
            this.ubDOTypeLatch.ForeColorBlinked = System.Drawing.Color.Empty;
            this.ubDOTypeLatch.Location = new System.Drawing.Point(6, 24);
            this.ubDOTypeLatch.Margin = new System.Windows.Forms.Padding(2);
            this.ubDOTypeLatch.MarkerWidth = 16;
            this.ubDOTypeLatch.Name = "ubDOTypeLatch";
            this.ubDOTypeLatch.Padding = new System.Windows.Forms.Padding(4);
            this.ubDOTypeLatch.Size = new System.Drawing.Size(104, 18);
            this.ubDOTypeLatch.TabIndex = 1;
            this.ubDOTypeLatch.Text = "Latch (Default)";
            this.ubDOTypeLatch.UseMnemonic = false;
            this.ubDOTypeLatch.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCancel.Location = new System.Drawing.Point(212, 86);
            this.ubCancel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(60, 23);
            this.ubCancel.TabIndex = 8;
            this.ubCancel.Text = "Cancel";
            this.ubCancel.UseMnemonic = false;
            this.ubCancel.Click += new System.EventHandler(this.UbCancel_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(278, 15);
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Type";
            this.userShape1.UseGraphicPath = true;
            // 
            // PopupDOTypePair
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupDOTypePair";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(280, 132);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserGroupCheckbox ubHoldDefiniteTime;
        private Presentation.UserGroupCheckbox ubHoldSelfResetting;
        private Presentation.UserGroupCheckbox ubHoldContinuous;
        private Presentation.UserGroupCheckbox ubDOTypePulse;
        private Presentation.UserGroupCheckbox ubDOTypeLatch;
        private Presentation.UserButton ubCancel;
        private Presentation.UserButton ubApply;
        private Presentation.UserShape userShape1;
        private Presentation.UserShape userShape2;
        private Presentation.UserShape userShape3;
    }
}
