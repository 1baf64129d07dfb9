using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    public partial class PanelSearchAddress : UserControl
    {
        private Presentation.UserPanelTrail panel1;
        private Presentation.UserButtonTrail btnYes;
        private Presentation.UserButtonTrail btnCancel;
        private Panel panel2;
        private Panel panel3;
        private DataGridView dvResult;
        private DataGridViewCheckBoxColumn colChecked;
        private DataGridViewTextBoxColumn Column1;
        private Presentation.UserButton ubSearch;
        private Presentation.UserLabel userLabel1;
        private Presentation.UserLabel userLabel2;
        private Presentation.UserTextBox utbEAddr;
        private Presentation.UserTextBox utbSAddr;
        private Presentation.UserShape userShape1;
        private Presentation.UserShape usResult;
        private Presentation.UserLoading userLoading;
        private Presentation.UserButton ubClear;

        private IContainer components = null;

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
            this.panel2 = new System.Windows.Forms.Panel();
            this.usResult = new Presentation.UserShape();
            this.userLoading = new Presentation.UserLoading();
            this.userShape1 = new Presentation.UserShape();
            this.utbEAddr = new Presentation.UserTextBox();
            this.utbSAddr = new Presentation.UserTextBox();
            this.ubClear = new Presentation.UserButton();
            this.ubSearch = new Presentation.UserButton();
            this.userLabel1 = new Presentation.UserLabel();
            this.userLabel2 = new Presentation.UserLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvResult = new System.Windows.Forms.DataGridView();
            this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new Presentation.UserPanelTrail();
            this.btnYes = new Presentation.UserButtonTrail();
            this.btnCancel = new Presentation.UserButtonTrail();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvResult)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.usResult);
            this.panel2.Controls.Add(this.userLoading);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Controls.Add(this.utbEAddr);
            this.panel2.Controls.Add(this.utbSAddr);
            this.panel2.Controls.Add(this.ubClear);
            this.panel2.Controls.Add(this.ubSearch);
            this.panel2.Controls.Add(this.userLabel1);
            this.panel2.Controls.Add(this.userLabel2);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(7);
            this.panel2.Size = new System.Drawing.Size(399, 401);
            this.panel2.TabIndex = 1;
            // 
            // usResult
            // 
            this.usResult.Alignment = System.Drawing.StringAlignment.Near;
            this.usResult.BorderCorner = 0;
            this.usResult.CustomObject = null;
            this.usResult.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usResult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usResult.Location = new System.Drawing.Point(227, 12);
            this.usResult.Margin = new System.Windows.Forms.Padding(5, 12, 5, 5);
            this.usResult.Name = "usResult";
            this.usResult.Offset = new System.Drawing.Point(1, 0);
            this.usResult.Padding = new System.Windows.Forms.Padding(5);
            this.usResult.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usResult.Size = new System.Drawing.Size(160, 22);
            this.usResult.TabIndex = 58;
            this.usResult.Text = "Result";
            this.usResult.UseGraphicPath = true;
            // 
            // userLoading
            // 
            this.userLoading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(65, 98);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(22, 23);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 57;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape1.Location = new System.Drawing.Point(12, 12);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Padding = new System.Windows.Forms.Padding(5);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(195, 22);
            this.userShape1.TabIndex = 55;
            this.userShape1.Text = "IP Address Range";
            this.userShape1.UseGraphicPath = true;
            // 
            // utbEAddr
            // 
            this.utbEAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbEAddr.DefaultText = "";
            this.utbEAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEAddr.Location = new System.Drawing.Point(92, 65);
            this.utbEAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbEAddr.Name = "utbEAddr";
            this.utbEAddr.ReadOnly = false;
            this.utbEAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbEAddr.Size = new System.Drawing.Size(125, 23);
            this.utbEAddr.TabIndex = 56;
            // 
            // utbSAddr
            // 
            this.utbSAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbSAddr.DefaultText = "";
            this.utbSAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSAddr.Location = new System.Drawing.Point(92, 39);
            this.utbSAddr.Margin = new System.Windows.Forms.Padding(0);
            this.utbSAddr.Name = "utbSAddr";
            this.utbSAddr.ReadOnly = false;
            this.utbSAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSAddr.Size = new System.Drawing.Size(125, 23);
            this.utbSAddr.TabIndex = 55;
            // 
            // ubClear
            // 
            this.ubClear.BackColor = System.Drawing.Color.White;
            this.ubClear.BorderCorner = 4;
            this.ubClear.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubClear.Location = new System.Drawing.Point(156, 98);
            this.ubClear.Name = "ubClear";
            this.ubClear.Size = new System.Drawing.Size(61, 23);
            this.ubClear.TabIndex = 47;
            this.ubClear.TabStop = false;
            this.ubClear.Text = "Clear";
            this.ubClear.UseMnemonic = false;
            this.ubClear.Click += new System.EventHandler(this.UbClear_Click);
            // 
            // ubSearch
            // 
            this.ubSearch.BackColor = System.Drawing.Color.White;
            this.ubSearch.BorderCorner = 4;
            this.ubSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubSearch.Location = new System.Drawing.Point(92, 98);
            this.ubSearch.Name = "ubSearch";
            this.ubSearch.Size = new System.Drawing.Size(61, 23);
            this.ubSearch.TabIndex = 47;
            this.ubSearch.TabStop = false;
            this.ubSearch.Text = "Search";
            this.ubSearch.UseMnemonic = false;
            this.ubSearch.Click += new System.EventHandler(this.UbSearch_Click);
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowGrayscaleWhenDisabled = true;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel1.Location = new System.Drawing.Point(12, 39);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.userLabel1.Size = new System.Drawing.Size(75, 23);
            this.userLabel1.TabIndex = 52;
            this.userLabel1.Text = "Start Address";
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowGrayscaleWhenDisabled = true;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel2.Location = new System.Drawing.Point(12, 65);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel2.MaximumRatio = 0.95F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.userLabel2.Size = new System.Drawing.Size(75, 23);
            this.userLabel2.TabIndex = 51;
            this.userLabel2.Text = "End Address";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel3.Controls.Add(this.dvResult);
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(227, 39);
            this.panel3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(160, 350);
            this.panel3.TabIndex = 43;
            // 
            // dvResult
            // 
            this.dvResult.AllowUserToAddRows = false;
            this.dvResult.AllowUserToDeleteRows = false;
            this.dvResult.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvResult.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvResult.ColumnHeadersHeight = 25;
            this.dvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChecked,
            this.Column1});
            this.dvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvResult.Location = new System.Drawing.Point(1, 1);
            this.dvResult.Name = "dvResult";
            this.dvResult.ReadOnly = true;
            this.dvResult.RowHeadersVisible = false;
            this.dvResult.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvResult.RowTemplate.Height = 25;
            this.dvResult.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvResult.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvResult.Size = new System.Drawing.Size(158, 348);
            this.dvResult.TabIndex = 0;
            this.dvResult.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvResult_CellMouseClick);
            // 
            // colChecked
            // 
            this.colChecked.HeaderText = "";
            this.colChecked.Name = "colChecked";
            this.colChecked.ReadOnly = true;
            this.colChecked.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChecked.Width = 28;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "IP Address";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(399, 49);
            this.panel1.TabIndex = 0;
            // 
            // btnYes
            // 
            this.btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYes.Enabled = false;
            this.btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnYes.Image = null;
            this.btnYes.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnYes.Location = new System.Drawing.Point(231, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Apply";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new System.EventHandler(this.BtnYes_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnCancel.Location = new System.Drawing.Point(312, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // PanelSearchAddress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PanelSearchAddress";
            this.Size = new System.Drawing.Size(399, 450);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvResult)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
