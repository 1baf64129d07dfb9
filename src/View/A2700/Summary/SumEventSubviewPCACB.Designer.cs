namespace LanvoNix.View.A2700.Summary
{
    using System.Windows.Forms;

    public partial class SumEventSubviewPCACB : UserControl
    {
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usFaultOccurInvFault2 = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurInvFault1 = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurInvMccb = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurExtern = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurMccb = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncInvFault2 = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncInvFault1 = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncInvMccb = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncExtern = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncMccb = new LanvoNix.Presentation.UserShape();
            this.userShape6 = new LanvoNix.Presentation.UserShape();
            this.usNameInvFault2 = new LanvoNix.Presentation.UserLabel();
            this.usNameInvFault1 = new LanvoNix.Presentation.UserLabel();
            this.usNameInvMccb = new LanvoNix.Presentation.UserLabel();
            this.usNameExtern = new LanvoNix.Presentation.UserLabel();
            this.usNameMccb = new LanvoNix.Presentation.UserLabel();
            this.usTitle4 = new LanvoNix.Presentation.UserGroupLabel();
            this.usAlarmOccurAvgStartTimeLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurAvgStartCurrLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurStartsCountLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurNonOperTimeLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurOperTimeLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncAvgStartTimeLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncAvgStartCurrLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncStartsCountLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncNonOperTimeLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncOperTimeLimit = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurStopCheckBack = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurStopCommandCheck = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurRunCheckBack = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurStartCommandCheck = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncStopCheckBack = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncStopCommandCheck = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountStopCheckBack = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountStopCommandCheck = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountRunCheckBack = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountStartCommandCheck = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncRunCheckBack = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncStartCommandCheck = new LanvoNix.Presentation.UserShape();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.usNameStopCommandCheck = new LanvoNix.Presentation.UserLabel();
            this.usNameRunCheckBack = new LanvoNix.Presentation.UserLabel();
            this.usNameAvgStartTimeLimit = new LanvoNix.Presentation.UserLabel();
            this.usNameAvgStartCurrLimit = new LanvoNix.Presentation.UserLabel();
            this.usNameStartsCountLimit = new LanvoNix.Presentation.UserLabel();
            this.usNameNonOperTimeLimit = new LanvoNix.Presentation.UserLabel();
            this.usNameOperTimeLimit = new LanvoNix.Presentation.UserLabel();
            this.usNameStartCommandCheck = new LanvoNix.Presentation.UserLabel();
            this.usNameStopCheckBack = new LanvoNix.Presentation.UserLabel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupLabel();
            this.usFaultOccurIocr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurMcs = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurUcr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurGrct = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurGrzct = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurLsr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurLsr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurJam = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurUbcr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurPsr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurPocr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurOcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurUcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurGrct = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurGrzct = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurJam = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurUbcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurPocr = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurOcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmOccurThr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurThr = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncUcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncGrct = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncGrzct = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncJam = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncUbcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncPocr = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountUcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountGrct = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountGrzct = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountJam = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountUbcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountPocr = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountOcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountThr = new LanvoNix.Presentation.UserShape();
            this.usFaultCount = new LanvoNix.Presentation.UserShape();
            this.usAlarmCount = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncGrct = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncLsr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncLsr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncUbcr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncPocr = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncOcr = new LanvoNix.Presentation.UserShape();
            this.usAlarmFuncThr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncThr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountIocr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountMcs = new LanvoNix.Presentation.UserShape();
            this.usFaultCountUcr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountGrct = new LanvoNix.Presentation.UserShape();
            this.usAlarmCountLsr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountGrzct = new LanvoNix.Presentation.UserShape();
            this.usFaultCountLsr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountJam = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncIocr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncMcs = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncUcr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountUbcr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncGrzct = new LanvoNix.Presentation.UserShape();
            this.usFaultCountPsr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncJam = new LanvoNix.Presentation.UserShape();
            this.usFaultCountPocr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncPsr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountOcr = new LanvoNix.Presentation.UserShape();
            this.usFaultFuncOcr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountThr = new LanvoNix.Presentation.UserShape();
            this.usFaultFunc = new LanvoNix.Presentation.UserShape();
            this.usAlarmFunc = new LanvoNix.Presentation.UserShape();
            this.usNameIocr = new LanvoNix.Presentation.UserLabel();
            this.usNameMcs = new LanvoNix.Presentation.UserLabel();
            this.usNameUcr = new LanvoNix.Presentation.UserLabel();
            this.usNameGrct = new LanvoNix.Presentation.UserLabel();
            this.usNameGrzct = new LanvoNix.Presentation.UserLabel();
            this.usNameLsr = new LanvoNix.Presentation.UserLabel();
            this.usNameJam = new LanvoNix.Presentation.UserLabel();
            this.usNameUbcr = new LanvoNix.Presentation.UserLabel();
            this.usNamePsr = new LanvoNix.Presentation.UserLabel();
            this.usNamePocr = new LanvoNix.Presentation.UserLabel();
            this.usNameOcr = new LanvoNix.Presentation.UserLabel();
            this.usNameThr = new LanvoNix.Presentation.UserLabel();
            this.usTitle3 = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usNameLtocr = new LanvoNix.Presentation.UserLabel();
            this.usFaultFuncLtocr = new LanvoNix.Presentation.UserShape();
            this.usFaultCountLtocr = new LanvoNix.Presentation.UserShape();
            this.usFaultOccurLtocr = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usFaultOccurInvFault2);
            this.panel1.Controls.Add(this.usFaultOccurInvFault1);
            this.panel1.Controls.Add(this.usFaultOccurInvMccb);
            this.panel1.Controls.Add(this.usAlarmOccurExtern);
            this.panel1.Controls.Add(this.usFaultOccurMccb);
            this.panel1.Controls.Add(this.usFaultFuncInvFault2);
            this.panel1.Controls.Add(this.usFaultFuncInvFault1);
            this.panel1.Controls.Add(this.usFaultFuncInvMccb);
            this.panel1.Controls.Add(this.usAlarmFuncExtern);
            this.panel1.Controls.Add(this.usFaultFuncMccb);
            this.panel1.Controls.Add(this.userShape6);
            this.panel1.Controls.Add(this.usNameInvFault2);
            this.panel1.Controls.Add(this.usNameInvFault1);
            this.panel1.Controls.Add(this.usNameInvMccb);
            this.panel1.Controls.Add(this.usNameExtern);
            this.panel1.Controls.Add(this.usNameMccb);
            this.panel1.Controls.Add(this.usTitle4);
            this.panel1.Controls.Add(this.usAlarmOccurAvgStartTimeLimit);
            this.panel1.Controls.Add(this.usAlarmOccurAvgStartCurrLimit);
            this.panel1.Controls.Add(this.usAlarmOccurStartsCountLimit);
            this.panel1.Controls.Add(this.usAlarmOccurNonOperTimeLimit);
            this.panel1.Controls.Add(this.usAlarmOccurOperTimeLimit);
            this.panel1.Controls.Add(this.usAlarmFuncAvgStartTimeLimit);
            this.panel1.Controls.Add(this.usAlarmFuncAvgStartCurrLimit);
            this.panel1.Controls.Add(this.usAlarmFuncStartsCountLimit);
            this.panel1.Controls.Add(this.usAlarmFuncNonOperTimeLimit);
            this.panel1.Controls.Add(this.usAlarmFuncOperTimeLimit);
            this.panel1.Controls.Add(this.usAlarmOccurStopCheckBack);
            this.panel1.Controls.Add(this.usAlarmOccurStopCommandCheck);
            this.panel1.Controls.Add(this.usAlarmOccurRunCheckBack);
            this.panel1.Controls.Add(this.usAlarmOccurStartCommandCheck);
            this.panel1.Controls.Add(this.usAlarmFuncStopCheckBack);
            this.panel1.Controls.Add(this.usAlarmFuncStopCommandCheck);
            this.panel1.Controls.Add(this.usAlarmCountStopCheckBack);
            this.panel1.Controls.Add(this.usAlarmCountStopCommandCheck);
            this.panel1.Controls.Add(this.usAlarmCountRunCheckBack);
            this.panel1.Controls.Add(this.usAlarmCountStartCommandCheck);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.usAlarmFuncRunCheckBack);
            this.panel1.Controls.Add(this.usAlarmFuncStartCommandCheck);
            this.panel1.Controls.Add(this.userShape4);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.usNameStopCommandCheck);
            this.panel1.Controls.Add(this.usNameRunCheckBack);
            this.panel1.Controls.Add(this.usNameAvgStartTimeLimit);
            this.panel1.Controls.Add(this.usNameAvgStartCurrLimit);
            this.panel1.Controls.Add(this.usNameStartsCountLimit);
            this.panel1.Controls.Add(this.usNameNonOperTimeLimit);
            this.panel1.Controls.Add(this.usNameOperTimeLimit);
            this.panel1.Controls.Add(this.usNameStartCommandCheck);
            this.panel1.Controls.Add(this.usNameStopCheckBack);
            this.panel1.Controls.Add(this.usTitle2);
            this.panel1.Controls.Add(this.usFaultOccurLtocr);
            this.panel1.Controls.Add(this.usFaultOccurIocr);
            this.panel1.Controls.Add(this.usFaultOccurMcs);
            this.panel1.Controls.Add(this.usFaultOccurUcr);
            this.panel1.Controls.Add(this.usFaultOccurGrct);
            this.panel1.Controls.Add(this.usFaultOccurGrzct);
            this.panel1.Controls.Add(this.usAlarmOccurLsr);
            this.panel1.Controls.Add(this.usFaultOccurLsr);
            this.panel1.Controls.Add(this.usFaultOccurJam);
            this.panel1.Controls.Add(this.usFaultOccurUbcr);
            this.panel1.Controls.Add(this.usFaultOccurPsr);
            this.panel1.Controls.Add(this.usFaultOccurPocr);
            this.panel1.Controls.Add(this.usFaultOccurOcr);
            this.panel1.Controls.Add(this.usAlarmOccurUcr);
            this.panel1.Controls.Add(this.usAlarmOccurGrct);
            this.panel1.Controls.Add(this.usAlarmOccurGrzct);
            this.panel1.Controls.Add(this.usAlarmOccurJam);
            this.panel1.Controls.Add(this.usAlarmOccurUbcr);
            this.panel1.Controls.Add(this.usAlarmOccurPocr);
            this.panel1.Controls.Add(this.usAlarmOccurOcr);
            this.panel1.Controls.Add(this.usAlarmOccurThr);
            this.panel1.Controls.Add(this.usFaultOccurThr);
            this.panel1.Controls.Add(this.usAlarmFuncUcr);
            this.panel1.Controls.Add(this.usAlarmFuncGrct);
            this.panel1.Controls.Add(this.usAlarmFuncGrzct);
            this.panel1.Controls.Add(this.usAlarmFuncJam);
            this.panel1.Controls.Add(this.usAlarmFuncUbcr);
            this.panel1.Controls.Add(this.usAlarmFuncPocr);
            this.panel1.Controls.Add(this.usAlarmCountUcr);
            this.panel1.Controls.Add(this.usAlarmCountGrct);
            this.panel1.Controls.Add(this.usAlarmCountGrzct);
            this.panel1.Controls.Add(this.usAlarmCountJam);
            this.panel1.Controls.Add(this.usAlarmCountUbcr);
            this.panel1.Controls.Add(this.usAlarmCountPocr);
            this.panel1.Controls.Add(this.usAlarmCountOcr);
            this.panel1.Controls.Add(this.usAlarmCountThr);
            this.panel1.Controls.Add(this.usFaultCount);
            this.panel1.Controls.Add(this.usAlarmCount);
            this.panel1.Controls.Add(this.usFaultFuncGrct);
            this.panel1.Controls.Add(this.usAlarmFuncLsr);
            this.panel1.Controls.Add(this.usFaultFuncLsr);
            this.panel1.Controls.Add(this.usFaultFuncUbcr);
            this.panel1.Controls.Add(this.usFaultFuncPocr);
            this.panel1.Controls.Add(this.usAlarmFuncOcr);
            this.panel1.Controls.Add(this.usAlarmFuncThr);
            this.panel1.Controls.Add(this.usFaultFuncThr);
            this.panel1.Controls.Add(this.usFaultCountLtocr);
            this.panel1.Controls.Add(this.usFaultCountIocr);
            this.panel1.Controls.Add(this.usFaultCountMcs);
            this.panel1.Controls.Add(this.usFaultCountUcr);
            this.panel1.Controls.Add(this.usFaultCountGrct);
            this.panel1.Controls.Add(this.usAlarmCountLsr);
            this.panel1.Controls.Add(this.usFaultCountGrzct);
            this.panel1.Controls.Add(this.usFaultCountLsr);
            this.panel1.Controls.Add(this.usFaultCountJam);
            this.panel1.Controls.Add(this.usFaultFuncLtocr);
            this.panel1.Controls.Add(this.usFaultFuncIocr);
            this.panel1.Controls.Add(this.usFaultFuncMcs);
            this.panel1.Controls.Add(this.usFaultFuncUcr);
            this.panel1.Controls.Add(this.usFaultCountUbcr);
            this.panel1.Controls.Add(this.usFaultFuncGrzct);
            this.panel1.Controls.Add(this.usFaultCountPsr);
            this.panel1.Controls.Add(this.usFaultFuncJam);
            this.panel1.Controls.Add(this.usFaultCountPocr);
            this.panel1.Controls.Add(this.usFaultFuncPsr);
            this.panel1.Controls.Add(this.usFaultCountOcr);
            this.panel1.Controls.Add(this.usFaultFuncOcr);
            this.panel1.Controls.Add(this.usFaultCountThr);
            this.panel1.Controls.Add(this.usFaultFunc);
            this.panel1.Controls.Add(this.usAlarmFunc);
            this.panel1.Controls.Add(this.usNameLtocr);
            this.panel1.Controls.Add(this.usNameIocr);
            this.panel1.Controls.Add(this.usNameMcs);
            this.panel1.Controls.Add(this.usNameUcr);
            this.panel1.Controls.Add(this.usNameGrct);
            this.panel1.Controls.Add(this.usNameGrzct);
            this.panel1.Controls.Add(this.usNameLsr);
            this.panel1.Controls.Add(this.usNameJam);
            this.panel1.Controls.Add(this.usNameUbcr);
            this.panel1.Controls.Add(this.usNamePsr);
            this.panel1.Controls.Add(this.usNamePocr);
            this.panel1.Controls.Add(this.usNameOcr);
            this.panel1.Controls.Add(this.usNameThr);
            this.panel1.Controls.Add(this.usTitle3);
            this.panel1.Controls.Add(this.usTitle1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(628, 518);
            this.panel1.TabIndex = 2;
            // 
            // usFaultOccurInvFault2
            // 
            this.usFaultOccurInvFault2.AllowNarrowSetWidth = true;
            this.usFaultOccurInvFault2.BorderCorner = 0;
            this.usFaultOccurInvFault2.CustomObject = null;
            this.usFaultOccurInvFault2.DefaultText = "";
            this.usFaultOccurInvFault2.Location = new System.Drawing.Point(590, 146);
            this.usFaultOccurInvFault2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurInvFault2.Name = "usFaultOccurInvFault2";
            this.usFaultOccurInvFault2.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurInvFault2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurInvFault2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurInvFault2.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurInvFault2.TabIndex = 115;
            // 
            // usFaultOccurInvFault1
            // 
            this.usFaultOccurInvFault1.AllowNarrowSetWidth = true;
            this.usFaultOccurInvFault1.BorderCorner = 0;
            this.usFaultOccurInvFault1.CustomObject = null;
            this.usFaultOccurInvFault1.DefaultText = "";
            this.usFaultOccurInvFault1.Location = new System.Drawing.Point(590, 123);
            this.usFaultOccurInvFault1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurInvFault1.Name = "usFaultOccurInvFault1";
            this.usFaultOccurInvFault1.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurInvFault1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurInvFault1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurInvFault1.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurInvFault1.TabIndex = 112;
            // 
            // usFaultOccurInvMccb
            // 
            this.usFaultOccurInvMccb.AllowNarrowSetWidth = true;
            this.usFaultOccurInvMccb.BorderCorner = 0;
            this.usFaultOccurInvMccb.CustomObject = null;
            this.usFaultOccurInvMccb.DefaultText = "";
            this.usFaultOccurInvMccb.Location = new System.Drawing.Point(590, 100);
            this.usFaultOccurInvMccb.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurInvMccb.Name = "usFaultOccurInvMccb";
            this.usFaultOccurInvMccb.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurInvMccb.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurInvMccb.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurInvMccb.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurInvMccb.TabIndex = 109;
            // 
            // usAlarmOccurExtern
            // 
            this.usAlarmOccurExtern.AllowNarrowSetWidth = true;
            this.usAlarmOccurExtern.BorderCorner = 0;
            this.usAlarmOccurExtern.CustomObject = null;
            this.usAlarmOccurExtern.DefaultText = "";
            this.usAlarmOccurExtern.Location = new System.Drawing.Point(590, 77);
            this.usAlarmOccurExtern.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurExtern.Name = "usAlarmOccurExtern";
            this.usAlarmOccurExtern.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurExtern.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurExtern.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurExtern.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurExtern.TabIndex = 106;
            // 
            // usFaultOccurMccb
            // 
            this.usFaultOccurMccb.AllowNarrowSetWidth = true;
            this.usFaultOccurMccb.BorderCorner = 0;
            this.usFaultOccurMccb.CustomObject = null;
            this.usFaultOccurMccb.DefaultText = "";
            this.usFaultOccurMccb.Location = new System.Drawing.Point(590, 54);
            this.usFaultOccurMccb.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurMccb.Name = "usFaultOccurMccb";
            this.usFaultOccurMccb.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurMccb.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurMccb.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurMccb.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurMccb.TabIndex = 103;
            // 
            // usFaultFuncInvFault2
            // 
            this.usFaultFuncInvFault2.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncInvFault2.AllowNarrowSetWidth = true;
            this.usFaultFuncInvFault2.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncInvFault2.BorderCorner = 0;
            this.usFaultFuncInvFault2.CustomObject = null;
            this.usFaultFuncInvFault2.DefaultText = "";
            this.usFaultFuncInvFault2.Location = new System.Drawing.Point(543, 141);
            this.usFaultFuncInvFault2.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncInvFault2.Name = "usFaultFuncInvFault2";
            this.usFaultFuncInvFault2.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncInvFault2.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncInvFault2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncInvFault2.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncInvFault2.TabIndex = 114;
            // 
            // usFaultFuncInvFault1
            // 
            this.usFaultFuncInvFault1.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncInvFault1.AllowNarrowSetWidth = true;
            this.usFaultFuncInvFault1.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncInvFault1.BorderCorner = 0;
            this.usFaultFuncInvFault1.CustomObject = null;
            this.usFaultFuncInvFault1.DefaultText = "";
            this.usFaultFuncInvFault1.Location = new System.Drawing.Point(543, 118);
            this.usFaultFuncInvFault1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncInvFault1.Name = "usFaultFuncInvFault1";
            this.usFaultFuncInvFault1.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncInvFault1.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncInvFault1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncInvFault1.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncInvFault1.TabIndex = 111;
            // 
            // usFaultFuncInvMccb
            // 
            this.usFaultFuncInvMccb.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncInvMccb.AllowNarrowSetWidth = true;
            this.usFaultFuncInvMccb.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncInvMccb.BorderCorner = 0;
            this.usFaultFuncInvMccb.CustomObject = null;
            this.usFaultFuncInvMccb.DefaultText = "";
            this.usFaultFuncInvMccb.Location = new System.Drawing.Point(543, 95);
            this.usFaultFuncInvMccb.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncInvMccb.Name = "usFaultFuncInvMccb";
            this.usFaultFuncInvMccb.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncInvMccb.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncInvMccb.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncInvMccb.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncInvMccb.TabIndex = 108;
            // 
            // usAlarmFuncExtern
            // 
            this.usAlarmFuncExtern.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncExtern.AllowNarrowSetWidth = true;
            this.usAlarmFuncExtern.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncExtern.BorderCorner = 0;
            this.usAlarmFuncExtern.CustomObject = null;
            this.usAlarmFuncExtern.DefaultText = "";
            this.usAlarmFuncExtern.Location = new System.Drawing.Point(543, 72);
            this.usAlarmFuncExtern.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncExtern.Name = "usAlarmFuncExtern";
            this.usAlarmFuncExtern.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncExtern.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncExtern.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncExtern.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncExtern.TabIndex = 105;
            // 
            // usFaultFuncMccb
            // 
            this.usFaultFuncMccb.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncMccb.AllowNarrowSetWidth = true;
            this.usFaultFuncMccb.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncMccb.BorderCorner = 0;
            this.usFaultFuncMccb.CustomObject = null;
            this.usFaultFuncMccb.DefaultText = "";
            this.usFaultFuncMccb.Location = new System.Drawing.Point(543, 49);
            this.usFaultFuncMccb.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncMccb.Name = "usFaultFuncMccb";
            this.usFaultFuncMccb.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncMccb.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncMccb.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncMccb.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncMccb.TabIndex = 102;
            // 
            // userShape6
            // 
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomObject = null;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape6.Location = new System.Drawing.Point(543, 38);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(65, 11);
            this.userShape6.TabIndex = 100;
            this.userShape6.Text = "Function";
            // 
            // usNameInvFault2
            // 
            this.usNameInvFault2.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameInvFault2.AllowNarrowSetWidth = true;
            this.usNameInvFault2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameInvFault2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameInvFault2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameInvFault2.Location = new System.Drawing.Point(363, 141);
            this.usNameInvFault2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameInvFault2.MaximumRatio = 0.95F;
            this.usNameInvFault2.Name = "usNameInvFault2";
            this.usNameInvFault2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameInvFault2.Size = new System.Drawing.Size(176, 21);
            this.usNameInvFault2.TabIndex = 113;
            this.usNameInvFault2.Text = "INV Fault2";
            // 
            // usNameInvFault1
            // 
            this.usNameInvFault1.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameInvFault1.AllowNarrowSetWidth = true;
            this.usNameInvFault1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameInvFault1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameInvFault1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameInvFault1.Location = new System.Drawing.Point(363, 118);
            this.usNameInvFault1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameInvFault1.MaximumRatio = 0.95F;
            this.usNameInvFault1.Name = "usNameInvFault1";
            this.usNameInvFault1.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameInvFault1.Size = new System.Drawing.Size(176, 21);
            this.usNameInvFault1.TabIndex = 110;
            this.usNameInvFault1.Text = "INV Fault1";
            // 
            // usNameInvMccb
            // 
            this.usNameInvMccb.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameInvMccb.AllowNarrowSetWidth = true;
            this.usNameInvMccb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameInvMccb.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameInvMccb.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameInvMccb.Location = new System.Drawing.Point(363, 95);
            this.usNameInvMccb.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameInvMccb.MaximumRatio = 0.95F;
            this.usNameInvMccb.Name = "usNameInvMccb";
            this.usNameInvMccb.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameInvMccb.Size = new System.Drawing.Size(176, 21);
            this.usNameInvMccb.TabIndex = 107;
            this.usNameInvMccb.Text = "INV MCCB TRIP/";
            // 
            // usNameExtern
            // 
            this.usNameExtern.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameExtern.AllowNarrowSetWidth = true;
            this.usNameExtern.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameExtern.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameExtern.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameExtern.Location = new System.Drawing.Point(363, 72);
            this.usNameExtern.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameExtern.MaximumRatio = 0.95F;
            this.usNameExtern.Name = "usNameExtern";
            this.usNameExtern.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameExtern.Size = new System.Drawing.Size(176, 21);
            this.usNameExtern.TabIndex = 104;
            this.usNameExtern.Text = "External Alarm";
            // 
            // usNameMccb
            // 
            this.usNameMccb.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameMccb.AllowNarrowSetWidth = true;
            this.usNameMccb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameMccb.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameMccb.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameMccb.Location = new System.Drawing.Point(363, 49);
            this.usNameMccb.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameMccb.MaximumRatio = 0.95F;
            this.usNameMccb.Name = "usNameMccb";
            this.usNameMccb.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameMccb.Size = new System.Drawing.Size(176, 21);
            this.usNameMccb.TabIndex = 101;
            this.usNameMccb.Text = "MCCB TRIP/";
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle4.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Location = new System.Drawing.Point(354, 5);
            this.usTitle4.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle4.Size = new System.Drawing.Size(263, 166);
            this.usTitle4.TabIndex = 99;
            this.usTitle4.Text = "External Event";
            // 
            // usAlarmOccurAvgStartTimeLimit
            // 
            this.usAlarmOccurAvgStartTimeLimit.AllowNarrowSetWidth = true;
            this.usAlarmOccurAvgStartTimeLimit.BorderCorner = 0;
            this.usAlarmOccurAvgStartTimeLimit.CustomObject = null;
            this.usAlarmOccurAvgStartTimeLimit.DefaultText = "";
            this.usAlarmOccurAvgStartTimeLimit.Location = new System.Drawing.Point(590, 322);
            this.usAlarmOccurAvgStartTimeLimit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurAvgStartTimeLimit.Name = "usAlarmOccurAvgStartTimeLimit";
            this.usAlarmOccurAvgStartTimeLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurAvgStartTimeLimit.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurAvgStartTimeLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurAvgStartTimeLimit.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurAvgStartTimeLimit.TabIndex = 132;
            // 
            // usAlarmOccurAvgStartCurrLimit
            // 
            this.usAlarmOccurAvgStartCurrLimit.AllowNarrowSetWidth = true;
            this.usAlarmOccurAvgStartCurrLimit.BorderCorner = 0;
            this.usAlarmOccurAvgStartCurrLimit.CustomObject = null;
            this.usAlarmOccurAvgStartCurrLimit.DefaultText = "";
            this.usAlarmOccurAvgStartCurrLimit.Location = new System.Drawing.Point(590, 299);
            this.usAlarmOccurAvgStartCurrLimit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurAvgStartCurrLimit.Name = "usAlarmOccurAvgStartCurrLimit";
            this.usAlarmOccurAvgStartCurrLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurAvgStartCurrLimit.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurAvgStartCurrLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurAvgStartCurrLimit.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurAvgStartCurrLimit.TabIndex = 129;
            // 
            // usAlarmOccurStartsCountLimit
            // 
            this.usAlarmOccurStartsCountLimit.AllowNarrowSetWidth = true;
            this.usAlarmOccurStartsCountLimit.BorderCorner = 0;
            this.usAlarmOccurStartsCountLimit.CustomObject = null;
            this.usAlarmOccurStartsCountLimit.DefaultText = "";
            this.usAlarmOccurStartsCountLimit.Location = new System.Drawing.Point(590, 276);
            this.usAlarmOccurStartsCountLimit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurStartsCountLimit.Name = "usAlarmOccurStartsCountLimit";
            this.usAlarmOccurStartsCountLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurStartsCountLimit.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurStartsCountLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurStartsCountLimit.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurStartsCountLimit.TabIndex = 126;
            // 
            // usAlarmOccurNonOperTimeLimit
            // 
            this.usAlarmOccurNonOperTimeLimit.AllowNarrowSetWidth = true;
            this.usAlarmOccurNonOperTimeLimit.BorderCorner = 0;
            this.usAlarmOccurNonOperTimeLimit.CustomObject = null;
            this.usAlarmOccurNonOperTimeLimit.DefaultText = "";
            this.usAlarmOccurNonOperTimeLimit.Location = new System.Drawing.Point(590, 253);
            this.usAlarmOccurNonOperTimeLimit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurNonOperTimeLimit.Name = "usAlarmOccurNonOperTimeLimit";
            this.usAlarmOccurNonOperTimeLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurNonOperTimeLimit.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurNonOperTimeLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurNonOperTimeLimit.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurNonOperTimeLimit.TabIndex = 123;
            // 
            // usAlarmOccurOperTimeLimit
            // 
            this.usAlarmOccurOperTimeLimit.AllowNarrowSetWidth = true;
            this.usAlarmOccurOperTimeLimit.BorderCorner = 0;
            this.usAlarmOccurOperTimeLimit.CustomObject = null;
            this.usAlarmOccurOperTimeLimit.DefaultText = "";
            this.usAlarmOccurOperTimeLimit.Location = new System.Drawing.Point(590, 230);
            this.usAlarmOccurOperTimeLimit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurOperTimeLimit.Name = "usAlarmOccurOperTimeLimit";
            this.usAlarmOccurOperTimeLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurOperTimeLimit.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurOperTimeLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurOperTimeLimit.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurOperTimeLimit.TabIndex = 120;
            // 
            // usAlarmFuncAvgStartTimeLimit
            // 
            this.usAlarmFuncAvgStartTimeLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncAvgStartTimeLimit.AllowNarrowSetWidth = true;
            this.usAlarmFuncAvgStartTimeLimit.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncAvgStartTimeLimit.BorderCorner = 0;
            this.usAlarmFuncAvgStartTimeLimit.CustomObject = null;
            this.usAlarmFuncAvgStartTimeLimit.DefaultText = "";
            this.usAlarmFuncAvgStartTimeLimit.Location = new System.Drawing.Point(543, 317);
            this.usAlarmFuncAvgStartTimeLimit.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncAvgStartTimeLimit.Name = "usAlarmFuncAvgStartTimeLimit";
            this.usAlarmFuncAvgStartTimeLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncAvgStartTimeLimit.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncAvgStartTimeLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncAvgStartTimeLimit.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncAvgStartTimeLimit.TabIndex = 131;
            // 
            // usAlarmFuncAvgStartCurrLimit
            // 
            this.usAlarmFuncAvgStartCurrLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncAvgStartCurrLimit.AllowNarrowSetWidth = true;
            this.usAlarmFuncAvgStartCurrLimit.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncAvgStartCurrLimit.BorderCorner = 0;
            this.usAlarmFuncAvgStartCurrLimit.CustomObject = null;
            this.usAlarmFuncAvgStartCurrLimit.DefaultText = "";
            this.usAlarmFuncAvgStartCurrLimit.Location = new System.Drawing.Point(543, 294);
            this.usAlarmFuncAvgStartCurrLimit.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncAvgStartCurrLimit.Name = "usAlarmFuncAvgStartCurrLimit";
            this.usAlarmFuncAvgStartCurrLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncAvgStartCurrLimit.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncAvgStartCurrLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncAvgStartCurrLimit.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncAvgStartCurrLimit.TabIndex = 128;
            // 
            // usAlarmFuncStartsCountLimit
            // 
            this.usAlarmFuncStartsCountLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncStartsCountLimit.AllowNarrowSetWidth = true;
            this.usAlarmFuncStartsCountLimit.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncStartsCountLimit.BorderCorner = 0;
            this.usAlarmFuncStartsCountLimit.CustomObject = null;
            this.usAlarmFuncStartsCountLimit.DefaultText = "";
            this.usAlarmFuncStartsCountLimit.Location = new System.Drawing.Point(543, 271);
            this.usAlarmFuncStartsCountLimit.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncStartsCountLimit.Name = "usAlarmFuncStartsCountLimit";
            this.usAlarmFuncStartsCountLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncStartsCountLimit.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncStartsCountLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncStartsCountLimit.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncStartsCountLimit.TabIndex = 125;
            // 
            // usAlarmFuncNonOperTimeLimit
            // 
            this.usAlarmFuncNonOperTimeLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncNonOperTimeLimit.AllowNarrowSetWidth = true;
            this.usAlarmFuncNonOperTimeLimit.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncNonOperTimeLimit.BorderCorner = 0;
            this.usAlarmFuncNonOperTimeLimit.CustomObject = null;
            this.usAlarmFuncNonOperTimeLimit.DefaultText = "";
            this.usAlarmFuncNonOperTimeLimit.Location = new System.Drawing.Point(543, 248);
            this.usAlarmFuncNonOperTimeLimit.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncNonOperTimeLimit.Name = "usAlarmFuncNonOperTimeLimit";
            this.usAlarmFuncNonOperTimeLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncNonOperTimeLimit.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncNonOperTimeLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncNonOperTimeLimit.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncNonOperTimeLimit.TabIndex = 122;
            // 
            // usAlarmFuncOperTimeLimit
            // 
            this.usAlarmFuncOperTimeLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncOperTimeLimit.AllowNarrowSetWidth = true;
            this.usAlarmFuncOperTimeLimit.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncOperTimeLimit.BorderCorner = 0;
            this.usAlarmFuncOperTimeLimit.CustomObject = null;
            this.usAlarmFuncOperTimeLimit.DefaultText = "";
            this.usAlarmFuncOperTimeLimit.Location = new System.Drawing.Point(543, 225);
            this.usAlarmFuncOperTimeLimit.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncOperTimeLimit.Name = "usAlarmFuncOperTimeLimit";
            this.usAlarmFuncOperTimeLimit.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncOperTimeLimit.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncOperTimeLimit.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncOperTimeLimit.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncOperTimeLimit.TabIndex = 119;
            // 
            // usAlarmOccurStopCheckBack
            // 
            this.usAlarmOccurStopCheckBack.AllowNarrowSetWidth = true;
            this.usAlarmOccurStopCheckBack.BorderCorner = 0;
            this.usAlarmOccurStopCheckBack.CustomObject = null;
            this.usAlarmOccurStopCheckBack.DefaultText = "";
            this.usAlarmOccurStopCheckBack.Location = new System.Drawing.Point(266, 483);
            this.usAlarmOccurStopCheckBack.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurStopCheckBack.Name = "usAlarmOccurStopCheckBack";
            this.usAlarmOccurStopCheckBack.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurStopCheckBack.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurStopCheckBack.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurStopCheckBack.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurStopCheckBack.TabIndex = 97;
            // 
            // usAlarmOccurStopCommandCheck
            // 
            this.usAlarmOccurStopCommandCheck.AllowNarrowSetWidth = true;
            this.usAlarmOccurStopCommandCheck.BorderCorner = 0;
            this.usAlarmOccurStopCommandCheck.CustomObject = null;
            this.usAlarmOccurStopCommandCheck.DefaultText = "";
            this.usAlarmOccurStopCommandCheck.Location = new System.Drawing.Point(266, 460);
            this.usAlarmOccurStopCommandCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurStopCommandCheck.Name = "usAlarmOccurStopCommandCheck";
            this.usAlarmOccurStopCommandCheck.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurStopCommandCheck.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurStopCommandCheck.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurStopCommandCheck.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurStopCommandCheck.TabIndex = 93;
            // 
            // usAlarmOccurRunCheckBack
            // 
            this.usAlarmOccurRunCheckBack.AllowNarrowSetWidth = true;
            this.usAlarmOccurRunCheckBack.BorderCorner = 0;
            this.usAlarmOccurRunCheckBack.CustomObject = null;
            this.usAlarmOccurRunCheckBack.DefaultText = "";
            this.usAlarmOccurRunCheckBack.Location = new System.Drawing.Point(266, 437);
            this.usAlarmOccurRunCheckBack.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurRunCheckBack.Name = "usAlarmOccurRunCheckBack";
            this.usAlarmOccurRunCheckBack.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurRunCheckBack.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurRunCheckBack.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurRunCheckBack.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurRunCheckBack.TabIndex = 89;
            // 
            // usAlarmOccurStartCommandCheck
            // 
            this.usAlarmOccurStartCommandCheck.AllowNarrowSetWidth = true;
            this.usAlarmOccurStartCommandCheck.BorderCorner = 0;
            this.usAlarmOccurStartCommandCheck.CustomObject = null;
            this.usAlarmOccurStartCommandCheck.DefaultText = "";
            this.usAlarmOccurStartCommandCheck.Location = new System.Drawing.Point(266, 414);
            this.usAlarmOccurStartCommandCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurStartCommandCheck.Name = "usAlarmOccurStartCommandCheck";
            this.usAlarmOccurStartCommandCheck.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurStartCommandCheck.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurStartCommandCheck.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurStartCommandCheck.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurStartCommandCheck.TabIndex = 85;
            // 
            // usAlarmFuncStopCheckBack
            // 
            this.usAlarmFuncStopCheckBack.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncStopCheckBack.AllowNarrowSetWidth = true;
            this.usAlarmFuncStopCheckBack.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncStopCheckBack.BorderCorner = 0;
            this.usAlarmFuncStopCheckBack.CustomObject = null;
            this.usAlarmFuncStopCheckBack.DefaultText = "";
            this.usAlarmFuncStopCheckBack.Location = new System.Drawing.Point(219, 478);
            this.usAlarmFuncStopCheckBack.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncStopCheckBack.Name = "usAlarmFuncStopCheckBack";
            this.usAlarmFuncStopCheckBack.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncStopCheckBack.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncStopCheckBack.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncStopCheckBack.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncStopCheckBack.TabIndex = 96;
            // 
            // usAlarmFuncStopCommandCheck
            // 
            this.usAlarmFuncStopCommandCheck.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncStopCommandCheck.AllowNarrowSetWidth = true;
            this.usAlarmFuncStopCommandCheck.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncStopCommandCheck.BorderCorner = 0;
            this.usAlarmFuncStopCommandCheck.CustomObject = null;
            this.usAlarmFuncStopCommandCheck.DefaultText = "";
            this.usAlarmFuncStopCommandCheck.Location = new System.Drawing.Point(219, 455);
            this.usAlarmFuncStopCommandCheck.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncStopCommandCheck.Name = "usAlarmFuncStopCommandCheck";
            this.usAlarmFuncStopCommandCheck.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncStopCommandCheck.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncStopCommandCheck.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncStopCommandCheck.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncStopCommandCheck.TabIndex = 92;
            // 
            // usAlarmCountStopCheckBack
            // 
            this.usAlarmCountStopCheckBack.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountStopCheckBack.AllowNarrowSetWidth = true;
            this.usAlarmCountStopCheckBack.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountStopCheckBack.BorderCorner = 0;
            this.usAlarmCountStopCheckBack.CustomObject = null;
            this.usAlarmCountStopCheckBack.DefaultText = "";
            this.usAlarmCountStopCheckBack.Location = new System.Drawing.Point(286, 478);
            this.usAlarmCountStopCheckBack.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountStopCheckBack.Name = "usAlarmCountStopCheckBack";
            this.usAlarmCountStopCheckBack.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountStopCheckBack.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountStopCheckBack.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountStopCheckBack.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountStopCheckBack.TabIndex = 98;
            // 
            // usAlarmCountStopCommandCheck
            // 
            this.usAlarmCountStopCommandCheck.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountStopCommandCheck.AllowNarrowSetWidth = true;
            this.usAlarmCountStopCommandCheck.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountStopCommandCheck.BorderCorner = 0;
            this.usAlarmCountStopCommandCheck.CustomObject = null;
            this.usAlarmCountStopCommandCheck.DefaultText = "";
            this.usAlarmCountStopCommandCheck.Location = new System.Drawing.Point(286, 455);
            this.usAlarmCountStopCommandCheck.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountStopCommandCheck.Name = "usAlarmCountStopCommandCheck";
            this.usAlarmCountStopCommandCheck.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountStopCommandCheck.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountStopCommandCheck.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountStopCommandCheck.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountStopCommandCheck.TabIndex = 94;
            // 
            // usAlarmCountRunCheckBack
            // 
            this.usAlarmCountRunCheckBack.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountRunCheckBack.AllowNarrowSetWidth = true;
            this.usAlarmCountRunCheckBack.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountRunCheckBack.BorderCorner = 0;
            this.usAlarmCountRunCheckBack.CustomObject = null;
            this.usAlarmCountRunCheckBack.DefaultText = "";
            this.usAlarmCountRunCheckBack.Location = new System.Drawing.Point(286, 432);
            this.usAlarmCountRunCheckBack.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountRunCheckBack.Name = "usAlarmCountRunCheckBack";
            this.usAlarmCountRunCheckBack.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountRunCheckBack.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountRunCheckBack.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountRunCheckBack.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountRunCheckBack.TabIndex = 90;
            // 
            // usAlarmCountStartCommandCheck
            // 
            this.usAlarmCountStartCommandCheck.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountStartCommandCheck.AllowNarrowSetWidth = true;
            this.usAlarmCountStartCommandCheck.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountStartCommandCheck.BorderCorner = 0;
            this.usAlarmCountStartCommandCheck.CustomObject = null;
            this.usAlarmCountStartCommandCheck.DefaultText = "";
            this.usAlarmCountStartCommandCheck.Location = new System.Drawing.Point(286, 409);
            this.usAlarmCountStartCommandCheck.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountStartCommandCheck.Name = "usAlarmCountStartCommandCheck";
            this.usAlarmCountStartCommandCheck.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountStartCommandCheck.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountStartCommandCheck.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountStartCommandCheck.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountStartCommandCheck.TabIndex = 86;
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape1.Location = new System.Drawing.Point(286, 398);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(49, 11);
            this.userShape1.TabIndex = 82;
            this.userShape1.Text = "Counts";
            // 
            // usAlarmFuncRunCheckBack
            // 
            this.usAlarmFuncRunCheckBack.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncRunCheckBack.AllowNarrowSetWidth = true;
            this.usAlarmFuncRunCheckBack.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncRunCheckBack.BorderCorner = 0;
            this.usAlarmFuncRunCheckBack.CustomObject = null;
            this.usAlarmFuncRunCheckBack.DefaultText = "";
            this.usAlarmFuncRunCheckBack.Location = new System.Drawing.Point(219, 432);
            this.usAlarmFuncRunCheckBack.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncRunCheckBack.Name = "usAlarmFuncRunCheckBack";
            this.usAlarmFuncRunCheckBack.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncRunCheckBack.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncRunCheckBack.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncRunCheckBack.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncRunCheckBack.TabIndex = 88;
            // 
            // usAlarmFuncStartCommandCheck
            // 
            this.usAlarmFuncStartCommandCheck.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncStartCommandCheck.AllowNarrowSetWidth = true;
            this.usAlarmFuncStartCommandCheck.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncStartCommandCheck.BorderCorner = 0;
            this.usAlarmFuncStartCommandCheck.CustomObject = null;
            this.usAlarmFuncStartCommandCheck.DefaultText = "";
            this.usAlarmFuncStartCommandCheck.Location = new System.Drawing.Point(219, 409);
            this.usAlarmFuncStartCommandCheck.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncStartCommandCheck.Name = "usAlarmFuncStartCommandCheck";
            this.usAlarmFuncStartCommandCheck.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncStartCommandCheck.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncStartCommandCheck.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncStartCommandCheck.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncStartCommandCheck.TabIndex = 84;
            // 
            // userShape4
            // 
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape4.Location = new System.Drawing.Point(543, 214);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(65, 11);
            this.userShape4.TabIndex = 117;
            this.userShape4.Text = "Function";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape2.Location = new System.Drawing.Point(219, 398);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(65, 11);
            this.userShape2.TabIndex = 81;
            this.userShape2.Text = "Function";
            // 
            // usNameStopCommandCheck
            // 
            this.usNameStopCommandCheck.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameStopCommandCheck.AllowNarrowSetWidth = true;
            this.usNameStopCommandCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStopCommandCheck.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStopCommandCheck.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameStopCommandCheck.Location = new System.Drawing.Point(19, 455);
            this.usNameStopCommandCheck.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameStopCommandCheck.MaximumRatio = 0.95F;
            this.usNameStopCommandCheck.Name = "usNameStopCommandCheck";
            this.usNameStopCommandCheck.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameStopCommandCheck.Size = new System.Drawing.Size(196, 21);
            this.usNameStopCommandCheck.TabIndex = 91;
            this.usNameStopCommandCheck.Text = "Stop Command Check";
            // 
            // usNameRunCheckBack
            // 
            this.usNameRunCheckBack.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameRunCheckBack.AllowNarrowSetWidth = true;
            this.usNameRunCheckBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameRunCheckBack.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameRunCheckBack.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameRunCheckBack.Location = new System.Drawing.Point(19, 432);
            this.usNameRunCheckBack.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameRunCheckBack.MaximumRatio = 0.95F;
            this.usNameRunCheckBack.Name = "usNameRunCheckBack";
            this.usNameRunCheckBack.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameRunCheckBack.Size = new System.Drawing.Size(196, 21);
            this.usNameRunCheckBack.TabIndex = 87;
            this.usNameRunCheckBack.Text = "Run Check Back";
            // 
            // usNameAvgStartTimeLimit
            // 
            this.usNameAvgStartTimeLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameAvgStartTimeLimit.AllowNarrowSetWidth = true;
            this.usNameAvgStartTimeLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameAvgStartTimeLimit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameAvgStartTimeLimit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameAvgStartTimeLimit.Location = new System.Drawing.Point(363, 317);
            this.usNameAvgStartTimeLimit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameAvgStartTimeLimit.MaximumRatio = 0.95F;
            this.usNameAvgStartTimeLimit.Name = "usNameAvgStartTimeLimit";
            this.usNameAvgStartTimeLimit.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameAvgStartTimeLimit.Size = new System.Drawing.Size(176, 21);
            this.usNameAvgStartTimeLimit.TabIndex = 130;
            this.usNameAvgStartTimeLimit.Text = "Average Starting Time Limit";
            // 
            // usNameAvgStartCurrLimit
            // 
            this.usNameAvgStartCurrLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameAvgStartCurrLimit.AllowNarrowSetWidth = true;
            this.usNameAvgStartCurrLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameAvgStartCurrLimit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameAvgStartCurrLimit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameAvgStartCurrLimit.Location = new System.Drawing.Point(363, 294);
            this.usNameAvgStartCurrLimit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameAvgStartCurrLimit.MaximumRatio = 0.95F;
            this.usNameAvgStartCurrLimit.Name = "usNameAvgStartCurrLimit";
            this.usNameAvgStartCurrLimit.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameAvgStartCurrLimit.Size = new System.Drawing.Size(176, 21);
            this.usNameAvgStartCurrLimit.TabIndex = 127;
            this.usNameAvgStartCurrLimit.Text = "Average Starting Current Limit";
            // 
            // usNameStartsCountLimit
            // 
            this.usNameStartsCountLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameStartsCountLimit.AllowNarrowSetWidth = true;
            this.usNameStartsCountLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStartsCountLimit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStartsCountLimit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameStartsCountLimit.Location = new System.Drawing.Point(363, 271);
            this.usNameStartsCountLimit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameStartsCountLimit.MaximumRatio = 0.95F;
            this.usNameStartsCountLimit.Name = "usNameStartsCountLimit";
            this.usNameStartsCountLimit.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameStartsCountLimit.Size = new System.Drawing.Size(176, 21);
            this.usNameStartsCountLimit.TabIndex = 124;
            this.usNameStartsCountLimit.Text = "Starts Count Limit";
            // 
            // usNameNonOperTimeLimit
            // 
            this.usNameNonOperTimeLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameNonOperTimeLimit.AllowNarrowSetWidth = true;
            this.usNameNonOperTimeLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameNonOperTimeLimit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameNonOperTimeLimit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameNonOperTimeLimit.Location = new System.Drawing.Point(363, 248);
            this.usNameNonOperTimeLimit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameNonOperTimeLimit.MaximumRatio = 0.95F;
            this.usNameNonOperTimeLimit.Name = "usNameNonOperTimeLimit";
            this.usNameNonOperTimeLimit.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameNonOperTimeLimit.Size = new System.Drawing.Size(176, 21);
            this.usNameNonOperTimeLimit.TabIndex = 121;
            this.usNameNonOperTimeLimit.Text = "Non-Operating Time Limit";
            // 
            // usNameOperTimeLimit
            // 
            this.usNameOperTimeLimit.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameOperTimeLimit.AllowNarrowSetWidth = true;
            this.usNameOperTimeLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameOperTimeLimit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameOperTimeLimit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameOperTimeLimit.Location = new System.Drawing.Point(363, 225);
            this.usNameOperTimeLimit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameOperTimeLimit.MaximumRatio = 0.95F;
            this.usNameOperTimeLimit.Name = "usNameOperTimeLimit";
            this.usNameOperTimeLimit.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameOperTimeLimit.Size = new System.Drawing.Size(176, 21);
            this.usNameOperTimeLimit.TabIndex = 118;
            this.usNameOperTimeLimit.Text = "Operating Time Limit";
            // 
            // usNameStartCommandCheck
            // 
            this.usNameStartCommandCheck.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameStartCommandCheck.AllowNarrowSetWidth = true;
            this.usNameStartCommandCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStartCommandCheck.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStartCommandCheck.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameStartCommandCheck.Location = new System.Drawing.Point(19, 409);
            this.usNameStartCommandCheck.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameStartCommandCheck.MaximumRatio = 0.95F;
            this.usNameStartCommandCheck.Name = "usNameStartCommandCheck";
            this.usNameStartCommandCheck.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameStartCommandCheck.Size = new System.Drawing.Size(196, 21);
            this.usNameStartCommandCheck.TabIndex = 83;
            this.usNameStartCommandCheck.Text = "Start Command Check";
            // 
            // usNameStopCheckBack
            // 
            this.usNameStopCheckBack.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameStopCheckBack.AllowNarrowSetWidth = true;
            this.usNameStopCheckBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStopCheckBack.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameStopCheckBack.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameStopCheckBack.Location = new System.Drawing.Point(19, 478);
            this.usNameStopCheckBack.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameStopCheckBack.MaximumRatio = 0.95F;
            this.usNameStopCheckBack.Name = "usNameStopCheckBack";
            this.usNameStopCheckBack.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameStopCheckBack.Size = new System.Drawing.Size(196, 21);
            this.usNameStopCheckBack.TabIndex = 95;
            this.usNameStopCheckBack.Text = "Stop Check Back";
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 365);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(334, 143);
            this.usTitle2.TabIndex = 80;
            this.usTitle2.Text = "Control Error Event";
            // 
            // usFaultOccurIocr
            // 
            this.usFaultOccurIocr.AllowNarrowSetWidth = true;
            this.usFaultOccurIocr.BorderCorner = 0;
            this.usFaultOccurIocr.CustomObject = null;
            this.usFaultOccurIocr.DefaultText = "";
            this.usFaultOccurIocr.Location = new System.Drawing.Point(140, 307);
            this.usFaultOccurIocr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurIocr.Name = "usFaultOccurIocr";
            this.usFaultOccurIocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurIocr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurIocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurIocr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurIocr.TabIndex = 78;
            // 
            // usFaultOccurMcs
            // 
            this.usFaultOccurMcs.AllowNarrowSetWidth = true;
            this.usFaultOccurMcs.BorderCorner = 0;
            this.usFaultOccurMcs.CustomObject = null;
            this.usFaultOccurMcs.DefaultText = "";
            this.usFaultOccurMcs.Location = new System.Drawing.Point(140, 284);
            this.usFaultOccurMcs.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurMcs.Name = "usFaultOccurMcs";
            this.usFaultOccurMcs.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurMcs.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurMcs.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurMcs.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurMcs.TabIndex = 74;
            // 
            // usFaultOccurUcr
            // 
            this.usFaultOccurUcr.AllowNarrowSetWidth = true;
            this.usFaultOccurUcr.BorderCorner = 0;
            this.usFaultOccurUcr.CustomObject = null;
            this.usFaultOccurUcr.DefaultText = "";
            this.usFaultOccurUcr.Location = new System.Drawing.Point(140, 261);
            this.usFaultOccurUcr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurUcr.Name = "usFaultOccurUcr";
            this.usFaultOccurUcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurUcr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurUcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurUcr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurUcr.TabIndex = 67;
            // 
            // usFaultOccurGrct
            // 
            this.usFaultOccurGrct.AllowNarrowSetWidth = true;
            this.usFaultOccurGrct.BorderCorner = 0;
            this.usFaultOccurGrct.CustomObject = null;
            this.usFaultOccurGrct.DefaultText = "";
            this.usFaultOccurGrct.Location = new System.Drawing.Point(140, 238);
            this.usFaultOccurGrct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurGrct.Name = "usFaultOccurGrct";
            this.usFaultOccurGrct.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurGrct.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurGrct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurGrct.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurGrct.TabIndex = 60;
            // 
            // usFaultOccurGrzct
            // 
            this.usFaultOccurGrzct.AllowNarrowSetWidth = true;
            this.usFaultOccurGrzct.BorderCorner = 0;
            this.usFaultOccurGrzct.CustomObject = null;
            this.usFaultOccurGrzct.DefaultText = "";
            this.usFaultOccurGrzct.Location = new System.Drawing.Point(140, 215);
            this.usFaultOccurGrzct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurGrzct.Name = "usFaultOccurGrzct";
            this.usFaultOccurGrzct.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurGrzct.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurGrzct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurGrzct.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurGrzct.TabIndex = 53;
            // 
            // usAlarmOccurLsr
            // 
            this.usAlarmOccurLsr.AllowNarrowSetWidth = true;
            this.usAlarmOccurLsr.BorderCorner = 0;
            this.usAlarmOccurLsr.CustomObject = null;
            this.usAlarmOccurLsr.DefaultText = "";
            this.usAlarmOccurLsr.Location = new System.Drawing.Point(266, 169);
            this.usAlarmOccurLsr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurLsr.Name = "usAlarmOccurLsr";
            this.usAlarmOccurLsr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurLsr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurLsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurLsr.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurLsr.TabIndex = 42;
            // 
            // usFaultOccurLsr
            // 
            this.usFaultOccurLsr.AllowNarrowSetWidth = true;
            this.usFaultOccurLsr.BorderCorner = 0;
            this.usFaultOccurLsr.CustomObject = null;
            this.usFaultOccurLsr.DefaultText = "";
            this.usFaultOccurLsr.Location = new System.Drawing.Point(140, 169);
            this.usFaultOccurLsr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurLsr.Name = "usFaultOccurLsr";
            this.usFaultOccurLsr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurLsr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurLsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurLsr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurLsr.TabIndex = 39;
            // 
            // usFaultOccurJam
            // 
            this.usFaultOccurJam.AllowNarrowSetWidth = true;
            this.usFaultOccurJam.BorderCorner = 0;
            this.usFaultOccurJam.CustomObject = null;
            this.usFaultOccurJam.DefaultText = "";
            this.usFaultOccurJam.Location = new System.Drawing.Point(140, 192);
            this.usFaultOccurJam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurJam.Name = "usFaultOccurJam";
            this.usFaultOccurJam.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurJam.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurJam.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurJam.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurJam.TabIndex = 46;
            // 
            // usFaultOccurUbcr
            // 
            this.usFaultOccurUbcr.AllowNarrowSetWidth = true;
            this.usFaultOccurUbcr.BorderCorner = 0;
            this.usFaultOccurUbcr.CustomObject = null;
            this.usFaultOccurUbcr.DefaultText = "";
            this.usFaultOccurUbcr.Location = new System.Drawing.Point(140, 146);
            this.usFaultOccurUbcr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurUbcr.Name = "usFaultOccurUbcr";
            this.usFaultOccurUbcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurUbcr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurUbcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurUbcr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurUbcr.TabIndex = 32;
            // 
            // usFaultOccurPsr
            // 
            this.usFaultOccurPsr.AllowNarrowSetWidth = true;
            this.usFaultOccurPsr.BorderCorner = 0;
            this.usFaultOccurPsr.CustomObject = null;
            this.usFaultOccurPsr.DefaultText = "";
            this.usFaultOccurPsr.Location = new System.Drawing.Point(140, 123);
            this.usFaultOccurPsr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurPsr.Name = "usFaultOccurPsr";
            this.usFaultOccurPsr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurPsr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurPsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurPsr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurPsr.TabIndex = 28;
            // 
            // usFaultOccurPocr
            // 
            this.usFaultOccurPocr.AllowNarrowSetWidth = true;
            this.usFaultOccurPocr.BorderCorner = 0;
            this.usFaultOccurPocr.CustomObject = null;
            this.usFaultOccurPocr.DefaultText = "";
            this.usFaultOccurPocr.Location = new System.Drawing.Point(140, 100);
            this.usFaultOccurPocr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurPocr.Name = "usFaultOccurPocr";
            this.usFaultOccurPocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurPocr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurPocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurPocr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurPocr.TabIndex = 21;
            // 
            // usFaultOccurOcr
            // 
            this.usFaultOccurOcr.AllowNarrowSetWidth = true;
            this.usFaultOccurOcr.BorderCorner = 0;
            this.usFaultOccurOcr.CustomObject = null;
            this.usFaultOccurOcr.DefaultText = "";
            this.usFaultOccurOcr.Location = new System.Drawing.Point(140, 77);
            this.usFaultOccurOcr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurOcr.Name = "usFaultOccurOcr";
            this.usFaultOccurOcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurOcr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurOcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurOcr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurOcr.TabIndex = 14;
            // 
            // usAlarmOccurUcr
            // 
            this.usAlarmOccurUcr.AllowNarrowSetWidth = true;
            this.usAlarmOccurUcr.BorderCorner = 0;
            this.usAlarmOccurUcr.CustomObject = null;
            this.usAlarmOccurUcr.DefaultText = "";
            this.usAlarmOccurUcr.Location = new System.Drawing.Point(266, 261);
            this.usAlarmOccurUcr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurUcr.Name = "usAlarmOccurUcr";
            this.usAlarmOccurUcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurUcr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurUcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurUcr.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurUcr.TabIndex = 70;
            // 
            // usAlarmOccurGrct
            // 
            this.usAlarmOccurGrct.AllowNarrowSetWidth = true;
            this.usAlarmOccurGrct.BorderCorner = 0;
            this.usAlarmOccurGrct.CustomObject = null;
            this.usAlarmOccurGrct.DefaultText = "";
            this.usAlarmOccurGrct.Location = new System.Drawing.Point(266, 238);
            this.usAlarmOccurGrct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurGrct.Name = "usAlarmOccurGrct";
            this.usAlarmOccurGrct.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurGrct.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurGrct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurGrct.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurGrct.TabIndex = 63;
            // 
            // usAlarmOccurGrzct
            // 
            this.usAlarmOccurGrzct.AllowNarrowSetWidth = true;
            this.usAlarmOccurGrzct.BorderCorner = 0;
            this.usAlarmOccurGrzct.CustomObject = null;
            this.usAlarmOccurGrzct.DefaultText = "";
            this.usAlarmOccurGrzct.Location = new System.Drawing.Point(266, 215);
            this.usAlarmOccurGrzct.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurGrzct.Name = "usAlarmOccurGrzct";
            this.usAlarmOccurGrzct.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurGrzct.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurGrzct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurGrzct.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurGrzct.TabIndex = 56;
            // 
            // usAlarmOccurJam
            // 
            this.usAlarmOccurJam.AllowNarrowSetWidth = true;
            this.usAlarmOccurJam.BorderCorner = 0;
            this.usAlarmOccurJam.CustomObject = null;
            this.usAlarmOccurJam.DefaultText = "";
            this.usAlarmOccurJam.Location = new System.Drawing.Point(266, 192);
            this.usAlarmOccurJam.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurJam.Name = "usAlarmOccurJam";
            this.usAlarmOccurJam.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurJam.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurJam.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurJam.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurJam.TabIndex = 49;
            // 
            // usAlarmOccurUbcr
            // 
            this.usAlarmOccurUbcr.AllowNarrowSetWidth = true;
            this.usAlarmOccurUbcr.BorderCorner = 0;
            this.usAlarmOccurUbcr.CustomObject = null;
            this.usAlarmOccurUbcr.DefaultText = "";
            this.usAlarmOccurUbcr.Location = new System.Drawing.Point(266, 146);
            this.usAlarmOccurUbcr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurUbcr.Name = "usAlarmOccurUbcr";
            this.usAlarmOccurUbcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurUbcr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurUbcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurUbcr.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurUbcr.TabIndex = 35;
            // 
            // usAlarmOccurPocr
            // 
            this.usAlarmOccurPocr.AllowNarrowSetWidth = true;
            this.usAlarmOccurPocr.BorderCorner = 0;
            this.usAlarmOccurPocr.CustomObject = null;
            this.usAlarmOccurPocr.DefaultText = "";
            this.usAlarmOccurPocr.Location = new System.Drawing.Point(266, 100);
            this.usAlarmOccurPocr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurPocr.Name = "usAlarmOccurPocr";
            this.usAlarmOccurPocr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurPocr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurPocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurPocr.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurPocr.TabIndex = 24;
            // 
            // usAlarmOccurOcr
            // 
            this.usAlarmOccurOcr.AllowNarrowSetWidth = true;
            this.usAlarmOccurOcr.BorderCorner = 0;
            this.usAlarmOccurOcr.CustomObject = null;
            this.usAlarmOccurOcr.DefaultText = "";
            this.usAlarmOccurOcr.Location = new System.Drawing.Point(266, 77);
            this.usAlarmOccurOcr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurOcr.Name = "usAlarmOccurOcr";
            this.usAlarmOccurOcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurOcr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurOcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurOcr.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurOcr.TabIndex = 17;
            // 
            // usAlarmOccurThr
            // 
            this.usAlarmOccurThr.AllowNarrowSetWidth = true;
            this.usAlarmOccurThr.BorderCorner = 0;
            this.usAlarmOccurThr.CustomObject = null;
            this.usAlarmOccurThr.DefaultText = "";
            this.usAlarmOccurThr.Location = new System.Drawing.Point(266, 54);
            this.usAlarmOccurThr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usAlarmOccurThr.Name = "usAlarmOccurThr";
            this.usAlarmOccurThr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmOccurThr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAlarmOccurThr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmOccurThr.Size = new System.Drawing.Size(15, 11);
            this.usAlarmOccurThr.TabIndex = 10;
            // 
            // usFaultOccurThr
            // 
            this.usFaultOccurThr.AllowNarrowSetWidth = true;
            this.usFaultOccurThr.BorderCorner = 0;
            this.usFaultOccurThr.CustomObject = null;
            this.usFaultOccurThr.DefaultText = "";
            this.usFaultOccurThr.Location = new System.Drawing.Point(140, 54);
            this.usFaultOccurThr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurThr.Name = "usFaultOccurThr";
            this.usFaultOccurThr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurThr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurThr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurThr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurThr.TabIndex = 7;
            // 
            // usAlarmFuncUcr
            // 
            this.usAlarmFuncUcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncUcr.AllowNarrowSetWidth = true;
            this.usAlarmFuncUcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncUcr.BorderCorner = 0;
            this.usAlarmFuncUcr.CustomObject = null;
            this.usAlarmFuncUcr.DefaultText = "";
            this.usAlarmFuncUcr.Location = new System.Drawing.Point(219, 256);
            this.usAlarmFuncUcr.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncUcr.Name = "usAlarmFuncUcr";
            this.usAlarmFuncUcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncUcr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncUcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncUcr.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncUcr.TabIndex = 69;
            // 
            // usAlarmFuncGrct
            // 
            this.usAlarmFuncGrct.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncGrct.AllowNarrowSetWidth = true;
            this.usAlarmFuncGrct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncGrct.BorderCorner = 0;
            this.usAlarmFuncGrct.CustomObject = null;
            this.usAlarmFuncGrct.DefaultText = "";
            this.usAlarmFuncGrct.Location = new System.Drawing.Point(219, 233);
            this.usAlarmFuncGrct.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncGrct.Name = "usAlarmFuncGrct";
            this.usAlarmFuncGrct.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncGrct.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncGrct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncGrct.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncGrct.TabIndex = 62;
            // 
            // usAlarmFuncGrzct
            // 
            this.usAlarmFuncGrzct.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncGrzct.AllowNarrowSetWidth = true;
            this.usAlarmFuncGrzct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncGrzct.BorderCorner = 0;
            this.usAlarmFuncGrzct.CustomObject = null;
            this.usAlarmFuncGrzct.DefaultText = "";
            this.usAlarmFuncGrzct.Location = new System.Drawing.Point(219, 210);
            this.usAlarmFuncGrzct.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncGrzct.Name = "usAlarmFuncGrzct";
            this.usAlarmFuncGrzct.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncGrzct.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncGrzct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncGrzct.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncGrzct.TabIndex = 55;
            // 
            // usAlarmFuncJam
            // 
            this.usAlarmFuncJam.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncJam.AllowNarrowSetWidth = true;
            this.usAlarmFuncJam.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncJam.BorderCorner = 0;
            this.usAlarmFuncJam.CustomObject = null;
            this.usAlarmFuncJam.DefaultText = "";
            this.usAlarmFuncJam.Location = new System.Drawing.Point(219, 187);
            this.usAlarmFuncJam.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncJam.Name = "usAlarmFuncJam";
            this.usAlarmFuncJam.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncJam.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncJam.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncJam.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncJam.TabIndex = 48;
            // 
            // usAlarmFuncUbcr
            // 
            this.usAlarmFuncUbcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncUbcr.AllowNarrowSetWidth = true;
            this.usAlarmFuncUbcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncUbcr.BorderCorner = 0;
            this.usAlarmFuncUbcr.CustomObject = null;
            this.usAlarmFuncUbcr.DefaultText = "";
            this.usAlarmFuncUbcr.Location = new System.Drawing.Point(219, 141);
            this.usAlarmFuncUbcr.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncUbcr.Name = "usAlarmFuncUbcr";
            this.usAlarmFuncUbcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncUbcr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncUbcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncUbcr.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncUbcr.TabIndex = 34;
            // 
            // usAlarmFuncPocr
            // 
            this.usAlarmFuncPocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncPocr.AllowNarrowSetWidth = true;
            this.usAlarmFuncPocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncPocr.BorderCorner = 0;
            this.usAlarmFuncPocr.CustomObject = null;
            this.usAlarmFuncPocr.DefaultText = "";
            this.usAlarmFuncPocr.Location = new System.Drawing.Point(219, 95);
            this.usAlarmFuncPocr.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncPocr.Name = "usAlarmFuncPocr";
            this.usAlarmFuncPocr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncPocr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncPocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncPocr.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncPocr.TabIndex = 23;
            // 
            // usAlarmCountUcr
            // 
            this.usAlarmCountUcr.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountUcr.AllowNarrowSetWidth = true;
            this.usAlarmCountUcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountUcr.BorderCorner = 0;
            this.usAlarmCountUcr.CustomObject = null;
            this.usAlarmCountUcr.DefaultText = "";
            this.usAlarmCountUcr.Location = new System.Drawing.Point(286, 256);
            this.usAlarmCountUcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountUcr.Name = "usAlarmCountUcr";
            this.usAlarmCountUcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountUcr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountUcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountUcr.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountUcr.TabIndex = 71;
            // 
            // usAlarmCountGrct
            // 
            this.usAlarmCountGrct.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountGrct.AllowNarrowSetWidth = true;
            this.usAlarmCountGrct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountGrct.BorderCorner = 0;
            this.usAlarmCountGrct.CustomObject = null;
            this.usAlarmCountGrct.DefaultText = "";
            this.usAlarmCountGrct.Location = new System.Drawing.Point(286, 233);
            this.usAlarmCountGrct.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountGrct.Name = "usAlarmCountGrct";
            this.usAlarmCountGrct.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountGrct.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountGrct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountGrct.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountGrct.TabIndex = 64;
            // 
            // usAlarmCountGrzct
            // 
            this.usAlarmCountGrzct.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountGrzct.AllowNarrowSetWidth = true;
            this.usAlarmCountGrzct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountGrzct.BorderCorner = 0;
            this.usAlarmCountGrzct.CustomObject = null;
            this.usAlarmCountGrzct.DefaultText = "";
            this.usAlarmCountGrzct.Location = new System.Drawing.Point(286, 210);
            this.usAlarmCountGrzct.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountGrzct.Name = "usAlarmCountGrzct";
            this.usAlarmCountGrzct.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountGrzct.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountGrzct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountGrzct.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountGrzct.TabIndex = 57;
            // 
            // usAlarmCountJam
            // 
            this.usAlarmCountJam.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountJam.AllowNarrowSetWidth = true;
            this.usAlarmCountJam.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountJam.BorderCorner = 0;
            this.usAlarmCountJam.CustomObject = null;
            this.usAlarmCountJam.DefaultText = "";
            this.usAlarmCountJam.Location = new System.Drawing.Point(286, 187);
            this.usAlarmCountJam.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountJam.Name = "usAlarmCountJam";
            this.usAlarmCountJam.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountJam.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountJam.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountJam.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountJam.TabIndex = 50;
            // 
            // usAlarmCountUbcr
            // 
            this.usAlarmCountUbcr.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountUbcr.AllowNarrowSetWidth = true;
            this.usAlarmCountUbcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountUbcr.BorderCorner = 0;
            this.usAlarmCountUbcr.CustomObject = null;
            this.usAlarmCountUbcr.DefaultText = "";
            this.usAlarmCountUbcr.Location = new System.Drawing.Point(286, 141);
            this.usAlarmCountUbcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountUbcr.Name = "usAlarmCountUbcr";
            this.usAlarmCountUbcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountUbcr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountUbcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountUbcr.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountUbcr.TabIndex = 36;
            // 
            // usAlarmCountPocr
            // 
            this.usAlarmCountPocr.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountPocr.AllowNarrowSetWidth = true;
            this.usAlarmCountPocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountPocr.BorderCorner = 0;
            this.usAlarmCountPocr.CustomObject = null;
            this.usAlarmCountPocr.DefaultText = "";
            this.usAlarmCountPocr.Location = new System.Drawing.Point(286, 95);
            this.usAlarmCountPocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountPocr.Name = "usAlarmCountPocr";
            this.usAlarmCountPocr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountPocr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountPocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountPocr.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountPocr.TabIndex = 25;
            // 
            // usAlarmCountOcr
            // 
            this.usAlarmCountOcr.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountOcr.AllowNarrowSetWidth = true;
            this.usAlarmCountOcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountOcr.BorderCorner = 0;
            this.usAlarmCountOcr.CustomObject = null;
            this.usAlarmCountOcr.DefaultText = "";
            this.usAlarmCountOcr.Location = new System.Drawing.Point(286, 72);
            this.usAlarmCountOcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountOcr.Name = "usAlarmCountOcr";
            this.usAlarmCountOcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountOcr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountOcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountOcr.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountOcr.TabIndex = 18;
            // 
            // usAlarmCountThr
            // 
            this.usAlarmCountThr.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountThr.AllowNarrowSetWidth = true;
            this.usAlarmCountThr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountThr.BorderCorner = 0;
            this.usAlarmCountThr.CustomObject = null;
            this.usAlarmCountThr.DefaultText = "";
            this.usAlarmCountThr.Location = new System.Drawing.Point(286, 49);
            this.usAlarmCountThr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountThr.Name = "usAlarmCountThr";
            this.usAlarmCountThr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountThr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountThr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountThr.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountThr.TabIndex = 11;
            // 
            // usFaultCount
            // 
            this.usFaultCount.AllowNarrowSetWidth = true;
            this.usFaultCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCount.BorderCorner = 0;
            this.usFaultCount.CustomObject = null;
            this.usFaultCount.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usFaultCount.Location = new System.Drawing.Point(160, 38);
            this.usFaultCount.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.usFaultCount.Name = "usFaultCount";
            this.usFaultCount.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFaultCount.Size = new System.Drawing.Size(49, 11);
            this.usFaultCount.TabIndex = 2;
            this.usFaultCount.Text = "Counts";
            // 
            // usAlarmCount
            // 
            this.usAlarmCount.AllowNarrowSetWidth = true;
            this.usAlarmCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCount.BorderCorner = 0;
            this.usAlarmCount.CustomObject = null;
            this.usAlarmCount.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usAlarmCount.Location = new System.Drawing.Point(286, 38);
            this.usAlarmCount.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.usAlarmCount.Name = "usAlarmCount";
            this.usAlarmCount.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usAlarmCount.Size = new System.Drawing.Size(49, 11);
            this.usAlarmCount.TabIndex = 4;
            this.usAlarmCount.Text = "Counts";
            // 
            // usFaultFuncGrct
            // 
            this.usFaultFuncGrct.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncGrct.AllowNarrowSetWidth = true;
            this.usFaultFuncGrct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncGrct.BorderCorner = 0;
            this.usFaultFuncGrct.CustomObject = null;
            this.usFaultFuncGrct.DefaultText = "";
            this.usFaultFuncGrct.Location = new System.Drawing.Point(93, 233);
            this.usFaultFuncGrct.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncGrct.Name = "usFaultFuncGrct";
            this.usFaultFuncGrct.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncGrct.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncGrct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncGrct.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncGrct.TabIndex = 59;
            // 
            // usAlarmFuncLsr
            // 
            this.usAlarmFuncLsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncLsr.AllowNarrowSetWidth = true;
            this.usAlarmFuncLsr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncLsr.BorderCorner = 0;
            this.usAlarmFuncLsr.CustomObject = null;
            this.usAlarmFuncLsr.DefaultText = "";
            this.usAlarmFuncLsr.Location = new System.Drawing.Point(219, 164);
            this.usAlarmFuncLsr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmFuncLsr.Name = "usAlarmFuncLsr";
            this.usAlarmFuncLsr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncLsr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncLsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncLsr.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncLsr.TabIndex = 41;
            // 
            // usFaultFuncLsr
            // 
            this.usFaultFuncLsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncLsr.AllowNarrowSetWidth = true;
            this.usFaultFuncLsr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncLsr.BorderCorner = 0;
            this.usFaultFuncLsr.CustomObject = null;
            this.usFaultFuncLsr.DefaultText = "";
            this.usFaultFuncLsr.Location = new System.Drawing.Point(93, 164);
            this.usFaultFuncLsr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncLsr.Name = "usFaultFuncLsr";
            this.usFaultFuncLsr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncLsr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncLsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncLsr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncLsr.TabIndex = 38;
            // 
            // usFaultFuncUbcr
            // 
            this.usFaultFuncUbcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncUbcr.AllowNarrowSetWidth = true;
            this.usFaultFuncUbcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncUbcr.BorderCorner = 0;
            this.usFaultFuncUbcr.CustomObject = null;
            this.usFaultFuncUbcr.DefaultText = "";
            this.usFaultFuncUbcr.Location = new System.Drawing.Point(93, 141);
            this.usFaultFuncUbcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncUbcr.Name = "usFaultFuncUbcr";
            this.usFaultFuncUbcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncUbcr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncUbcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncUbcr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncUbcr.TabIndex = 31;
            // 
            // usFaultFuncPocr
            // 
            this.usFaultFuncPocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncPocr.AllowNarrowSetWidth = true;
            this.usFaultFuncPocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncPocr.BorderCorner = 0;
            this.usFaultFuncPocr.CustomObject = null;
            this.usFaultFuncPocr.DefaultText = "";
            this.usFaultFuncPocr.Location = new System.Drawing.Point(93, 95);
            this.usFaultFuncPocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncPocr.Name = "usFaultFuncPocr";
            this.usFaultFuncPocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncPocr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncPocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncPocr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncPocr.TabIndex = 20;
            // 
            // usAlarmFuncOcr
            // 
            this.usAlarmFuncOcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncOcr.AllowNarrowSetWidth = true;
            this.usAlarmFuncOcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncOcr.BorderCorner = 0;
            this.usAlarmFuncOcr.CustomObject = null;
            this.usAlarmFuncOcr.DefaultText = "";
            this.usAlarmFuncOcr.Location = new System.Drawing.Point(219, 72);
            this.usAlarmFuncOcr.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncOcr.Name = "usAlarmFuncOcr";
            this.usAlarmFuncOcr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncOcr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncOcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncOcr.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncOcr.TabIndex = 16;
            // 
            // usAlarmFuncThr
            // 
            this.usAlarmFuncThr.Alignment = System.Drawing.StringAlignment.Near;
            this.usAlarmFuncThr.AllowNarrowSetWidth = true;
            this.usAlarmFuncThr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFuncThr.BorderCorner = 0;
            this.usAlarmFuncThr.CustomObject = null;
            this.usAlarmFuncThr.DefaultText = "";
            this.usAlarmFuncThr.Location = new System.Drawing.Point(219, 49);
            this.usAlarmFuncThr.Margin = new System.Windows.Forms.Padding(9, 1, 1, 0);
            this.usAlarmFuncThr.Name = "usAlarmFuncThr";
            this.usAlarmFuncThr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmFuncThr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usAlarmFuncThr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmFuncThr.Size = new System.Drawing.Size(65, 21);
            this.usAlarmFuncThr.TabIndex = 9;
            // 
            // usFaultFuncThr
            // 
            this.usFaultFuncThr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncThr.AllowNarrowSetWidth = true;
            this.usFaultFuncThr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncThr.BorderCorner = 0;
            this.usFaultFuncThr.CustomObject = null;
            this.usFaultFuncThr.DefaultText = "";
            this.usFaultFuncThr.Location = new System.Drawing.Point(93, 49);
            this.usFaultFuncThr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncThr.Name = "usFaultFuncThr";
            this.usFaultFuncThr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncThr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncThr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncThr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncThr.TabIndex = 6;
            // 
            // usFaultCountIocr
            // 
            this.usFaultCountIocr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountIocr.AllowNarrowSetWidth = true;
            this.usFaultCountIocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountIocr.BorderCorner = 0;
            this.usFaultCountIocr.CustomObject = null;
            this.usFaultCountIocr.DefaultText = "";
            this.usFaultCountIocr.Location = new System.Drawing.Point(160, 302);
            this.usFaultCountIocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountIocr.Name = "usFaultCountIocr";
            this.usFaultCountIocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountIocr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountIocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountIocr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountIocr.TabIndex = 79;
            // 
            // usFaultCountMcs
            // 
            this.usFaultCountMcs.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountMcs.AllowNarrowSetWidth = true;
            this.usFaultCountMcs.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountMcs.BorderCorner = 0;
            this.usFaultCountMcs.CustomObject = null;
            this.usFaultCountMcs.DefaultText = "";
            this.usFaultCountMcs.Location = new System.Drawing.Point(160, 279);
            this.usFaultCountMcs.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountMcs.Name = "usFaultCountMcs";
            this.usFaultCountMcs.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountMcs.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountMcs.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountMcs.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountMcs.TabIndex = 75;
            // 
            // usFaultCountUcr
            // 
            this.usFaultCountUcr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountUcr.AllowNarrowSetWidth = true;
            this.usFaultCountUcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountUcr.BorderCorner = 0;
            this.usFaultCountUcr.CustomObject = null;
            this.usFaultCountUcr.DefaultText = "";
            this.usFaultCountUcr.Location = new System.Drawing.Point(160, 256);
            this.usFaultCountUcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountUcr.Name = "usFaultCountUcr";
            this.usFaultCountUcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountUcr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountUcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountUcr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountUcr.TabIndex = 68;
            // 
            // usFaultCountGrct
            // 
            this.usFaultCountGrct.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountGrct.AllowNarrowSetWidth = true;
            this.usFaultCountGrct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountGrct.BorderCorner = 0;
            this.usFaultCountGrct.CustomObject = null;
            this.usFaultCountGrct.DefaultText = "";
            this.usFaultCountGrct.Location = new System.Drawing.Point(160, 233);
            this.usFaultCountGrct.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountGrct.Name = "usFaultCountGrct";
            this.usFaultCountGrct.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountGrct.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountGrct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountGrct.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountGrct.TabIndex = 61;
            // 
            // usAlarmCountLsr
            // 
            this.usAlarmCountLsr.Alignment = System.Drawing.StringAlignment.Far;
            this.usAlarmCountLsr.AllowNarrowSetWidth = true;
            this.usAlarmCountLsr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmCountLsr.BorderCorner = 0;
            this.usAlarmCountLsr.CustomObject = null;
            this.usAlarmCountLsr.DefaultText = "";
            this.usAlarmCountLsr.Location = new System.Drawing.Point(286, 164);
            this.usAlarmCountLsr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usAlarmCountLsr.Name = "usAlarmCountLsr";
            this.usAlarmCountLsr.Offset = new System.Drawing.Point(0, 1);
            this.usAlarmCountLsr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usAlarmCountLsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usAlarmCountLsr.Size = new System.Drawing.Size(49, 21);
            this.usAlarmCountLsr.TabIndex = 43;
            // 
            // usFaultCountGrzct
            // 
            this.usFaultCountGrzct.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountGrzct.AllowNarrowSetWidth = true;
            this.usFaultCountGrzct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountGrzct.BorderCorner = 0;
            this.usFaultCountGrzct.CustomObject = null;
            this.usFaultCountGrzct.DefaultText = "";
            this.usFaultCountGrzct.Location = new System.Drawing.Point(160, 210);
            this.usFaultCountGrzct.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountGrzct.Name = "usFaultCountGrzct";
            this.usFaultCountGrzct.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountGrzct.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountGrzct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountGrzct.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountGrzct.TabIndex = 54;
            // 
            // usFaultCountLsr
            // 
            this.usFaultCountLsr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountLsr.AllowNarrowSetWidth = true;
            this.usFaultCountLsr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountLsr.BorderCorner = 0;
            this.usFaultCountLsr.CustomObject = null;
            this.usFaultCountLsr.DefaultText = "";
            this.usFaultCountLsr.Location = new System.Drawing.Point(160, 164);
            this.usFaultCountLsr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountLsr.Name = "usFaultCountLsr";
            this.usFaultCountLsr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountLsr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountLsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountLsr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountLsr.TabIndex = 40;
            // 
            // usFaultCountJam
            // 
            this.usFaultCountJam.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountJam.AllowNarrowSetWidth = true;
            this.usFaultCountJam.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountJam.BorderCorner = 0;
            this.usFaultCountJam.CustomObject = null;
            this.usFaultCountJam.DefaultText = "";
            this.usFaultCountJam.Location = new System.Drawing.Point(160, 187);
            this.usFaultCountJam.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountJam.Name = "usFaultCountJam";
            this.usFaultCountJam.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountJam.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountJam.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountJam.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountJam.TabIndex = 47;
            // 
            // usFaultFuncIocr
            // 
            this.usFaultFuncIocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncIocr.AllowNarrowSetWidth = true;
            this.usFaultFuncIocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncIocr.BorderCorner = 0;
            this.usFaultFuncIocr.CustomObject = null;
            this.usFaultFuncIocr.DefaultText = "";
            this.usFaultFuncIocr.Location = new System.Drawing.Point(93, 302);
            this.usFaultFuncIocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncIocr.Name = "usFaultFuncIocr";
            this.usFaultFuncIocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncIocr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncIocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncIocr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncIocr.TabIndex = 77;
            // 
            // usFaultFuncMcs
            // 
            this.usFaultFuncMcs.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncMcs.AllowNarrowSetWidth = true;
            this.usFaultFuncMcs.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncMcs.BorderCorner = 0;
            this.usFaultFuncMcs.CustomObject = null;
            this.usFaultFuncMcs.DefaultText = "";
            this.usFaultFuncMcs.Location = new System.Drawing.Point(93, 279);
            this.usFaultFuncMcs.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncMcs.Name = "usFaultFuncMcs";
            this.usFaultFuncMcs.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncMcs.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncMcs.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncMcs.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncMcs.TabIndex = 73;
            // 
            // usFaultFuncUcr
            // 
            this.usFaultFuncUcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncUcr.AllowNarrowSetWidth = true;
            this.usFaultFuncUcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncUcr.BorderCorner = 0;
            this.usFaultFuncUcr.CustomObject = null;
            this.usFaultFuncUcr.DefaultText = "";
            this.usFaultFuncUcr.Location = new System.Drawing.Point(93, 256);
            this.usFaultFuncUcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncUcr.Name = "usFaultFuncUcr";
            this.usFaultFuncUcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncUcr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncUcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncUcr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncUcr.TabIndex = 66;
            // 
            // usFaultCountUbcr
            // 
            this.usFaultCountUbcr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountUbcr.AllowNarrowSetWidth = true;
            this.usFaultCountUbcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountUbcr.BorderCorner = 0;
            this.usFaultCountUbcr.CustomObject = null;
            this.usFaultCountUbcr.DefaultText = "";
            this.usFaultCountUbcr.Location = new System.Drawing.Point(160, 141);
            this.usFaultCountUbcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountUbcr.Name = "usFaultCountUbcr";
            this.usFaultCountUbcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountUbcr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountUbcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountUbcr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountUbcr.TabIndex = 33;
            // 
            // usFaultFuncGrzct
            // 
            this.usFaultFuncGrzct.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncGrzct.AllowNarrowSetWidth = true;
            this.usFaultFuncGrzct.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncGrzct.BorderCorner = 0;
            this.usFaultFuncGrzct.CustomObject = null;
            this.usFaultFuncGrzct.DefaultText = "";
            this.usFaultFuncGrzct.Location = new System.Drawing.Point(93, 210);
            this.usFaultFuncGrzct.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncGrzct.Name = "usFaultFuncGrzct";
            this.usFaultFuncGrzct.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncGrzct.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncGrzct.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncGrzct.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncGrzct.TabIndex = 52;
            // 
            // usFaultCountPsr
            // 
            this.usFaultCountPsr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountPsr.AllowNarrowSetWidth = true;
            this.usFaultCountPsr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountPsr.BorderCorner = 0;
            this.usFaultCountPsr.CustomObject = null;
            this.usFaultCountPsr.DefaultText = "";
            this.usFaultCountPsr.Location = new System.Drawing.Point(160, 118);
            this.usFaultCountPsr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountPsr.Name = "usFaultCountPsr";
            this.usFaultCountPsr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountPsr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountPsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountPsr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountPsr.TabIndex = 29;
            // 
            // usFaultFuncJam
            // 
            this.usFaultFuncJam.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncJam.AllowNarrowSetWidth = true;
            this.usFaultFuncJam.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncJam.BorderCorner = 0;
            this.usFaultFuncJam.CustomObject = null;
            this.usFaultFuncJam.DefaultText = "";
            this.usFaultFuncJam.Location = new System.Drawing.Point(93, 187);
            this.usFaultFuncJam.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncJam.Name = "usFaultFuncJam";
            this.usFaultFuncJam.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncJam.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncJam.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncJam.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncJam.TabIndex = 45;
            // 
            // usFaultCountPocr
            // 
            this.usFaultCountPocr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountPocr.AllowNarrowSetWidth = true;
            this.usFaultCountPocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountPocr.BorderCorner = 0;
            this.usFaultCountPocr.CustomObject = null;
            this.usFaultCountPocr.DefaultText = "";
            this.usFaultCountPocr.Location = new System.Drawing.Point(160, 95);
            this.usFaultCountPocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountPocr.Name = "usFaultCountPocr";
            this.usFaultCountPocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountPocr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountPocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountPocr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountPocr.TabIndex = 22;
            // 
            // usFaultFuncPsr
            // 
            this.usFaultFuncPsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncPsr.AllowNarrowSetWidth = true;
            this.usFaultFuncPsr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncPsr.BorderCorner = 0;
            this.usFaultFuncPsr.CustomObject = null;
            this.usFaultFuncPsr.DefaultText = "";
            this.usFaultFuncPsr.Location = new System.Drawing.Point(93, 118);
            this.usFaultFuncPsr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncPsr.Name = "usFaultFuncPsr";
            this.usFaultFuncPsr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncPsr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncPsr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncPsr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncPsr.TabIndex = 27;
            // 
            // usFaultCountOcr
            // 
            this.usFaultCountOcr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountOcr.AllowNarrowSetWidth = true;
            this.usFaultCountOcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountOcr.BorderCorner = 0;
            this.usFaultCountOcr.CustomObject = null;
            this.usFaultCountOcr.DefaultText = "";
            this.usFaultCountOcr.Location = new System.Drawing.Point(160, 72);
            this.usFaultCountOcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountOcr.Name = "usFaultCountOcr";
            this.usFaultCountOcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountOcr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountOcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountOcr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountOcr.TabIndex = 15;
            // 
            // usFaultFuncOcr
            // 
            this.usFaultFuncOcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncOcr.AllowNarrowSetWidth = true;
            this.usFaultFuncOcr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncOcr.BorderCorner = 0;
            this.usFaultFuncOcr.CustomObject = null;
            this.usFaultFuncOcr.DefaultText = "";
            this.usFaultFuncOcr.Location = new System.Drawing.Point(93, 72);
            this.usFaultFuncOcr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncOcr.Name = "usFaultFuncOcr";
            this.usFaultFuncOcr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncOcr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncOcr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncOcr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncOcr.TabIndex = 13;
            // 
            // usFaultCountThr
            // 
            this.usFaultCountThr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountThr.AllowNarrowSetWidth = true;
            this.usFaultCountThr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountThr.BorderCorner = 0;
            this.usFaultCountThr.CustomObject = null;
            this.usFaultCountThr.DefaultText = "";
            this.usFaultCountThr.Location = new System.Drawing.Point(160, 49);
            this.usFaultCountThr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountThr.Name = "usFaultCountThr";
            this.usFaultCountThr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountThr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountThr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountThr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountThr.TabIndex = 8;
            // 
            // usFaultFunc
            // 
            this.usFaultFunc.AllowNarrowSetWidth = true;
            this.usFaultFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFunc.BorderCorner = 0;
            this.usFaultFunc.CustomObject = null;
            this.usFaultFunc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usFaultFunc.Location = new System.Drawing.Point(93, 38);
            this.usFaultFunc.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.usFaultFunc.Name = "usFaultFunc";
            this.usFaultFunc.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usFaultFunc.Size = new System.Drawing.Size(65, 11);
            this.usFaultFunc.TabIndex = 1;
            this.usFaultFunc.Text = "Fault";
            // 
            // usAlarmFunc
            // 
            this.usAlarmFunc.AllowNarrowSetWidth = true;
            this.usAlarmFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usAlarmFunc.BorderCorner = 0;
            this.usAlarmFunc.CustomObject = null;
            this.usAlarmFunc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usAlarmFunc.Location = new System.Drawing.Point(219, 38);
            this.usAlarmFunc.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.usAlarmFunc.Name = "usAlarmFunc";
            this.usAlarmFunc.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usAlarmFunc.Size = new System.Drawing.Size(65, 11);
            this.usAlarmFunc.TabIndex = 3;
            this.usAlarmFunc.Text = "Alarm";
            // 
            // usNameIocr
            // 
            this.usNameIocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameIocr.AllowNarrowSetWidth = true;
            this.usNameIocr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameIocr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameIocr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameIocr.Location = new System.Drawing.Point(19, 302);
            this.usNameIocr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameIocr.MaximumRatio = 0.95F;
            this.usNameIocr.Name = "usNameIocr";
            this.usNameIocr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameIocr.Size = new System.Drawing.Size(70, 21);
            this.usNameIocr.TabIndex = 76;
            this.usNameIocr.Text = "I.OCR";
            // 
            // usNameMcs
            // 
            this.usNameMcs.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameMcs.AllowNarrowSetWidth = true;
            this.usNameMcs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameMcs.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameMcs.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameMcs.Location = new System.Drawing.Point(19, 279);
            this.usNameMcs.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameMcs.MaximumRatio = 0.95F;
            this.usNameMcs.Name = "usNameMcs";
            this.usNameMcs.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameMcs.Size = new System.Drawing.Size(70, 21);
            this.usNameMcs.TabIndex = 72;
            this.usNameMcs.Text = "MCS";
            // 
            // usNameUcr
            // 
            this.usNameUcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameUcr.AllowNarrowSetWidth = true;
            this.usNameUcr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameUcr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameUcr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameUcr.Location = new System.Drawing.Point(19, 256);
            this.usNameUcr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameUcr.MaximumRatio = 0.95F;
            this.usNameUcr.Name = "usNameUcr";
            this.usNameUcr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameUcr.Size = new System.Drawing.Size(70, 21);
            this.usNameUcr.TabIndex = 65;
            this.usNameUcr.Text = "UCR";
            // 
            // usNameGrct
            // 
            this.usNameGrct.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameGrct.AllowNarrowSetWidth = true;
            this.usNameGrct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameGrct.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameGrct.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameGrct.Location = new System.Drawing.Point(19, 233);
            this.usNameGrct.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameGrct.MaximumRatio = 0.95F;
            this.usNameGrct.Name = "usNameGrct";
            this.usNameGrct.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameGrct.Size = new System.Drawing.Size(70, 21);
            this.usNameGrct.TabIndex = 58;
            this.usNameGrct.Text = "GR[CT sum]";
            // 
            // usNameGrzct
            // 
            this.usNameGrzct.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameGrzct.AllowNarrowSetWidth = true;
            this.usNameGrzct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameGrzct.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameGrzct.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameGrzct.Location = new System.Drawing.Point(19, 210);
            this.usNameGrzct.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameGrzct.MaximumRatio = 0.95F;
            this.usNameGrzct.Name = "usNameGrzct";
            this.usNameGrzct.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameGrzct.Size = new System.Drawing.Size(70, 21);
            this.usNameGrzct.TabIndex = 51;
            this.usNameGrzct.Text = "GR[ZCT]";
            // 
            // usNameLsr
            // 
            this.usNameLsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameLsr.AllowNarrowSetWidth = true;
            this.usNameLsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameLsr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameLsr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameLsr.Location = new System.Drawing.Point(19, 164);
            this.usNameLsr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameLsr.MaximumRatio = 0.95F;
            this.usNameLsr.Name = "usNameLsr";
            this.usNameLsr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameLsr.Size = new System.Drawing.Size(70, 21);
            this.usNameLsr.TabIndex = 37;
            this.usNameLsr.Text = "LSR";
            // 
            // usNameJam
            // 
            this.usNameJam.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameJam.AllowNarrowSetWidth = true;
            this.usNameJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameJam.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameJam.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameJam.Location = new System.Drawing.Point(19, 187);
            this.usNameJam.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameJam.MaximumRatio = 0.95F;
            this.usNameJam.Name = "usNameJam";
            this.usNameJam.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameJam.Size = new System.Drawing.Size(70, 21);
            this.usNameJam.TabIndex = 44;
            this.usNameJam.Text = "JAM";
            // 
            // usNameUbcr
            // 
            this.usNameUbcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameUbcr.AllowNarrowSetWidth = true;
            this.usNameUbcr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameUbcr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameUbcr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameUbcr.Location = new System.Drawing.Point(19, 141);
            this.usNameUbcr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameUbcr.MaximumRatio = 0.95F;
            this.usNameUbcr.Name = "usNameUbcr";
            this.usNameUbcr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameUbcr.Size = new System.Drawing.Size(70, 21);
            this.usNameUbcr.TabIndex = 30;
            this.usNameUbcr.Text = "UBCR";
            // 
            // usNamePsr
            // 
            this.usNamePsr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNamePsr.AllowNarrowSetWidth = true;
            this.usNamePsr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNamePsr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNamePsr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNamePsr.Location = new System.Drawing.Point(19, 118);
            this.usNamePsr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNamePsr.MaximumRatio = 0.95F;
            this.usNamePsr.Name = "usNamePsr";
            this.usNamePsr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNamePsr.Size = new System.Drawing.Size(70, 21);
            this.usNamePsr.TabIndex = 26;
            this.usNamePsr.Text = "PSR";
            // 
            // usNamePocr
            // 
            this.usNamePocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNamePocr.AllowNarrowSetWidth = true;
            this.usNamePocr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNamePocr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNamePocr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNamePocr.Location = new System.Drawing.Point(19, 95);
            this.usNamePocr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNamePocr.MaximumRatio = 0.95F;
            this.usNamePocr.Name = "usNamePocr";
            this.usNamePocr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNamePocr.Size = new System.Drawing.Size(70, 21);
            this.usNamePocr.TabIndex = 19;
            this.usNamePocr.Text = "POCR";
            // 
            // usNameOcr
            // 
            this.usNameOcr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameOcr.AllowNarrowSetWidth = true;
            this.usNameOcr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameOcr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameOcr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameOcr.Location = new System.Drawing.Point(19, 72);
            this.usNameOcr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameOcr.MaximumRatio = 0.95F;
            this.usNameOcr.Name = "usNameOcr";
            this.usNameOcr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameOcr.Size = new System.Drawing.Size(70, 21);
            this.usNameOcr.TabIndex = 12;
            this.usNameOcr.Text = "OCR";
            // 
            // usNameThr
            // 
            this.usNameThr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameThr.AllowNarrowSetWidth = true;
            this.usNameThr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameThr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameThr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameThr.Location = new System.Drawing.Point(19, 49);
            this.usNameThr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameThr.MaximumRatio = 0.95F;
            this.usNameThr.Name = "usNameThr";
            this.usNameThr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameThr.Size = new System.Drawing.Size(70, 21);
            this.usNameThr.TabIndex = 5;
            this.usNameThr.Text = "THR";
            // 
            // usTitle3
            // 
            this.usTitle3.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle3.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle3.Location = new System.Drawing.Point(10, 5);
            this.usTitle3.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle3.Name = "usTitle3";
            this.usTitle3.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle3.Size = new System.Drawing.Size(334, 350);
            this.usTitle3.TabIndex = 0;
            this.usTitle3.Text = "Protection Event";
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(354, 181);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(263, 166);
            this.usTitle1.TabIndex = 116;
            this.usTitle1.Text = "Operation Limit Event";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(609, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(628, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750PC-ACB";
            // 
            // usNameLtocr
            // 
            this.usNameLtocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usNameLtocr.AllowNarrowSetWidth = true;
            this.usNameLtocr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameLtocr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usNameLtocr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usNameLtocr.Location = new System.Drawing.Point(19, 325);
            this.usNameLtocr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usNameLtocr.MaximumRatio = 0.95F;
            this.usNameLtocr.Name = "usNameLtocr";
            this.usNameLtocr.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usNameLtocr.Size = new System.Drawing.Size(70, 21);
            this.usNameLtocr.TabIndex = 76;
            this.usNameLtocr.Text = "LT.OCR";
            // 
            // usFaultFuncLtocr
            // 
            this.usFaultFuncLtocr.Alignment = System.Drawing.StringAlignment.Near;
            this.usFaultFuncLtocr.AllowNarrowSetWidth = true;
            this.usFaultFuncLtocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultFuncLtocr.BorderCorner = 0;
            this.usFaultFuncLtocr.CustomObject = null;
            this.usFaultFuncLtocr.DefaultText = "";
            this.usFaultFuncLtocr.Location = new System.Drawing.Point(93, 325);
            this.usFaultFuncLtocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultFuncLtocr.Name = "usFaultFuncLtocr";
            this.usFaultFuncLtocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultFuncLtocr.Padding = new System.Windows.Forms.Padding(4, 0, 16, 0);
            this.usFaultFuncLtocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultFuncLtocr.Size = new System.Drawing.Size(65, 21);
            this.usFaultFuncLtocr.TabIndex = 77;
            // 
            // usFaultCountLtocr
            // 
            this.usFaultCountLtocr.Alignment = System.Drawing.StringAlignment.Far;
            this.usFaultCountLtocr.AllowNarrowSetWidth = true;
            this.usFaultCountLtocr.BorderColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usFaultCountLtocr.BorderCorner = 0;
            this.usFaultCountLtocr.CustomObject = null;
            this.usFaultCountLtocr.DefaultText = "";
            this.usFaultCountLtocr.Location = new System.Drawing.Point(160, 325);
            this.usFaultCountLtocr.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.usFaultCountLtocr.Name = "usFaultCountLtocr";
            this.usFaultCountLtocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultCountLtocr.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.usFaultCountLtocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultCountLtocr.Size = new System.Drawing.Size(49, 21);
            this.usFaultCountLtocr.TabIndex = 79;
            // 
            // usFaultOccurLtocr
            // 
            this.usFaultOccurLtocr.AllowNarrowSetWidth = true;
            this.usFaultOccurLtocr.BorderCorner = 0;
            this.usFaultOccurLtocr.CustomObject = null;
            this.usFaultOccurLtocr.DefaultText = "";
            this.usFaultOccurLtocr.Location = new System.Drawing.Point(140, 330);
            this.usFaultOccurLtocr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.usFaultOccurLtocr.Name = "usFaultOccurLtocr";
            this.usFaultOccurLtocr.Offset = new System.Drawing.Point(0, 1);
            this.usFaultOccurLtocr.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usFaultOccurLtocr.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelOutline;
            this.usFaultOccurLtocr.Size = new System.Drawing.Size(15, 11);
            this.usFaultOccurLtocr.TabIndex = 78;
            // 
            // SumEventSubviewPCACB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SumEventSubviewPCACB";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(630, 545);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
