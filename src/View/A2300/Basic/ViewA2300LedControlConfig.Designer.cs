namespace LanvoNix.View.A2300.Basic
{
        partial class ViewA2300LedControlConfig
        {
                private System.ComponentModel.IContainer components = null;

                /// <summary>
                /// Container components are disposed only on explicit disposal. Base disposal
                /// always runs.
                /// </summary>
                protected override void Dispose (bool disposing)
                {
                        if (disposing && (components != null))
                        {
                                components.Dispose();
                        }
                        base.Dispose(disposing);
                }

                #region Component Designer generated code

                /// <summary>
                /// Each caption shares a row with its editor at y 30, 55, 80 and 105. The close
                /// button and spinner start hidden. IsUserDisposable and the running operations
                /// show them.
                /// </summary>
                private void InitializeComponent()
                {
                        this.comboBox3 = new System.Windows.Forms.ComboBox();
                        this.comboBox4 = new System.Windows.Forms.ComboBox();
                        this.usRight = new LanvoNix.Presentation.UserSideDock();
                        this.usLeft = new LanvoNix.Presentation.UserSideDock();
                        this.ubClose = new LanvoNix.Presentation.UserButtonExit();
                        this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
                        this.usApply = new LanvoNix.Presentation.UserButtonTrail();
                        this.userLoading = new LanvoNix.Presentation.UserLoading();
                        this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
                        this.usReset = new LanvoNix.Presentation.UserButtonTrail();
                        this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
                        this.usTop = new LanvoNix.Presentation.UserMenuTitle();
                        this.userTextBoxSplit2 = new LanvoNix.Presentation.UserTextBoxSplit();
                        this.userTextBoxSplit1 = new LanvoNix.Presentation.UserTextBoxSplit();
                        this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
                        this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
                        this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
                        this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
                        this.pBottom.SuspendLayout();
                        this.SuspendLayout();
                        // 
                        // comboBox3
                        // 
                        this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                        this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
                        this.comboBox3.FormattingEnabled = true;
                        this.comboBox3.ItemHeight = 17;
                        this.comboBox3.Location = new System.Drawing.Point(137, 80);
                        this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.comboBox3.Name = "comboBox3";
                        this.comboBox3.Size = new System.Drawing.Size(120, 23);
                        this.comboBox3.TabIndex = 9;
                        // 
                        // comboBox4
                        // 
                        this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
                        this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
                        this.comboBox4.FormattingEnabled = true;
                        this.comboBox4.ItemHeight = 17;
                        this.comboBox4.Location = new System.Drawing.Point(137, 105);
                        this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.comboBox4.Name = "comboBox4";
                        this.comboBox4.Size = new System.Drawing.Size(120, 23);
                        this.comboBox4.TabIndex = 11;
                        // 
                        // usRight
                        // 
                        this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
                        this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
                        this.usRight.Location = new System.Drawing.Point(260, 24);
                        this.usRight.Margin = new System.Windows.Forms.Padding(0);
                        this.usRight.Name = "usRight";
                        this.usRight.Size = new System.Drawing.Size(10, 112);
                        this.usRight.TabIndex = 3;
                        // 
                        // usLeft
                        // 
                        this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
                        this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
                        this.usLeft.Location = new System.Drawing.Point(0, 24);
                        this.usLeft.Margin = new System.Windows.Forms.Padding(0);
                        this.usLeft.Name = "usLeft";
                        this.usLeft.Size = new System.Drawing.Size(10, 112);
                        this.usLeft.TabIndex = 2;
                        // 
                        // ubClose
                        // 
                        this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.ubClose.BackColor = System.Drawing.Color.White;
                        this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
                        this.ubClose.IsContents = true;
                        this.ubClose.Location = new System.Drawing.Point(251, 5);
                        this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
                        this.ubClose.Name = "ubClose";
                        this.ubClose.Size = new System.Drawing.Size(16, 16);
                        this.ubClose.TabIndex = 1;
                        this.ubClose.TabStop = false;
                        this.ubClose.Visible = false;
                        this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
                        // 
                        // pBottom
                        // 
                        this.pBottom.Controls.Add(this.usApply);
                        this.pBottom.Controls.Add(this.userLoading);
                        this.pBottom.Controls.Add(this.ubCompare);
                        this.pBottom.Controls.Add(this.usReset);
                        this.pBottom.Controls.Add(this.usBottom);
                        this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.pBottom.Location = new System.Drawing.Point(0, 136);
                        this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
                        this.pBottom.Name = "pBottom";
                        this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
                        this.pBottom.Size = new System.Drawing.Size(270, 48);
                        this.pBottom.TabIndex = 12;
                        // 
                        // usApply
                        // 
                        this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
                        this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                        this.usApply.Image = null;
                        this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
                        this.usApply.Location = new System.Drawing.Point(121, 7);
                        this.usApply.Name = "usApply";
                        this.usApply.Size = new System.Drawing.Size(65, 22);
                        this.usApply.TabIndex = 1;
                        this.usApply.Text = "Apply";
                        this.usApply.Click += new System.EventHandler(this.UsApply_Click);
                        // 
                        // userLoading
                        // 
                        this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.userLoading.ForeColor = System.Drawing.Color.White;
                        this.userLoading.IsActive = true;
                        this.userLoading.Location = new System.Drawing.Point(93, 7);
                        this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
                        this.userLoading.Name = "userLoading";
                        this.userLoading.RadiusInner = 6;
                        this.userLoading.RadiusOuter = 8;
                        this.userLoading.Size = new System.Drawing.Size(25, 22);
                        this.userLoading.SpokeCount = 11;
                        this.userLoading.SpokeThickness = 3;
                        this.userLoading.TabIndex = 0;
                        this.userLoading.Text = "loadingCircle1";
                        this.userLoading.Visible = false;
                        // 
                        // ubCompare
                        // 
                        this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
                        this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                        this.ubCompare.Image = null;
                        this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
                        this.ubCompare.Location = new System.Drawing.Point(13, 7);
                        this.ubCompare.Name = "ubCompare";
                        this.ubCompare.Size = new System.Drawing.Size(25, 22);
                        this.ubCompare.TabIndex = 3;
                        this.ubCompare.Text = "...";
                        this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
                        // 
                        // usReset
                        // 
                        this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                        this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
                        this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
                        this.usReset.Image = null;
                        this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
                        this.usReset.Location = new System.Drawing.Point(192, 7);
                        this.usReset.Name = "usReset";
                        this.usReset.Size = new System.Drawing.Size(65, 22);
                        this.usReset.TabIndex = 2;
                        this.usReset.Text = "Refresh";
                        this.usReset.Click += new System.EventHandler(this.UsReset_Click);
                        // 
                        // usBottom
                        // 
                        this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
                        this.usBottom.AllowNarrowSetWidth = true;
                        this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
                        this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
                        this.usBottom.ForeColor = System.Drawing.Color.White;
                        this.usBottom.Location = new System.Drawing.Point(12, 32);
                        this.usBottom.Margin = new System.Windows.Forms.Padding(0);
                        this.usBottom.Name = "usBottom";
                        this.usBottom.Offset = new System.Drawing.Point(-1, 1);
                        this.usBottom.Size = new System.Drawing.Size(246, 15);
                        this.usBottom.TabIndex = 4;
                        // 
                        // usTop
                        // 
                        this.usTop.Alignment = System.Drawing.StringAlignment.Near;
                        this.usTop.BackColor = System.Drawing.Color.White;
                        this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
                        this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
                        this.usTop.Location = new System.Drawing.Point(0, 0);
                        this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
                        this.usTop.MaximumRatio = 0.95F;
                        this.usTop.Name = "usTop";
                        this.usTop.Offset = new System.Drawing.Point(8, 0);
                        this.usTop.Size = new System.Drawing.Size(270, 24);
                        this.usTop.TabIndex = 0;
                        this.usTop.Text = "LED Setup";
                        // 
                        // userTextBoxSplit2
                        // 
                        this.userTextBoxSplit2.DefaultText = "";
                        this.userTextBoxSplit2.Description = "[msec]";
                        this.userTextBoxSplit2.Location = new System.Drawing.Point(137, 55);
                        this.userTextBoxSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.userTextBoxSplit2.Name = "userTextBoxSplit2";
                        this.userTextBoxSplit2.ReadOnly = false;
                        this.userTextBoxSplit2.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
                        this.userTextBoxSplit2.Size = new System.Drawing.Size(120, 23);
                        this.userTextBoxSplit2.TabIndex = 7;
                        // 
                        // userTextBoxSplit1
                        // 
                        this.userTextBoxSplit1.DefaultText = "";
                        this.userTextBoxSplit1.Description = "[msec]";
                        this.userTextBoxSplit1.Location = new System.Drawing.Point(137, 30);
                        this.userTextBoxSplit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.userTextBoxSplit1.Name = "userTextBoxSplit1";
                        this.userTextBoxSplit1.ReadOnly = false;
                        this.userTextBoxSplit1.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
                        this.userTextBoxSplit1.Size = new System.Drawing.Size(120, 23);
                        this.userTextBoxSplit1.TabIndex = 5;
                        // 
                        // userShape4
                        // 
                        this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
                        this.userShape4.AllowNarrowSetWidth = true;
                        this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
                        this.userShape4.Location = new System.Drawing.Point(13, 105);
                        this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.userShape4.MaximumRatio = 0.9F;
                        this.userShape4.Name = "userShape4";
                        this.userShape4.Offset = new System.Drawing.Point(1, 0);
                        this.userShape4.Size = new System.Drawing.Size(118, 23);
                        this.userShape4.TabIndex = 10;
                        this.userShape4.Text = "Alarm LED Blink";
                        // 
                        // userShape3
                        // 
                        this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
                        this.userShape3.AllowNarrowSetWidth = true;
                        this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
                        this.userShape3.Location = new System.Drawing.Point(13, 80);
                        this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.userShape3.MaximumRatio = 0.9F;
                        this.userShape3.Name = "userShape3";
                        this.userShape3.Offset = new System.Drawing.Point(1, 0);
                        this.userShape3.Size = new System.Drawing.Size(118, 23);
                        this.userShape3.TabIndex = 8;
                        this.userShape3.Text = "Module LED Blink";
                        // 
                        // userShape2
                        // 
                        this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
                        this.userShape2.AllowNarrowSetWidth = true;
                        this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
                        this.userShape2.Location = new System.Drawing.Point(13, 55);
                        this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.userShape2.MaximumRatio = 0.9F;
                        this.userShape2.Name = "userShape2";
                        this.userShape2.Offset = new System.Drawing.Point(1, 0);
                        this.userShape2.Size = new System.Drawing.Size(118, 23);
                        this.userShape2.TabIndex = 6;
                        this.userShape2.Text = "Ethernet LED On Time";
                        // 
                        // userShape1
                        // 
                        this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
                        this.userShape1.AllowNarrowSetWidth = true;
                        this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
                        this.userShape1.Location = new System.Drawing.Point(13, 30);
                        this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
                        this.userShape1.MaximumRatio = 0.9F;
                        this.userShape1.Name = "userShape1";
                        this.userShape1.Offset = new System.Drawing.Point(1, 0);
                        this.userShape1.Size = new System.Drawing.Size(118, 23);
                        this.userShape1.TabIndex = 4;
                        this.userShape1.Text = "Ethernet LED Period";
                        // 
                        // ViewA2300LedControlConfig
                        // 
                        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                        this.BackColor = System.Drawing.SystemColors.Window;
                        this.Controls.Add(this.usRight);
                        this.Controls.Add(this.usLeft);
                        this.Controls.Add(this.ubClose);
                        this.Controls.Add(this.pBottom);
                        this.Controls.Add(this.usTop);
                        this.Controls.Add(this.userTextBoxSplit2);
                        this.Controls.Add(this.userTextBoxSplit1);
                        this.Controls.Add(this.comboBox4);
                        this.Controls.Add(this.comboBox3);
                        this.Controls.Add(this.userShape4);
                        this.Controls.Add(this.userShape3);
                        this.Controls.Add(this.userShape2);
                        this.Controls.Add(this.userShape1);
                        this.Font = new System.Drawing.Font("Segoe UI", 9F);
                        this.Name = "ViewA2300LedControlConfig";
                        this.Size = new System.Drawing.Size(270, 184);
                        this.pBottom.ResumeLayout(false);
                        this.ResumeLayout(false);

                }

                #endregion
                /// <summary>
                /// Row captions. Their back color follows the matching field's state through the
                /// bindings in the constructor.
                /// </summary>
                private LanvoNix.Presentation.UserLabelUnderline userShape1;
                private LanvoNix.Presentation.UserLabelUnderline userShape2;
                private LanvoNix.Presentation.UserLabelUnderline userShape3;
                private LanvoNix.Presentation.UserLabelUnderline userShape4;
                private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit1;
                private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit2;
                private System.Windows.Forms.ComboBox comboBox3;
                private System.Windows.Forms.ComboBox comboBox4;
                private LanvoNix.Presentation.UserSideDock usRight;
                private LanvoNix.Presentation.UserSideDock usLeft;
                private LanvoNix.Presentation.UserButtonExit ubClose;
                private LanvoNix.Presentation.UserPanelTrail pBottom;
                private LanvoNix.Presentation.UserButtonTrail usApply;
                private LanvoNix.Presentation.UserLoading userLoading;
                private LanvoNix.Presentation.UserButtonTrail ubCompare;
                private LanvoNix.Presentation.UserButtonTrail usReset;
                private LanvoNix.Presentation.UserLabelUnderline usBottom;
                private LanvoNix.Presentation.UserMenuTitle usTop;
        }
}
