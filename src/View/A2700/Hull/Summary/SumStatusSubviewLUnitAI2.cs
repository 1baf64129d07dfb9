/*
 * A Windows Forms panel that shows one I/O module's unit ID and twelve analog input readings. When
 * it loads, the title bar and twelve split-label boards are bound to properties of one private
 * watch object. The ID goes through a format provider and each reading through a shared prefixed
 * single-value provider. Callers push data through Apply: null resets the watch object, otherwise
 * its changes are applied, and the bound controls read from it. The close button disposes the
 * whole control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Hull.Summary;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Hull.Summary
{
    /// <summary>
    /// Hull 2750 LUnit I/O-AI2 요약 화면 구성 요소
    /// </summary>
    [ToolboxItem(false)]
    public class SumStatusSubviewLUnitAI2 : UserControl
    {
        /// <summary>
        /// Title pattern for the unit ID, where {0} is the composite-format slot; it is handed to
        /// the title's format provider in OnLoad together with TEXT_ALL.
        /// </summary>
        private static readonly String FORMAT_A2750 = "Accura 2750IO-AI2[ ID:{0} ]";
        private static readonly String TEXT_ALL = "All";

        /// <summary>
        /// The one data source behind every binding. It is created with the control, so an Apply
        /// call made before OnLoad still reaches the same instance that the bindings later read.
        /// </summary>
        private readonly SumStatusWatchLUnitAI2 _viewSource = new SumStatusWatchLUnitAI2();

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI10;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI05;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI09;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI04;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI08;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI03;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI07;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI06;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI11;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI01;
        private LanvoNix.Presentation.UserGroupLabel usTitle4;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI12;
        private System.Windows.Forms.Label label3;
        private LanvoNix.Presentation.A2700.UserBoardSplit usAI02;
        private System.Windows.Forms.Label label5;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 표시하는 IO 모듈 데이터에 대응하는 Modbus 장치의 ID를 취득한다.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// 클래스의 새 인스턴스를 초기화한다.
        /// </summary>
        public SumStatusSubviewLUnitAI2( )
        {
            InitializeComponent( );
        }

        /// <summary>
        /// 아래의 구성 요소가 Load 되기 전에 발생한다.
        /// </summary>
        protected override void OnLoad( EventArgs e )
        {
            // 상태를 표시할 정보 구조와의 바인딩
            var statusFormat = new ProviderViaFormat( FORMAT_A2750, TEXT_ALL );

            // 제목 바인딩 설정
            usTop.AddBindingsAlter( _viewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From( statusFormat ), false, "Unit ID", -1, false );

            // 상태 값 구성 요소 바인딩 설정
            var singleFormatPrefixed = new ProviderSingleStdPrefix( );
            // One formatter instance serves all twelve boards, and board N is bound to AIStatusN.
            // On screen the boards run down the columns: 01 to 03 in the first column, 04 to 06 in
            // the second, and so on.
            usAI01.AddBinding2( _viewSource.AIStatus01, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI02.AddBinding2( _viewSource.AIStatus02, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI03.AddBinding2( _viewSource.AIStatus03, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI04.AddBinding2( _viewSource.AIStatus04, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI05.AddBinding2( _viewSource.AIStatus05, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI06.AddBinding2( _viewSource.AIStatus06, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI07.AddBinding2( _viewSource.AIStatus07, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI08.AddBinding2( _viewSource.AIStatus08, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI09.AddBinding2( _viewSource.AIStatus09, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI10.AddBinding2( _viewSource.AIStatus10, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI11.AddBinding2( _viewSource.AIStatus11, c => c.Text, i => i.Parameter, singleFormatPrefixed );
            usAI12.AddBinding2( _viewSource.AIStatus12, c => c.Text, i => i.Parameter, singleFormatPrefixed );

            // The base call comes after the bindings so that handlers of the Load event see
            // controls that are already bound.
            base.OnLoad( e );
        }

        /// <summary>
        /// 요소의 대상을 지정한다.
        /// </summary>
        /// <param name="ipAddress">액세스에 사용할 네트워크 주소</param>
        public void Assign( String ipAddress )
        {
        }

        /// <summary>
        /// 표시에 사용하는 데이터를 지정한다.
        /// </summary>
        /// <param name="data">장치 데이터 관리 구조</param>
        public void Apply( StuffLUnitSummaryAI2 data )
        {
            // A null value clears the watch object rather than leaving stale readings on screen.
            if( data == null )
            {
                _viewSource.ResetChanges( );
            }
            else
            {
                // The public ID is copied here, but the title is bound to the watch object's
                // SubunitID, not to this property.
                SubunitID = data.SubunitID;
                _viewSource.ApplyChanges( data );
            }
        }

        /// <summary>
        /// 닫기 버튼 동작 처리 이벤트 핸들러.
        /// </summary>
        private void ubClose_Click( Object sender, EventArgs e )
        {
            // This disposes the control instead of hiding it, so a closed panel cannot be shown
            // again.
            Dispose( );
        }

        /// <summary>
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( Boolean disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// The panel docks under the title bar, which is docked to the top, and the close button is
        /// anchored top-right. AutoScaleMode None keeps these pixel positions fixed, and each board
        /// shows 0.000 mA until its binding supplies a value.
        /// </summary>
        private void InitializeComponent( )
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.usAI10 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI05 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI09 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI04 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI08 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI03 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI07 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI02 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI06 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI12 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI11 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usAI01 = new LanvoNix.Presentation.A2700.UserBoardSplit();
            this.usTitle4 = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usAI10);
            this.panel1.Controls.Add(this.usAI05);
            this.panel1.Controls.Add(this.usAI09);
            this.panel1.Controls.Add(this.usAI04);
            this.panel1.Controls.Add(this.usAI08);
            this.panel1.Controls.Add(this.usAI03);
            this.panel1.Controls.Add(this.usAI07);
            this.panel1.Controls.Add(this.usAI02);
            this.panel1.Controls.Add(this.usAI06);
            this.panel1.Controls.Add(this.usAI12);
            this.panel1.Controls.Add(this.usAI11);
            this.panel1.Controls.Add(this.usAI01);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.usTitle4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(513, 110);
            this.panel1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(19, 38);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label3.Size = new System.Drawing.Size(235, 53);
            this.label3.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(259, 38);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 0);
            this.label5.Size = new System.Drawing.Size(235, 53);
            this.label5.TabIndex = 2;
            // 
            // usAI10
            // 
            this.usAI10.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI10.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI10.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI10.BackColor = System.Drawing.Color.White;
            this.usAI10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI10.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI10.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI10.Location = new System.Drawing.Point(379, 41);
            this.usAI10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI10.MaximumRatio = 1F;
            this.usAI10.Name = "usAI10";
            this.usAI10.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI10.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI10.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI10.Size = new System.Drawing.Size(115, 15);
            this.usAI10.TabIndex = 12;
            this.usAI10.TabStop = false;
            this.usAI10.Text = "0.000";
            this.usAI10.TextFront = "AI 10";
            this.usAI10.TextRear = "mA";
            // 
            // usAI05
            // 
            this.usAI05.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI05.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI05.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI05.BackColor = System.Drawing.Color.White;
            this.usAI05.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI05.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI05.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI05.Location = new System.Drawing.Point(139, 57);
            this.usAI05.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI05.MaximumRatio = 1F;
            this.usAI05.Name = "usAI05";
            this.usAI05.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI05.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI05.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI05.Size = new System.Drawing.Size(115, 15);
            this.usAI05.TabIndex = 7;
            this.usAI05.TabStop = false;
            this.usAI05.Text = "0.000";
            this.usAI05.TextFront = "AI 05";
            this.usAI05.TextRear = "mA";
            // 
            // usAI09
            // 
            this.usAI09.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI09.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI09.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI09.BackColor = System.Drawing.Color.White;
            this.usAI09.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI09.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI09.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI09.Location = new System.Drawing.Point(260, 73);
            this.usAI09.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI09.MaximumRatio = 1F;
            this.usAI09.Name = "usAI09";
            this.usAI09.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI09.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI09.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI09.Size = new System.Drawing.Size(115, 15);
            this.usAI09.TabIndex = 11;
            this.usAI09.TabStop = false;
            this.usAI09.Text = "0.000";
            this.usAI09.TextFront = "AI 09";
            this.usAI09.TextRear = "mA";
            // 
            // usAI04
            // 
            this.usAI04.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI04.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI04.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI04.BackColor = System.Drawing.Color.White;
            this.usAI04.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI04.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI04.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI04.Location = new System.Drawing.Point(139, 41);
            this.usAI04.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI04.MaximumRatio = 1F;
            this.usAI04.Name = "usAI04";
            this.usAI04.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI04.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI04.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI04.Size = new System.Drawing.Size(115, 15);
            this.usAI04.TabIndex = 6;
            this.usAI04.TabStop = false;
            this.usAI04.Text = "0.000";
            this.usAI04.TextFront = "AI 04";
            this.usAI04.TextRear = "mA";
            // 
            // usAI08
            // 
            this.usAI08.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI08.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI08.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI08.BackColor = System.Drawing.Color.White;
            this.usAI08.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI08.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI08.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI08.Location = new System.Drawing.Point(260, 57);
            this.usAI08.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI08.MaximumRatio = 1F;
            this.usAI08.Name = "usAI08";
            this.usAI08.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI08.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI08.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI08.Size = new System.Drawing.Size(115, 15);
            this.usAI08.TabIndex = 10;
            this.usAI08.TabStop = false;
            this.usAI08.Text = "0.000";
            this.usAI08.TextFront = "AI 08";
            this.usAI08.TextRear = "mA";
            // 
            // usAI03
            // 
            this.usAI03.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI03.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI03.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI03.BackColor = System.Drawing.Color.White;
            this.usAI03.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI03.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI03.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI03.Location = new System.Drawing.Point(20, 73);
            this.usAI03.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI03.MaximumRatio = 1F;
            this.usAI03.Name = "usAI03";
            this.usAI03.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI03.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI03.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI03.Size = new System.Drawing.Size(115, 15);
            this.usAI03.TabIndex = 5;
            this.usAI03.TabStop = false;
            this.usAI03.Text = "0.000";
            this.usAI03.TextFront = "AI 03";
            this.usAI03.TextRear = "mA";
            // 
            // usAI07
            // 
            this.usAI07.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI07.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI07.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI07.BackColor = System.Drawing.Color.White;
            this.usAI07.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI07.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI07.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI07.Location = new System.Drawing.Point(260, 41);
            this.usAI07.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI07.MaximumRatio = 1F;
            this.usAI07.Name = "usAI07";
            this.usAI07.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI07.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI07.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI07.Size = new System.Drawing.Size(115, 15);
            this.usAI07.TabIndex = 9;
            this.usAI07.TabStop = false;
            this.usAI07.Text = "0.000";
            this.usAI07.TextFront = "AI 07";
            this.usAI07.TextRear = "mA";
            // 
            // usAI02
            // 
            this.usAI02.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI02.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI02.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI02.BackColor = System.Drawing.Color.White;
            this.usAI02.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI02.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI02.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI02.Location = new System.Drawing.Point(20, 57);
            this.usAI02.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI02.MaximumRatio = 1F;
            this.usAI02.Name = "usAI02";
            this.usAI02.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI02.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI02.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI02.Size = new System.Drawing.Size(115, 15);
            this.usAI02.TabIndex = 4;
            this.usAI02.TabStop = false;
            this.usAI02.Text = "0.000";
            this.usAI02.TextFront = "AI 02";
            this.usAI02.TextRear = "mA";
            // 
            // usAI06
            // 
            this.usAI06.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI06.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI06.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI06.BackColor = System.Drawing.Color.White;
            this.usAI06.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI06.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI06.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI06.Location = new System.Drawing.Point(139, 73);
            this.usAI06.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI06.MaximumRatio = 1F;
            this.usAI06.Name = "usAI06";
            this.usAI06.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI06.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI06.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI06.Size = new System.Drawing.Size(115, 15);
            this.usAI06.TabIndex = 8;
            this.usAI06.TabStop = false;
            this.usAI06.Text = "0.000";
            this.usAI06.TextFront = "AI 06";
            this.usAI06.TextRear = "mA";
            // 
            // usAI12
            // 
            this.usAI12.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI12.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI12.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI12.BackColor = System.Drawing.Color.White;
            this.usAI12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI12.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI12.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI12.Location = new System.Drawing.Point(379, 73);
            this.usAI12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI12.MaximumRatio = 1F;
            this.usAI12.Name = "usAI12";
            this.usAI12.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI12.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI12.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI12.Size = new System.Drawing.Size(115, 15);
            this.usAI12.TabIndex = 14;
            this.usAI12.TabStop = false;
            this.usAI12.Text = "0.000";
            this.usAI12.TextFront = "AI 12";
            this.usAI12.TextRear = "mA";
            // 
            // usAI11
            // 
            this.usAI11.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI11.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI11.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI11.BackColor = System.Drawing.Color.White;
            this.usAI11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI11.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI11.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI11.Location = new System.Drawing.Point(379, 57);
            this.usAI11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI11.MaximumRatio = 1F;
            this.usAI11.Name = "usAI11";
            this.usAI11.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI11.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI11.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI11.Size = new System.Drawing.Size(115, 15);
            this.usAI11.TabIndex = 13;
            this.usAI11.TabStop = false;
            this.usAI11.Text = "0.000";
            this.usAI11.TextFront = "AI 11";
            this.usAI11.TextRear = "mA";
            // 
            // usAI01
            // 
            this.usAI01.Alignment = System.Drawing.StringAlignment.Far;
            this.usAI01.AlignmentFront = System.Drawing.StringAlignment.Near;
            this.usAI01.AlignmentRear = System.Drawing.StringAlignment.Near;
            this.usAI01.BackColor = System.Drawing.Color.White;
            this.usAI01.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usAI01.FontFront = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI01.FontRear = new System.Drawing.Font("Segoe UI", 9F);
            this.usAI01.Location = new System.Drawing.Point(20, 41);
            this.usAI01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.usAI01.MaximumRatio = 1F;
            this.usAI01.Name = "usAI01";
            this.usAI01.Padding = new System.Windows.Forms.Padding(40, 2, 25, 0);
            this.usAI01.PaddingFront = new System.Windows.Forms.Padding(4, 0, 75, 0);
            this.usAI01.PaddingRear = new System.Windows.Forms.Padding(90, 0, 0, 0);
            this.usAI01.Size = new System.Drawing.Size(115, 15);
            this.usAI01.TabIndex = 3;
            this.usAI01.TabStop = false;
            this.usAI01.Text = "0.000";
            this.usAI01.TextFront = "AI 01";
            this.usAI01.TextRear = "mA";
            // 
            // usTitle4
            // 
            this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle4.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle4.Location = new System.Drawing.Point(10, 5);
            this.usTitle4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.usTitle4.Name = "usTitle4";
            this.usTitle4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle4.Size = new System.Drawing.Size(493, 95);
            this.usTitle4.TabIndex = 0;
            this.usTitle4.Text = "Analog Status";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(494, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(513, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750IO-AI2";
            // 
            // SumStatusSubviewLUnitAI2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SumStatusSubviewLUnitAI2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(515, 137);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
