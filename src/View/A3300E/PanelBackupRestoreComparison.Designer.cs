namespace LanvoNix.View.A3300E
{
    partial class PanelBackupRestoreComparison
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvComparison = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usElapsed = new LanvoNix.Presentation.UserShape();
            this.usPleaseWait = new LanvoNix.Presentation.UserShape();
            this.ulLoding = new LanvoNix.Presentation.UserLoading();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(1264, 521);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Controls.Add(this.dvComparison);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel3.Location = new System.Drawing.Point(10, 10);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(1244, 501);
            this.panel3.TabIndex = 3;
            // 
            // dvComparison
            // 
            this.dvComparison.AllowUserToAddRows = false;
            this.dvComparison.AllowUserToDeleteRows = false;
            this.dvComparison.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvComparison.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvComparison.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvComparison.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvComparison.ColumnHeadersHeight = 30;
            this.dvComparison.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvComparison.Location = new System.Drawing.Point(1, 1);
            this.dvComparison.Name = "dvComparison";
            this.dvComparison.ReadOnly = true;
            this.dvComparison.RowHeadersVisible = false;
            this.dvComparison.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvComparison.RowTemplate.Height = 25;
            this.dvComparison.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvComparison.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvComparison.Size = new System.Drawing.Size(1242, 499);
            this.dvComparison.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usElapsed);
            this.panel1.Controls.Add(this.usPleaseWait);
            this.panel1.Controls.Add(this.ulLoding);
            this.panel1.Location = new System.Drawing.Point(572, 244);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(120, 32);
            this.panel1.TabIndex = 2;
            // 
            // usElapsed
            // 
            this.usElapsed.Alignment = System.Drawing.StringAlignment.Near;
            this.usElapsed.CustomObject = null;
            this.usElapsed.DefaultText = "";
            this.usElapsed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usElapsed.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usElapsed.Location = new System.Drawing.Point(31, 16);
            this.usElapsed.Name = "usElapsed";
            this.usElapsed.Padding = new System.Windows.Forms.Padding(5, 2, 5, 0);
            this.usElapsed.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usElapsed.Size = new System.Drawing.Size(88, 15);
            this.usElapsed.TabIndex = 3;
            this.usElapsed.Text = "00:00";
            // 
            // usPleaseWait
            // 
            this.usPleaseWait.Alignment = System.Drawing.StringAlignment.Near;
            this.usPleaseWait.CustomObject = null;
            this.usPleaseWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPleaseWait.LineAlignment = System.Drawing.StringAlignment.Far;
            this.usPleaseWait.Location = new System.Drawing.Point(31, 1);
            this.usPleaseWait.Name = "usPleaseWait";
            this.usPleaseWait.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.usPleaseWait.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPleaseWait.Size = new System.Drawing.Size(88, 15);
            this.usPleaseWait.TabIndex = 4;
            this.usPleaseWait.Text = "Please Wait...";
            // 
            // ulLoding
            // 
            this.ulLoding.Dock = System.Windows.Forms.DockStyle.Left;
            this.ulLoding.Enabled = false;
            this.ulLoding.ForeColor = System.Drawing.Color.Gray;
            this.ulLoding.IsActive = true;
            this.ulLoding.Location = new System.Drawing.Point(1, 1);
            this.ulLoding.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.ulLoding.Name = "ulLoding";
            this.ulLoding.RadiusInner = 8;
            this.ulLoding.RadiusOuter = 12;
            this.ulLoding.Size = new System.Drawing.Size(30, 30);
            this.ulLoding.SpokeCount = 11;
            this.ulLoding.TabIndex = 2;
            this.ulLoding.Text = "loadingCircle1";
            // 
            // PanelBackupRestoreComparison
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 521);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MinimumSize = new System.Drawing.Size(680, 560);
            this.Name = "FormBackupRestoreComparison";
            this.Text = "Device Comparison";
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dvComparison;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserLoading ulLoding;
        private LanvoNix.Presentation.UserShape usElapsed;
        private LanvoNix.Presentation.UserShape usPleaseWait;
    }
}
