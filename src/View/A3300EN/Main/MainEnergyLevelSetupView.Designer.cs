namespace LanvoNix.View.A3300EN.Main
{
    public partial class MainEnergyLevelSetupView : System.Windows.Forms.UserControl
    {
        #region UI members

        private System.ComponentModel.IContainer components = null;

        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserPanelTrail pBottom;
        private Presentation.UserButtonTrail usApply;
        private Presentation.UserLoading userLoading;
        private Presentation.UserButtonTrail ubCompare;
        private Presentation.UserButtonTrail usReset;
        private Presentation.UserLabel usBottom;
        private Presentation.UserGroupLabel uglMain;
        private Presentation.UserShape usTitleKWhRec;
        private Presentation.UserTextBox utbKWhRecA;
        private Presentation.UserLabel uslKWhRecA;
        private Presentation.UserTextBox utbKWhRecB;
        private Presentation.UserLabel uslKWhRecB;
        private Presentation.UserTextBox utbKWhRecC;
        private Presentation.UserLabel uslKWhRecC;
        private Presentation.UserTextBox utbKWhDelA;
        private Presentation.UserTextBox utbKWhDelB;
        private Presentation.UserTextBox utbKWhDelC;
        private Presentation.UserLabel uslKWhDelA;
        private Presentation.UserLabel uslKWhDelB;
        private Presentation.UserLabel uslKWhDelC;
        private Presentation.UserShape usTitleKWhDel;
        private Presentation.UserTextBox utbKVARhPositiveA;
        private Presentation.UserTextBox utbKVARhPositiveB;
        private Presentation.UserTextBox utbKVARhPositiveC;
        private Presentation.UserLabel uslKVARhPositiveA;
        private Presentation.UserLabel uslKVARhPositiveB;
        private Presentation.UserLabel uslKVARhPositiveC;
        private Presentation.UserShape usTitleKVARhPositive;
        private Presentation.UserTextBox utbKVARhNegativeA;
        private Presentation.UserTextBox utbKVARhNegativeB;
        private Presentation.UserTextBox utbKVARhNegativeC;
        private Presentation.UserLabel uslKVARhNegativeA;
        private Presentation.UserLabel uslKVARhNegativeB;
        private Presentation.UserLabel uslKVARhNegativeC;
        private Presentation.UserShape usTitleKVARhNegative;
        private Presentation.UserTextBox utbKVAhRecA;
        private Presentation.UserTextBox utbKVAhRecB;
        private Presentation.UserTextBox utbKVAhRecC;
        private Presentation.UserLabel uslKVAhRecA;
        private Presentation.UserLabel uslKVAhRecB;
        private Presentation.UserLabel uslKVAhRecC;
        private Presentation.UserShape usTitleKVAhRec;

        #endregion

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
            this.usTitleKVAhRec = new LanvoNix.Presentation.UserShape();
            this.uslKVAhRecC = new LanvoNix.Presentation.UserLabel();
            this.usTitleKVARhNegative = new LanvoNix.Presentation.UserShape();
            this.uslKVARhNegativeC = new LanvoNix.Presentation.UserLabel();
            this.usTitleKVARhPositive = new LanvoNix.Presentation.UserShape();
            this.uslKVARhPositiveC = new LanvoNix.Presentation.UserLabel();
            this.uslKVAhRecB = new LanvoNix.Presentation.UserLabel();
            this.usTitleKWhDel = new LanvoNix.Presentation.UserShape();
            this.uslKVARhNegativeB = new LanvoNix.Presentation.UserLabel();
            this.uslKWhDelC = new LanvoNix.Presentation.UserLabel();
            this.uslKVARhPositiveB = new LanvoNix.Presentation.UserLabel();
            this.uslKVAhRecA = new LanvoNix.Presentation.UserLabel();
            this.usTitleKWhRec = new LanvoNix.Presentation.UserShape();
            this.uslKVARhNegativeA = new LanvoNix.Presentation.UserLabel();
            this.uslKWhDelB = new LanvoNix.Presentation.UserLabel();
            this.uslKVARhPositiveA = new LanvoNix.Presentation.UserLabel();
            this.utbKVAhRecC = new LanvoNix.Presentation.UserTextBox();
            this.uslKWhRecC = new LanvoNix.Presentation.UserLabel();
            this.utbKVARhNegativeC = new LanvoNix.Presentation.UserTextBox();
            this.uslKWhDelA = new LanvoNix.Presentation.UserLabel();
            this.utbKVARhPositiveC = new LanvoNix.Presentation.UserTextBox();
            this.utbKVAhRecB = new LanvoNix.Presentation.UserTextBox();
            this.uslKWhRecB = new LanvoNix.Presentation.UserLabel();
            this.utbKVARhNegativeB = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhDelC = new LanvoNix.Presentation.UserTextBox();
            this.utbKVARhPositiveB = new LanvoNix.Presentation.UserTextBox();
            this.utbKVAhRecA = new LanvoNix.Presentation.UserTextBox();
            this.uslKWhRecA = new LanvoNix.Presentation.UserLabel();
            this.utbKVARhNegativeA = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhDelB = new LanvoNix.Presentation.UserTextBox();
            this.utbKVARhPositiveA = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhRecC = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhDelA = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhRecB = new LanvoNix.Presentation.UserTextBox();
            this.utbKWhRecA = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.uglMain = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleKVAhRec
            // 
            this.usTitleKVAhRec.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleKVAhRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleKVAhRec.BorderCorner = 0;
            this.usTitleKVAhRec.CustomObject = null;
            this.usTitleKVAhRec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleKVAhRec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleKVAhRec.Location = new System.Drawing.Point(21, 257);
            this.usTitleKVAhRec.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleKVAhRec.Name = "usTitleKVAhRec";
            this.usTitleKVAhRec.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleKVAhRec.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleKVAhRec.Size = new System.Drawing.Size(240, 13);
            this.usTitleKVAhRec.TabIndex = 33;
            this.usTitleKVAhRec.Text = "kVAh";
            this.usTitleKVAhRec.UseGraphicPath = true;
            // 
            // uslKVAhRecC
            // 
            this.uslKVAhRecC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVAhRecC.AllowNarrowSetWidth = true;
            this.uslKVAhRecC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVAhRecC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVAhRecC.Location = new System.Drawing.Point(21, 325);
            this.uslKVAhRecC.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVAhRecC.MaximumRatio = 0.95F;
            this.uslKVAhRecC.Name = "uslKVAhRecC";
            this.uslKVAhRecC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVAhRecC.Size = new System.Drawing.Size(125, 22);
            this.uslKVAhRecC.TabIndex = 38;
            this.uslKVAhRecC.Text = "Phase C";
            // 
            // usTitleKVARhNegative
            // 
            this.usTitleKVARhNegative.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleKVARhNegative.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleKVARhNegative.BorderCorner = 0;
            this.usTitleKVARhNegative.CustomObject = null;
            this.usTitleKVARhNegative.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleKVARhNegative.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleKVARhNegative.Location = new System.Drawing.Point(279, 162);
            this.usTitleKVARhNegative.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleKVARhNegative.Name = "usTitleKVARhNegative";
            this.usTitleKVARhNegative.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleKVARhNegative.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleKVARhNegative.Size = new System.Drawing.Size(240, 13);
            this.usTitleKVARhNegative.TabIndex = 26;
            this.usTitleKVARhNegative.Text = "Negative kVARh";
            this.usTitleKVARhNegative.UseGraphicPath = true;
            // 
            // uslKVARhNegativeC
            // 
            this.uslKVARhNegativeC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVARhNegativeC.AllowNarrowSetWidth = true;
            this.uslKVARhNegativeC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhNegativeC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhNegativeC.Location = new System.Drawing.Point(279, 230);
            this.uslKVARhNegativeC.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVARhNegativeC.MaximumRatio = 0.95F;
            this.uslKVARhNegativeC.Name = "uslKVARhNegativeC";
            this.uslKVARhNegativeC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVARhNegativeC.Size = new System.Drawing.Size(125, 22);
            this.uslKVARhNegativeC.TabIndex = 31;
            this.uslKVARhNegativeC.Text = "Phase C";
            // 
            // usTitleKVARhPositive
            // 
            this.usTitleKVARhPositive.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleKVARhPositive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleKVARhPositive.BorderCorner = 0;
            this.usTitleKVARhPositive.CustomObject = null;
            this.usTitleKVARhPositive.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleKVARhPositive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleKVARhPositive.Location = new System.Drawing.Point(21, 162);
            this.usTitleKVARhPositive.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleKVARhPositive.Name = "usTitleKVARhPositive";
            this.usTitleKVARhPositive.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleKVARhPositive.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleKVARhPositive.Size = new System.Drawing.Size(240, 13);
            this.usTitleKVARhPositive.TabIndex = 19;
            this.usTitleKVARhPositive.Text = "Positive kVARh ";
            this.usTitleKVARhPositive.UseGraphicPath = true;
            // 
            // uslKVARhPositiveC
            // 
            this.uslKVARhPositiveC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVARhPositiveC.AllowNarrowSetWidth = true;
            this.uslKVARhPositiveC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhPositiveC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhPositiveC.Location = new System.Drawing.Point(21, 230);
            this.uslKVARhPositiveC.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVARhPositiveC.MaximumRatio = 0.95F;
            this.uslKVARhPositiveC.Name = "uslKVARhPositiveC";
            this.uslKVARhPositiveC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVARhPositiveC.Size = new System.Drawing.Size(125, 22);
            this.uslKVARhPositiveC.TabIndex = 24;
            this.uslKVARhPositiveC.Text = "Phase C";
            // 
            // uslKVAhRecB
            // 
            this.uslKVAhRecB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVAhRecB.AllowNarrowSetWidth = true;
            this.uslKVAhRecB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVAhRecB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVAhRecB.Location = new System.Drawing.Point(21, 300);
            this.uslKVAhRecB.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVAhRecB.MaximumRatio = 0.95F;
            this.uslKVAhRecB.Name = "uslKVAhRecB";
            this.uslKVAhRecB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVAhRecB.Size = new System.Drawing.Size(125, 22);
            this.uslKVAhRecB.TabIndex = 36;
            this.uslKVAhRecB.Text = "Phase B";
            // 
            // usTitleKWhDel
            // 
            this.usTitleKWhDel.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleKWhDel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleKWhDel.BorderCorner = 0;
            this.usTitleKWhDel.CustomObject = null;
            this.usTitleKWhDel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleKWhDel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleKWhDel.Location = new System.Drawing.Point(279, 67);
            this.usTitleKWhDel.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleKWhDel.Name = "usTitleKWhDel";
            this.usTitleKWhDel.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleKWhDel.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleKWhDel.Size = new System.Drawing.Size(240, 13);
            this.usTitleKWhDel.TabIndex = 12;
            this.usTitleKWhDel.Text = "Delivered kWh";
            this.usTitleKWhDel.UseGraphicPath = true;
            // 
            // uslKVARhNegativeB
            // 
            this.uslKVARhNegativeB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVARhNegativeB.AllowNarrowSetWidth = true;
            this.uslKVARhNegativeB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhNegativeB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhNegativeB.Location = new System.Drawing.Point(279, 205);
            this.uslKVARhNegativeB.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVARhNegativeB.MaximumRatio = 0.95F;
            this.uslKVARhNegativeB.Name = "uslKVARhNegativeB";
            this.uslKVARhNegativeB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVARhNegativeB.Size = new System.Drawing.Size(125, 22);
            this.uslKVARhNegativeB.TabIndex = 29;
            this.uslKVARhNegativeB.Text = "Phase B";
            // 
            // uslKWhDelC
            // 
            this.uslKWhDelC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKWhDelC.AllowNarrowSetWidth = true;
            this.uslKWhDelC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhDelC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhDelC.Location = new System.Drawing.Point(279, 135);
            this.uslKWhDelC.Margin = new System.Windows.Forms.Padding(0);
            this.uslKWhDelC.MaximumRatio = 0.95F;
            this.uslKWhDelC.Name = "uslKWhDelC";
            this.uslKWhDelC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKWhDelC.Size = new System.Drawing.Size(125, 22);
            this.uslKWhDelC.TabIndex = 17;
            this.uslKWhDelC.Text = "Phase C";
            // 
            // uslKVARhPositiveB
            // 
            this.uslKVARhPositiveB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVARhPositiveB.AllowNarrowSetWidth = true;
            this.uslKVARhPositiveB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhPositiveB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhPositiveB.Location = new System.Drawing.Point(21, 205);
            this.uslKVARhPositiveB.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVARhPositiveB.MaximumRatio = 0.95F;
            this.uslKVARhPositiveB.Name = "uslKVARhPositiveB";
            this.uslKVARhPositiveB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVARhPositiveB.Size = new System.Drawing.Size(125, 22);
            this.uslKVARhPositiveB.TabIndex = 22;
            this.uslKVARhPositiveB.Text = "Phase B";
            // 
            // uslKVAhRecA
            // 
            this.uslKVAhRecA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVAhRecA.AllowNarrowSetWidth = true;
            this.uslKVAhRecA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVAhRecA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVAhRecA.Location = new System.Drawing.Point(21, 275);
            this.uslKVAhRecA.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVAhRecA.MaximumRatio = 0.95F;
            this.uslKVAhRecA.Name = "uslKVAhRecA";
            this.uslKVAhRecA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVAhRecA.Size = new System.Drawing.Size(125, 22);
            this.uslKVAhRecA.TabIndex = 34;
            this.uslKVAhRecA.Text = "Phase A";
            // 
            // usTitleKWhRec
            // 
            this.usTitleKWhRec.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleKWhRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleKWhRec.BorderCorner = 0;
            this.usTitleKWhRec.CustomObject = null;
            this.usTitleKWhRec.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleKWhRec.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleKWhRec.Location = new System.Drawing.Point(21, 67);
            this.usTitleKWhRec.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleKWhRec.Name = "usTitleKWhRec";
            this.usTitleKWhRec.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleKWhRec.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleKWhRec.Size = new System.Drawing.Size(240, 13);
            this.usTitleKWhRec.TabIndex = 5;
            this.usTitleKWhRec.Text = "Received kWh";
            this.usTitleKWhRec.UseGraphicPath = true;
            // 
            // uslKVARhNegativeA
            // 
            this.uslKVARhNegativeA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVARhNegativeA.AllowNarrowSetWidth = true;
            this.uslKVARhNegativeA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhNegativeA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhNegativeA.Location = new System.Drawing.Point(279, 180);
            this.uslKVARhNegativeA.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVARhNegativeA.MaximumRatio = 0.95F;
            this.uslKVARhNegativeA.Name = "uslKVARhNegativeA";
            this.uslKVARhNegativeA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVARhNegativeA.Size = new System.Drawing.Size(125, 22);
            this.uslKVARhNegativeA.TabIndex = 27;
            this.uslKVARhNegativeA.Text = "Phase A";
            // 
            // uslKWhDelB
            // 
            this.uslKWhDelB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKWhDelB.AllowNarrowSetWidth = true;
            this.uslKWhDelB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhDelB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhDelB.Location = new System.Drawing.Point(279, 110);
            this.uslKWhDelB.Margin = new System.Windows.Forms.Padding(0);
            this.uslKWhDelB.MaximumRatio = 0.95F;
            this.uslKWhDelB.Name = "uslKWhDelB";
            this.uslKWhDelB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKWhDelB.Size = new System.Drawing.Size(125, 22);
            this.uslKWhDelB.TabIndex = 15;
            this.uslKWhDelB.Text = "Phase B";
            // 
            // uslKVARhPositiveA
            // 
            this.uslKVARhPositiveA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKVARhPositiveA.AllowNarrowSetWidth = true;
            this.uslKVARhPositiveA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhPositiveA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKVARhPositiveA.Location = new System.Drawing.Point(21, 180);
            this.uslKVARhPositiveA.Margin = new System.Windows.Forms.Padding(0);
            this.uslKVARhPositiveA.MaximumRatio = 0.95F;
            this.uslKVARhPositiveA.Name = "uslKVARhPositiveA";
            this.uslKVARhPositiveA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKVARhPositiveA.Size = new System.Drawing.Size(125, 22);
            this.uslKVARhPositiveA.TabIndex = 20;
            this.uslKVARhPositiveA.Text = "Phase A";
            // 
            // utbKVAhRecC
            // 
            this.utbKVAhRecC.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVAhRecC.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVAhRecC.DefaultText = "";
            this.utbKVAhRecC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVAhRecC.Location = new System.Drawing.Point(146, 325);
            this.utbKVAhRecC.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVAhRecC.Name = "utbKVAhRecC";
            this.utbKVAhRecC.ReadOnly = false;
            this.utbKVAhRecC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVAhRecC.Size = new System.Drawing.Size(115, 22);
            this.utbKVAhRecC.TabIndex = 39;
            // 
            // uslKWhRecC
            // 
            this.uslKWhRecC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKWhRecC.AllowNarrowSetWidth = true;
            this.uslKWhRecC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhRecC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhRecC.Location = new System.Drawing.Point(21, 135);
            this.uslKWhRecC.Margin = new System.Windows.Forms.Padding(0);
            this.uslKWhRecC.MaximumRatio = 0.95F;
            this.uslKWhRecC.Name = "uslKWhRecC";
            this.uslKWhRecC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKWhRecC.Size = new System.Drawing.Size(125, 22);
            this.uslKWhRecC.TabIndex = 10;
            this.uslKWhRecC.Text = "Phase C";
            // 
            // utbKVARhNegativeC
            // 
            this.utbKVARhNegativeC.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhNegativeC.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhNegativeC.DefaultText = "";
            this.utbKVARhNegativeC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhNegativeC.Location = new System.Drawing.Point(404, 230);
            this.utbKVARhNegativeC.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhNegativeC.Name = "utbKVARhNegativeC";
            this.utbKVARhNegativeC.ReadOnly = false;
            this.utbKVARhNegativeC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhNegativeC.Size = new System.Drawing.Size(115, 22);
            this.utbKVARhNegativeC.TabIndex = 32;
            // 
            // uslKWhDelA
            // 
            this.uslKWhDelA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKWhDelA.AllowNarrowSetWidth = true;
            this.uslKWhDelA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhDelA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhDelA.Location = new System.Drawing.Point(279, 85);
            this.uslKWhDelA.Margin = new System.Windows.Forms.Padding(0);
            this.uslKWhDelA.MaximumRatio = 0.95F;
            this.uslKWhDelA.Name = "uslKWhDelA";
            this.uslKWhDelA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKWhDelA.Size = new System.Drawing.Size(125, 22);
            this.uslKWhDelA.TabIndex = 13;
            this.uslKWhDelA.Text = "Phase A";
            // 
            // utbKVARhPositiveC
            // 
            this.utbKVARhPositiveC.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhPositiveC.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhPositiveC.DefaultText = "";
            this.utbKVARhPositiveC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhPositiveC.Location = new System.Drawing.Point(146, 230);
            this.utbKVARhPositiveC.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhPositiveC.Name = "utbKVARhPositiveC";
            this.utbKVARhPositiveC.ReadOnly = false;
            this.utbKVARhPositiveC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhPositiveC.Size = new System.Drawing.Size(115, 22);
            this.utbKVARhPositiveC.TabIndex = 25;
            // 
            // utbKVAhRecB
            // 
            this.utbKVAhRecB.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVAhRecB.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVAhRecB.DefaultText = "";
            this.utbKVAhRecB.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVAhRecB.Location = new System.Drawing.Point(146, 300);
            this.utbKVAhRecB.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVAhRecB.Name = "utbKVAhRecB";
            this.utbKVAhRecB.ReadOnly = false;
            this.utbKVAhRecB.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVAhRecB.Size = new System.Drawing.Size(115, 22);
            this.utbKVAhRecB.TabIndex = 37;
            // 
            // uslKWhRecB
            // 
            this.uslKWhRecB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKWhRecB.AllowNarrowSetWidth = true;
            this.uslKWhRecB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhRecB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhRecB.Location = new System.Drawing.Point(21, 110);
            this.uslKWhRecB.Margin = new System.Windows.Forms.Padding(0);
            this.uslKWhRecB.MaximumRatio = 0.95F;
            this.uslKWhRecB.Name = "uslKWhRecB";
            this.uslKWhRecB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKWhRecB.Size = new System.Drawing.Size(125, 22);
            this.uslKWhRecB.TabIndex = 8;
            this.uslKWhRecB.Text = "Phase B";
            // 
            // utbKVARhNegativeB
            // 
            this.utbKVARhNegativeB.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhNegativeB.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhNegativeB.DefaultText = "";
            this.utbKVARhNegativeB.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhNegativeB.Location = new System.Drawing.Point(404, 205);
            this.utbKVARhNegativeB.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhNegativeB.Name = "utbKVARhNegativeB";
            this.utbKVARhNegativeB.ReadOnly = false;
            this.utbKVARhNegativeB.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhNegativeB.Size = new System.Drawing.Size(115, 22);
            this.utbKVARhNegativeB.TabIndex = 30;
            // 
            // utbKWhDelC
            // 
            this.utbKWhDelC.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhDelC.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhDelC.DefaultText = "";
            this.utbKWhDelC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhDelC.Location = new System.Drawing.Point(404, 135);
            this.utbKWhDelC.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhDelC.Name = "utbKWhDelC";
            this.utbKWhDelC.ReadOnly = false;
            this.utbKWhDelC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhDelC.Size = new System.Drawing.Size(115, 22);
            this.utbKWhDelC.TabIndex = 18;
            // 
            // utbKVARhPositiveB
            // 
            this.utbKVARhPositiveB.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhPositiveB.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhPositiveB.DefaultText = "";
            this.utbKVARhPositiveB.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhPositiveB.Location = new System.Drawing.Point(146, 205);
            this.utbKVARhPositiveB.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhPositiveB.Name = "utbKVARhPositiveB";
            this.utbKVARhPositiveB.ReadOnly = false;
            this.utbKVARhPositiveB.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhPositiveB.Size = new System.Drawing.Size(115, 22);
            this.utbKVARhPositiveB.TabIndex = 23;
            // 
            // utbKVAhRecA
            // 
            this.utbKVAhRecA.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVAhRecA.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVAhRecA.DefaultText = "";
            this.utbKVAhRecA.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVAhRecA.Location = new System.Drawing.Point(146, 275);
            this.utbKVAhRecA.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVAhRecA.Name = "utbKVAhRecA";
            this.utbKVAhRecA.ReadOnly = false;
            this.utbKVAhRecA.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVAhRecA.Size = new System.Drawing.Size(115, 22);
            this.utbKVAhRecA.TabIndex = 35;
            // 
            // uslKWhRecA
            // 
            this.uslKWhRecA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslKWhRecA.AllowNarrowSetWidth = true;
            this.uslKWhRecA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhRecA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslKWhRecA.Location = new System.Drawing.Point(21, 85);
            this.uslKWhRecA.Margin = new System.Windows.Forms.Padding(0);
            this.uslKWhRecA.MaximumRatio = 0.95F;
            this.uslKWhRecA.Name = "uslKWhRecA";
            this.uslKWhRecA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslKWhRecA.Size = new System.Drawing.Size(125, 22);
            this.uslKWhRecA.TabIndex = 6;
            this.uslKWhRecA.Text = "Phase A";
            // 
            // utbKVARhNegativeA
            // 
            this.utbKVARhNegativeA.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhNegativeA.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhNegativeA.DefaultText = "";
            this.utbKVARhNegativeA.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhNegativeA.Location = new System.Drawing.Point(404, 180);
            this.utbKVARhNegativeA.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhNegativeA.Name = "utbKVARhNegativeA";
            this.utbKVARhNegativeA.ReadOnly = false;
            this.utbKVARhNegativeA.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhNegativeA.Size = new System.Drawing.Size(115, 22);
            this.utbKVARhNegativeA.TabIndex = 28;
            // 
            // utbKWhDelB
            // 
            this.utbKWhDelB.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhDelB.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhDelB.DefaultText = "";
            this.utbKWhDelB.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhDelB.Location = new System.Drawing.Point(404, 110);
            this.utbKWhDelB.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhDelB.Name = "utbKWhDelB";
            this.utbKWhDelB.ReadOnly = false;
            this.utbKWhDelB.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhDelB.Size = new System.Drawing.Size(115, 22);
            this.utbKWhDelB.TabIndex = 16;
            // 
            // utbKVARhPositiveA
            // 
            this.utbKVARhPositiveA.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKVARhPositiveA.BackColor = System.Drawing.SystemColors.Window;
            this.utbKVARhPositiveA.DefaultText = "";
            this.utbKVARhPositiveA.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKVARhPositiveA.Location = new System.Drawing.Point(146, 180);
            this.utbKVARhPositiveA.Margin = new System.Windows.Forms.Padding(0);
            this.utbKVARhPositiveA.Name = "utbKVARhPositiveA";
            this.utbKVARhPositiveA.ReadOnly = false;
            this.utbKVARhPositiveA.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKVARhPositiveA.Size = new System.Drawing.Size(115, 22);
            this.utbKVARhPositiveA.TabIndex = 21;
            // 
            // utbKWhRecC
            // 
            this.utbKWhRecC.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhRecC.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhRecC.DefaultText = "";
            this.utbKWhRecC.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhRecC.Location = new System.Drawing.Point(146, 135);
            this.utbKWhRecC.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhRecC.Name = "utbKWhRecC";
            this.utbKWhRecC.ReadOnly = false;
            this.utbKWhRecC.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhRecC.Size = new System.Drawing.Size(115, 22);
            this.utbKWhRecC.TabIndex = 11;
            // 
            // utbKWhDelA
            // 
            this.utbKWhDelA.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhDelA.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhDelA.DefaultText = "";
            this.utbKWhDelA.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhDelA.Location = new System.Drawing.Point(404, 85);
            this.utbKWhDelA.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhDelA.Name = "utbKWhDelA";
            this.utbKWhDelA.ReadOnly = false;
            this.utbKWhDelA.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhDelA.Size = new System.Drawing.Size(115, 22);
            this.utbKWhDelA.TabIndex = 14;
            // 
            // utbKWhRecB
            // 
            this.utbKWhRecB.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhRecB.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhRecB.DefaultText = "";
            this.utbKWhRecB.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhRecB.Location = new System.Drawing.Point(146, 110);
            this.utbKWhRecB.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhRecB.Name = "utbKWhRecB";
            this.utbKWhRecB.ReadOnly = false;
            this.utbKWhRecB.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhRecB.Size = new System.Drawing.Size(115, 22);
            this.utbKWhRecB.TabIndex = 9;
            // 
            // utbKWhRecA
            // 
            this.utbKWhRecA.Alignment = System.Drawing.StringAlignment.Far;
            this.utbKWhRecA.BackColor = System.Drawing.SystemColors.Window;
            this.utbKWhRecA.DefaultText = "";
            this.utbKWhRecA.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbKWhRecA.Location = new System.Drawing.Point(146, 85);
            this.utbKWhRecA.Margin = new System.Windows.Forms.Padding(0);
            this.utbKWhRecA.Name = "utbKWhRecA";
            this.utbKWhRecA.ReadOnly = false;
            this.utbKWhRecA.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbKWhRecA.Size = new System.Drawing.Size(115, 22);
            this.utbKWhRecA.TabIndex = 7;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 342);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 342);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Energy Level Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 366);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 40;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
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
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // uglMain
            // 
            this.uglMain.Alignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uglMain.LineAlignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Location = new System.Drawing.Point(12, 34);
            this.uglMain.Margin = new System.Windows.Forms.Padding(5);
            this.uglMain.Name = "uglMain";
            this.uglMain.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.uglMain.Size = new System.Drawing.Size(516, 322);
            this.uglMain.TabIndex = 4;
            this.uglMain.Text = "Energy Level Setup";
            // 
            // MainEnergyLevelSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleKVAhRec);
            this.Controls.Add(this.uslKVAhRecC);
            this.Controls.Add(this.usTitleKVARhNegative);
            this.Controls.Add(this.uslKVARhNegativeC);
            this.Controls.Add(this.usTitleKVARhPositive);
            this.Controls.Add(this.uslKVARhPositiveC);
            this.Controls.Add(this.uslKVAhRecB);
            this.Controls.Add(this.usTitleKWhDel);
            this.Controls.Add(this.uslKVARhNegativeB);
            this.Controls.Add(this.uslKWhDelC);
            this.Controls.Add(this.uslKVARhPositiveB);
            this.Controls.Add(this.uslKVAhRecA);
            this.Controls.Add(this.usTitleKWhRec);
            this.Controls.Add(this.uslKVARhNegativeA);
            this.Controls.Add(this.uslKWhDelB);
            this.Controls.Add(this.uslKVARhPositiveA);
            this.Controls.Add(this.utbKVAhRecC);
            this.Controls.Add(this.uslKWhRecC);
            this.Controls.Add(this.utbKVARhNegativeC);
            this.Controls.Add(this.uslKWhDelA);
            this.Controls.Add(this.utbKVARhPositiveC);
            this.Controls.Add(this.utbKVAhRecB);
            this.Controls.Add(this.uslKWhRecB);
            this.Controls.Add(this.utbKVARhNegativeB);
            this.Controls.Add(this.utbKWhDelC);
            this.Controls.Add(this.utbKVARhPositiveB);
            this.Controls.Add(this.utbKVAhRecA);
            this.Controls.Add(this.uslKWhRecA);
            this.Controls.Add(this.utbKVARhNegativeA);
            this.Controls.Add(this.utbKWhDelB);
            this.Controls.Add(this.utbKVARhPositiveA);
            this.Controls.Add(this.utbKWhRecC);
            this.Controls.Add(this.utbKWhDelA);
            this.Controls.Add(this.utbKWhRecB);
            this.Controls.Add(this.utbKWhRecA);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uglMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainEnergyLevelSetupView";
            this.Size = new System.Drawing.Size(540, 414);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
