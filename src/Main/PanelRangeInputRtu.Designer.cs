namespace LanvoNix.Main
{
    partial class PanelRangeInputRtu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성된 코드

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbEnd = new System.Windows.Forms.TextBox();
            this.panel1 = new LanvoNix.Presentation.UserPanelTrail();
            this.btnYes = new LanvoNix.Presentation.UserButtonTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbStart = new System.Windows.Forms.TextBox();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.rbAppend = new System.Windows.Forms.RadioButton();
            this.rbAddNew = new System.Windows.Forms.RadioButton();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape64 = new LanvoNix.Presentation.UserShape();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbEnd
            // 
            this.tbEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbEnd.Location = new System.Drawing.Point(169, 28);
            this.tbEnd.MaxLength = 3;
            this.tbEnd.Name = "tbEnd";
            this.tbEnd.Size = new System.Drawing.Size(60, 16);
            this.tbEnd.TabIndex = 6;
            this.tbEnd.Text = "20";
            this.tbEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.panel1.Location = new System.Drawing.Point(0, 90);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(281, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnYes.Location = new System.Drawing.Point(113, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnCancel.Location = new System.Drawing.Point(194, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.tbStart);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Controls.Add(this.rbAppend);
            this.panel2.Controls.Add(this.rbAddNew);
            this.panel2.Controls.Add(this.userShape4);
            this.panel2.Controls.Add(this.userShape64);
            this.panel2.Controls.Add(this.tbEnd);
            this.panel2.Controls.Add(this.userShape3);
            this.panel2.Controls.Add(this.userShape2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.panel2.Size = new System.Drawing.Size(281, 90);
            this.panel2.TabIndex = 0;
            // 
            // tbStart
            // 
            this.tbStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStart.Location = new System.Drawing.Point(54, 28);
            this.tbStart.MaxLength = 3;
            this.tbStart.Name = "tbStart";
            this.tbStart.Size = new System.Drawing.Size(60, 16);
            this.tbStart.TabIndex = 3;
            this.tbStart.Text = "20";
            this.tbStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // userShape1
            // 
            this.userShape1.CustomObject = null;
            this.userShape1.DefaultText = "";
            this.userShape1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape1.Location = new System.Drawing.Point(42, 23);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.userShape1.Size = new System.Drawing.Size(80, 26);
            this.userShape1.TabIndex = 2;
            // 
            // rbAppend
            // 
            this.rbAppend.Location = new System.Drawing.Point(164, 55);
            this.rbAppend.Margin = new System.Windows.Forms.Padding(3, 3, 33, 3);
            this.rbAppend.Name = "rbAppend";
            this.rbAppend.Size = new System.Drawing.Size(75, 23);
            this.rbAppend.TabIndex = 8;
            this.rbAppend.Text = "Append";
            this.rbAppend.UseVisualStyleBackColor = true;
            // 
            // rbAddNew
            // 
            this.rbAddNew.Checked = true;
            this.rbAddNew.Location = new System.Drawing.Point(42, 55);
            this.rbAddNew.Margin = new System.Windows.Forms.Padding(33, 3, 3, 3);
            this.rbAddNew.Name = "rbAddNew";
            this.rbAddNew.Size = new System.Drawing.Size(116, 23);
            this.rbAddNew.TabIndex = 7;
            this.rbAddNew.TabStop = true;
            this.rbAddNew.Text = "Truncate && Add";
            this.rbAddNew.UseVisualStyleBackColor = true;
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.CustomObject = null;
            this.userShape4.Enabled = false;
            this.userShape4.Location = new System.Drawing.Point(159, 11);
            this.userShape4.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(0, 1);
            this.userShape4.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(80, 11);
            this.userShape4.TabIndex = 1;
            this.userShape4.Text = "(End)";
            // 
            // userShape64
            // 
            this.userShape64.AllowNarrowSetWidth = true;
            this.userShape64.CustomObject = null;
            this.userShape64.Enabled = false;
            this.userShape64.Location = new System.Drawing.Point(13, 11);
            this.userShape64.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape64.Name = "userShape64";
            this.userShape64.Offset = new System.Drawing.Point(0, 1);
            this.userShape64.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.userShape64.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape64.Size = new System.Drawing.Size(143, 11);
            this.userShape64.TabIndex = 0;
            this.userShape64.Text = "Device Address (Start)";
            // 
            // userShape3
            // 
            this.userShape3.CustomObject = null;
            this.userShape3.DefaultText = "";
            this.userShape3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape3.Location = new System.Drawing.Point(125, 23);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.userShape3.Name = "userShape3";
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape3.Size = new System.Drawing.Size(31, 26);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "~";
            // 
            // userShape2
            // 
            this.userShape2.CustomObject = null;
            this.userShape2.DefaultText = "";
            this.userShape2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.userShape2.Location = new System.Drawing.Point(159, 23);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.userShape2.Size = new System.Drawing.Size(80, 26);
            this.userShape2.TabIndex = 5;
            // 
            // PanelRangeInputRtu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PanelRangeInputRtu";
            this.Size = new System.Drawing.Size(281, 139);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Presentation.UserShape userShape2;
        private Presentation.UserShape userShape3;
        private Presentation.UserPanelTrail panel1;
        private Presentation.UserButtonTrail btnYes;
        private Presentation.UserButtonTrail btnCancel;
        private System.Windows.Forms.Panel panel2;
        private Presentation.UserShape userShape64;
        private Presentation.UserShape userShape4;
        private System.Windows.Forms.RadioButton rbAddNew;
        private System.Windows.Forms.RadioButton rbAppend;
        private System.Windows.Forms.TextBox tbStart;
        private System.Windows.Forms.TextBox tbEnd;
        private Presentation.UserShape userShape1;
    }
}
