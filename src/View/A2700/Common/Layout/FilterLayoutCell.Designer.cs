namespace LanvoNix.View.A2700.Common.Layout
{
    partial class FilterLayoutCell
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pMenu = new System.Windows.Forms.Panel();
            this.usConfirm = new LanvoNix.Presentation.UserButton();
            this.usCancel = new LanvoNix.Presentation.UserButton();
            this.flpItems = new System.Windows.Forms.FlowLayoutPanel();
            this.rbWidth2Split = new System.Windows.Forms.RadioButton();
            this.rbWidth3Split = new System.Windows.Forms.RadioButton();
            this.rbWidth2 = new System.Windows.Forms.RadioButton();
            this.rbWidth3 = new System.Windows.Forms.RadioButton();
            this.rbWidth4 = new System.Windows.Forms.RadioButton();
            this.rbWidth5 = new System.Windows.Forms.RadioButton();
            this.rbWidth6 = new System.Windows.Forms.RadioButton();
            this.rbWidth7 = new System.Windows.Forms.RadioButton();
            this.rbWidth8 = new System.Windows.Forms.RadioButton();
            this.rbWidth9 = new System.Windows.Forms.RadioButton();
            this.rbWidth10 = new System.Windows.Forms.RadioButton();
            this.rbWidth11 = new System.Windows.Forms.RadioButton();
            this.rbWidth12 = new System.Windows.Forms.RadioButton();
            this.rbWidth13 = new System.Windows.Forms.RadioButton();
            this.rbWidth14 = new System.Windows.Forms.RadioButton();
            this.rbWidth15 = new System.Windows.Forms.RadioButton();
            this.rbWidth16 = new System.Windows.Forms.RadioButton();
            this.rbWidth17 = new System.Windows.Forms.RadioButton();
            this.rbWidth18 = new System.Windows.Forms.RadioButton();
            this.rbWidth19 = new System.Windows.Forms.RadioButton();
            this.rbWidth20 = new System.Windows.Forms.RadioButton();
            this.rbWidth21 = new System.Windows.Forms.RadioButton();
            this.rbWidth22 = new System.Windows.Forms.RadioButton();
            this.rbWidth23 = new System.Windows.Forms.RadioButton();
            this.rbWidth24 = new System.Windows.Forms.RadioButton();
            this.rbWidth25 = new System.Windows.Forms.RadioButton();
            this.rbWidth26 = new System.Windows.Forms.RadioButton();
            this.pMenu.SuspendLayout();
            this.flpItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMenu
            // 
            this.pMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.pMenu.Controls.Add(this.usConfirm);
            this.pMenu.Controls.Add(this.usCancel);
            this.pMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pMenu.Location = new System.Drawing.Point(1, 329);
            this.pMenu.Name = "pMenu";
            this.pMenu.Padding = new System.Windows.Forms.Padding(3);
            this.pMenu.Size = new System.Drawing.Size(181, 33);
            this.pMenu.TabIndex = 1;
            // 
            // usConfirm
            // 
            this.usConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usConfirm.Location = new System.Drawing.Point(43, 4);
            this.usConfirm.Margin = new System.Windows.Forms.Padding(1, 1, 3, 1);
            this.usConfirm.Name = "usConfirm";
            this.usConfirm.Size = new System.Drawing.Size(65, 25);
            this.usConfirm.TabIndex = 0;
            this.usConfirm.Text = "Apply";
            this.usConfirm.UseMnemonic = false;
            this.usConfirm.Click += new System.EventHandler(this.usConfirm_Click);
            // 
            // usCancel
            // 
            this.usCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usCancel.Location = new System.Drawing.Point(112, 4);
            this.usCancel.Margin = new System.Windows.Forms.Padding(1);
            this.usCancel.Name = "usCancel";
            this.usCancel.Size = new System.Drawing.Size(65, 25);
            this.usCancel.TabIndex = 1;
            this.usCancel.Text = "Cancel";
            this.usCancel.UseMnemonic = false;
            this.usCancel.Click += new System.EventHandler(this.usCancel_Click);
            // 
            // flpItems
            // 
            this.flpItems.BackColor = System.Drawing.Color.White;
            this.flpItems.Controls.Add(this.rbWidth2Split);
            this.flpItems.Controls.Add(this.rbWidth3Split);
            this.flpItems.Controls.Add(this.rbWidth2);
            this.flpItems.Controls.Add(this.rbWidth3);
            this.flpItems.Controls.Add(this.rbWidth4);
            this.flpItems.Controls.Add(this.rbWidth5);
            this.flpItems.Controls.Add(this.rbWidth6);
            this.flpItems.Controls.Add(this.rbWidth7);
            this.flpItems.Controls.Add(this.rbWidth8);
            this.flpItems.Controls.Add(this.rbWidth9);
            this.flpItems.Controls.Add(this.rbWidth10);
            this.flpItems.Controls.Add(this.rbWidth11);
            this.flpItems.Controls.Add(this.rbWidth12);
            this.flpItems.Controls.Add(this.rbWidth13);
            this.flpItems.Controls.Add(this.rbWidth14);
            this.flpItems.Controls.Add(this.rbWidth15);
            this.flpItems.Controls.Add(this.rbWidth16);
            this.flpItems.Controls.Add(this.rbWidth17);
            this.flpItems.Controls.Add(this.rbWidth18);
            this.flpItems.Controls.Add(this.rbWidth19);
            this.flpItems.Controls.Add(this.rbWidth20);
            this.flpItems.Controls.Add(this.rbWidth21);
            this.flpItems.Controls.Add(this.rbWidth22);
            this.flpItems.Controls.Add(this.rbWidth23);
            this.flpItems.Controls.Add(this.rbWidth24);
            this.flpItems.Controls.Add(this.rbWidth25);
            this.flpItems.Controls.Add(this.rbWidth26);
            this.flpItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpItems.Location = new System.Drawing.Point(1, 1);
            this.flpItems.Name = "flpItems";
            this.flpItems.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.flpItems.Size = new System.Drawing.Size(181, 328);
            this.flpItems.TabIndex = 2;
            // 
            // rbWidth2Split
            // 
            this.rbWidth2Split.Location = new System.Drawing.Point(6, 3);
            this.rbWidth2Split.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth2Split.Name = "rbWidth2Split";
            this.rbWidth2Split.Size = new System.Drawing.Size(84, 23);
            this.rbWidth2Split.TabIndex = 0;
            this.rbWidth2Split.TabStop = true;
            this.rbWidth2Split.Text = "Width 0.5";
            // 
            // rbWidth3Split
            // 
            this.rbWidth3Split.Location = new System.Drawing.Point(90, 3);
            this.rbWidth3Split.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth3Split.Name = "rbWidth3Split";
            this.rbWidth3Split.Size = new System.Drawing.Size(84, 23);
            this.rbWidth3Split.TabIndex = 1;
            this.rbWidth3Split.TabStop = true;
            this.rbWidth3Split.Text = "Width 0.75";
            // 
            // rbWidth2
            // 
            this.rbWidth2.Location = new System.Drawing.Point(6, 26);
            this.rbWidth2.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth2.Name = "rbWidth2";
            this.rbWidth2.Size = new System.Drawing.Size(84, 23);
            this.rbWidth2.TabIndex = 2;
            this.rbWidth2.TabStop = true;
            this.rbWidth2.Text = "Width 1.0";
            // 
            // rbWidth3
            // 
            this.rbWidth3.Location = new System.Drawing.Point(90, 26);
            this.rbWidth3.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth3.Name = "rbWidth3";
            this.rbWidth3.Size = new System.Drawing.Size(84, 23);
            this.rbWidth3.TabIndex = 3;
            this.rbWidth3.TabStop = true;
            this.rbWidth3.Text = "Width 1.5";
            // 
            // rbWidth4
            // 
            this.rbWidth4.Location = new System.Drawing.Point(6, 49);
            this.rbWidth4.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth4.Name = "rbWidth4";
            this.rbWidth4.Size = new System.Drawing.Size(84, 23);
            this.rbWidth4.TabIndex = 4;
            this.rbWidth4.TabStop = true;
            this.rbWidth4.Text = "Width 2.0";
            // 
            // rbWidth5
            // 
            this.rbWidth5.Location = new System.Drawing.Point(90, 49);
            this.rbWidth5.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth5.Name = "rbWidth5";
            this.rbWidth5.Size = new System.Drawing.Size(84, 23);
            this.rbWidth5.TabIndex = 5;
            this.rbWidth5.TabStop = true;
            this.rbWidth5.Text = "Width 2.5";
            // 
            // rbWidth6
            // 
            this.rbWidth6.Location = new System.Drawing.Point(6, 72);
            this.rbWidth6.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth6.Name = "rbWidth6";
            this.rbWidth6.Size = new System.Drawing.Size(84, 23);
            this.rbWidth6.TabIndex = 6;
            this.rbWidth6.TabStop = true;
            this.rbWidth6.Text = "Width 3.0";
            // 
            // rbWidth7
            // 
            this.rbWidth7.Location = new System.Drawing.Point(90, 72);
            this.rbWidth7.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth7.Name = "rbWidth7";
            this.rbWidth7.Size = new System.Drawing.Size(84, 23);
            this.rbWidth7.TabIndex = 7;
            this.rbWidth7.TabStop = true;
            this.rbWidth7.Text = "Width 3.5";
            // 
            // rbWidth8
            // 
            this.rbWidth8.Location = new System.Drawing.Point(6, 95);
            this.rbWidth8.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth8.Name = "rbWidth8";
            this.rbWidth8.Size = new System.Drawing.Size(84, 23);
            this.rbWidth8.TabIndex = 8;
            this.rbWidth8.TabStop = true;
            this.rbWidth8.Text = "Width 4.0";
            // 
            // rbWidth9
            // 
            this.rbWidth9.Location = new System.Drawing.Point(90, 95);
            this.rbWidth9.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth9.Name = "rbWidth9";
            this.rbWidth9.Size = new System.Drawing.Size(84, 23);
            this.rbWidth9.TabIndex = 9;
            this.rbWidth9.TabStop = true;
            this.rbWidth9.Text = "Width 4.5";
            // 
            // rbWidth10
            // 
            this.rbWidth10.Location = new System.Drawing.Point(6, 118);
            this.rbWidth10.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth10.Name = "rbWidth10";
            this.rbWidth10.Size = new System.Drawing.Size(84, 23);
            this.rbWidth10.TabIndex = 10;
            this.rbWidth10.TabStop = true;
            this.rbWidth10.Text = "Width 5.0";
            // 
            // rbWidth11
            // 
            this.rbWidth11.Location = new System.Drawing.Point(90, 118);
            this.rbWidth11.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth11.Name = "rbWidth11";
            this.rbWidth11.Size = new System.Drawing.Size(84, 23);
            this.rbWidth11.TabIndex = 11;
            this.rbWidth11.TabStop = true;
            this.rbWidth11.Text = "Width 5.5";
            // 
            // rbWidth12
            // 
            this.rbWidth12.Location = new System.Drawing.Point(6, 141);
            this.rbWidth12.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth12.Name = "rbWidth12";
            this.rbWidth12.Size = new System.Drawing.Size(84, 23);
            this.rbWidth12.TabIndex = 12;
            this.rbWidth12.TabStop = true;
            this.rbWidth12.Text = "Width 6.0";
            // 
            // rbWidth13
            // 
            this.rbWidth13.Location = new System.Drawing.Point(90, 141);
            this.rbWidth13.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth13.Name = "rbWidth13";
            this.rbWidth13.Size = new System.Drawing.Size(84, 23);
            this.rbWidth13.TabIndex = 13;
            this.rbWidth13.TabStop = true;
            this.rbWidth13.Text = "Width 6.5";
            // 
            // rbWidth14
            // 
            this.rbWidth14.Location = new System.Drawing.Point(6, 164);
            this.rbWidth14.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth14.Name = "rbWidth14";
            this.rbWidth14.Size = new System.Drawing.Size(84, 23);
            this.rbWidth14.TabIndex = 14;
            this.rbWidth14.TabStop = true;
            this.rbWidth14.Text = "Width 7.0";
            // 
            // rbWidth15
            // 
            this.rbWidth15.Location = new System.Drawing.Point(90, 164);
            this.rbWidth15.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth15.Name = "rbWidth15";
            this.rbWidth15.Size = new System.Drawing.Size(84, 23);
            this.rbWidth15.TabIndex = 15;
            this.rbWidth15.TabStop = true;
            this.rbWidth15.Text = "Width 7.5";
            // 
            // rbWidth16
            // 
            this.rbWidth16.Location = new System.Drawing.Point(6, 187);
            this.rbWidth16.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth16.Name = "rbWidth16";
            this.rbWidth16.Size = new System.Drawing.Size(84, 23);
            this.rbWidth16.TabIndex = 16;
            this.rbWidth16.TabStop = true;
            this.rbWidth16.Text = "Width 8.0";
            // 
            // rbWidth17
            // 
            this.rbWidth17.Location = new System.Drawing.Point(90, 187);
            this.rbWidth17.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth17.Name = "rbWidth17";
            this.rbWidth17.Size = new System.Drawing.Size(84, 23);
            this.rbWidth17.TabIndex = 17;
            this.rbWidth17.TabStop = true;
            this.rbWidth17.Text = "Width 8.5";
            // 
            // rbWidth18
            // 
            this.rbWidth18.Location = new System.Drawing.Point(6, 210);
            this.rbWidth18.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth18.Name = "rbWidth18";
            this.rbWidth18.Size = new System.Drawing.Size(84, 23);
            this.rbWidth18.TabIndex = 18;
            this.rbWidth18.TabStop = true;
            this.rbWidth18.Text = "Width 9.0";
            // 
            // rbWidth19
            // 
            this.rbWidth19.Location = new System.Drawing.Point(90, 210);
            this.rbWidth19.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth19.Name = "rbWidth19";
            this.rbWidth19.Size = new System.Drawing.Size(84, 23);
            this.rbWidth19.TabIndex = 19;
            this.rbWidth19.TabStop = true;
            this.rbWidth19.Text = "Width 9.5";
            // 
            // rbWidth20
            // 
            this.rbWidth20.Location = new System.Drawing.Point(6, 233);
            this.rbWidth20.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth20.Name = "rbWidth20";
            this.rbWidth20.Size = new System.Drawing.Size(84, 23);
            this.rbWidth20.TabIndex = 20;
            this.rbWidth20.TabStop = true;
            this.rbWidth20.Text = "Width 10.0";
            // 
            // rbWidth21
            // 
            this.rbWidth21.Location = new System.Drawing.Point(90, 233);
            this.rbWidth21.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth21.Name = "rbWidth21";
            this.rbWidth21.Size = new System.Drawing.Size(84, 23);
            this.rbWidth21.TabIndex = 21;
            this.rbWidth21.TabStop = true;
            this.rbWidth21.Text = "Width 10.5";
            // 
            // rbWidth22
            // 
            this.rbWidth22.Location = new System.Drawing.Point(6, 256);
            this.rbWidth22.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth22.Name = "rbWidth22";
            this.rbWidth22.Size = new System.Drawing.Size(84, 23);
            this.rbWidth22.TabIndex = 22;
            this.rbWidth22.TabStop = true;
            this.rbWidth22.Text = "Width 11.0";
            // 
            // rbWidth23
            // 
            this.rbWidth23.Location = new System.Drawing.Point(90, 256);
            this.rbWidth23.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth23.Name = "rbWidth23";
            this.rbWidth23.Size = new System.Drawing.Size(84, 23);
            this.rbWidth23.TabIndex = 23;
            this.rbWidth23.TabStop = true;
            this.rbWidth23.Text = "Width 11.5";
            // 
            // rbWidth24
            // 
            this.rbWidth24.Location = new System.Drawing.Point(6, 279);
            this.rbWidth24.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth24.Name = "rbWidth24";
            this.rbWidth24.Size = new System.Drawing.Size(84, 23);
            this.rbWidth24.TabIndex = 24;
            this.rbWidth24.TabStop = true;
            this.rbWidth24.Text = "Width 12.0";
            // 
            // rbWidth25
            // 
            this.rbWidth25.Location = new System.Drawing.Point(90, 279);
            this.rbWidth25.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth25.Name = "rbWidth25";
            this.rbWidth25.Size = new System.Drawing.Size(84, 23);
            this.rbWidth25.TabIndex = 25;
            this.rbWidth25.TabStop = true;
            this.rbWidth25.Text = "Width 12.5";
            // 
            // rbWidth26
            // 
            this.rbWidth26.Location = new System.Drawing.Point(6, 302);
            this.rbWidth26.Margin = new System.Windows.Forms.Padding(0);
            this.rbWidth26.Name = "rbWidth26";
            this.rbWidth26.Size = new System.Drawing.Size(84, 23);
            this.rbWidth26.TabIndex = 26;
            this.rbWidth26.TabStop = true;
            this.rbWidth26.Text = "Width 13.0";
            // 
            // FilterLayoutCell
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.flpItems);
            this.Controls.Add(this.pMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "FilterLayoutCell";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(183, 363);
            this.pMenu.ResumeLayout(false);
            this.flpItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private LanvoNix.Presentation.UserButton usCancel;
        private LanvoNix.Presentation.UserButton usConfirm;
        private System.Windows.Forms.Panel pMenu;
        private System.Windows.Forms.FlowLayoutPanel flpItems;
        private System.Windows.Forms.RadioButton rbWidth2Split;
        private System.Windows.Forms.RadioButton rbWidth3Split;
        private System.Windows.Forms.RadioButton rbWidth2;
        private System.Windows.Forms.RadioButton rbWidth3;
        private System.Windows.Forms.RadioButton rbWidth4;
        private System.Windows.Forms.RadioButton rbWidth5;
        private System.Windows.Forms.RadioButton rbWidth6;
        private System.Windows.Forms.RadioButton rbWidth7;
        private System.Windows.Forms.RadioButton rbWidth8;
        private System.Windows.Forms.RadioButton rbWidth9;
        private System.Windows.Forms.RadioButton rbWidth10;
        private System.Windows.Forms.RadioButton rbWidth11;
        private System.Windows.Forms.RadioButton rbWidth12;
        private System.Windows.Forms.RadioButton rbWidth13;
        private System.Windows.Forms.RadioButton rbWidth14;
        private System.Windows.Forms.RadioButton rbWidth15;
        private System.Windows.Forms.RadioButton rbWidth16;
        private System.Windows.Forms.RadioButton rbWidth17;
        private System.Windows.Forms.RadioButton rbWidth18;
        private System.Windows.Forms.RadioButton rbWidth19;
        private System.Windows.Forms.RadioButton rbWidth20;
        private System.Windows.Forms.RadioButton rbWidth21;
        private System.Windows.Forms.RadioButton rbWidth22;
        private System.Windows.Forms.RadioButton rbWidth23;
        private System.Windows.Forms.RadioButton rbWidth24;
        private System.Windows.Forms.RadioButton rbWidth25;
        private System.Windows.Forms.RadioButton rbWidth26;
    }
}
