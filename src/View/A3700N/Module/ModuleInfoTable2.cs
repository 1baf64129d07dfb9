/*
 * Shows read-only module information for A3700N devices in a grid, read over Modbus TCP.
 * AssignMany records the selected address and the address list. RefreshMany hands the selected
 * address and GetLambda to WatchableHandler.Refresh, and its callback passes the results to
 * FillSpread, which rebinds the grid. CompareMany hands every listed address to
 * WatchableHandler.Compare with GetNameValueLambda, which reuses GetLambda and turns each grid
 * column into name/value items. Starting a query and closing the control both lock the same
 * object, and ApplyMany does nothing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Modbus = LanvoNix.Modbus;
namespace LanvoNix.View.A3700N.Module
{
    /// <summary> 모듈 정보 조회 화면 </summary>
    [ToolboxItem(false)]
    public class ModuleInfoTable2 : UserControl, IPollableAlias
    {
        #region Property
        /// <summary> 호스트 기본 정보 </summary>
        public Modbus.AccuraType Alias { get; set; }

        /// <summary> 유저 useinfo 파일에 의해 dispose 가능한 상태 여부 </summary>
        public bool IsUserDisposable
        {
            // Setting this also shows or hides the close button, which the designer starts hidden.
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        #endregion
        #region Variable
        /// <summary>
        /// Refresh and Compare callbacks both increment this counter, so their status lines share
        /// one sequence.
        /// </summary>
        private int _count;
        private bool _isUserDisposable = false;
        /// <summary>
        /// Held while a query starts and while closing, so a close cannot run in the middle of
        /// starting a query.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Single address used by RefreshMany; it is null until AssignMany first runs.
        /// </summary>
        private string _ipSelected;
        /// <summary>
        /// Address list used by CompareMany; AssignMany replaces it with a copy on every call.
        /// </summary>
        private List<string> _ipList;
        /// <summary>
        /// Replaced as a whole by FillSpread rather than edited row by row.
        /// </summary>
        private BindingList<CacheModuleInfo> _configs;
        private readonly ComparerIPAddress _comparer;
        /// <summary>
        /// Style that changes only the foreground colours, applied to rows that have a ModuleIDSub.
        /// </summary>
        private readonly DataGridViewCellStyle _styleAlternating;
        #endregion

        /// <summary> 기본 생성자1 </summary>
        public ModuleInfoTable2()
        {
            _ipList = new List<string>();
            _configs = new BindingList<CacheModuleInfo>();
            _comparer = new ComparerIPAddress();
            // Copies only the foreground colours that the default style sets, recoloured to (0,
            // 90, 144).
            _styleAlternating = Convert(ViewMethods.StyleDefault, Color.FromArgb(0, 90, 144));
            InitializeComponent();
            // This must follow InitializeComponent because it uses the grid and the columns
            // created there.
            InitializeBindings();
        }

        /// <summary>
        /// 읽어서 가져오기
        /// </summary>
        /// <returns>
        ///     Refresh가 필요한 상태면 True
        ///     기존의 defaults와 동일하면 False
        /// </returns>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // addressList must not be null; it is copied even when the selection is unchanged, so
            // the compare list always updates.
            _ipList = addressList.ToList();
            // Assigning "A" and then "A" again returns false the second time, so the caller can
            // skip a refresh.
            if (_ipSelected == singleAddress) return false;

            _ipSelected = singleAddress;
            usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        /// <summary>
        /// 쓰기
        /// </summary>
        /// <remarks>
        /// 사용 안함.읽기 전용
        /// </remarks>
        /// <param name="ipAddrApply">default = 초기화때 설정 주소</param>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // do nothing
        }

        /// <summary>
        /// 현재 화면에 설정된 주소로 조회 (task)
        /// </summary>
        public void RefreshMany()
        {
            var nameValues = new List<string>() { _ipSelected };
            lock (_syncObject)
            {
                // RunSynchronously runs this on the calling thread, so the button is disabled and
                // the spinner shown before Refresh is called.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Refresh receives a one-address list and GetLambda as the per-device reader; the
                // callback gets the elapsed time and the wrapped results.
                WatchableHandler.From(Alias)
                    .Refresh(nameValues,
                             GetLambda,
                             CancellationToken.None,
                             (ts, data) =>
                             {
                                 // Produces text such as "Refresh | #3 | 14:05:09 | 120 ms"; the
                                 // outer interpolation only wraps the inner string.
                                 usBottom.Text = $@"{
                                     $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms"
                                 }";
                                 AResult.Try(Application.DoEvents, false);
                                 AResult.Try(() => FillSpread(data), true);
                                 ubReset.Enabled = true;
                                 userLoading.Visible = false;
                             });
            }
        }

        private void CompareMany()
        {
            // Works on a snapshot, so a later AssignMany cannot change the list while this run is
            // in progress.
            var nameValues = _ipList.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Compare receives every listed address, the name/value builder and the title text
                // from usTop.
                WatchableHandler.From(Alias)
                    .Compare(nameValues, GetNameValueLambda, ts =>
                    {
                        usBottom.Text = $@"{
                            $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms"
                        }";
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private void InitializeBindings()
        {
            _ExtensionsView.InitializeSpread(dvModule);

            // With auto-generation off, only the designer's columns appear, each bound through the
            // DataPropertyName set below.
            dvModule.AutoGenerateColumns = false;
            dvModule.DataSource = _configs;

            colIPAddr.DataPropertyName = nameof(CacheModuleInfo.IPAddress);
            colModuleID.DataPropertyName = nameof(CacheModuleInfo.ModuleIDComplex);
            colModuleType.DataPropertyName = nameof(CacheModuleInfo.ModuleType);
            colSerialNumber.DataPropertyName = nameof(CacheModuleInfo.SerialNumber);
            colApplication.DataPropertyName = nameof(CacheModuleInfo.ApplicationVersion);
            colBootloader.DataPropertyName = nameof(CacheModuleInfo.BootloaderVersion);
            colHardware.DataPropertyName = nameof(CacheModuleInfo.HardwareRevision);
        }

        /// <summary>
        /// Reads the module list, drops Unknown and Main, sorts by ModuleID, converts each module,
        /// and appends the sensor entries read from the TEMP modules.
        /// </summary>
        private List<CacheModuleInfo> GetLambda(Modbus.ModbusTcpClient d,
                                               CancellationToken token)
        {
            /*** Modbus process area ***/
            var others = new[] { Modbus.A3700N.ModuleType.Unknown, Modbus.A3700N.ModuleType.Main };
            Modbus.A3700N.A3700NModule raw = new Modbus.A3700N.TamperedModbus(Alias, d);

            // Modules with ID 3 (TEMP), 1 (Main) and 2 leave only 2 and 3, in that order.
            var infos = raw.GetModuleInfo().Where(f => !others.Contains(f.ModuleType)).OrderBy(f => f.ModuleID)
                       .ToList();

            var localInfos = infos.Select(CacheModuleInfo.From).ToList();
            var subInfos = new List<CacheModuleInfo>();                                  // temp 만 조회

            var tempGets = infos.Where(f => f.ModuleType == Modbus.A3700N.ModuleType.TEMP)
                         .Select(f => f.ModuleID).ToList();

            // The sensor read runs only when at least one TEMP module exists; otherwise the sensor
            // list stays empty.
            if (tempGets.Count > 0)
                subInfos = raw.GetTsenList(tempGets).Select(CacheModuleInfo.From).ToList();

            // Sensor entries come after all module entries and are not interleaved with them.
            var joinInfos = localInfos.Concat(subInfos).ToList();                        // concat 으로 합치기

            /***************************/
            return joinInfos;
        }

        /// <summary>
        /// Builds one item per module for each grid column, tagged with the device address, the
        /// display name, the column position and the row position.
        /// </summary>
        private List<XNameValueCore> GetNameValueLambda(Modbus.ModbusTcpClient d,
                                                               List<IParseProvider> converters)
        {
            var others = new[] { Modbus.A3700N.ModuleType.Unknown, Modbus.A3700N.ModuleType.Main };
            var addressTag = d.IpEndpoint.ToAddressString();
            var infos = GetLambda(d, CancellationToken.None);

            var ret = new List<XNameValueCore>();
            // The IP column is skipped because the address already travels in addressTag.
            var sendOnce = new List<string>();
            sendOnce.Add(nameof(CacheModuleInfo.IPAddress));

            int gridIndex = 0;
            
            // All columns are walked, including those the designer hides, such as Serial Number.
            foreach (DataGridViewColumn col in dvModule.Columns)
            {
                // The counter rises before any skip, so IP is column 1, ID is 2 and Type is 3.
                gridIndex++;
                var propName = col.DataPropertyName;
                if (sendOnce.Contains(propName)) continue;

                var prop = typeof(CacheModuleInfo).GetProperty(propName, BindingFlags.Instance | BindingFlags.Public);
                if (prop == null) continue;

                var attrBrowse = prop.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                // Properties marked non-browsable produce no items.
                if (attrBrowse != null && !attrBrowse.Browsable)  continue;

                var attrName = prop.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                var name = attrName != null ? attrName.DisplayName : prop.Name;
                // The row position restarts at 0 for each column, so the same module has the same
                // AddressAlias in every column.
                var index = 0;

                foreach (var e in infos)
                {
                    // When reading or formatting a value fails, only that one item is dropped.
                    try
                    {
                        var value = prop.GetValue(e, null);
                        // A parser stored in the column Tag formats the value the same way the
                        // grid would.
                        var parser = col.Tag as IParseProvider;
                        if (parser != null) value = parser.FormatHandler(value);
                        ret.Add(new XNameValueCore(addressTag, name, value) 
                                   {Index = (XIndex)gridIndex, 
                                    AddressAlias = index++,
                                   }); 
                    }
                    catch
                    {
                    }
                }
            }
            return ret;
        }

        private void FillSpread(List<Wrapper<List<CacheModuleInfo>>> data)
        {
            // Copies each wrapper's address onto its modules, because GetLambda leaves IPAddress
            // for the caller to set.
            foreach (var wrapper in data)
                foreach (var local in wrapper.Data)
                    local.IPAddress = wrapper.IPAddress;
            var newInfos = data.SelectMany(f => f.Data)
                              .Where(f => f != null)
                              .OrderBy(f => f.IPAddress, _comparer)
                              .ToList();

            _configs = new BindingList<CacheModuleInfo>(newInfos);
            // Assigning a new source raises DataSourceChanged, which recolours the rows.
            dvModule.DataSource = _configs;
            dvModule.ClearSelection();
        }

        /// <summary>
        /// A null base gives a blank style and an empty colour returns the base itself; otherwise
        /// only the foreground colours the base sets are carried over, recoloured.
        /// </summary>
        private static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null) return new DataGridViewCellStyle();
            if (color.IsEmpty) return @base;

            var style = new DataGridViewCellStyle();
            if (!@base.SelectionForeColor.IsEmpty) style.SelectionForeColor = color;
            if (!@base.ForeColor.IsEmpty) style.ForeColor = color;
            return style;
        }

        #region UI Event
        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Closes only when the direct parent is a Panel; any other host leaves the control in
        /// place.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var panel = Parent as Panel;
            if (panel == null) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void DvModule_DataSourceChanged(object sender, EventArgs e)
        {
            var dgv = sender as DataGridView;
            if (dgv == null) return;

            foreach (DataGridViewRow row in dgv.Rows)
            {
                var data = row.DataBoundItem as CacheModuleInfo;
                // ApplyStyle merges only the foreground colours, so the background and font stay
                // as they are.
                if (data != null && data.ModuleIDSub != null)
                    row.DefaultCellStyle.ApplyStyle(_styleAlternating);
            }
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; Serial Number and PCB Version start hidden, and the close button starts
        /// invisible.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvModule = new System.Windows.Forms.DataGridView();
            this.usModule = new LanvoNix.Presentation.UserGroupLabel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBootloader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHardware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPcbVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvModule)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvModule
            // 
            this.dvModule.AllowUserToAddRows = false;
            this.dvModule.AllowUserToDeleteRows = false;
            this.dvModule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvModule.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvModule.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvModule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvModule.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvModule.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvModule.ColumnHeadersHeight = 35;
            this.dvModule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvModule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModuleType,
            this.colSerialNumber,
            this.colApplication,
            this.colBootloader,
            this.colHardware,
            this.colPcbVersion});
            this.dvModule.EnableHeadersVisualStyles = false;
            this.dvModule.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvModule.Location = new System.Drawing.Point(21, 92);
            this.dvModule.Name = "dvModule";
            this.dvModule.ReadOnly = true;
            this.dvModule.RowHeadersVisible = false;
            this.dvModule.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvModule.RowTemplate.Height = 25;
            this.dvModule.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvModule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvModule.Size = new System.Drawing.Size(498, 240);
            this.dvModule.TabIndex = 9;
            this.dvModule.TabStop = false;
            // 
            // usModule
            // 
            this.usModule.Alignment = System.Drawing.StringAlignment.Near;
            this.usModule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usModule.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usModule.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usModule.Location = new System.Drawing.Point(12, 59);
            this.usModule.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usModule.Name = "usModule";
            this.usModule.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usModule.Size = new System.Drawing.Size(516, 282);
            this.usModule.TabIndex = 8;
            this.usModule.Text = "Module Information";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 328);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 328);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 3700 Module Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 352);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 7;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(435, 7);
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
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(182, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare (Multiple devices)";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 3;
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 55;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.ReadOnly = true;
            this.colModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Width = 70;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.HeaderText = "Serial Number";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ReadOnly = true;
            this.colSerialNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSerialNumber.Visible = false;
            this.colSerialNumber.Width = 95;
            // 
            // colApplication
            // 
            this.colApplication.HeaderText = "Application Version";
            this.colApplication.Name = "colApplication";
            this.colApplication.ReadOnly = true;
            this.colApplication.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colApplication.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colApplication.Width = 80;
            // 
            // colBootloader
            // 
            this.colBootloader.HeaderText = "Bootloader Version";
            this.colBootloader.Name = "colBootloader";
            this.colBootloader.ReadOnly = true;
            this.colBootloader.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBootloader.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBootloader.Width = 80;
            // 
            // colHardware
            // 
            this.colHardware.HeaderText = "Hardware Revision";
            this.colHardware.Name = "colHardware";
            this.colHardware.ReadOnly = true;
            this.colHardware.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHardware.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHardware.Width = 80;
            // 
            // colPcbVersion
            // 
            this.colPcbVersion.HeaderText = "PCB Version";
            this.colPcbVersion.Name = "colPcbVersion";
            this.colPcbVersion.ReadOnly = true;
            this.colPcbVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPcbVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPcbVersion.Visible = false;
            this.colPcbVersion.Width = 75;
            // 
            // ModuleInfoTable2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvModule);
            this.Controls.Add(this.usModule);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "ModuleInfoTable2";
            this.Size = new System.Drawing.Size(540, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dvModule)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserShape userShape3;
        /// <summary>
        /// Grid bound to _configs; it is read-only and selects whole rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dvModule;
        private LanvoNix.Presentation.UserGroupLabel usModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplication;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBootloader;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHardware;
        /// <summary>
        /// InitializeBindings sets no DataPropertyName for this column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colPcbVersion;
        #endregion
    }
}
