/*
 * Reads module and sub-unit information from one device over Modbus TCP and shows it in a
 * read-only grid. It can also collect the same fields from a list of devices for comparison.
 * AssignMany sets the selected address and the address list. RefreshMany hands the selected
 * address and GetLambda to WatchableHandler, and its callback rebinds the grid through FillSpread.
 * CompareMany passes GetNameValueLambda instead, which flattens each device's rows into name/value
 * items keyed by grid column position. A shared lock object is held while a refresh or compare
 * starts and while the control is removed and disposed.
 */
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A3500E;
namespace LanvoNix.View.A2500.Module
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.Presentation;
    using LanvoNix.Util;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class UnitInfoTable : UserControl, IPollableAlias, IPollable, ITransformAuthority
    {
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private DataGridView dvMain;
        private UserGroupLabel usTitle;
        private UserShape userShape3;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colOperState;
        private DataGridViewTextBoxColumn colGroup;
        private DataGridViewTextBoxColumn colPort;
        private DataGridViewTextBoxColumn colPos;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colRatingCurrent;
        private DataGridViewTextBoxColumn colSerialNumber;
        private DataGridViewTextBoxColumn colApplication;
        private DataGridViewTextBoxColumn colBootloader;
        private DataGridViewTextBoxColumn colHardware;
        private DataGridViewTextBoxColumn colPcbVersion;
        private DataGridViewTextBoxColumn colPhysicalSize;
        private DataGridViewTextBoxColumn colMcu;

        /// <summary>
        /// Running number shown in the status line; both the refresh and compare callbacks
        /// increment it.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;

        /// <summary>
        /// Address that RefreshMany queries; AssignMany compares against it to report whether the
        /// selection changed.
        /// </summary>
        private string _ipSelected;
        /// <summary>
        /// Addresses that CompareMany queries; AssignMany replaces it with a copy each time.
        /// </summary>
        private List<String> _ipList;
        /// <summary>
        /// Grid binding source. FillSpread replaces the instance rather than editing it, so the
        /// grid raises DataSourceChanged on every refill.
        /// </summary>
        private BindingList<CacheUnitInfo> _configs;
        /// <summary>
        /// Taken by RefreshMany, CompareMany and UbClose_Click, so disposal cannot interleave with
        /// starting a request.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Orders rows by IP address in FillSpread.
        /// </summary>
        private readonly ComparerIPAddress _comparer;
        /// <summary>
        /// Text colour for sub-unit rows, derived once in the constructor and applied in
        /// DvMain_DataSourceChanged.
        /// </summary>
        private readonly DataGridViewCellStyle _styleAlternating;

        /// <summary>
        /// Passed to WatchableHandler.From and to the TamperedModbus reader for every request.
        /// </summary>
        public AccuraType Alias
        {
            get;
            set;
        }

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer leaves hidden.
        /// </summary>
        public Boolean IsUserDisposable
        {
            get
            {
                return this._isUserDisposable;
            }

            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public UnitInfoTable()
        {
            this._ipList = new List<String>();
            this._configs = new BindingList<CacheUnitInfo>();
            this._comparer = new ComparerIPAddress();
            // For example, a default style with a non-empty ForeColor yields a new style whose
            // only set property is ForeColor (0,90,144). Applying it then recolours text and
            // leaves every other property alone.
            this._styleAlternating = Convert(ViewMethods.StyleDefault, Color.FromArgb(0, 90, 144));

            this.InitializeComponent();
            // Must follow InitializeComponent, because it sets properties on the columns created
            // there.
            this.InitializeBindings();
        }

        /// <summary>
        /// Always stores the list, but returns true only when the selected address changes. Passing
        /// the same address with a new list updates the list and returns false. A null address
        /// clears the text box.
        /// </summary>
        public Boolean AssignMany(String singleAddress, List<String> addressList)
        {
            // ToList copies the list, so later changes by the caller do not alter what CompareMany
            // queries; a null list throws here.
            this._ipList = addressList.ToList();
            if (this._ipSelected == singleAddress) return false;

            this._ipSelected = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? String.Empty;
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
        }

        /// <summary>
        /// Queries only the selected address; the Refresh button stays disabled and the spinner
        /// visible until the callback runs.
        /// </summary>
        public void RefreshMany()
        {
            List<String> addr = new List<String> { this._ipSelected };
            lock (this._syncObject)
            {
                var taskA = new Task(() =>
                {
                    this.ubReset.Enabled = false;
                    this.userLoading.Visible = true;
                });
                // RunSynchronously executes these UI changes inline before the request is issued.
                taskA.RunSynchronously();

                WatchableHandler.From(Alias, 0).Refresh(addr, GetLambda, CancellationToken.None,
                    (ts, data) =>
                    {
                        // Produces, for example, "Refresh | #3 | 14:05:09 | 120 ms".
                        this.usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        // Pumps pending window messages before the grid is refilled with the
                        // returned rows.
                        AResult.Try(() => Application.DoEvents(), false);
                        AResult.Try(() => FillSpread(data), true);
                        this.ubReset.Enabled = true;
                        this.ubReset.Focus();
                        this.userLoading.Visible = false;
                    }
                );
            }
        }

        /// <summary>
        /// Queries a snapshot of every address from AssignMany and passes the title bar text as the
        /// last argument.
        /// </summary>
        private void CompareMany()
        {
            List<String> addr = this._ipList.ToList();
            lock (this._syncObject)
            {
                var taskA = new Task(() =>
                {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                });
                taskA.RunSynchronously();

                WatchableHandler.From(Alias, 0).Compare(addr, GetNameValueLambda,
                    (ts) =>
                    {
                        this.usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.ubCompare.Enabled = true;
                        this.ubCompare.Focus();
                        this.userLoading.Visible = false;
                    }, this.usTop.Text);
            }
        }

        /// <summary>
        /// Only the developer flag matters: the compare button is visible to developers alone.
        /// </summary>
        public void Transform(Boolean authAdmin, Boolean authDeveloper)
        {
            this.ubCompare.Visible = authDeveloper;
        }

        /// <summary>
        /// With column auto-generation off, only the designer columns appear. Each DataPropertyName
        /// names a CacheUnitInfo property, and GetNameValueLambda also reads these names by
        /// reflection. colRatingCurrent shows Model.
        /// </summary>
        private void InitializeBindings()
        {
            _MyExtensions.InitializeSpread(this.dvMain);

            this.dvMain.AutoGenerateColumns = false;
            this.dvMain.DataSource = this._configs;

            this.colIPAddr.DataPropertyName = "IPAddress";
            this.colModuleID.DataPropertyName = "ModuleIDComplex";
            this.colOperState.DataPropertyName = "OperState";
            this.colGroup.DataPropertyName = "Group";
            this.colPort.DataPropertyName = "Port";
            this.colPos.DataPropertyName = "Position";
            this.colModuleType.DataPropertyName = "ModuleType";
            this.colRatingCurrent.DataPropertyName = "Model";
            this.colSerialNumber.DataPropertyName = "SerialNumber";
            this.colApplication.DataPropertyName = "ApplicationVersion";
            this.colBootloader.DataPropertyName = "BootloaderVersion";
            this.colHardware.DataPropertyName = "HardwareRevision";
            this.colPcbVersion.DataPropertyName = "PcbVersion";
            this.colPhysicalSize.DataPropertyName = "PhysicalSize";
            this.colMcu.DataPropertyName = "Mcu";
        }

        /// <summary>
        /// Reads the top-level modules and drops those in the Unidentified state. It then requests
        /// sub-units for three groups: TEMP modules, the three listed CM module types, and CM
        /// modules whose CMProperty is CMDR. ZM and RM sub-units are kept only when Mounted is 1,
        /// while TSEN sub-units are all kept. Top-level rows of UNKNOWN type are left out of the
        /// result.
        /// </summary>
        private List<CacheUnitInfo> GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2500Module intf = new TamperedModbus(this.Alias, d);
            List<StuffUnitInfo> listUnitInfo = intf.GetUnitInfo().Where(f => f.OperState != ModuleOperState.Unidentified).ToList();

            // TSEN
            var tsenList = listUnitInfo.Where(f => f.ModuleType == ModuleType.TEMP).Select(f => f.ModuleID).ToList();
            var tsenSub = intf.GetSubunitInfoTsen(tsenList).Select(CacheUnitInfo.From).ToList();

            // ZM / RM
            var zmMountable = new[] { ModuleType.CM1P3F, ModuleType.CM1P2F, ModuleType.CM3P4W };
            var rmMountable = new[] { ModuleCmType.CMDR };
            var zmList = listUnitInfo.Where(f => zmMountable.Contains(f.ModuleType)).Select(f => f.ModuleID).ToList();
            var zmSub = intf.GetSubunitInfoZm(zmList).Where(f => f.Mounted == 1).Select(CacheUnitInfo.From).ToList();
            var rmList = listUnitInfo.OfType<StuffUnitInfoCm>().Where(f => rmMountable.Contains(f.CMProperty)).Select(f => f.ModuleID).ToList();
            var rmSub = intf.GetSubunitInfoRm(rmList).Where(f => f.Mounted == 1).Select(CacheUnitInfo.From).ToList();

            // CONVERT
            var listUnitInfoCm = listUnitInfo
                .Where(f => f.ModuleType != ModuleType.UNKNOWN)
                .OrderBy(f => f.ModuleID).Select(CacheUnitInfo.From).ToList();
            // Because false sorts before true, each module row precedes its sub-units. For
            // example, modules 1 and 2 with sub-units 1/0 and 1/1 come out as 1, 1/0, 1/1, 2.
            return listUnitInfoCm
                .Concat(tsenSub).Concat(zmSub).Concat(rmSub)
                .OrderBy(f => f.ModuleID).ThenBy(f => f.ModuleIDSub.HasValue).ThenBy(f => f.ModuleIDSub.GetValueOrDefault()).ToList();
        }

        /// <summary>
        /// Reuses GetLambda for one device, then walks the grid columns in collection order. It
        /// emits one item per column and row, named by DisplayName or else the property name.
        /// </summary>
        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> converters)
        {
            String ipAddr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            List<CacheUnitInfo> cc = GetLambda(d, CancellationToken.None);
            List<XNameValueCore> mm = new List<XNameValueCore>();

            List<String> exceptHeader = new List<String>();
            exceptHeader.Add("IPAddress");

            Int32 index = 0;
            foreach (DataGridViewColumn col in this.dvMain.Columns)
            {
                // Incremented before any skip, so the index is the 1-based column position: the IP
                // column is 1 and ModuleID is 2.
                index++;
                String headName = col.DataPropertyName;
                if (exceptHeader.Contains(headName)) continue;

                var pi = typeof(CacheUnitInfo).GetProperty(headName, BindingFlags.Instance | BindingFlags.Public);
                // Skips columns with no matching public property or marked Browsable(false),
                // including the excluded IP column.
                if (pi == null) continue;
                var browsable = pi.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                if (browsable != null && !browsable.Browsable) continue;

                var nameAttr = pi.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                var nameHead = nameAttr != null ? nameAttr.DisplayName : pi.Name;

                // Counts the items added for this column from 0, so an item's alias matches the
                // alias of the other columns' items at the same count.
                Int32 addrAlias = 0;
                foreach (var c in cc)
                {
                    try
                    {
                        var nameValue = pi.GetValue(c, null);
                        var nameParser = col.Tag as IParseProvider;
                        // A column whose Tag holds a parse provider formats the raw value before
                        // it is stored.
                        if (nameParser != null) nameValue = nameParser.FormatHandler(nameValue);
                        mm.Add(new XNameValueCore(ipAddr, nameHead, nameValue) { Index = (XIndex)index, AddressAlias = addrAlias++ });
                    }
                    catch
                    {
                    }
                }
            }

            return mm;
        }

        /// <summary>
        /// Stamps each row with the address of the device it came from. It then flattens all
        /// devices and sorts by address. OrderBy is stable, so each device keeps the module order
        /// from GetLambda.
        /// </summary>
        private void FillSpread(List<Wrapper<List<CacheUnitInfo>>> data)
        {
            foreach (var f in data)
            {
                foreach (var ff in f.Data) ff.IPAddress = f.IPAddress;
            }

            var cfg = data.SelectMany(f => f.Data)
                .Where(f => f != null).OrderBy(f => f.IPAddress, this._comparer)
                .ToList();
            this._configs = new BindingList<CacheUnitInfo>(cfg);
            this.dvMain.DataSource = this._configs;
            // Rebinding selects the first row; clearing leaves nothing highlighted.
            this.dvMain.ClearSelection();
        }

        /// <summary>
        /// A null base gives an empty style, and an empty colour returns the base itself. Otherwise
        /// the new style sets the colour only on the fore-colour properties the base sets.
        /// </summary>
        private static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null) return new DataGridViewCellStyle();
            if (color.IsEmpty) return @base;

            var cfg = new DataGridViewCellStyle();
            if (!@base.SelectionForeColor.IsEmpty) cfg.SelectionForeColor = color;
            if (!@base.ForeColor.IsEmpty) cfg.ForeColor = color;
            return cfg;
        }

        private void DvMain_DataSourceChanged(Object sender, EventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            foreach (DataGridViewRow c in dv.Rows)
            {
                var cc = c.DataBoundItem as CacheUnitInfo;
                // Rows with a sub-unit ID get the alternating colour; module rows keep the default
                // style.
                if (cc != null && cc.ModuleIDSub.HasValue) c.DefaultCellStyle.ApplyStyle(this._styleAlternating);
            }
        }

        private void UbReset_Click(object sender, EventArgs e) => this.RefreshMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Acts only when the control sits directly in a Panel; otherwise the click does
            // nothing.
            var pl = this.Parent as Panel;
            if (pl == null) return;

            lock (this._syncObject)
            {
                pl.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void UbCompare_Click(object sender, EventArgs e) => this.CompareMany();

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// colMcu is hidden here but still bound, so GetNameValueLambda still includes it in
        /// comparisons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRatingCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBootloader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHardware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPcbVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhysicalSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMcu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colOperState,
            this.colGroup,
            this.colPort,
            this.colPos,
            this.colModuleType,
            this.colRatingCurrent,
            this.colSerialNumber,
            this.colApplication,
            this.colBootloader,
            this.colHardware,
            this.colPcbVersion,
            this.colPhysicalSize,
            this.colMcu});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.Location = new System.Drawing.Point(21, 92);
            this.dvMain.Name = "dvMain";
            this.dvMain.ReadOnly = true;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Height = 25;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMain.Size = new System.Drawing.Size(983, 440);
            this.dvMain.TabIndex = 8;
            this.dvMain.TabStop = false;
            this.dvMain.DataSourceChanged += new System.EventHandler(this.DvMain_DataSourceChanged);
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 11;
            this.userShape3.Text = "IP Address";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 59);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(1001, 482);
            this.usTitle.TabIndex = 10;
            this.usTitle.Text = "Module Information";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1006, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1015, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 5;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Size = new System.Drawing.Size(1025, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2550 Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1025, 48);
            this.pBottom.TabIndex = 7;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(920, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(948, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 3;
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
            this.usBottom.Size = new System.Drawing.Size(1001, 15);
            this.usBottom.TabIndex = 4;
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
            this.colModuleID.Width = 60;
            // 
            // colOperState
            // 
            this.colOperState.HeaderText = "Operation State";
            this.colOperState.Name = "colOperState";
            this.colOperState.ReadOnly = true;
            this.colOperState.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOperState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOperState.Width = 75;
            // 
            // colGroup
            // 
            this.colGroup.HeaderText = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.ReadOnly = true;
            this.colGroup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGroup.Width = 45;
            // 
            // colPort
            // 
            this.colPort.HeaderText = "Port";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            this.colPort.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPort.Width = 40;
            // 
            // colPos
            // 
            this.colPos.HeaderText = "Position";
            this.colPos.Name = "colPos";
            this.colPos.ReadOnly = true;
            this.colPos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPos.Width = 55;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Module Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.ReadOnly = true;
            this.colModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Width = 70;
            // 
            // colRatingCurrent
            // 
            this.colRatingCurrent.HeaderText = "Model";
            this.colRatingCurrent.Name = "colRatingCurrent";
            this.colRatingCurrent.ReadOnly = true;
            this.colRatingCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRatingCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRatingCurrent.Width = 110;
            // 
            // colSerialNumber
            // 
            this.colSerialNumber.HeaderText = "Serial Number";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.ReadOnly = true;
            this.colSerialNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSerialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSerialNumber.Width = 90;
            // 
            // colApplication
            // 
            this.colApplication.HeaderText = "Application Version";
            this.colApplication.Name = "colApplication";
            this.colApplication.ReadOnly = true;
            this.colApplication.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colApplication.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colApplication.Width = 65;
            // 
            // colBootloader
            // 
            this.colBootloader.HeaderText = "Bootloader Version";
            this.colBootloader.Name = "colBootloader";
            this.colBootloader.ReadOnly = true;
            this.colBootloader.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBootloader.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBootloader.Width = 65;
            // 
            // colHardware
            // 
            this.colHardware.HeaderText = "Hardware Revision";
            this.colHardware.Name = "colHardware";
            this.colHardware.ReadOnly = true;
            this.colHardware.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHardware.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHardware.Width = 65;
            // 
            // colPcbVersion
            // 
            this.colPcbVersion.HeaderText = "PCB Version";
            this.colPcbVersion.Name = "colPcbVersion";
            this.colPcbVersion.ReadOnly = true;
            this.colPcbVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPcbVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPcbVersion.Width = 65;
            // 
            // colPhysicalSize
            // 
            this.colPhysicalSize.HeaderText = "Physical Size [mm]";
            this.colPhysicalSize.Name = "colPhysicalSize";
            this.colPhysicalSize.ReadOnly = true;
            this.colPhysicalSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhysicalSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhysicalSize.Width = 65;
            // 
            // colMcu
            // 
            this.colMcu.HeaderText = "MCU Type";
            this.colMcu.Name = "colMcu";
            this.colMcu.ReadOnly = true;
            this.colMcu.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMcu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMcu.Visible = false;
            this.colMcu.Width = 45;
            // 
            // UnitInfoTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitInfoTable";
            this.Size = new System.Drawing.Size(1025, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
