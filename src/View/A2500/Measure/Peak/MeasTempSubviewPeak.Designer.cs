using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak {
    partial class MeasTempSubviewPeak {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleTemperature_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHumidityMinAlter = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHumidityMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeaderMinAlter = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderMin = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTempInsideMinAlter = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTempInsideMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTempOutsideMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleTemperature_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHumidityMaxAlter = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHumidityMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeaderMaxAlter = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderMax = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulTempInsideMaxAlter = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTempInsideMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTempOutsideMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterTemp = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummary6 = new LanvoNix.Presentation.UserShape();
            this.usbT6 = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummary5 = new LanvoNix.Presentation.UserShape();
            this.usSummary4 = new LanvoNix.Presentation.UserShape();
            this.usSummary3 = new LanvoNix.Presentation.UserShape();
            this.usSummary2 = new LanvoNix.Presentation.UserShape();
            this.usSummary1 = new LanvoNix.Presentation.UserShape();
            this.usbT5 = new LanvoNix.Presentation.UserBoardAlter();
            this.usbT4 = new LanvoNix.Presentation.UserBoardAlter();
            this.usbT3 = new LanvoNix.Presentation.UserBoardAlter();
            this.usbT2 = new LanvoNix.Presentation.UserBoardAlter();
            this.usbT1 = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummary = new LanvoNix.Presentation.UserShape();
            this.usbT = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleTemperature_Min.SuspendLayout();
            this.usTitleTemperature_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add( this.usTitleTemperature_Min );
            this.pMain.Controls.Add( this.ubClose );
            this.pMain.Controls.Add( this.ubMinimize );
            this.pMain.Controls.Add( this.usTopMax );
            this.pMain.Controls.Add( this.usTitleTemperature_Max );
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.pMain.Location = new System.Drawing.Point( 1, 41 );
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.pMain.Size = new System.Drawing.Size( 922, 258 );
            this.pMain.TabIndex = 1;
            // 
            // usTitleTemperature_Min
            // 
            this.usTitleTemperature_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemperature_Min.BandColor = System.Drawing.Color.FromArgb( 162, 183, 213 );
            this.usTitleTemperature_Min.Controls.Add( this.ulHumidityMinAlter );
            this.usTitleTemperature_Min.Controls.Add( this.ulHumidityMin );
            this.usTitleTemperature_Min.Controls.Add( this.ulHeaderMinAlter );
            this.usTitleTemperature_Min.Controls.Add( this.ulHeaderMin );
            this.usTitleTemperature_Min.Controls.Add( this.ulTempInsideMinAlter );
            this.usTitleTemperature_Min.Controls.Add( this.ulTempInsideMin );
            this.usTitleTemperature_Min.Controls.Add( this.ulTempOutsideMin );
            this.usTitleTemperature_Min.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usTitleTemperature_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleTemperature_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemperature_Min.Location = new System.Drawing.Point( 466, 30 );
            this.usTitleTemperature_Min.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usTitleTemperature_Min.Name = "usTitleTemperature_Min";
            this.usTitleTemperature_Min.Padding = new System.Windows.Forms.Padding( 9, 7, 5, 0 );
            this.usTitleTemperature_Min.Size = new System.Drawing.Size( 446, 218 );
            this.usTitleTemperature_Min.TabIndex = 4;
            this.usTitleTemperature_Min.Tag = " ";
            this.usTitleTemperature_Min.Title = "Temperature Min";
            // 
            // ulHumidityMinAlter
            // 
            this.ulHumidityMinAlter.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidityMinAlter.AllowNarrowSetWidth = true;
            this.ulHumidityMinAlter.BackColor = System.Drawing.Color.White;
            this.ulHumidityMinAlter.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHumidityMinAlter.ColCount = 3;
            this.ulHumidityMinAlter.ColHeaderWidth = 191;
            this.ulHumidityMinAlter.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulHumidityMinAlter.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHumidityMinAlter.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMinAlter.Location = new System.Drawing.Point( 9, 182 );
            this.ulHumidityMinAlter.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulHumidityMinAlter.MaxRatio = 0.9F;
            this.ulHumidityMinAlter.Name = "ulHumidityMinAlter";
            this.ulHumidityMinAlter.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulHumidityMinAlter.PortionDistance = 0F;
            this.ulHumidityMinAlter.Size = new System.Drawing.Size( 428, 30 );
            this.ulHumidityMinAlter.TabIndex = 6;
            this.ulHumidityMinAlter.Text = "Humidity [%]";
            this.ulHumidityMinAlter.Text1 = "";
            this.ulHumidityMinAlter.Text2 = "";
            this.ulHumidityMinAlter.Text3 = "";
            this.ulHumidityMinAlter.Text4 = "";
            this.ulHumidityMinAlter.Text5 = null;
            this.ulHumidityMinAlter.TextUnder1 = null;
            this.ulHumidityMinAlter.TextUnder2 = null;
            this.ulHumidityMinAlter.TextUnder3 = null;
            this.ulHumidityMinAlter.TextUnder4 = null;
            this.ulHumidityMinAlter.TextUnder5 = null;
            // 
            // ulHumidityMin
            // 
            this.ulHumidityMin.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidityMin.AllowNarrowSetWidth = true;
            this.ulHumidityMin.BackColor = System.Drawing.Color.White;
            this.ulHumidityMin.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMin.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMin.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMin.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMin.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMin.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHumidityMin.ColCount = 3;
            this.ulHumidityMin.ColHeaderWidth = 191;
            this.ulHumidityMin.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulHumidityMin.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHumidityMin.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMin.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMin.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMin.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMin.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMin.Location = new System.Drawing.Point( 9, 107 );
            this.ulHumidityMin.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulHumidityMin.MaxRatio = 0.9F;
            this.ulHumidityMin.Name = "ulHumidityMin";
            this.ulHumidityMin.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulHumidityMin.PortionDistance = 0F;
            this.ulHumidityMin.Size = new System.Drawing.Size( 428, 30 );
            this.ulHumidityMin.TabIndex = 3;
            this.ulHumidityMin.Text = "Humidity [%]";
            this.ulHumidityMin.Text1 = "";
            this.ulHumidityMin.Text2 = "";
            this.ulHumidityMin.Text3 = "";
            this.ulHumidityMin.Text4 = "";
            this.ulHumidityMin.Text5 = null;
            this.ulHumidityMin.TextUnder1 = null;
            this.ulHumidityMin.TextUnder2 = null;
            this.ulHumidityMin.TextUnder3 = null;
            this.ulHumidityMin.TextUnder4 = null;
            this.ulHumidityMin.TextUnder5 = null;
            // 
            // ulHeaderMinAlter
            // 
            this.ulHeaderMinAlter.AllowNarrowSetWidth = true;
            this.ulHeaderMinAlter.BackColor1 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMinAlter.BackColor2 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMinAlter.BackColor3 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMinAlter.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHeaderMinAlter.ColCount = 3;
            this.ulHeaderMinAlter.ColHeaderWidth = 191;
            this.ulHeaderMinAlter.Font = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHeaderMinAlter.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMinAlter.Location = new System.Drawing.Point( 9, 141 );
            this.ulHeaderMinAlter.Margin = new System.Windows.Forms.Padding( 10, 4, 0, 1 );
            this.ulHeaderMinAlter.Name = "ulHeaderMinAlter";
            this.ulHeaderMinAlter.PaddingText = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMinAlter.PaddingTextAlter = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMinAlter.Size = new System.Drawing.Size( 428, 11 );
            this.ulHeaderMinAlter.TabIndex = 4;
            this.ulHeaderMinAlter.Text1 = "TSEN 4";
            this.ulHeaderMinAlter.Text2 = "TSEN 5";
            this.ulHeaderMinAlter.Text3 = "TSEN 6";
            this.ulHeaderMinAlter.Text4 = "";
            this.ulHeaderMinAlter.Text5 = "";
            // 
            // ulHeaderMin
            // 
            this.ulHeaderMin.AllowNarrowSetWidth = true;
            this.ulHeaderMin.BackColor1 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMin.BackColor2 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMin.BackColor3 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMin.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMin.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMin.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHeaderMin.ColCount = 3;
            this.ulHeaderMin.ColHeaderWidth = 191;
            this.ulHeaderMin.Font = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHeaderMin.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderMin.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderMin.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderMin.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMin.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMin.Location = new System.Drawing.Point( 9, 66 );
            this.ulHeaderMin.Margin = new System.Windows.Forms.Padding( 10, 4, 0, 1 );
            this.ulHeaderMin.Name = "ulHeaderMin";
            this.ulHeaderMin.PaddingText = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMin.PaddingTextAlter = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMin.Size = new System.Drawing.Size( 428, 11 );
            this.ulHeaderMin.TabIndex = 1;
            this.ulHeaderMin.Text1 = "TSEN 1";
            this.ulHeaderMin.Text2 = "TSEN 2";
            this.ulHeaderMin.Text3 = "TSEN 3";
            this.ulHeaderMin.Text4 = "";
            this.ulHeaderMin.Text5 = "";
            // 
            // ulTempInsideMinAlter
            // 
            this.ulTempInsideMinAlter.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempInsideMinAlter.AllowNarrowSetWidth = true;
            this.ulTempInsideMinAlter.BackColor = System.Drawing.Color.White;
            this.ulTempInsideMinAlter.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.BackColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.BackColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.BackColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.BackColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempInsideMinAlter.ColCount = 3;
            this.ulTempInsideMinAlter.ColHeaderWidth = 191;
            this.ulTempInsideMinAlter.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulTempInsideMinAlter.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulTempInsideMinAlter.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMinAlter.Location = new System.Drawing.Point( 9, 152 );
            this.ulTempInsideMinAlter.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulTempInsideMinAlter.MaxRatio = 0.9F;
            this.ulTempInsideMinAlter.Name = "ulTempInsideMinAlter";
            this.ulTempInsideMinAlter.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulTempInsideMinAlter.PortionDistance = 0F;
            this.ulTempInsideMinAlter.Size = new System.Drawing.Size( 428, 30 );
            this.ulTempInsideMinAlter.TabIndex = 5;
            this.ulTempInsideMinAlter.Text = "Inside Temperature [ ?? ]";
            this.ulTempInsideMinAlter.Text1 = "";
            this.ulTempInsideMinAlter.Text2 = "";
            this.ulTempInsideMinAlter.Text3 = "";
            this.ulTempInsideMinAlter.Text4 = "";
            this.ulTempInsideMinAlter.Text5 = null;
            this.ulTempInsideMinAlter.TextUnder1 = null;
            this.ulTempInsideMinAlter.TextUnder2 = null;
            this.ulTempInsideMinAlter.TextUnder3 = null;
            this.ulTempInsideMinAlter.TextUnder4 = null;
            this.ulTempInsideMinAlter.TextUnder5 = null;
            // 
            // ulTempInsideMin
            // 
            this.ulTempInsideMin.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempInsideMin.AllowNarrowSetWidth = true;
            this.ulTempInsideMin.BackColor = System.Drawing.Color.White;
            this.ulTempInsideMin.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.BackColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.BackColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.BackColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.BackColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempInsideMin.ColCount = 3;
            this.ulTempInsideMin.ColHeaderWidth = 191;
            this.ulTempInsideMin.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulTempInsideMin.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulTempInsideMin.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMin.Location = new System.Drawing.Point( 9, 77 );
            this.ulTempInsideMin.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulTempInsideMin.MaxRatio = 0.9F;
            this.ulTempInsideMin.Name = "ulTempInsideMin";
            this.ulTempInsideMin.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulTempInsideMin.PortionDistance = 0F;
            this.ulTempInsideMin.Size = new System.Drawing.Size( 428, 30 );
            this.ulTempInsideMin.TabIndex = 2;
            this.ulTempInsideMin.Text = "Inside Temperature [ ?? ]";
            this.ulTempInsideMin.Text1 = "";
            this.ulTempInsideMin.Text2 = "";
            this.ulTempInsideMin.Text3 = "";
            this.ulTempInsideMin.Text4 = "";
            this.ulTempInsideMin.Text5 = null;
            this.ulTempInsideMin.TextUnder1 = null;
            this.ulTempInsideMin.TextUnder2 = null;
            this.ulTempInsideMin.TextUnder3 = null;
            this.ulTempInsideMin.TextUnder4 = null;
            this.ulTempInsideMin.TextUnder5 = null;
            // 
            // ulTempOutsideMin
            // 
            this.ulTempOutsideMin.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempOutsideMin.AllowNarrowSetWidth = true;
            this.ulTempOutsideMin.BackColor = System.Drawing.Color.White;
            this.ulTempOutsideMin.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempOutsideMin.BackColor2 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMin.BackColor3 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMin.BackColor4 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMin.BackColor5 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMin.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMin.ColCount = 3;
            this.ulTempOutsideMin.ColHeaderWidth = 191;
            this.ulTempOutsideMin.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulTempOutsideMin.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulTempOutsideMin.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempOutsideMin.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempOutsideMin.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempOutsideMin.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempOutsideMin.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempOutsideMin.Location = new System.Drawing.Point( 9, 33 );
            this.ulTempOutsideMin.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulTempOutsideMin.MaxRatio = 0.9F;
            this.ulTempOutsideMin.Name = "ulTempOutsideMin";
            this.ulTempOutsideMin.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulTempOutsideMin.PortionDistance = 0F;
            this.ulTempOutsideMin.Size = new System.Drawing.Size( 428, 30 );
            this.ulTempOutsideMin.TabIndex = 0;
            this.ulTempOutsideMin.Text = "Outside Temperature [ ?? ]";
            this.ulTempOutsideMin.Text1 = "";
            this.ulTempOutsideMin.Text2 = "";
            this.ulTempOutsideMin.Text3 = "";
            this.ulTempOutsideMin.Text4 = "";
            this.ulTempOutsideMin.Text5 = null;
            this.ulTempOutsideMin.TextUnder1 = null;
            this.ulTempOutsideMin.TextUnder2 = null;
            this.ulTempOutsideMin.TextUnder3 = null;
            this.ulTempOutsideMin.TextUnder4 = null;
            this.ulTempOutsideMin.TextUnder5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font( "Marlett", 9F );
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.ubClose.Location = new System.Drawing.Point( 900, 6 );
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point( 1, 0 );
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size( 16, 16 );
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler( this.UbClose_Click );
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font( "Marlett", 9F );
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.ubMinimize.Location = new System.Drawing.Point( 883, 6 );
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point( 1, 0 );
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size( 16, 16 );
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler( this.UbMinimize_Click );
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb( 2, 101, 180 );
            this.usTopMax.Location = new System.Drawing.Point( 5, 5 );
            this.usTopMax.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point( 13, 0 );
            this.usTopMax.Size = new System.Drawing.Size( 912, 17 );
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550TEMP";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.UsTopMax_MouseDoubleClick );
            // 
            // usTitleTemperature_Max
            // 
            this.usTitleTemperature_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemperature_Max.Controls.Add( this.ulHumidityMaxAlter );
            this.usTitleTemperature_Max.Controls.Add( this.ulHumidityMax );
            this.usTitleTemperature_Max.Controls.Add( this.ulHeaderMaxAlter );
            this.usTitleTemperature_Max.Controls.Add( this.ulHeaderMax );
            this.usTitleTemperature_Max.Controls.Add( this.ulTempInsideMaxAlter );
            this.usTitleTemperature_Max.Controls.Add( this.ulTempInsideMax );
            this.usTitleTemperature_Max.Controls.Add( this.ulTempOutsideMax );
            this.usTitleTemperature_Max.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usTitleTemperature_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemperature_Max.Location = new System.Drawing.Point( 10, 30 );
            this.usTitleTemperature_Max.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usTitleTemperature_Max.Name = "usTitleTemperature_Max";
            this.usTitleTemperature_Max.Padding = new System.Windows.Forms.Padding( 9, 7, 5, 0 );
            this.usTitleTemperature_Max.Size = new System.Drawing.Size( 446, 218 );
            this.usTitleTemperature_Max.TabIndex = 3;
            this.usTitleTemperature_Max.Tag = " ";
            this.usTitleTemperature_Max.Title = "Temperature Max";
            // 
            // ulHumidityMaxAlter
            // 
            this.ulHumidityMaxAlter.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidityMaxAlter.AllowNarrowSetWidth = true;
            this.ulHumidityMaxAlter.BackColor = System.Drawing.Color.White;
            this.ulHumidityMaxAlter.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHumidityMaxAlter.ColCount = 3;
            this.ulHumidityMaxAlter.ColHeaderWidth = 191;
            this.ulHumidityMaxAlter.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulHumidityMaxAlter.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHumidityMaxAlter.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMaxAlter.Location = new System.Drawing.Point( 9, 182 );
            this.ulHumidityMaxAlter.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulHumidityMaxAlter.MaxRatio = 0.9F;
            this.ulHumidityMaxAlter.Name = "ulHumidityMaxAlter";
            this.ulHumidityMaxAlter.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulHumidityMaxAlter.PortionDistance = 0F;
            this.ulHumidityMaxAlter.Size = new System.Drawing.Size( 428, 30 );
            this.ulHumidityMaxAlter.TabIndex = 6;
            this.ulHumidityMaxAlter.Text = "Humidity [%]";
            this.ulHumidityMaxAlter.Text1 = "";
            this.ulHumidityMaxAlter.Text2 = "";
            this.ulHumidityMaxAlter.Text3 = "";
            this.ulHumidityMaxAlter.Text4 = "";
            this.ulHumidityMaxAlter.Text5 = null;
            this.ulHumidityMaxAlter.TextUnder1 = null;
            this.ulHumidityMaxAlter.TextUnder2 = null;
            this.ulHumidityMaxAlter.TextUnder3 = null;
            this.ulHumidityMaxAlter.TextUnder4 = null;
            this.ulHumidityMaxAlter.TextUnder5 = null;
            // 
            // ulHumidityMax
            // 
            this.ulHumidityMax.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidityMax.AllowNarrowSetWidth = true;
            this.ulHumidityMax.BackColor = System.Drawing.Color.White;
            this.ulHumidityMax.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMax.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMax.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMax.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMax.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMax.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHumidityMax.ColCount = 3;
            this.ulHumidityMax.ColHeaderWidth = 191;
            this.ulHumidityMax.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulHumidityMax.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHumidityMax.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidityMax.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidityMax.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidityMax.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidityMax.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidityMax.Location = new System.Drawing.Point( 9, 107 );
            this.ulHumidityMax.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulHumidityMax.MaxRatio = 0.9F;
            this.ulHumidityMax.Name = "ulHumidityMax";
            this.ulHumidityMax.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulHumidityMax.PortionDistance = 0F;
            this.ulHumidityMax.Size = new System.Drawing.Size( 428, 30 );
            this.ulHumidityMax.TabIndex = 3;
            this.ulHumidityMax.Text = "Humidity [%]";
            this.ulHumidityMax.Text1 = "";
            this.ulHumidityMax.Text2 = "";
            this.ulHumidityMax.Text3 = "";
            this.ulHumidityMax.Text4 = "";
            this.ulHumidityMax.Text5 = null;
            this.ulHumidityMax.TextUnder1 = null;
            this.ulHumidityMax.TextUnder2 = null;
            this.ulHumidityMax.TextUnder3 = null;
            this.ulHumidityMax.TextUnder4 = null;
            this.ulHumidityMax.TextUnder5 = null;
            // 
            // ulHeaderMaxAlter
            // 
            this.ulHeaderMaxAlter.AllowNarrowSetWidth = true;
            this.ulHeaderMaxAlter.BackColor1 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMaxAlter.BackColor2 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMaxAlter.BackColor3 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMaxAlter.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHeaderMaxAlter.ColCount = 3;
            this.ulHeaderMaxAlter.ColHeaderWidth = 191;
            this.ulHeaderMaxAlter.Font = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHeaderMaxAlter.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMaxAlter.Location = new System.Drawing.Point( 9, 141 );
            this.ulHeaderMaxAlter.Margin = new System.Windows.Forms.Padding( 10, 4, 0, 1 );
            this.ulHeaderMaxAlter.Name = "ulHeaderMaxAlter";
            this.ulHeaderMaxAlter.PaddingText = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMaxAlter.PaddingTextAlter = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMaxAlter.Size = new System.Drawing.Size( 428, 11 );
            this.ulHeaderMaxAlter.TabIndex = 4;
            this.ulHeaderMaxAlter.Text1 = "TSEN 4";
            this.ulHeaderMaxAlter.Text2 = "TSEN 5";
            this.ulHeaderMaxAlter.Text3 = "TSEN 6";
            this.ulHeaderMaxAlter.Text4 = "";
            this.ulHeaderMaxAlter.Text5 = "";
            // 
            // ulHeaderMax
            // 
            this.ulHeaderMax.AllowNarrowSetWidth = true;
            this.ulHeaderMax.BackColor1 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMax.BackColor2 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMax.BackColor3 = System.Drawing.Color.FromArgb( 216, 225, 238 );
            this.ulHeaderMax.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMax.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMax.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulHeaderMax.ColCount = 3;
            this.ulHeaderMax.ColHeaderWidth = 191;
            this.ulHeaderMax.Font = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulHeaderMax.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderMax.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderMax.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderMax.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderMax.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderMax.Location = new System.Drawing.Point( 9, 66 );
            this.ulHeaderMax.Margin = new System.Windows.Forms.Padding( 10, 4, 0, 1 );
            this.ulHeaderMax.Name = "ulHeaderMax";
            this.ulHeaderMax.PaddingText = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMax.PaddingTextAlter = new System.Windows.Forms.Padding( 0, 0, 0, 2 );
            this.ulHeaderMax.Size = new System.Drawing.Size( 428, 11 );
            this.ulHeaderMax.TabIndex = 1;
            this.ulHeaderMax.Text1 = "TSEN 1";
            this.ulHeaderMax.Text2 = "TSEN 2";
            this.ulHeaderMax.Text3 = "TSEN 3";
            this.ulHeaderMax.Text4 = "";
            this.ulHeaderMax.Text5 = "";
            // 
            // ulTempInsideMaxAlter
            // 
            this.ulTempInsideMaxAlter.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempInsideMaxAlter.AllowNarrowSetWidth = true;
            this.ulTempInsideMaxAlter.BackColor = System.Drawing.Color.White;
            this.ulTempInsideMaxAlter.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.BackColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.BackColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.BackColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.BackColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempInsideMaxAlter.ColCount = 3;
            this.ulTempInsideMaxAlter.ColHeaderWidth = 191;
            this.ulTempInsideMaxAlter.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulTempInsideMaxAlter.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulTempInsideMaxAlter.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMaxAlter.Location = new System.Drawing.Point( 9, 152 );
            this.ulTempInsideMaxAlter.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulTempInsideMaxAlter.MaxRatio = 0.9F;
            this.ulTempInsideMaxAlter.Name = "ulTempInsideMaxAlter";
            this.ulTempInsideMaxAlter.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulTempInsideMaxAlter.PortionDistance = 0F;
            this.ulTempInsideMaxAlter.Size = new System.Drawing.Size( 428, 30 );
            this.ulTempInsideMaxAlter.TabIndex = 5;
            this.ulTempInsideMaxAlter.Text = "Inside Temperature [ ?? ]";
            this.ulTempInsideMaxAlter.Text1 = "";
            this.ulTempInsideMaxAlter.Text2 = "";
            this.ulTempInsideMaxAlter.Text3 = "";
            this.ulTempInsideMaxAlter.Text4 = "";
            this.ulTempInsideMaxAlter.Text5 = null;
            this.ulTempInsideMaxAlter.TextUnder1 = null;
            this.ulTempInsideMaxAlter.TextUnder2 = null;
            this.ulTempInsideMaxAlter.TextUnder3 = null;
            this.ulTempInsideMaxAlter.TextUnder4 = null;
            this.ulTempInsideMaxAlter.TextUnder5 = null;
            // 
            // ulTempInsideMax
            // 
            this.ulTempInsideMax.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempInsideMax.AllowNarrowSetWidth = true;
            this.ulTempInsideMax.BackColor = System.Drawing.Color.White;
            this.ulTempInsideMax.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.BackColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.BackColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.BackColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.BackColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempInsideMax.ColCount = 3;
            this.ulTempInsideMax.ColHeaderWidth = 191;
            this.ulTempInsideMax.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulTempInsideMax.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulTempInsideMax.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempInsideMax.Location = new System.Drawing.Point( 9, 77 );
            this.ulTempInsideMax.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulTempInsideMax.MaxRatio = 0.9F;
            this.ulTempInsideMax.Name = "ulTempInsideMax";
            this.ulTempInsideMax.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulTempInsideMax.PortionDistance = 0F;
            this.ulTempInsideMax.Size = new System.Drawing.Size( 428, 30 );
            this.ulTempInsideMax.TabIndex = 2;
            this.ulTempInsideMax.Text = "Inside Temperature [ ?? ]";
            this.ulTempInsideMax.Text1 = "";
            this.ulTempInsideMax.Text2 = "";
            this.ulTempInsideMax.Text3 = "";
            this.ulTempInsideMax.Text4 = "";
            this.ulTempInsideMax.Text5 = null;
            this.ulTempInsideMax.TextUnder1 = null;
            this.ulTempInsideMax.TextUnder2 = null;
            this.ulTempInsideMax.TextUnder3 = null;
            this.ulTempInsideMax.TextUnder4 = null;
            this.ulTempInsideMax.TextUnder5 = null;
            // 
            // ulTempOutsideMax
            // 
            this.ulTempOutsideMax.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTempOutsideMax.AllowNarrowSetWidth = true;
            this.ulTempOutsideMax.BackColor = System.Drawing.Color.White;
            this.ulTempOutsideMax.BackColor1 = System.Drawing.Color.Empty;
            this.ulTempOutsideMax.BackColor2 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMax.BackColor3 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMax.BackColor4 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMax.BackColor5 = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMax.BackColorAlternative = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.ulTempOutsideMax.ColCount = 3;
            this.ulTempOutsideMax.ColHeaderWidth = 191;
            this.ulTempOutsideMax.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.ulTempOutsideMax.FontSubUnder = new System.Drawing.Font( "Segoe UI", 8F );
            this.ulTempOutsideMax.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTempOutsideMax.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTempOutsideMax.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTempOutsideMax.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTempOutsideMax.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTempOutsideMax.Location = new System.Drawing.Point( 9, 33 );
            this.ulTempOutsideMax.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.ulTempOutsideMax.MaxRatio = 0.9F;
            this.ulTempOutsideMax.Name = "ulTempOutsideMax";
            this.ulTempOutsideMax.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.ulTempOutsideMax.PortionDistance = 0F;
            this.ulTempOutsideMax.Size = new System.Drawing.Size( 428, 30 );
            this.ulTempOutsideMax.TabIndex = 0;
            this.ulTempOutsideMax.Text = "Outside Temperature [ ?? ]";
            this.ulTempOutsideMax.Text1 = "";
            this.ulTempOutsideMax.Text2 = "";
            this.ulTempOutsideMax.Text3 = "";
            this.ulTempOutsideMax.Text4 = "";
            this.ulTempOutsideMax.Text5 = null;
            this.ulTempOutsideMax.TextUnder1 = null;
            this.ulTempOutsideMax.TextUnder2 = null;
            this.ulTempOutsideMax.TextUnder3 = null;
            this.ulTempOutsideMax.TextUnder4 = null;
            this.ulTempOutsideMax.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add( this.usAlterTemp );
            this.pSummary.Controls.Add( this.ubCloseAlter );
            this.pSummary.Controls.Add( this.ubMaximize );
            this.pSummary.Controls.Add( this.usTopMin );
            this.pSummary.Controls.Add( this.usSummary6 );
            this.pSummary.Controls.Add( this.usbT6 );
            this.pSummary.Controls.Add( this.usSummary5 );
            this.pSummary.Controls.Add( this.usSummary4 );
            this.pSummary.Controls.Add( this.usSummary3 );
            this.pSummary.Controls.Add( this.usSummary2 );
            this.pSummary.Controls.Add( this.usSummary1 );
            this.pSummary.Controls.Add( this.usbT5 );
            this.pSummary.Controls.Add( this.usbT4 );
            this.pSummary.Controls.Add( this.usbT3 );
            this.pSummary.Controls.Add( this.usbT2 );
            this.pSummary.Controls.Add( this.usbT1 );
            this.pSummary.Controls.Add( this.usSummary );
            this.pSummary.Controls.Add( this.usbT );
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.pSummary.Location = new System.Drawing.Point( 1, 1 );
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.pSummary.Size = new System.Drawing.Size( 922, 40 );
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterTemp
            // 
            this.usAlterTemp.AllowNarrowSetWidth = true;
            this.usAlterTemp.BackColor = System.Drawing.Color.FromArgb( 126, 155, 197 );
            this.usAlterTemp.BorderCorner = 0;
            this.usAlterTemp.BorderWidth = 0;
            this.usAlterTemp.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usAlterTemp.ForeColor = System.Drawing.Color.White;
            this.usAlterTemp.Location = new System.Drawing.Point( 427, 0 );
            this.usAlterTemp.Name = "usAlterTemp";
            this.usAlterTemp.Offset = new System.Drawing.Point( 0, 1 );
            this.usAlterTemp.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterTemp.Size = new System.Drawing.Size( 29, 16 );
            this.usAlterTemp.TabIndex = 2;
            this.usAlterTemp.TabStop = false;
            this.usAlterTemp.Text = "Max";
            this.usAlterTemp.UseGraphicPath = true;
            this.usAlterTemp.Click += new System.EventHandler( this.UsAlterTemp_Click );
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font( "Marlett", 9F );
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.ubCloseAlter.Location = new System.Drawing.Point( 900, 6 );
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point( 1, 0 );
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size( 16, 16 );
            this.ubCloseAlter.TabIndex = 15;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler( this.UbCloseAlter_Click );
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font( "Marlett", 9F );
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.ubMaximize.Location = new System.Drawing.Point( 883, 6 );
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point( 1, 0 );
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size( 16, 16 );
            this.ubMaximize.TabIndex = 14;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler( this.UbMaximize_Click );
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BackColor = System.Drawing.Color.White;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb( 2, 101, 180 );
            this.usTopMin.Location = new System.Drawing.Point( 5, 5 );
            this.usTopMin.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point( 13, 0 );
            this.usTopMin.Size = new System.Drawing.Size( 288, 17 );
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550TEMP";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.UsTopMin_MouseDoubleClick );
            // 
            // usSummary6
            // 
            this.usSummary6.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary6.AllowNarrowSetWidth = true;
            this.usSummary6.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary6.BorderCorner = 0;
            this.usSummary6.CustomObject = null;
            this.usSummary6.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary6.Location = new System.Drawing.Point( 816, 0 );
            this.usSummary6.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary6.Name = "usSummary6";
            this.usSummary6.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary6.Size = new System.Drawing.Size( 60, 16 );
            this.usSummary6.TabIndex = 29;
            this.usSummary6.Text = "TSEN 6";
            this.usSummary6.UseGraphicPath = true;
            // 
            // usbT6
            // 
            this.usbT6.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT6.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT6.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT6.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT6.Area = new System.Drawing.Rectangle( 0, 2, 40, 24 );
            this.usbT6.Area3rd = new System.Drawing.Rectangle( 40, 2, 22, 24 );
            this.usbT6.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT6.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT6.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT6.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usbT6.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT6.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT6.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT6.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT6.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT6.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT6.Location = new System.Drawing.Point( 816, 16 );
            this.usbT6.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT6.Name = "usbT6";
            this.usbT6.Size = new System.Drawing.Size( 60, 24 );
            this.usbT6.TabIndex = 30;
            this.usbT6.TabStop = false;
            this.usbT6.Text = "0.0";
            this.usbT6.Text1st = null;
            this.usbT6.Text2nd = null;
            this.usbT6.Text3rd = "??";
            this.usbT6.UseGraphicPath = true;
            this.usbT6.UseGraphicPath1st = true;
            // 
            // usSummary5
            // 
            this.usSummary5.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary5.AllowNarrowSetWidth = true;
            this.usSummary5.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary5.BorderCorner = 0;
            this.usSummary5.CustomObject = null;
            this.usSummary5.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary5.Location = new System.Drawing.Point( 746, 0 );
            this.usSummary5.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary5.Name = "usSummary5";
            this.usSummary5.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary5.Size = new System.Drawing.Size( 60, 16 );
            this.usSummary5.TabIndex = 27;
            this.usSummary5.Text = "TSEN 5";
            this.usSummary5.UseGraphicPath = true;
            // 
            // usSummary4
            // 
            this.usSummary4.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary4.AllowNarrowSetWidth = true;
            this.usSummary4.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary4.BorderCorner = 0;
            this.usSummary4.CustomObject = null;
            this.usSummary4.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary4.Location = new System.Drawing.Point( 676, 0 );
            this.usSummary4.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary4.Name = "usSummary4";
            this.usSummary4.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary4.Size = new System.Drawing.Size( 60, 16 );
            this.usSummary4.TabIndex = 25;
            this.usSummary4.Text = "TSEN 4";
            this.usSummary4.UseGraphicPath = true;
            // 
            // usSummary3
            // 
            this.usSummary3.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary3.AllowNarrowSetWidth = true;
            this.usSummary3.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary3.BorderCorner = 0;
            this.usSummary3.CustomObject = null;
            this.usSummary3.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary3.Location = new System.Drawing.Point( 606, 0 );
            this.usSummary3.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary3.Name = "usSummary3";
            this.usSummary3.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary3.Size = new System.Drawing.Size( 60, 16 );
            this.usSummary3.TabIndex = 23;
            this.usSummary3.Text = "TSEN 3";
            this.usSummary3.UseGraphicPath = true;
            // 
            // usSummary2
            // 
            this.usSummary2.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary2.AllowNarrowSetWidth = true;
            this.usSummary2.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary2.BorderCorner = 0;
            this.usSummary2.CustomObject = null;
            this.usSummary2.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary2.Location = new System.Drawing.Point( 536, 0 );
            this.usSummary2.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary2.Name = "usSummary2";
            this.usSummary2.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary2.Size = new System.Drawing.Size( 60, 16 );
            this.usSummary2.TabIndex = 21;
            this.usSummary2.Text = "TSEN 2";
            this.usSummary2.UseGraphicPath = true;
            // 
            // usSummary1
            // 
            this.usSummary1.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary1.AllowNarrowSetWidth = true;
            this.usSummary1.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary1.BorderCorner = 0;
            this.usSummary1.CustomObject = null;
            this.usSummary1.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary1.Location = new System.Drawing.Point( 466, 0 );
            this.usSummary1.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary1.Name = "usSummary1";
            this.usSummary1.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary1.Size = new System.Drawing.Size( 60, 16 );
            this.usSummary1.TabIndex = 19;
            this.usSummary1.Text = "TSEN 1";
            this.usSummary1.UseGraphicPath = true;
            // 
            // usbT5
            // 
            this.usbT5.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT5.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT5.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT5.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT5.Area = new System.Drawing.Rectangle( 0, 2, 40, 24 );
            this.usbT5.Area3rd = new System.Drawing.Rectangle( 40, 2, 22, 24 );
            this.usbT5.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT5.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT5.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT5.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usbT5.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT5.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT5.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT5.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT5.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT5.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT5.Location = new System.Drawing.Point( 746, 16 );
            this.usbT5.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT5.Name = "usbT5";
            this.usbT5.Size = new System.Drawing.Size( 60, 24 );
            this.usbT5.TabIndex = 28;
            this.usbT5.TabStop = false;
            this.usbT5.Text = "0.0";
            this.usbT5.Text1st = null;
            this.usbT5.Text2nd = null;
            this.usbT5.Text3rd = "??";
            this.usbT5.UseGraphicPath = true;
            this.usbT5.UseGraphicPath1st = true;
            // 
            // usbT4
            // 
            this.usbT4.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT4.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT4.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT4.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT4.Area = new System.Drawing.Rectangle( 0, 2, 40, 24 );
            this.usbT4.Area3rd = new System.Drawing.Rectangle( 40, 2, 22, 24 );
            this.usbT4.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT4.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT4.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT4.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usbT4.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT4.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT4.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT4.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT4.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT4.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT4.Location = new System.Drawing.Point( 676, 16 );
            this.usbT4.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT4.Name = "usbT4";
            this.usbT4.Size = new System.Drawing.Size( 60, 24 );
            this.usbT4.TabIndex = 26;
            this.usbT4.TabStop = false;
            this.usbT4.Text = "0.0";
            this.usbT4.Text1st = null;
            this.usbT4.Text2nd = null;
            this.usbT4.Text3rd = "??";
            this.usbT4.UseGraphicPath = true;
            this.usbT4.UseGraphicPath1st = true;
            // 
            // usbT3
            // 
            this.usbT3.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT3.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT3.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT3.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT3.Area = new System.Drawing.Rectangle( 0, 2, 40, 24 );
            this.usbT3.Area3rd = new System.Drawing.Rectangle( 40, 2, 22, 24 );
            this.usbT3.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT3.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT3.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT3.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usbT3.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT3.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT3.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT3.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT3.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT3.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT3.Location = new System.Drawing.Point( 606, 16 );
            this.usbT3.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT3.Name = "usbT3";
            this.usbT3.Size = new System.Drawing.Size( 60, 24 );
            this.usbT3.TabIndex = 24;
            this.usbT3.TabStop = false;
            this.usbT3.Text = "0.0";
            this.usbT3.Text1st = null;
            this.usbT3.Text2nd = null;
            this.usbT3.Text3rd = "??";
            this.usbT3.UseGraphicPath = true;
            this.usbT3.UseGraphicPath1st = true;
            // 
            // usbT2
            // 
            this.usbT2.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT2.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT2.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT2.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT2.Area = new System.Drawing.Rectangle( 0, 2, 40, 24 );
            this.usbT2.Area3rd = new System.Drawing.Rectangle( 40, 2, 22, 24 );
            this.usbT2.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT2.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT2.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT2.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usbT2.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT2.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT2.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT2.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT2.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT2.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT2.Location = new System.Drawing.Point( 536, 16 );
            this.usbT2.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT2.Name = "usbT2";
            this.usbT2.Size = new System.Drawing.Size( 60, 24 );
            this.usbT2.TabIndex = 22;
            this.usbT2.TabStop = false;
            this.usbT2.Text = "0.0";
            this.usbT2.Text1st = null;
            this.usbT2.Text2nd = null;
            this.usbT2.Text3rd = "??";
            this.usbT2.UseGraphicPath = true;
            this.usbT2.UseGraphicPath1st = true;
            // 
            // usbT1
            // 
            this.usbT1.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT1.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT1.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT1.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT1.Area = new System.Drawing.Rectangle( 0, 2, 40, 24 );
            this.usbT1.Area3rd = new System.Drawing.Rectangle( 40, 2, 22, 24 );
            this.usbT1.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT1.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT1.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT1.Font = new System.Drawing.Font( "Segoe UI", 10F, System.Drawing.FontStyle.Bold );
            this.usbT1.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT1.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT1.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT1.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT1.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT1.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT1.Location = new System.Drawing.Point( 466, 16 );
            this.usbT1.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT1.Name = "usbT1";
            this.usbT1.Size = new System.Drawing.Size( 60, 24 );
            this.usbT1.TabIndex = 20;
            this.usbT1.TabStop = false;
            this.usbT1.Text = "0.0";
            this.usbT1.Text1st = null;
            this.usbT1.Text2nd = null;
            this.usbT1.Text3rd = "??";
            this.usbT1.UseGraphicPath = true;
            this.usbT1.UseGraphicPath1st = true;
            // 
            // usSummary
            // 
            this.usSummary.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummary.BackColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usSummary.BorderCorner = 0;
            this.usSummary.CustomObject = null;
            this.usSummary.Font = new System.Drawing.Font( "Segoe UI", 9F, System.Drawing.FontStyle.Bold );
            this.usSummary.Location = new System.Drawing.Point( 326, 0 );
            this.usSummary.Margin = new System.Windows.Forms.Padding( 5, 5, 5, 5 );
            this.usSummary.Name = "usSummary";
            this.usSummary.Padding = new System.Windows.Forms.Padding( 6, 0, 0, 0 );
            this.usSummary.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummary.Size = new System.Drawing.Size( 130, 16 );
            this.usSummary.TabIndex = 17;
            this.usSummary.Text = "Temperature";
            this.usSummary.UseGraphicPath = true;
            // 
            // usbT
            // 
            this.usbT.Alignment = System.Drawing.StringAlignment.Far;
            this.usbT.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbT.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbT.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbT.Area = new System.Drawing.Rectangle( 2, 2, 106, 22 );
            this.usbT.Area2nd = new System.Drawing.Rectangle( 4, 2, 60, 10 );
            this.usbT.Area3rd = new System.Drawing.Rectangle( 108, 2, 24, 24 );
            this.usbT.BackColor = System.Drawing.Color.FromArgb( 235, 240, 247 );
            this.usbT.BorderColor = System.Drawing.Color.FromArgb( 197, 210, 229 );
            this.usbT.BorderPadding = new System.Windows.Forms.Padding( 0 );
            this.usbT.Font = new System.Drawing.Font( "Segoe UI", 11F, System.Drawing.FontStyle.Bold );
            this.usbT.Font2nd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT.Font3rd = new System.Drawing.Font( "Segoe UI", 9F );
            this.usbT.ForeColor = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT.ForeColor1st = System.Drawing.Color.FromArgb( 34, 41, 59 );
            this.usbT.ForeColor2nd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT.ForeColor3rd = System.Drawing.Color.FromArgb( 98, 107, 122 );
            this.usbT.Location = new System.Drawing.Point( 326, 16 );
            this.usbT.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 0 );
            this.usbT.Name = "usbT";
            this.usbT.Size = new System.Drawing.Size( 130, 24 );
            this.usbT.TabIndex = 18;
            this.usbT.TabStop = false;
            this.usbT.Text = "0.0";
            this.usbT.Text1st = null;
            this.usbT.Text2nd = "Outside";
            this.usbT.Text3rd = "??";
            this.usbT.UseGraphicPath = true;
            this.usbT.UseGraphicPath1st = true;
            // 
            // MeasTempSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.pMain );
            this.Controls.Add( this.pSummary );
            this.Font = new System.Drawing.Font( "Segoe UI", 9F );
            this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 10 );
            this.Name = "MeasTempSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding( 1, 1, 1, 1 );
            this.Size = new System.Drawing.Size( 924, 300 );
            this.pMain.ResumeLayout( false );
            this.usTitleTemperature_Min.ResumeLayout( false );
            this.usTitleTemperature_Max.ResumeLayout( false );
            this.pSummary.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion

        #region DESIGNER
        private Panel pMain;
        private UserGroupPanel usTitleTemperature_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserButtonSide ubMaximize;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleTemperature_Min;
        private UserLabelQuintuple ulHeaderMin;
        private UserLabelQuintupleMulti ulTempInsideMin;
        private UserLabelQuintupleMulti ulTempOutsideMin;
        private UserLabelQuintuple ulHeaderMax;
        private UserLabelQuintupleMulti ulTempInsideMax;
 
        private UserLabelQuintupleMulti ulTempOutsideMax;

        private UserButtonSide usAlterTemp;
        private UserLabelQuintuple ulHeaderMaxAlter;
        private UserLabelQuintupleMulti ulTempInsideMaxAlter;
        private UserLabelQuintuple ulHeaderMinAlter;
        private UserLabelQuintupleMulti ulTempInsideMinAlter;
        private UserLabelQuintupleMulti ulHumidityMinAlter;
        private UserLabelQuintupleMulti ulHumidityMin;
        private UserLabelQuintupleMulti ulHumidityMaxAlter;
        private UserLabelQuintupleMulti ulHumidityMax;
        private UserShape usSummary6;
        private UserBoardAlter usbT6;
        private UserShape usSummary5;
        private UserShape usSummary4;
        private UserShape usSummary3;
        private UserShape usSummary2;
        private UserShape usSummary1;
        private UserBoardAlter usbT5;
        private UserBoardAlter usbT4;
        private UserBoardAlter usbT3;
        private UserBoardAlter usbT2;
        private UserBoardAlter usbT1;
        private UserShape usSummary;
        private UserBoardAlter usbT;
        #endregion
    }

}
