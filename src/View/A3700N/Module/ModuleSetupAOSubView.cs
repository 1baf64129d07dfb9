/*
 * Shows one module's analog-output channel settings in a grid, lets the user change them, and
 * later reports or writes back those changes. Apply passes AO setup data to FillData, which wraps
 * each channel in a watch object sorted by channel ID and rebinds the grid to a new list. When
 * rows are added, UpdateRowStyleForPF locks the Low and High cells of any row whose measured
 * parameter is PF. A right click, or a left double-click on a read-only cell, goes to
 * HandleCellMouseClick, which narrows the selection and opens a popup whose Source is the selected
 * cells; each popup's Closing handler writes the chosen value into those cells' XObjects.
 * GetChangesLambda and GetConfigFrom read the same list, so they only see rows loaded by an
 * earlier Apply.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// 3700 N 모듈 Analog Output 설정에 대하여 아이템을 구성하는 뷰
    /// </summary>
    /// <seealso cref="IModuleSetupSubView"/>
    [ToolboxItem(false)]
    public class ModuleSetupAOSubView : UserControl, IModuleSetupSubView
    {
        #region Fields

        /// <summary>
        /// Bound to the grid. InitializeBindings binds the empty list; FillData later replaces it
        /// with a new instance and rebinds it, so a reference kept from before an Apply goes stale.
        /// </summary>
        BindingList<StuffChannelAOWatch> _configsAO;

        /// <summary>
        /// Pastes one typed value into every selected editable cell; its Source holds the
        /// List&lt;DataGridViewCell&gt; built in HandleCellMouseClick.
        /// </summary>
        ContextMenu<PopupDitto> _cmDitto;
        /// <summary>
        /// Each popup below gets the selected cell list as Source and an initial Value in
        /// HandleCellMouseClick, and its Closing handler reads both back.
        /// </summary>
        ContextMenu<PopupAnalogOutputParam> _cmMeasuredParam;
        ContextMenu<PopupAnalogType> _cmAnalogType;
        ContextMenu<PopupAnalogOutputModuleID> _cmModuleID;
        ContextMenu<PopupAnalogOutputModuleType> _cmModuleType;
        ContextMenu<PopupAnalogOutputDataType> _cmDataType;
        ContextMenu<PopupAnalogOutputPf> _cmPowerFactor;

        Panel pMain;
        UserMenuTitle usTop;
        UserButtonSide ubClose;
        UserGroupPanel usTitle;
        DataGridView dvAO;
        DataGridViewTextBoxColumn colChannel;
        DataGridViewTextBoxColumn colTypeAO;
        DataGridViewTextBoxColumn colLow;
        DataGridViewTextBoxColumn colHigh;
        DataGridViewTextBoxColumn colMeasuredParameter;
        DataGridViewTextBoxColumn colModuleID;
        DataGridViewTextBoxColumn colModuleType;
        DataGridViewTextBoxColumn colDataOffset;
        DataGridViewTextBoxColumn colDataType;

        IContainer components = null;

        #endregion
        #region Constructors

        /// <summary>
        /// 초기화 시퀀스를 수행하는 생성 함수
        /// </summary>
        public ModuleSetupAOSubView()
        {
            // Created before InitializeBindings, which binds dvAO.DataSource to this instance.
            _configsAO = new BindingList<StuffChannelAOWatch>();

            // InitializeComponent must run first because it creates dvAO and the columns that
            // InitializeBindings configures.
            InitializeComponent();
            InitializeBindings();
            InitializePopups();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Modbus ID
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// MCGS 모듈 유형
        /// </summary>
        public LanvoNix.Modbus.A3700N.ModuleType ModuleType
        {
            // Fixed to AO whatever data was applied.
            get => LanvoNix.Modbus.A3700N.ModuleType.AO;
        }

        /// <summary>
        /// 뷰 표시 여부
        /// </summary>
        bool IModuleSetupSubView.Visible
        {
            // Explicit interface member that forwards to the control's own Visible.
            get => this.Visible;
            set => this.Visible = value;
        }

        #endregion
        #region Methods
        #region Public

        /// <summary>
        /// 표시할 Analog 출력 채널 데이터를 적용합니다.
        /// </summary>
        /// <param name="src">Analog 출력 채널 데이터</param>
        public void Apply(StuffModuleSetup src)
        {
            // Any setup of another type gives null here and is handled as "no data".
            StuffModuleSetupAO data = src as StuffModuleSetupAO;

            // ushort.MaxValue marks "no AO module"; GetChangesLambda stamps this value into every
            // change it returns.
            ModuleID = data == null ? ushort.MaxValue : data.ModuleID;

            // The title comes from src even when it is not AO data; a null or whitespace title
            // keeps the previous text.
            string title = _ConstantsModule.GetTitle(src);

            // 콘트롤 타이틀을 갱신
            if (!string.IsNullOrWhiteSpace(title))
                usTop.Text = title;

            // 데이터가 없음?
            if (data == null)
            {
                // 데이터를 초기화
                _configsAO.Clear();
                // _configsAO is emptied in place, so the grid stays bound to the same, now empty,
                // list until the next FillData.
                dvAO.Rows.Clear();

                return;
            }

            // Only reached with non-null AO data.
            FillData(data);
        }

        /// <summary>
        /// 닫기 버튼을 표시 여부를 갱신합니다.
        /// </summary>
        /// <param name="isVisible">버튼을 표시할 것인지에 대한 여부</param>
        public void ShowCloseButton(bool isVisible)
        {
            // Only sets the button's visibility; clicking it hides the whole view (UbClose_Click).
            ubClose.Visible = isVisible;
        }

        /// <summary>
        /// 변경 사항을 수집합니다.
        /// </summary>
        /// <param name="data">해당 변경 데이터 소스</param>
        /// <param name="provider">변경 데이터 포매터 관리자</param>
        /// <param name="diff">변경 여부 방식</param>
        /// <returns>변경 사항 결과</returns>
        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            // A non-AO setup yields an empty list rather than null.
            StuffModuleSetupAO stuff = data as StuffModuleSetupAO;

            if (stuff == null)
                return new List<XChangesCore>();

            // Snapshot of the bound rows used for matching below.
            List<StuffChannelAOWatch> vList = _configsAO.ToList();

            // Map { 각 주어진 채널 정보, 각 매칭된 뷰 채널 정보 };
            var matches = stuff.Channels.Select(f => new
            {
                Config = f,
                View = vList.FirstOrDefault(g => f.ChannelID.Equals(g.ChannelID.Parameter))
            })
            .Where(f => f.View != null)
            .Select(f => new
            {
                Changes = f.View.GetChangesFrom(new[] { f.Config }, provider, diff).ToList()
            })
            .ToList();

            // Every change gets this view's ModuleID, which is ushort.MaxValue if the last Apply
            // carried no AO data.
            foreach (var match in matches)
                foreach (var change in match.Changes)
                    change.ModuleID = ModuleID;

            // Changes are flattened in the order of stuff.Channels. A channel with no row of equal
            // ID contributes nothing, and if two rows share an ID, only the first is compared.
            return matches.SelectMany(f => f.Changes).ToList();
        }

        /// <summary>
        /// 변경 사항을 적용합니다.
        /// </summary>
        /// <param name="orig">이전 기준</param>
        /// <param name="diff">변경 여부 방식</param>
        /// <returns>변경 사항 결과</returns>
        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            // A non-AO setup returns null, not an empty setup.
            StuffModuleSetupAO stuff = orig as StuffModuleSetupAO;

            if (stuff == null)
                return null;

            // Runs on several threads and writes each row's changes into orig in place; dest is
            // null when no channel has the row's ID.
            _configsAO.AsParallel().ForAll(item =>
            {
                // Unboxing cast: ChannelID.Parameter must be a boxed int, otherwise an
                // InvalidCastException is thrown.
                int id = (int)item.ChannelID.Parameter;
                StuffChannelAO dest = stuff.Channels.Find(f => f.ChannelID == id);

                item.WriteChangesTo(dest, diff);
            });

            // Returns the same instance that was passed in, now modified.
            return stuff;
        }

        #endregion
        #region Initializations

        /// <summary>
        /// 바인딩 객체를 구성합니다.
        /// </summary>
        void InitializeBindings()
        {
            // 초기화
            dvAO.InitializeSpreadForSetup();
            dvAO.AddEventCellFormatting_XObject();
            dvAO.AddEventCellParsing_XObject();

            // Only the nine designer columns are shown, each bound through the DataPropertyName
            // set below.
            dvAO.AutoGenerateColumns = false;
            dvAO.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // 뷰 바인딩
            dvAO.DataSource = _configsAO;

            // 컬럼 바인딩
            colChannel.DataPropertyName = "ChannelID";
            // These strings must match the watch object's property names. HandleCellMouseClick and
            // DvAO_CellPainting also branch on them, so a rename has to be made in all three
            // places.
            colTypeAO.DataPropertyName = "Type";

            colHigh.DataPropertyName = "HighValue";
            colLow.DataPropertyName = "LowValue";

            colMeasuredParameter.DataPropertyName = "MeasuredParam";

            colModuleID.DataPropertyName = "ModuleID";
            colModuleType.DataPropertyName = "ModuleType";

            colDataOffset.DataPropertyName = "DataOffset";
            colDataType.DataPropertyName = "DataType";

            // Smaller 8-point font used for the channel, High, Low and Data Offset columns.
            Font fontS = new Font(dvAO.Font.FontFamily, 8F);

            var editable_columns_to_center = new[] { colChannel };
            var editable_columns_to_right = new[] { colHigh, colLow, colDataOffset };

            // Every column starts read-only. The channel column keeps the grid's default style.
            // High, Low and Data Offset become editable and right-aligned. All other columns get
            // the editable look but stay read-only, so they change only through popups; for
            // example, Type is changed through _cmAnalogType.
            foreach (DataGridViewColumn column in dvAO.Columns)
            {
                column.ReadOnly = true;

                // The channel column skips StyleEditable, so its inherited style keeps
                // StyleDefault's Tag, and HandleCellMouseClick ignores clicks on it.
                if (editable_columns_to_center.Contains(column))
                {
                    column.DefaultCellStyle.Font = fontS;
                    continue;
                }

                column.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);

                // Column for right editable Style
                if (editable_columns_to_right.Contains(column))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Font = fontS;
                    column.ReadOnly = false;
                    continue;
                }
            }
        }

        /// <summary>
        /// 팝업 객체를 구성합니다.
        /// </summary>
        void InitializePopups()
        {
            // 팝업
            // 측정값 선택
            _cmMeasuredParam = new ContextMenu<PopupAnalogOutputParam>();

            // Analog 출력 유형 선택
            _cmAnalogType = new ContextMenu<PopupAnalogType>();

            // 모듈 ID 선택
            _cmModuleID = new ContextMenu<PopupAnalogOutputModuleID>();

            // 모듈 유형 선택
            _cmModuleType = new ContextMenu<PopupAnalogOutputModuleType>();

            // 데이터 유형 선택
            _cmDataType = new ContextMenu<PopupAnalogOutputDataType>();

            // Power Factor 선택
            _cmPowerFactor = new ContextMenu<PopupAnalogOutputPf>();

            // Measured parameter has its own handler because changing it must recompute the PF
            // lock on Low/High (UpdateRowStyleForPF); the other popups only repaint their rows.
            _cmMeasuredParam.Closing += CmMeasuredParam_Closing;

            // 선택 완료할 때 실행된다.
            _cmAnalogType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmAnalogType.InnerControl, ee);
            // The same generic handler serves each enum-style popup, with the popup's own value
            // type.
            _cmModuleID.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleID.InnerControl, ee);
            _cmModuleType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmModuleType.InnerControl, ee);
            _cmDataType.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmDataType.InnerControl, ee);
            _cmPowerFactor.Closing += (ss, ee) => HandlePopupCloseWithRow(_cmPowerFactor.InnerControl, ee);

            // 동일셀에 값 붙여넣기 팝업
            _cmDitto = new ContextMenu<PopupDitto>();
            // Applies the ditto value only when an item was clicked; closing by focus loss or
            // Escape leaves every cell as it was.
            _cmDitto.Closing += (ss, ee) =>
            {
                // 선택 완료할 때 실행된다.
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                    return;

                // 선택모드가 아니면 리턴;
                List<DataGridViewCell> cells = _cmDitto.InnerControl.Source as List<DataGridViewCell>;

                // Source is null or not a cell list when no selection was handed over.
                if (cells == null)
                    return;

                // Unlike the enum popups, this skips read-only cells, so a PF-locked High or Low
                // cell inside a mixed selection is left alone.
                foreach (var cell in cells)
                {
                    // ReadOnly 항목은 쓸 수 없다.
                    if (cell.ReadOnly)
                        continue;

                    // Config 항목이 아니면 스킵
                    XObject xo = cell.Value as XObject;

                    if (xo == null)
                        continue;

                    // Converter가 있으면 해당 값을 분석해서 반영
                    if (xo.Converter != null)
                    {
                        // The text is parsed by each cell's own converter and kept only if the
                        // result has exactly the current parameter's runtime type. For example,
                        // text parsed to a float for a float cell is stored; a null or differently
                        // typed result keeps the old value.
                        object value = xo.Converter.ParseHandler(_cmDitto.InnerControl.Value);

                        if (value != null && value.GetType() == xo.Parameter.GetType())
                            xo.Parameter = value;
                    }

                    // Assigns the XObject back to the cell, whether or not its Parameter changed.
                    cell.Value = xo;
                }

                // 그리드 뷰 셀 스타일 갱신
                var rows = cells.Select(f => f.OwningRow).Distinct().ToList();

                foreach (var row in rows)
                {
                    row.DataGridView.InvalidateRow(row.Index);
                }
            };
        }

        /// <summary>
        /// 콘트롤 레이아웃을 구성합니다.
        /// </summary>
        void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            pMain = new Panel();
            usTitle = new UserGroupPanel();
            dvAO = new DataGridView();
            colChannel = new DataGridViewTextBoxColumn();
            colTypeAO = new DataGridViewTextBoxColumn();
            colLow = new DataGridViewTextBoxColumn();
            colHigh = new DataGridViewTextBoxColumn();
            colMeasuredParameter = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModuleType = new DataGridViewTextBoxColumn();
            colDataOffset = new DataGridViewTextBoxColumn();
            colDataType = new DataGridViewTextBoxColumn();
            ubClose = new UserButtonSide();
            usTop = new UserMenuTitle();
            pMain.SuspendLayout();
            usTitle.SuspendLayout();
            ((ISupportInitialize)dvAO).BeginInit();
            SuspendLayout();
            //
            // pMain
            //
            pMain.BackColor = Color.White;
            pMain.Controls.Add(usTitle);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(usTop);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 1);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(1109, 255);
            pMain.TabIndex = 0;
            //
            // usTitle
            //
            usTitle.Alignment = StringAlignment.Near;
            usTitle.Controls.Add(dvAO);
            usTitle.Font = new Font("Segoe UI", 8F);
            usTitle.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.LineAlignment = StringAlignment.Near;
            usTitle.Location = new Point(10, 30);
            usTitle.Margin = new Padding(2, 3, 2, 8);
            usTitle.Name = "usTitle";
            usTitle.Padding = new Padding(9, 7, 5, 0);
            usTitle.Size = new Size(409, 215);
            usTitle.TabIndex = 2;
            usTitle.Title = "AO Channel Setup";
            //
            // dvAO
            //
            dvAO.AllowUserToAddRows = false;
            dvAO.AllowUserToDeleteRows = false;
            dvAO.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvAO.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvAO.BorderStyle = BorderStyle.None;
            dvAO.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dvAO.ColumnHeadersDefaultCellStyle = headerStyle;
            dvAO.ColumnHeadersHeight = 35;
            dvAO.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvAO.Columns.AddRange(new DataGridViewColumn[]
            {
                colChannel,
                colTypeAO,
                colLow,
                colHigh,
                colMeasuredParameter,
                colModuleID,
                colModuleType,
                colDataOffset,
                colDataType
            });
            dvAO.EnableHeadersVisualStyles = false;
            dvAO.GridColor = Color.FromArgb(235, 240, 247);
            dvAO.Location = new Point(9, 33);
            dvAO.Name = "dvAO";
            dvAO.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvAO.RowHeadersVisible = false;
            dvAO.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvAO.RowTemplate.Resizable = DataGridViewTriState.False;
            dvAO.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvAO.Size = new Size(391, 173);
            dvAO.TabIndex = 0;
            dvAO.TabStop = false;
            dvAO.CellBeginEdit += DvAO_CellBeginEdit;
            dvAO.CellEndEdit += DvAO_CellEndEdit;
            dvAO.CellEnter += DvAO_CellEnter;
            dvAO.CellFormatting += DvAO_CellFormatting;
            dvAO.CellLeave += DvAO_CellLeave;
            dvAO.CellMouseClick += DvAO_CellMouseClick;
            dvAO.CellMouseDoubleClick += DvAO_CellMouseDoubleClick;
            dvAO.CellPainting += DvAO_CellPainting;
            dvAO.RowsAdded += DvAO_RowsAdded;
            //
            // colChannel
            //
            colChannel.HeaderText = "Channel ID";
            colChannel.Name = "colChannel";
            colChannel.ReadOnly = true;
            colChannel.Resizable = DataGridViewTriState.False;
            colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colChannel.Width = 60;
            //
            // colTypeAO
            //
            colTypeAO.HeaderText = "Type [mA]";
            colTypeAO.Name = "colTypeAO";
            colTypeAO.ReadOnly = true;
            colTypeAO.Resizable = DataGridViewTriState.False;
            colTypeAO.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTypeAO.Width = 80;
            //
            // colLow
            //
            colLow.HeaderText = "Low Value";
            colLow.Name = "colLow";
            colLow.ReadOnly = true;
            colLow.Resizable = DataGridViewTriState.False;
            colLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            colLow.Width = 80;
            //
            // colHigh
            //
            colHigh.HeaderText = "High Value";
            colHigh.Name = "colHigh";
            colHigh.ReadOnly = true;
            colHigh.Resizable = DataGridViewTriState.False;
            colHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHigh.Width = 80;
            //
            // colMeasuredParameter
            //
            colMeasuredParameter.HeaderText = "Measured Parameter";
            colMeasuredParameter.Name = "colMeasuredParameter";
            colMeasuredParameter.ReadOnly = true;
            colMeasuredParameter.Resizable = DataGridViewTriState.False;
            colMeasuredParameter.SortMode = DataGridViewColumnSortMode.NotSortable;
            colMeasuredParameter.Width = 90;
            //
            // colModuleID
            //
            colModuleID.HeaderText = "Module ID";
            colModuleID.Name = "colModuleID";
            colModuleID.ReadOnly = true;
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Visible = false;
            colModuleID.Width = 80;
            //
            // colModuleType
            //
            colModuleType.HeaderText = "Module Type";
            colModuleType.Name = "colModuleType";
            colModuleType.ReadOnly = true;
            colModuleType.Resizable = DataGridViewTriState.False;
            colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleType.Visible = false;
            colModuleType.Width = 80;
            //
            // colDataOffset
            //
            colDataOffset.HeaderText = "Data Offset";
            colDataOffset.Name = "colDataOffset";
            colDataOffset.ReadOnly = true;
            colDataOffset.Resizable = DataGridViewTriState.False;
            colDataOffset.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDataOffset.Visible = false;
            colDataOffset.Width = 70;
            //
            // colDataType
            //
            colDataType.HeaderText = "Data Type";
            colDataType.Name = "colDataType";
            colDataType.ReadOnly = true;
            colDataType.Resizable = DataGridViewTriState.False;
            colDataType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colDataType.Visible = false;
            colDataType.Width = 80;
            //
            // ubClose
            //
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(1087, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            //
            // usTop
            //
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.BorderColor = Color.White;
            usTop.BorderColorAlternative = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTop.ForeColor = Color.FromArgb(2, 101, 180);
            usTop.Location = new Point(5, 5);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.Name = "usTop";
            usTop.Offset = new Point(13, 0);
            usTop.Size = new Size(1099, 17);
            usTop.TabIndex = 0;
            usTop.Text = "[00] Daldadex 3700-AO";
            //
            // ModuleSetupAOSubView
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "ModuleSetupAOSubView";
            Padding = new Padding(1);
            Size = new Size(1111, 257);
            pMain.ResumeLayout(false);
            usTitle.ResumeLayout(false);
            ((ISupportInitialize)dvAO).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// 사용 중인 리소스를 해제합니다.
        /// </summary>
        /// <param name="disposing">관리 리소스를 해제할지 여부</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            // Always calls the base, which disposes the control and its child controls.
            base.Dispose(disposing);
        }

        #endregion
        #region Methods

        /// <summary>
        /// 표시할 Analog 출력 채널 데이터를 적용합니다.
        /// </summary>
        /// <param name="data">해당 모듈의 Analog Output 설정을 나타내는 값</param>
        void FillData(StuffModuleSetupAO data)
        {
            // Change to Binding Object
            var datas = data.Channels
                .OrderBy(f => f.ChannelID)
                .Select(f =>
                {
                    // Each channel is copied into a fresh watch object. Rows follow ascending
                    // ChannelID, so channels 3, 1, 2 appear as rows 1, 2, 3.
                    StuffChannelAOWatch watch = new StuffChannelAOWatch();

                    watch.ApplyChanges(f);

                    return watch;
                })
                .ToList();

            // Change to Binding Object(SensingList)
            _configsAO = new BindingList<StuffChannelAOWatch>(datas);

            // Every XObject in a row except ChannelID gets the same alias built from the channel
            // ID; channel 2 gives "AO Channel 2". The new list must be bound again below because
            // the grid still points at the previous instance.
            _configsAO.ToList().ForEach(f =>
            {
                string alias = string.Format("AO Channel {0}", f.ChannelID.Parameter);

                f.MeasuredParam.Alias = alias;

                f.Type.Alias = alias;

                f.LowValue.Alias = alias;
                f.HighValue.Alias = alias;

                f.ModuleID.Alias = alias;
                f.ModuleType.Alias = alias;

                f.DataOffset.Alias = alias;
                f.DataType.Alias = alias;
            });

            // Value Binding
            dvAO.DataSource = _configsAO;

            // 2020/10/26, null 참조 방지 코드 추가
            dvAO.ClearSelection();
        }

        /// <summary>
        /// Shared by right click (isDoubleClick false) and left double-click (true). It returns
        /// early for a cell in edit mode, a cell with the default-style Tag, a cell without an
        /// XObject, or an editable cell that was double-clicked, which leaves that cell to normal
        /// in-place editing. Otherwise it adjusts the selection and opens the ditto popup and/or
        /// the popup chosen by the column's bound property name.
        /// </summary>
        void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick)
        {
            // Get CurrentCell From Control
            DataGridViewCell cellCurrent = dv[e.ColumnIndex, e.RowIndex];

            // 내용을 입력할 수 있는 상태에서는 프로세스 종료
            if (cellCurrent.IsInEditMode)
                return;

            // 여러 폭 편집을 허감할 수 없는 컬럼 스타일에 대하여 프로세스 종료 - IgnoreCellFormattingCommand
            if (object.Equals(cellCurrent.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag))
                return;

            // Get XObject value from cell
            XObject xo = cellCurrent.Value as XObject;

            // If Null, Exit
            if (xo == null)
                return;

            // Get Current column
            DataGridViewColumn column = dv.Columns[e.ColumnIndex];

            // Editable && Double = Exit
            if (!cellCurrent.ReadOnly & isDoubleClick)
                return;

            #region Show Pop-up

            // Show Menu Toolstrip
            Rectangle frame = new Rectangle(
                MousePosition.X - e.X,
                MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width,
                dv.Rows[e.RowIndex].Height);

            // Get Binding Property Name
            string cellPropertyName = column.DataPropertyName;

            // A click outside the selection selects only that cell. A click inside it narrows the
            // selection to cells in the same column whose XObject is equivalent. For example, with
            // Type cells in rows 1–3 plus the High cell of row 2 selected, right-clicking Type in
            // row 1 drops the High cell, so a popup writes only to compatible cells.
            if (!dv.SelectedCells.Contains(cellCurrent))
            {
                dv.ClearSelection();

                dv.CurrentCell = cellCurrent;
                cellCurrent.Selected = true;
            }
            else
            {
                // 선택된 모듈만 클릭으로 선택하고자 할 때
                var cells_selected = dv.SelectedCells;

                dv.ClearSelection();

                // 복구를 진행한다.
                foreach (DataGridViewCell cell in cells_selected)
                {
                    bool isColumn = cell.ColumnIndex == cellCurrent.ColumnIndex;

                    bool isEqurivalent = IsEquivalent(xo, cell.Value as XObject);

                    // Uses non-short-circuit & on two bools already computed, so both tests always
                    // run.
                    cell.Selected = isColumn & isEqurivalent;
                }
            }

            // ITEM NOT USED
            if (object.Equals(xo.Converter, StuffChannelAOWatch.ConvNotUsed))
                return;
            
            // 선택된 셀 목록
            List<DataGridViewCell> source = dv.SelectedCells.OfType<DataGridViewCell>().ToList();

            // The ditto popup appears only where both column and cell are editable, which means
            // High, Low and Data Offset unless UpdateRowStyleForPF locked the cell for PF. It is
            // seeded with the cell's formatted text and the column header as title.
            if (!dv.Columns[e.ColumnIndex].ReadOnly && !cellCurrent.ReadOnly)
            {
                // Double click = Exit
                if (isDoubleClick)
                    return;
                
                // This cell is Connected to PF
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                _cmDitto.InnerControl.Source = source;
                _cmDitto.InnerControl.Value = cellCurrent.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(frame);
            }

            // Execution continues here after the ditto branch. Each branch checks the runtime type
            // of Parameter before casting; a mismatch means no popup is shown.
            if (cellPropertyName == "MeasuredParam")
            {
                // 측정 파라미터
                object temp = xo.Parameter;

                if (!(temp is AnalogOutputParam))
                    return;

                AnalogOutputParam value = (AnalogOutputParam)temp;

                _cmMeasuredParam.InnerControl.Source = source;
                _cmMeasuredParam.InnerControl.Value = value;
                _cmMeasuredParam.Show(frame);
            }
            else if (cellPropertyName == "HighValue")
            {
                // High/Low 중 High Value인 경우

                // 현재 PF 이면 소스를 바꾼다.
                if (!(xo.Converter is ProviderSinglePfForAO))
                    return;

                // 측정 파라미터 셀을 읽어온다
                XObject control = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;

                if (control == null)
                    return;

                object temp = control.Parameter;

                if (!(temp is AnalogOutputParam))
                    return;

                AnalogOutputParam value = (AnalogOutputParam)temp;

                if (value != AnalogOutputParam.PF)
                    return;

                _cmPowerFactor.InnerControl.Source = source;
                // Unboxing cast: the High value must be a boxed float. This popup appears only
                // when the converter is ProviderSinglePfForAO and the same row's measured
                // parameter is PF, in which case UpdateRowStyleForPF has made the cell read-only
                // and the ditto popup was skipped.
                _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                _cmPowerFactor.Show(frame);
            }
            else if (cellPropertyName == "LowValue")
            {
                // Same PF rule as the High branch: Low opens the power-factor popup only when the
                // row measures PF.
                if (!(xo.Converter is ProviderSinglePfForAO))
                    return;

                XObject control = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;

                if (control == null)
                    return;

                object temp = control.Parameter;

                if (!(temp is AnalogOutputParam))
                    return;

                AnalogOutputParam value = (AnalogOutputParam)temp;

                if (value != AnalogOutputParam.PF)
                    return;

                _cmPowerFactor.InnerControl.Source = source;
                _cmPowerFactor.InnerControl.Value = (float)xo.Parameter;
                _cmPowerFactor.Show(frame);
            }
            else if (cellPropertyName == "Type")
            {
                object temp = xo.Parameter;

                if (!(temp is AnalogType))
                    return;

                AnalogType value = (AnalogType)temp;

                _cmAnalogType.InnerControl.Source = source;
                _cmAnalogType.InnerControl.Value = value;
                _cmAnalogType.Show(frame);
            }
            else if (cellPropertyName == "ModuleID")
            {
                object temp = xo.Parameter;

                if (!(temp is AnalogOutputModuleID))
                    return;

                AnalogOutputModuleID value = (AnalogOutputModuleID)temp;

                // 모듈 ID 읽기 위치 선택
                _cmModuleID.InnerControl.Source = source;
                // Like every popup here, the choice applies to all narrowed selected cells, not
                // just the clicked one.
                _cmModuleID.InnerControl.Value = value;
                _cmModuleID.Show(frame);
            }
            else if (cellPropertyName == "ModuleType")
            {
                object temp = xo.Parameter;

                if (!(temp is AnalogOutputModuleType))
                    return;

                AnalogOutputModuleType value = (AnalogOutputModuleType)temp;

                // 모듈 유형 선택
                _cmModuleType.InnerControl.Source = source;
                _cmModuleType.InnerControl.Value = value;
                _cmModuleType.Show(frame);
            }
            else if (cellPropertyName == "DataType")
            {
                object temp = xo.Parameter;

                if (!(temp is AnalogOutputDataType))
                    return;

                AnalogOutputDataType value = (AnalogOutputDataType)temp;

                // 데이터 종류 선택
                _cmDataType.InnerControl.Source = source;
                _cmDataType.InnerControl.Value = value;
                _cmDataType.Show(frame);
            }

            #endregion
        }

        /// <summary>
        /// Writes the popup's Value into every selected cell's XObject without checking ReadOnly or
        /// value type; this is needed because these columns are read-only and only popups can
        /// change them. The rows are then repainted, but their PF lock is not recomputed.
        /// </summary>
        void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee)
        {
            // 선택 완료할 때 실행된다.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // 선택모드가 아니면 리턴;
            List<DataGridViewCell> cells = inner.Source as List<DataGridViewCell>;

            if (cells == null)
                return;

            foreach (var cell in cells)
            {
                XObject xo = cell.Value as XObject;

                if (xo != null)
                    xo.Parameter = inner.Value;
            }

            List<DataGridViewRow> rows = cells
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();

            foreach (var row in rows)
                UpdateRowStyle(row.DataGridView, row.Index);
        }

        /// <summary>
        /// 주어진 xo 에 대한 구성이 Provider와 동일한지를 확인합니다.
        /// </summary>
        /// <param name="xoSrc">선택된 XObject</param>
        /// <param name="xoDst">검사할 대상</param>
        /// <returns>만일, 각각의 XObject의 타입이 다르나 Converter 등에 대하여 같다면 
        /// true를, 아니면 false를 리턴합니다.</returns>
        bool IsEquivalent(XObject xoSrc, XObject xoDst)
        {
            // A null on either side is never equivalent, not even to another null.
            if (xoSrc == null || xoDst == null)
                return false;

            // Shared provider instances; a converter that is one of these is compared by
            // reference, not by type.
            IEnumerable<IParseProvider> objs = StuffChannelAOWatch.GetProviders();

            // 1. 만일 프로바이더라면, Converter 참조가 다른 것 같아도 통합 시킴(일반적으로 Cell에 설정하는 값으로 셋팅)
            if (objs.All(f => !object.Equals(f, xoSrc.Converter))
                && objs.All(f => !object.Equals(f, xoDst.Converter)))
                return object.Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            // 2. 그 외의 경우엔 참조만 같다면 같은 속성으로 간주
            return object.Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// 주어진 그리드 뷰의 행 스타일을 변경합니다.
        /// </summary>
        /// <param name="dv">그리드 뷰 콘트롤</param>
        /// <param name="rowIndex">셀 행 위치</param>
        void UpdateRowStyle(DataGridView dv, int rowIndex)
        {
            // Skips a missing or disposed grid. InvalidateRow only repaints, rerunning
            // CellFormatting and CellPainting for that row.
            if (dv == null || dv.IsDisposed)
                return;

            dv.InvalidateRow(rowIndex);
        }

        /// <summary>
        /// Recomputes the PF lock for one row from its bound watch object; any exception while
        /// reading the row leaves it unchanged.
        /// </summary>
        void UpdateRowStyleForPF(DataGridView dv, int rowIndex)
        {
            if (dv == null || dv.IsDisposed)
                return;

            // 바인딩 객체 획득 에러 방지
            try
            {
                DataGridViewRow rowCurrent = dv.Rows[rowIndex];
                StuffChannelAOWatch item = rowCurrent.DataBoundItem as StuffChannelAOWatch;

                if (item == null)
                    return;

                object objValue = item.MeasuredParam?.Parameter;

                if (!(objValue is AnalogOutputParam))
                    return;

                AnalogOutputParam value = (AnalogOutputParam)objValue;

                // 설정할 컬럼 정보
                DataGridViewCell[] columns = new DataGridViewCell[]
                {
                    rowCurrent.Cells[colLow.Index],
                    rowCurrent.Cells[colHigh.Index]
                };

                foreach (DataGridViewCell column in columns)
                {
                    // With PF measured, Low and High become read-only and centered, and
                    // HandleCellMouseClick then offers the power-factor popup instead of direct
                    // editing. Any other parameter makes them editable and right-aligned again.
                    column.ReadOnly = value == AnalogOutputParam.PF;
                    column.Style.Alignment = value == AnalogOutputParam.PF ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
                }

                // 셀 스타일 표시?
                dv.InvalidateRow(rowIndex);
            }
            catch { }
        }

        #endregion
        #region UI Method SubThread

        // "x" 버튼 클릭
        void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the view; it is not disposed, and Apply can fill it again.
            Visible = false;
        }

        // AO 그리드 셀 항목을 클릭했을 때
        void DvAO_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView src = sender as DataGridView;

            if (src == null)
                return;

            // Starts true so every early return below hides any tooltip left from a previous cell.
            bool hideTooltip = true;

            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;

                // A range tooltip appears only for a single-cell selection.
                if (src.SelectedCells.Count != 1)
                    return;

                XObject xo = src[e.ColumnIndex, e.RowIndex].Value as XObject;

                if (xo == null)
                    return;

                // PF Control?
                if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
                    return;

                IParseProviderRange converter = xo.Converter as IParseProviderRange;

                if (converter == null)
                    return;

                hideTooltip = false;

                // The cell rectangle is relative to the grid; offsetting it by the grid's Left/Top
                // makes it relative to usTitle, the grid's parent, which the tooltip is shown on.
                Rectangle selected = src.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                selected.Offset(src.Left, src.Top);

                BizBinding.ShowToolTipWithRangeManual(usTitle, selected, converter);
            }
            finally
            {
                if (hideTooltip)
                    BizBinding.HideToolTip();
            }
        }

        // AO 그리드 셀 항목을 수정하기 전에
        void DvAO_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Header row edits are ignored.
            if (e.RowIndex < 0)
                return;

            DataGridView dv = sender as DataGridView;

            if (dv == null)
                return;

            XObject xo = dv[e.ColumnIndex, e.RowIndex].Value as XObject;

            // 통신선 ID는 - 처리
            if (xo != null && xo.Converter == StuffChannelAOWatch.ConvNotUsed)
                e.Cancel = true;
        }

        // AO 그리드 셀 항목을 수정하였을 때
        void DvAO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Repaints the edited row so CellFormatting restyles it with the new value.
            UpdateRowStyle(sender as DataGridView, e.RowIndex);
        }

        // AO 그리드 셀 서식을 변경할 때
        void DvAO_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Style precedence: no converter gives the default look, a fixed provider gives the
            // disabled look, and anything else gives the editable look tinted with the XObject's
            // own BackColor.
            XObject xo = e.Value as XObject;

            if (xo == null)
                return;

            if (xo.Converter == null)
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
                return;
            }

            if (StuffChannelAOWatch.IsFixedProvider(xo.Converter))
            {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
                return;
            }

            e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);

            if (e.CellStyle.BackColor != xo.BackColor)
            {
                e.CellStyle.BackColor = xo.BackColor;
                // The selection color is blended with the cell's tint at a factor of 50, so a
                // selected tinted cell still shows its color.
                e.CellStyle.SelectionBackColor = HSVColorEx.BlendWith(e.CellStyle.SelectionBackColor, xo.BackColor, 50);
            }
        }

        // AO 그리드 셀 항목에서 포커스를 빼았기면
        void DvAO_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Any range tooltip is hidden when the cell loses focus.
            BizBinding.HideToolTip();
        }

        /// <summary>
        /// AO 그리드 셀 항목을 마우스 오른쪽 클릭했을 때
        /// </summary>
        void DvAO_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks and every button except the right one are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Right)
                return;

            DataGridView moduleAO = sender as DataGridView;

            if (moduleAO == null)
                return;

            HandleCellMouseClick(moduleAO, e, false);
        }

        /// <summary>
        /// AO 그리드 셀 항목을 더블클릭 후 손을 떼었을 때
        /// </summary>
        void DvAO_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left double-click on a data cell is handled.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (e.Button != MouseButtons.Left)
                return;

            DataGridView moduleAO = sender as DataGridView;

            if (moduleAO == null)
                return;

            HandleCellMouseClick(moduleAO, e, true);
        }

        // AO 그리드 셀 항목을 페인팅할 때
        void DvAO_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView dv = sender as DataGridView;

            if (dv == null)
                return;

            if (e.ColumnIndex < 0)
                return;

            // The cell is painted normally first and marked handled, so markers can be drawn on
            // top without the grid painting over them.
            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            // 헤더인 경우 처리하지 않음
            if (e.RowIndex < 0)
                return;

            DataGridViewCell cell = dv[e.ColumnIndex, e.RowIndex];
            XObject xo = cell.Value as XObject;

            if (xo == null)
                return;

            // 여기 아래로부터는 열린 옵션만큼 팝업을 보여준다.
            if (xo.Converter is IParseEnum)
                ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);

            // PF limit - 만일 PF라면 High/Low Value 설정을 하지 못하게 설정한다.
            string cellPropertyName = dv.Columns[e.ColumnIndex].DataPropertyName;

            // Low and High cells of a PF row also get the marker, since they open the power-factor
            // popup even if their converter is not an enum.
            if (cellPropertyName == "LowValue" || cellPropertyName == "HighValue")
            {
                XObject src = dv[colMeasuredParameter.Index, e.RowIndex].Value as XObject;

                if (src == null)
                    return;

                object objValue = src.Parameter;

                if (!(objValue is AnalogOutputParam))
                    return;

                AnalogOutputParam value = (AnalogOutputParam)objValue;

                if (value == AnalogOutputParam.PF)
                    ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
            }
        }

        // AO 그리드 셀 항목이 추가되었을 때
        void DvAO_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dv = sender as DataGridView;

            if (dv == null)
                return;

            // Covers the added block, e.g. RowIndex 0 and RowCount 8 give rows 0–7; FillData's
            // rebinding adds every row this way.
            IEnumerable<int> rows = Enumerable.Range(e.RowIndex, e.RowCount);

            foreach (var row in rows)
                UpdateRowStyleForPF(dv, row);
        }

        /// <summary>
        /// Works like HandlePopupCloseWithRow, but afterwards recomputes the PF lock, so choosing
        /// PF locks Low/High and any other choice unlocks them.
        /// </summary>
        void CmMeasuredParam_Closing(object sender, ToolStripDropDownClosingEventArgs ee)
        {
            PopupAnalogOutputParam pao = _cmMeasuredParam.InnerControl;

            // 선택 완료할 때 실행된다.
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked)
                return;

            // 선택모드가 아니면 리턴;
            List<DataGridViewCell> Cells = pao.Source as List<DataGridViewCell>;

            if (Cells == null)
                return;

            foreach (DataGridViewCell cell in Cells)
            {
                XObject xo = cell.Value as XObject;

                if (xo != null)
                    xo.Parameter = pao.Value;
            }

            List<DataGridViewRow> rows = Cells
                .Select(f => f.OwningRow)
                .Distinct()
                .ToList();

            foreach (var row in rows)
                UpdateRowStyleForPF(row.DataGridView, row.Index);
        }

        #endregion
        #endregion
    }
}
