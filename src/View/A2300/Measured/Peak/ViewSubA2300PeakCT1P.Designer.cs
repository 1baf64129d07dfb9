using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak
{
    partial class ViewSubA2300PeakCT1P
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            base.Dispose( disposing );
        }


        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.uqPfState = new UserLabelQuintuple();
            this.uqPf = new UserLabelQuintupleMulti();
            this.uqPhaseInfo = new UserLabelQuintuple();
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonSide();
            this.uqK = new UserLabelQuintupleMulti();
            this.uqCrest = new UserLabelQuintupleMulti();
            this.uqITdd = new UserLabelQuintupleMulti();
            this.uqIThd = new UserLabelQuintupleMulti();
            this.userLabelQuintuple8 = new UserLabelQuintuple();
            this.uqS = new UserLabelQuintupleMulti();
            this.uqQ = new UserLabelQuintupleMulti();
            this.uqIDemand = new UserLabelQuintupleMulti();
            this.uqPDemand = new UserLabelQuintupleMulti();
            this.uqP = new UserLabelQuintupleMulti();
            this.uqILeakage = new UserLabelQuintupleMulti();
            this.uqI = new UserLabelQuintupleMulti();
            this.userLabelQuintuple1 = new UserLabelQuintuple();
            this.SuspendLayout();
            // 
            // uqPfState
            // 
            this.uqPfState.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPfState.AllowNarrowSetWidth = true;
            this.uqPfState.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqPfState.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfState.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqPfState.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPfState.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfState.ColCount = 2;
            this.uqPfState.ColHeaderWidth = 110;
            this.uqPfState.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfState.Location = new System.Drawing.Point( 251, 214 );
            this.uqPfState.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqPfState.MaxRatio = 0.9F;
            this.uqPfState.Name = "uqPfState";
            this.uqPfState.Size = new System.Drawing.Size( 227, 23 );
            this.uqPfState.TabIndex = 14;
            this.uqPfState.Text = "Phase Angle State";
            this.uqPfState.Text1 = "";
            this.uqPfState.Text2 = "";
            this.uqPfState.Text3 = "";
            this.uqPfState.Text4 = "";
            this.uqPfState.Text5 = null;
            // 
            // uqPf
            // 
            this.uqPf.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPf.AllowNarrowSetWidth = true;
            this.uqPf.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqPf.BackColor1 = System.Drawing.Color.Empty;
            this.uqPf.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqPf.BackColor3 = System.Drawing.Color.Empty;
            this.uqPf.BackColor4 = System.Drawing.Color.Empty;
            this.uqPf.BackColor5 = System.Drawing.Color.Empty;
            this.uqPf.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPf.ColCount = 2;
            this.uqPf.ColHeaderWidth = 110;
            this.uqPf.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqPf.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqPf.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPf.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPf.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPf.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPf.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPf.Location = new System.Drawing.Point( 251, 181 );
            this.uqPf.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqPf.MaxRatio = 0.9F;
            this.uqPf.Name = "uqPf";
            this.uqPf.PortionDistance = 0F;
            this.uqPf.Size = new System.Drawing.Size( 227, 30 );
            this.uqPf.TabIndex = 13;
            this.uqPf.Text = "Power Factor";
            this.uqPf.Text1 = "";
            this.uqPf.Text2 = "";
            this.uqPf.Text3 = "";
            this.uqPf.Text4 = "";
            this.uqPf.Text5 = null;
            this.uqPf.TextUnder1 = null;
            this.uqPf.TextUnder2 = null;
            this.uqPf.TextUnder3 = null;
            this.uqPf.TextUnder4 = null;
            this.uqPf.TextUnder5 = null;
            // 
            // uqPhaseInfo
            // 
            this.uqPhaseInfo.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPhaseInfo.AllowNarrowSetWidth = true;
            this.uqPhaseInfo.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqPhaseInfo.BackColor1 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPhaseInfo.ColCount = 1;
            this.uqPhaseInfo.ColHeaderWidth = 110;
            this.uqPhaseInfo.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqPhaseInfo.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPhaseInfo.Location = new System.Drawing.Point( 496, 41 );
            this.uqPhaseInfo.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqPhaseInfo.MaxRatio = 0.9F;
            this.uqPhaseInfo.Name = "uqPhaseInfo";
            this.uqPhaseInfo.Size = new System.Drawing.Size( 167, 23 );
            this.uqPhaseInfo.TabIndex = 15;
            this.uqPhaseInfo.Text = "Phase Info";
            this.uqPhaseInfo.Text1 = "";
            this.uqPhaseInfo.Text2 = "";
            this.uqPhaseInfo.Text3 = "";
            this.uqPhaseInfo.Text4 = "";
            this.uqPhaseInfo.Text5 = null;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font( "Segoe UI", 12F, System.Drawing.FontStyle.Bold );
            this.usTop.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 2 ) ) ), ( ( int )( ( byte )( 101 ) ) ), ( ( int )( ( byte )( 180 ) ) ) );
            this.usTop.Location = new System.Drawing.Point( 3, 3 );
            this.usTop.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point( 4, 0 );
            this.usTop.Size = new System.Drawing.Size( 340, 20 );
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-1P [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font( "Marlett", 9F );
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 197 ) ) ), ( ( int )( ( byte )( 210 ) ) ), ( ( int )( ( byte )( 229 ) ) ) );
            this.ubClose.Location = new System.Drawing.Point( 705, 4 );
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point( 1, 0 );
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size( 16, 16 );
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler( this.UbClose_Click );
            // 
            // uqK
            // 
            this.uqK.Alignment = System.Drawing.StringAlignment.Far;
            this.uqK.AllowNarrowSetWidth = true;
            this.uqK.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqK.BackColor1 = System.Drawing.Color.Empty;
            this.uqK.BackColor2 = System.Drawing.Color.Empty;
            this.uqK.BackColor3 = System.Drawing.Color.Empty;
            this.uqK.BackColor4 = System.Drawing.Color.Empty;
            this.uqK.BackColor5 = System.Drawing.Color.Empty;
            this.uqK.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqK.ColCount = 1;
            this.uqK.ColHeaderWidth = 110;
            this.uqK.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqK.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqK.ForeColor1 = System.Drawing.Color.Empty;
            this.uqK.ForeColor2 = System.Drawing.Color.Empty;
            this.uqK.ForeColor3 = System.Drawing.Color.Empty;
            this.uqK.ForeColor4 = System.Drawing.Color.Empty;
            this.uqK.ForeColor5 = System.Drawing.Color.Empty;
            this.uqK.Location = new System.Drawing.Point( 6, 181 );
            this.uqK.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqK.MaxRatio = 0.9F;
            this.uqK.Name = "uqK";
            this.uqK.PortionDistance = 0F;
            this.uqK.Size = new System.Drawing.Size( 167, 30 );
            this.uqK.TabIndex = 7;
            this.uqK.Text = "K Factor";
            this.uqK.Text1 = "";
            this.uqK.Text2 = "";
            this.uqK.Text3 = "";
            this.uqK.Text4 = "";
            this.uqK.Text5 = null;
            this.uqK.TextUnder1 = null;
            this.uqK.TextUnder2 = null;
            this.uqK.TextUnder3 = null;
            this.uqK.TextUnder4 = null;
            this.uqK.TextUnder5 = null;
            // 
            // uqCrest
            // 
            this.uqCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.uqCrest.AllowNarrowSetWidth = true;
            this.uqCrest.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqCrest.BackColor1 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor2 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor3 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor4 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor5 = System.Drawing.Color.Empty;
            this.uqCrest.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqCrest.ColCount = 1;
            this.uqCrest.ColHeaderWidth = 110;
            this.uqCrest.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqCrest.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.uqCrest.Location = new System.Drawing.Point( 6, 148 );
            this.uqCrest.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqCrest.MaxRatio = 0.9F;
            this.uqCrest.Name = "uqCrest";
            this.uqCrest.PortionDistance = 0F;
            this.uqCrest.Size = new System.Drawing.Size( 167, 30 );
            this.uqCrest.TabIndex = 6;
            this.uqCrest.Text = "Crest Factor";
            this.uqCrest.Text1 = "";
            this.uqCrest.Text2 = "";
            this.uqCrest.Text3 = "";
            this.uqCrest.Text4 = "";
            this.uqCrest.Text5 = null;
            this.uqCrest.TextUnder1 = null;
            this.uqCrest.TextUnder2 = null;
            this.uqCrest.TextUnder3 = null;
            this.uqCrest.TextUnder4 = null;
            this.uqCrest.TextUnder5 = null;
            // 
            // uqITdd
            // 
            this.uqITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.uqITdd.AllowNarrowSetWidth = true;
            this.uqITdd.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqITdd.BackColor1 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor2 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor3 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor4 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor5 = System.Drawing.Color.Empty;
            this.uqITdd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqITdd.ColCount = 1;
            this.uqITdd.ColHeaderWidth = 110;
            this.uqITdd.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqITdd.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqITdd.Location = new System.Drawing.Point( 6, 111 );
            this.uqITdd.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqITdd.MaxRatio = 0.9F;
            this.uqITdd.Name = "uqITdd";
            this.uqITdd.PortionDistance = 0F;
            this.uqITdd.Size = new System.Drawing.Size( 167, 30 );
            this.uqITdd.TabIndex = 5;
            this.uqITdd.Text = "Current TDD [%]";
            this.uqITdd.Text1 = "";
            this.uqITdd.Text2 = "";
            this.uqITdd.Text3 = "";
            this.uqITdd.Text4 = "";
            this.uqITdd.Text5 = null;
            this.uqITdd.TextUnder1 = null;
            this.uqITdd.TextUnder2 = null;
            this.uqITdd.TextUnder3 = null;
            this.uqITdd.TextUnder4 = null;
            this.uqITdd.TextUnder5 = null;
            // 
            // uqIThd
            // 
            this.uqIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIThd.AllowNarrowSetWidth = true;
            this.uqIThd.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqIThd.BackColor1 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor2 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor3 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor4 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor5 = System.Drawing.Color.Empty;
            this.uqIThd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIThd.ColCount = 1;
            this.uqIThd.ColHeaderWidth = 110;
            this.uqIThd.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqIThd.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIThd.Location = new System.Drawing.Point( 6, 78 );
            this.uqIThd.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqIThd.MaxRatio = 0.9F;
            this.uqIThd.Name = "uqIThd";
            this.uqIThd.PortionDistance = 0F;
            this.uqIThd.Size = new System.Drawing.Size( 167, 30 );
            this.uqIThd.TabIndex = 4;
            this.uqIThd.Text = "Current THD [%]";
            this.uqIThd.Text1 = "";
            this.uqIThd.Text2 = "";
            this.uqIThd.Text3 = "";
            this.uqIThd.Text4 = "";
            this.uqIThd.Text5 = null;
            this.uqIThd.TextUnder1 = null;
            this.uqIThd.TextUnder2 = null;
            this.uqIThd.TextUnder3 = null;
            this.uqIThd.TextUnder4 = null;
            this.uqIThd.TextUnder5 = null;
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple8.ColCount = 2;
            this.userLabelQuintuple8.ColHeaderWidth = 110;
            this.userLabelQuintuple8.Font = new System.Drawing.Font( "Segoe UI", 8F );
            this.userLabelQuintuple8.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.Location = new System.Drawing.Point( 6, 30 );
            this.userLabelQuintuple8.Margin = new System.Windows.Forms.Padding( 10, 6, 0, 1 );
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingTextAlter = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.userLabelQuintuple8.Size = new System.Drawing.Size( 227, 11 );
            this.userLabelQuintuple8.TabIndex = 2;
            this.userLabelQuintuple8.Text1 = "Max";
            this.userLabelQuintuple8.Text2 = "Min";
            this.userLabelQuintuple8.Text3 = "";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = "";
            // 
            // uqS
            // 
            this.uqS.Alignment = System.Drawing.StringAlignment.Far;
            this.uqS.AllowNarrowSetWidth = true;
            this.uqS.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqS.BackColor1 = System.Drawing.Color.Empty;
            this.uqS.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqS.BackColor3 = System.Drawing.Color.Empty;
            this.uqS.BackColor4 = System.Drawing.Color.Empty;
            this.uqS.BackColor5 = System.Drawing.Color.Empty;
            this.uqS.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqS.ColCount = 2;
            this.uqS.ColHeaderWidth = 110;
            this.uqS.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqS.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqS.ForeColor1 = System.Drawing.Color.Empty;
            this.uqS.ForeColor2 = System.Drawing.Color.Empty;
            this.uqS.ForeColor3 = System.Drawing.Color.Empty;
            this.uqS.ForeColor4 = System.Drawing.Color.Empty;
            this.uqS.ForeColor5 = System.Drawing.Color.Empty;
            this.uqS.IsSplit = true;
            this.uqS.Location = new System.Drawing.Point( 251, 144 );
            this.uqS.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqS.MaxRatio = 0.9F;
            this.uqS.Name = "uqS";
            this.uqS.PortionDistance = 0F;
            this.uqS.Size = new System.Drawing.Size( 227, 30 );
            this.uqS.TabIndex = 12;
            this.uqS.Text = "Apparent Power [VA]";
            this.uqS.Text1 = "";
            this.uqS.Text2 = "";
            this.uqS.Text3 = "";
            this.uqS.Text4 = "";
            this.uqS.Text5 = null;
            this.uqS.TextUnder1 = null;
            this.uqS.TextUnder2 = null;
            this.uqS.TextUnder3 = null;
            this.uqS.TextUnder4 = null;
            this.uqS.TextUnder5 = null;
            // 
            // uqQ
            // 
            this.uqQ.Alignment = System.Drawing.StringAlignment.Far;
            this.uqQ.AllowNarrowSetWidth = true;
            this.uqQ.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqQ.BackColor1 = System.Drawing.Color.Empty;
            this.uqQ.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqQ.BackColor3 = System.Drawing.Color.Empty;
            this.uqQ.BackColor4 = System.Drawing.Color.Empty;
            this.uqQ.BackColor5 = System.Drawing.Color.Empty;
            this.uqQ.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQ.ColCount = 2;
            this.uqQ.ColHeaderWidth = 110;
            this.uqQ.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqQ.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqQ.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQ.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQ.IsSplit = true;
            this.uqQ.Location = new System.Drawing.Point( 251, 111 );
            this.uqQ.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqQ.MaxRatio = 0.9F;
            this.uqQ.Name = "uqQ";
            this.uqQ.PortionDistance = 0F;
            this.uqQ.Size = new System.Drawing.Size( 227, 30 );
            this.uqQ.TabIndex = 11;
            this.uqQ.Text = "Reactive Power [VAR]";
            this.uqQ.Text1 = "";
            this.uqQ.Text2 = "";
            this.uqQ.Text3 = "";
            this.uqQ.Text4 = "";
            this.uqQ.Text5 = null;
            this.uqQ.TextUnder1 = null;
            this.uqQ.TextUnder2 = null;
            this.uqQ.TextUnder3 = null;
            this.uqQ.TextUnder4 = null;
            this.uqQ.TextUnder5 = null;
            // 
            // uqIDemand
            // 
            this.uqIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIDemand.AllowNarrowSetWidth = true;
            this.uqIDemand.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIDemand.ColCount = 1;
            this.uqIDemand.ColHeaderWidth = 110;
            this.uqIDemand.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqIDemand.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.IsSplit = true;
            this.uqIDemand.Location = new System.Drawing.Point( 496, 111 );
            this.uqIDemand.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqIDemand.MaxRatio = 0.9F;
            this.uqIDemand.Name = "uqIDemand";
            this.uqIDemand.PortionDistance = 0F;
            this.uqIDemand.Size = new System.Drawing.Size( 167, 30 );
            this.uqIDemand.TabIndex = 18;
            this.uqIDemand.Text = "Demand Current [A]";
            this.uqIDemand.Text1 = "";
            this.uqIDemand.Text2 = "";
            this.uqIDemand.Text3 = "";
            this.uqIDemand.Text4 = "";
            this.uqIDemand.Text5 = null;
            this.uqIDemand.TextUnder1 = null;
            this.uqIDemand.TextUnder2 = null;
            this.uqIDemand.TextUnder3 = null;
            this.uqIDemand.TextUnder4 = null;
            this.uqIDemand.TextUnder5 = null;
            // 
            // uqPDemand
            // 
            this.uqPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPDemand.AllowNarrowSetWidth = true;
            this.uqPDemand.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPDemand.ColCount = 1;
            this.uqPDemand.ColHeaderWidth = 110;
            this.uqPDemand.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqPDemand.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.IsSplit = true;
            this.uqPDemand.Location = new System.Drawing.Point( 496, 78 );
            this.uqPDemand.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqPDemand.MaxRatio = 0.9F;
            this.uqPDemand.Name = "uqPDemand";
            this.uqPDemand.PortionDistance = 0F;
            this.uqPDemand.Size = new System.Drawing.Size( 167, 30 );
            this.uqPDemand.TabIndex = 17;
            this.uqPDemand.Text = "Demand Power [W]";
            this.uqPDemand.Text1 = "";
            this.uqPDemand.Text2 = "";
            this.uqPDemand.Text3 = "";
            this.uqPDemand.Text4 = "";
            this.uqPDemand.Text5 = null;
            this.uqPDemand.TextUnder1 = null;
            this.uqPDemand.TextUnder2 = null;
            this.uqPDemand.TextUnder3 = null;
            this.uqPDemand.TextUnder4 = null;
            this.uqPDemand.TextUnder5 = null;
            // 
            // uqP
            // 
            this.uqP.Alignment = System.Drawing.StringAlignment.Far;
            this.uqP.AllowNarrowSetWidth = true;
            this.uqP.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqP.BackColor1 = System.Drawing.Color.Empty;
            this.uqP.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqP.BackColor3 = System.Drawing.Color.Empty;
            this.uqP.BackColor4 = System.Drawing.Color.Empty;
            this.uqP.BackColor5 = System.Drawing.Color.Empty;
            this.uqP.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqP.ColCount = 2;
            this.uqP.ColHeaderWidth = 110;
            this.uqP.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqP.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqP.ForeColor1 = System.Drawing.Color.Empty;
            this.uqP.ForeColor2 = System.Drawing.Color.Empty;
            this.uqP.ForeColor3 = System.Drawing.Color.Empty;
            this.uqP.ForeColor4 = System.Drawing.Color.Empty;
            this.uqP.ForeColor5 = System.Drawing.Color.Empty;
            this.uqP.IsSplit = true;
            this.uqP.Location = new System.Drawing.Point( 251, 78 );
            this.uqP.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqP.MaxRatio = 0.9F;
            this.uqP.Name = "uqP";
            this.uqP.PortionDistance = 0F;
            this.uqP.Size = new System.Drawing.Size( 227, 30 );
            this.uqP.TabIndex = 10;
            this.uqP.Text = "Active Power [W]";
            this.uqP.Text1 = "";
            this.uqP.Text2 = "";
            this.uqP.Text3 = "";
            this.uqP.Text4 = "";
            this.uqP.Text5 = null;
            this.uqP.TextUnder1 = null;
            this.uqP.TextUnder2 = null;
            this.uqP.TextUnder3 = null;
            this.uqP.TextUnder4 = null;
            this.uqP.TextUnder5 = null;
            // 
            // uqILeakage
            // 
            this.uqILeakage.Alignment = System.Drawing.StringAlignment.Far;
            this.uqILeakage.AllowNarrowSetWidth = true;
            this.uqILeakage.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqILeakage.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqILeakage.BackColor3 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor4 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColor5 = System.Drawing.Color.Empty;
            this.uqILeakage.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakage.ColCount = 2;
            this.uqILeakage.ColHeaderWidth = 110;
            this.uqILeakage.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqILeakage.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqILeakage.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakage.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakage.IsSplit = true;
            this.uqILeakage.Location = new System.Drawing.Point( 251, 41 );
            this.uqILeakage.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqILeakage.MaxRatio = 0.9F;
            this.uqILeakage.Name = "uqILeakage";
            this.uqILeakage.PortionDistance = 0F;
            this.uqILeakage.Size = new System.Drawing.Size( 227, 30 );
            this.uqILeakage.TabIndex = 9;
            this.uqILeakage.Text = "ZCT Leakage Current [A]";
            this.uqILeakage.Text1 = "";
            this.uqILeakage.Text2 = "";
            this.uqILeakage.Text3 = "";
            this.uqILeakage.Text4 = "";
            this.uqILeakage.Text5 = null;
            this.uqILeakage.TextUnder1 = null;
            this.uqILeakage.TextUnder2 = null;
            this.uqILeakage.TextUnder3 = null;
            this.uqILeakage.TextUnder4 = null;
            this.uqILeakage.TextUnder5 = null;
            // 
            // uqI
            // 
            this.uqI.Alignment = System.Drawing.StringAlignment.Far;
            this.uqI.AllowNarrowSetWidth = true;
            this.uqI.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 216 ) ) ), ( ( int )( ( byte )( 225 ) ) ), ( ( int )( ( byte )( 238 ) ) ) );
            this.uqI.BackColor1 = System.Drawing.Color.Empty;
            this.uqI.BackColor2 = System.Drawing.Color.FromArgb( ( ( int )( ( byte )( 235 ) ) ), ( ( int )( ( byte )( 240 ) ) ), ( ( int )( ( byte )( 247 ) ) ) );
            this.uqI.BackColor3 = System.Drawing.Color.Empty;
            this.uqI.BackColor4 = System.Drawing.Color.Empty;
            this.uqI.BackColor5 = System.Drawing.Color.Empty;
            this.uqI.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqI.ColCount = 2;
            this.uqI.ColHeaderWidth = 110;
            this.uqI.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.uqI.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F, System.Drawing.FontStyle.Italic );
            this.uqI.ForeColor1 = System.Drawing.Color.Empty;
            this.uqI.ForeColor2 = System.Drawing.Color.Empty;
            this.uqI.ForeColor3 = System.Drawing.Color.Empty;
            this.uqI.ForeColor4 = System.Drawing.Color.Empty;
            this.uqI.ForeColor5 = System.Drawing.Color.Empty;
            this.uqI.Location = new System.Drawing.Point( 6, 41 );
            this.uqI.Margin = new System.Windows.Forms.Padding( 0, 7, 0, 0 );
            this.uqI.MaxRatio = 0.9F;
            this.uqI.Name = "uqI";
            this.uqI.PortionDistance = 0F;
            this.uqI.Size = new System.Drawing.Size( 227, 30 );
            this.uqI.TabIndex = 3;
            this.uqI.Text = "Current [A]";
            this.uqI.Text1 = "";
            this.uqI.Text2 = "";
            this.uqI.Text3 = "";
            this.uqI.Text4 = "";
            this.uqI.Text5 = null;
            this.uqI.TextUnder1 = null;
            this.uqI.TextUnder2 = null;
            this.uqI.TextUnder3 = null;
            this.uqI.TextUnder4 = null;
            this.uqI.TextUnder5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 2;
            this.userLabelQuintuple1.ColHeaderWidth = 110;
            this.userLabelQuintuple1.Font = new System.Drawing.Font( "Segoe UI", 8F );
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.Location = new System.Drawing.Point( 251, 30 );
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding( 10, 6, 0, 1 );
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.userLabelQuintuple1.Size = new System.Drawing.Size( 227, 11 );
            this.userLabelQuintuple1.TabIndex = 8;
            this.userLabelQuintuple1.Text1 = "Max";
            this.userLabelQuintuple1.Text2 = "Min";
            this.userLabelQuintuple1.Text3 = "";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ViewSubA2300PeakCT1P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add( this.uqPfState );
            this.Controls.Add( this.uqPf );
            this.Controls.Add( this.uqPhaseInfo );
            this.Controls.Add( this.usTop );
            this.Controls.Add( this.ubClose );
            this.Controls.Add( this.uqK );
            this.Controls.Add( this.uqCrest );
            this.Controls.Add( this.uqITdd );
            this.Controls.Add( this.uqIThd );
            this.Controls.Add( this.userLabelQuintuple8 );
            this.Controls.Add( this.uqS );
            this.Controls.Add( this.uqQ );
            this.Controls.Add( this.uqIDemand );
            this.Controls.Add( this.uqPDemand );
            this.Controls.Add( this.uqP );
            this.Controls.Add( this.uqILeakage );
            this.Controls.Add( this.uqI );
            this.Controls.Add( this.userLabelQuintuple1 );
            this.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 5 );
            this.Name = "ViewSubA2300PeakCT1P";
            this.Padding = new System.Windows.Forms.Padding( 3, 3, 3, 8 );
            this.Size = new System.Drawing.Size( 725, 245 );
            this.ResumeLayout( false );

        }

        #endregion

        #region Controls in Designer Generated Controls
        
        private UserLabelQuintupleMulti uqI;       

        private UserLabelQuintuple userLabelQuintuple8;

        private UserLabelQuintupleMulti uqIThd;

        private UserLabelQuintupleMulti uqITdd;

        private UserLabelQuintupleMulti uqCrest;

        private UserLabelQuintupleMulti uqK;

        private UserLabelQuintupleMulti uqILeakage;

        private UserLabelQuintuple userLabelQuintuple1;

        private UserLabelQuintupleMulti uqP;

        private UserLabelQuintupleMulti uqQ;

        private UserLabelQuintupleMulti uqS;

        private UserLabelQuintupleMulti uqPDemand;

        private UserLabelQuintupleMulti uqIDemand;

        private UserMenuTitle usTop;
        private UserButtonSide ubClose;

        private UserLabelQuintuple uqPhaseInfo;

        private UserLabelQuintupleMulti uqPf;
        private UserLabelQuintuple uqPfState;

        #endregion
    }
}
