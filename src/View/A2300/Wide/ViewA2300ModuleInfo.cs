/*
 * A WinForms control that shows the modules of one A2300 device in two stacked grids: subunits in
 * the upper grid and TSEN entries in the lower one. AssignMany stores the device address and the
 * list of addresses to compare. RefreshMany then reads the device through WatchableHandler, using
 * GetLambda as the per-device reader. Its callback fills both grids and sizes the lower panel to
 * fit its rows. CompareMany passes the compare list and GetNameValueLambda to the same handler.
 * Refresh, compare and close all take one lock object, and a refresh has no address to read until
 * AssignMany has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using Task = System.Threading.Tasks.Task;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// The ToolboxItem(false) attribute keeps this control out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewA2300ModuleInfo : UserControl, IPollable, ITransform
    {
        #region Designer Field(s)

        private System.ComponentModel.IContainer components = null;

        private DataGridView dvManaged;
        private UserTextBox usCurrIPAddr;
        private Panel panel5;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private Panel panel1;
        private DataGridView dvTsen;
        private SplitContainer scMain;
        private UserShape usTitle;
        private UserShape usTitleTsen;
        private UserShape userShape1;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usReset;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colSize;
        private DataGridViewTextBoxColumn colSerial;
        private DataGridViewTextBoxColumn colHardwareVersion;
        private DataGridViewTextBoxColumn colFirmwareVersion;
        private DataGridViewTextBoxColumn colBootloaderVersion;
        private DataGridViewTextBoxColumn colTsenIPAddr;
        private DataGridViewTextBoxColumn colTsenModuleID;
        private DataGridViewTextBoxColumn colTsenModel;
        private DataGridViewTextBoxColumn colTsenSerial;
        private DataGridViewTextBoxColumn colTsenHardwareVersion;
        private DataGridViewTextBoxColumn colTsenFirmwareVersion;
        private DataGridViewTextBoxColumn colTsenBootloaderVersion;
        private DataGridViewTextBoxColumn colTsenPcb;

        #endregion

        #region Inner Field(s)

        /// <summary>
        /// A single style object is applied to both grids' default cell style and to every row
        /// those grids build, so a change here shows everywhere.
        /// </summary>
        private readonly DataGridViewCellStyle _styleDefault;

        #endregion

        #region Instance Field(s)

        /// <summary>
        /// Refresh and compare completions share this counter, and each one increments it before
        /// writing it into the status line.
        /// </summary>
        private int _count = 0;

        private bool _isUserDisposable = false;

        /// <summary>
        /// This list holds at most one address, taken from the last AssignMany. It is both the
        /// refresh target and the value used to detect a repeated assignment.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// The addresses handed to the compare operation are replaced on every AssignMany call,
        /// including calls that return false.
        /// </summary>
        private List<string> _listIPAddressForCompare = new List<string>();

        /// <summary>
        /// Serialises RefreshMany, CompareMany and the close handler against each other.
        /// </summary>
        private readonly object _syncObject = new object();

        #endregion

        #region Instance Properties

        /// <summary>
        /// Setting this property also shows or hides the close button, which the designer creates
        /// hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion

        #region Constructor(s)

        public ViewA2300ModuleInfo()
        {
            InitializeComponent();

            _styleDefault = new DataGridViewCellStyle
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = Color.Gainsboro
            };

            dvManaged.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
            dvManaged.DefaultCellStyle.ApplyStyle(_styleDefault);

            dvTsen.InitializeForDefault(DataGridViewContentAlignment.MiddleCenter);
            dvTsen.DefaultCellStyle.ApplyStyle(_styleDefault);

            // The lower TSEN panel starts collapsed and only opens once AdjustInnerHeight finds
            // TSEN rows.
            scMain.Panel2Collapsed = true;
        }

        #endregion

        #region Overridden Method(s)

        protected override void OnLoad(EventArgs e)
        {
            // Transform runs before base.OnLoad raises the Load event, so the compare button's
            // visibility is already set when Load handlers run.
            Transform();

            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Implementation of IPollable

        /// <summary>
        /// Returns false when the single address equals the stored one, so a caller can skip a
        /// refresh. For example, assigning "A" and then "A" again gives true and then false. The
        /// compare list is copied before this check, so it is updated in either case.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            _listIPAddressForCompare = addressList.ToList();
            string[] dataIPAddress = {singleAddress};

            // The stored list is compared element by element with a one-element array; an empty
            // stored list never matches.
            if (dataIPAddress.SequenceEqual(_lastIPAddress))
                return false;

            _lastIPAddress = dataIPAddress.ToList();
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Only the subunit grid is cleared here. The TSEN grid keeps its old rows until the
            // next refresh.
            dvManaged.Rows.Clear();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                // RunSynchronously runs the lambda before the read is issued: it disables Refresh
                // and shows the loading indicator until the callback restores them.
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Only the last assigned address is read. GetLambda does the per-device work, and
                // the callback receives the elapsed time and the results.
                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, GetLambda, CancellationToken.None,
                                                                (ts, data) =>
                                                                {
                                                                    // The counter is incremented before formatting, so
                                                                    // the third run shows, for example, "Refresh | #3 |
                                                                    // 14:05:09 | 120 ms".
                                                                    usBottom.Text = $@"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                                                                    AResult.Try(() =>
                                                                    {
                                                                        // Both wrappers are built from the first result
                                                                        // only, which matches the single address in
                                                                        // _lastIPAddress. Each wrapper carries that result's
                                                                        // IP address so every row can show it.
                                                                        Wrapper<List<StuffA2300SubunitInfo>> sui = data
                                                                            .FirstOrDefault()
                                                                            .With(p => new Wrapper<List<StuffA2300SubunitInfo>>
                                                                            {
                                                                                IPAddress = p.IPAddress,
                                                                                Data = p.Data.ListSubunit
                                                                            });

                                                                        Wrapper<List<StuffA2300TsenInfo>> sti = data
                                                                            .FirstOrDefault()
                                                                            .With(p => new Wrapper<List<StuffA2300TsenInfo>>
                                                                            {
                                                                                IPAddress = p.IPAddress,
                                                                                Data = p.Data.ListTsen
                                                                            });

                                                                        // Both grids must be filled before
                                                                        // AdjustInnerHeight, because it measures the rows of
                                                                        // the TSEN grid.
                                                                        FillGridView(sui);
                                                                        FillGridView(sti);
                                                                        AdjustInnerHeight();
                                                                    });

                                                                    // These lines sit outside the AResult.Try block, so
                                                                    // the button and indicator are reset after the grid
                                                                    // update step either way.
                                                                    usReset.Enabled = true;
                                                                    usReset.Focus();
                                                                    userLoading.Visible = false;
                                                                });
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                // This mirrors RefreshMany: the compare button is disabled and the indicator shown
                // before the handler is called.
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Every address from the last AssignMany is compared. GetNameValueLambda turns
                // each device into name/value entries, and the title text from usTop is passed as
                // the final argument.
                WatchableHandler.From(AccuraType.A2300).Compare(_listIPAddressForCompare, GetNameValueLambda,
                                                                ts =>
                                                                {
                                                                    usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                                                                    ubCompare.Enabled = true;
                                                                    ubCompare.Focus();
                                                                    userLoading.Visible = false;
                                                                },
                                                                usTop.Text);
            }
        }
        #endregion

        #region Implementation of ITransform

        public void Transform()
        {
            // The compare button is visible only at the Developer authority level.
            ubCompare.Visible = UserAuthority.Level == AuthorityLevel.Developer;
        }

        #endregion

        #region Handler Method(s)

        /// <summary>
        /// Reads the subunit list once and then walks it in order. For each subunit that translates
        /// to TEMPV2 it reads that subunit's TSEN list and appends it, skipping null or empty
        /// lists. TSEN rows therefore follow subunit order, and other subunit types add nothing.
        /// </summary>
        private InnerDataPair GetLambda(ModbusTcpClient d, CancellationToken token)
        {
            A2300Device dev = (A2300Device)d;
            List<StuffA2300SubunitInfo> subunitInfoList = dev.GetSubunitInfoList();
            List<StuffA2300TsenInfo> list = new List<StuffA2300TsenInfo>();

            foreach (StuffA2300SubunitInfo subunitInfo in subunitInfoList)
            {
                ManagedSubunitType subunitType = SubunitTypeTranslater.GetProductType(subunitInfo.SubunitType);

                if (subunitType == ManagedSubunitType.TEMPV2)
                {
                    List<StuffA2300TsenInfo> subunitAssignedTsenInfo = dev.GetTsenInfoList(subunitInfo.SubunitID);

                    if (subunitAssignedTsenInfo == null || !subunitAssignedTsenInfo.Any())
                        continue;

                    list.AddRange(subunitAssignedTsenInfo);

                    continue;
                }
            }

            return new InnerDataPair
            {
                ListSubunit = subunitInfoList,
                ListTsen = list
            };
        }

        /// <summary>
        /// Produces seven entries per subunit, indexed 1 to 7, each tagged with the device address
        /// and with the subunit ID as AddressAlias. Three subunits therefore give 21 entries. The
        /// version fields go through ConvertVersion, the same as in the grid.
        /// </summary>
        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            A2300Device dev = (A2300Device)d;
            List<StuffA2300SubunitInfo> subunitInfo = dev.GetSubunitInfoList();

            string addr = d.IpEndpoint.ToAddressString();
            List<XNameValueCore> ls = new List<XNameValueCore>();

            foreach (StuffA2300SubunitInfo info in subunitInfo)
            {
                ls.Add(new XNameValueCore(addr, "Subunit ID", info.SubunitID) { Index = (XIndex)1, AddressAlias = info.SubunitID });
                ls.Add(new XNameValueCore(addr, "Model", info.ProductName) { Index = (XIndex)2, AddressAlias = info.SubunitID });
                ls.Add(new XNameValueCore(addr, "Size [mm]", info.ProductSize) { Index = (XIndex)3, AddressAlias = info.SubunitID });
                ls.Add(new XNameValueCore(addr, "Serial Number", info.GetSerialNumber()) { Index = (XIndex)4, AddressAlias = info.SubunitID });
                ls.Add(new XNameValueCore(addr, "Hardware Version", ConvertVersion(info.HardwareRevision)) { Index = (XIndex)5, AddressAlias = info.SubunitID });
                ls.Add(new XNameValueCore(addr, "Firmware Version", ConvertVersion(info.FirmwareVersion)) { Index = (XIndex)6, AddressAlias = info.SubunitID });
                ls.Add(new XNameValueCore(addr, "Bootloader Version", ConvertVersion(info.BootloaderVersion)) { Index = (XIndex)7, AddressAlias = info.SubunitID });
            }

            return ls;
        }
        #endregion

        #region Instance Method(s)

        /// <summary>
        /// The grid is cleared first, so a null wrapper or null data leaves it empty. Rows are
        /// built on up to 16 parallel workers, and each carries its source index.
        /// </summary>
        private void FillGridView(Wrapper<List<StuffA2300SubunitInfo>> w)
        {
            dvManaged.Rows.Clear();

            if (w == null || w.Data == null)
                return;

            DataGridViewRow[] drr =
                w.Data
                 .AsParallel()
                 .WithDegreeOfParallelism(16)
                 .Select((item, index) =>
                 {
                     DataGridViewRow dr = new DataGridViewRow();

                     // CreateCells gives the row one cell per column of dvManaged, so the
                     // SetValues arguments must stay in the designer's column order.
                     dr.CreateCells(dvManaged);
                     dr.SetValues(w.IPAddress,
                                  item.SubunitID,
                                  item.ProductName,
                                  item.ProductSize,
                                  item.GetSerialNumber(),
                                  ConvertVersion(item.HardwareRevision),
                                  ConvertVersion(item.FirmwareVersion),
                                  ConvertVersion(item.BootloaderVersion));

                     dr.Resizable = DataGridViewTriState.False;
                     dr.DefaultCellStyle = _styleDefault;
                     // The row's Tag keeps the source subunit object.
                     dr.Tag = item;

                     return new
                     {
                         Row = dr,
                         Index = index
                     };
                 })
                 .OrderBy(f => f.Index)
                 .Select(f => f.Row)
                 .ToArray();

            // With no rows the AddRange call is skipped.
            if (drr.Count() > 0)
                dvManaged.Rows.AddRange(drr);
        }

        /// <summary>
        /// Works the same way as the subunit overload but fills dvTsen. The ID column joins the
        /// subunit and TSEN IDs: subunit 3 with TSEN 2 shows "3-2".
        /// </summary>
        private void FillGridView(Wrapper<List<StuffA2300TsenInfo>> w)
        {
            dvTsen.Rows.Clear();

            if (w == null || w.Data == null)
                return;

            DataGridViewRow[] drr =
                w.Data
                 .AsParallel()
                 .WithDegreeOfParallelism(16)
                 .Select((item, index) =>
                 {
                     DataGridViewRow dr = new DataGridViewRow();

                     dr.CreateCells(dvTsen);
                     dr.SetValues(w.IPAddress,
                                  $"{item.SubunitID}-{item.TsenID}",
                                  item.SubType,
                                  item.SerialNumber,
                                  ConvertVersion(item.HardwareVersion),
                                  ConvertVersion(item.ApplicationVersion),
                                  ConvertVersion(item.BootloaderVersion),
                                  item.PcbVersion);

                     dr.Resizable = DataGridViewTriState.False;
                     dr.DefaultCellStyle = _styleDefault;
                     dr.Tag = item;

                     return new
                     {
                         Row = dr,
                         Index = index
                     };
                 })
                 .OrderBy(f => f.Index)
                 .Select(f => f.Row)
                 .ToArray();

            if (drr.Count() > 0)
                dvTsen.Rows.AddRange(drr);
        }

        /// <summary>
        /// With no TSEN rows the lower panel collapses. Otherwise the lower panel is given the
        /// height of its title, column header, a 3-pixel margin and all rows, and the splitter
        /// distance is set from the bottom. For example, 19 + 35 + 3 = 57, plus two 25-pixel rows =
        /// 50; with scMain 481 high and a 4-pixel splitter the distance becomes 481 - 4 - 57 - 50 =
        /// 370.
        /// </summary>
        private void AdjustInnerHeight()
        {
            if (dvTsen.Rows.Count <= 0)
            {
                scMain.Panel2Collapsed = true;

                return;
            }

            int titleTsenHeight = usTitleTsen.Height;
            int headerTsenHeight = dvTsen.ColumnHeadersHeight;
            int marginTsenHeight = 2 + 1;

            int tsenHeight = titleTsenHeight + headerTsenHeight + marginTsenHeight;
            int itemHeight = dvTsen.Rows.OfType<DataGridViewRow>().Sum(f => f.Height);

            // The row area is never shorter than one template row (25 pixels).
            if (itemHeight < dvTsen.RowTemplate.Height)
                itemHeight = dvTsen.RowTemplate.Height;

            scMain.Panel2Collapsed = false;
            scMain.SplitterDistance = scMain.Height - scMain.SplitterWidth - tsenHeight - itemHeight;                             
        }

        /// <summary>
        /// ushort.MaxValue maps to an empty string. Any other value is divided by 100 and shown
        /// with two decimals in the current culture, so 123 becomes "1.23" and 5 becomes "0.05".
        /// </summary>
        public static string ConvertVersion(ushort ver)
            => (ver == ushort.MaxValue) ? "" : (ver / 100.0d).ToString("0.00");
        #endregion

        #region Event Handler(s)

        private void UsReset_Click(object sender, System.EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Acts only when the parent is a Panel: the control removes itself from that panel and
        /// disposes itself, holding the same lock that refresh and compare use.
        /// </summary>
        private void UbClose_Click(object sender, System.EventArgs e)
        {
            lock (_syncObject)
            {
                Panel parent = (Parent as Panel);
                if (parent == null)
                    return;

                parent.Controls.Remove(this);
                Dispose();
            }
        }
        private void UbCompare_Click(object sender, System.EventArgs e) => CompareMany();

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer-built layout. scMain keeps Panel2 fixed, so the TSEN panel keeps its computed
        /// height when the control is resized. Both grids are read-only and have column sorting
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            dvManaged = new DataGridView();
            colIPAddr = new DataGridViewTextBoxColumn();
            colModuleID = new DataGridViewTextBoxColumn();
            colModel = new DataGridViewTextBoxColumn();
            colSize = new DataGridViewTextBoxColumn();
            colSerial = new DataGridViewTextBoxColumn();
            colHardwareVersion = new DataGridViewTextBoxColumn();
            colFirmwareVersion = new DataGridViewTextBoxColumn();
            colBootloaderVersion = new DataGridViewTextBoxColumn();
            panel5 = new Panel();
            panel1 = new Panel();
            dvTsen = new DataGridView();
            colTsenIPAddr = new DataGridViewTextBoxColumn();
            colTsenModuleID = new DataGridViewTextBoxColumn();
            colTsenModel = new DataGridViewTextBoxColumn();
            colTsenSerial = new DataGridViewTextBoxColumn();
            colTsenHardwareVersion = new DataGridViewTextBoxColumn();
            colTsenFirmwareVersion = new DataGridViewTextBoxColumn();
            colTsenBootloaderVersion = new DataGridViewTextBoxColumn();
            colTsenPcb = new DataGridViewTextBoxColumn();
            scMain = new SplitContainer();
            usTitle = new UserShape();
            usTitleTsen = new UserShape();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            usTop = new UserMenuTitle();
            usCurrIPAddr = new UserTextBox();
            userShape1 = new UserShape();
            pBottom = new UserPanelTrail();
            usReset = new UserButtonTrail();
            usBottom = new UserLabelUnderline();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            ((System.ComponentModel.ISupportInitialize)dvManaged).BeginInit();
            panel5.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvTsen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)scMain).BeginInit();
            scMain.Panel1.SuspendLayout();
            scMain.Panel2.SuspendLayout();
            scMain.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            //
            // dvManaged
            //
            dvManaged.AllowUserToAddRows = false;
            dvManaged.AllowUserToDeleteRows = false;
            dvManaged.AllowUserToResizeColumns = false;
            dvManaged.AllowUserToResizeRows = false;
            dvManaged.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvManaged.BackgroundColor = SystemColors.Window;
            dvManaged.BorderStyle = BorderStyle.None;
            dvManaged.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvManaged.ColumnHeadersHeight = 35;
            dvManaged.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvManaged.Columns.AddRange(new DataGridViewColumn[]
            {
                colIPAddr,
                colModuleID,
                colModel,
                colSize,
                colSerial,
                colHardwareVersion,
                colFirmwareVersion,
                colBootloaderVersion
            });
            dvManaged.Dock = DockStyle.Fill;
            dvManaged.Location = new Point(1, 1);
            dvManaged.Name = "dvManaged";
            dvManaged.ReadOnly = true;
            dvManaged.RowHeadersVisible = false;
            dvManaged.RowHeadersWidth = 35;
            dvManaged.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvManaged.RowTemplate.Height = 25;
            dvManaged.RowTemplate.Resizable = DataGridViewTriState.False;
            dvManaged.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvManaged.Size = new Size(592, 209);
            dvManaged.TabIndex = 0;
            dvManaged.TabStop = false;
            //
            // colIPAddr
            //
            colIPAddr.HeaderText = "IP address";
            colIPAddr.Name = "colIPAddr";
            colIPAddr.ReadOnly = true;
            colIPAddr.Resizable = DataGridViewTriState.False;
            colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIPAddr.Width = 105;
            //
            // colModuleID
            //
            colModuleID.HeaderText = "ID";
            colModuleID.Name = "colModuleID";
            colModuleID.ReadOnly = true;
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Width = 45;
            //
            // colModel
            //
            colModel.HeaderText = "Model";
            colModel.Name = "colModel";
            colModel.ReadOnly = true;
            colModel.Resizable = DataGridViewTriState.False;
            colModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModel.Width = 95;
            //
            // colSize
            //
            colSize.HeaderText = "Size [mm]";
            colSize.Name = "colSize";
            colSize.ReadOnly = true;
            colSize.Resizable = DataGridViewTriState.False;
            colSize.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSize.Width = 50;
            //
            // colSerial
            //
            colSerial.HeaderText = "Serial Number";
            colSerial.Name = "colSerial";
            colSerial.ReadOnly = true;
            colSerial.Resizable = DataGridViewTriState.False;
            colSerial.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSerial.Width = 85;
            //
            // colHardwareVersion
            //
            colHardwareVersion.HeaderText = "Hardware Revision";
            colHardwareVersion.Name = "colHardwareVersion";
            colHardwareVersion.ReadOnly = true;
            colHardwareVersion.Resizable = DataGridViewTriState.False;
            colHardwareVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHardwareVersion.Width = 65;
            //
            // colFirmwareVersion
            //
            colFirmwareVersion.HeaderText = "Firmware Version";
            colFirmwareVersion.Name = "colFirmwareVersion";
            colFirmwareVersion.ReadOnly = true;
            colFirmwareVersion.Resizable = DataGridViewTriState.False;
            colFirmwareVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFirmwareVersion.Width = 65;
            //
            // colBootloaderVersion
            //
            colBootloaderVersion.HeaderText = "Bootloader Version";
            colBootloaderVersion.Name = "colBootloaderVersion";
            colBootloaderVersion.ReadOnly = true;
            colBootloaderVersion.Resizable = DataGridViewTriState.False;
            colBootloaderVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBootloaderVersion.Width = 65;
            //
            // panel5
            //
            panel5.BackColor = SystemColors.ActiveBorder;
            panel5.Controls.Add(dvManaged);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(0, 19);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(1);
            panel5.Size = new Size(594, 211);
            panel5.TabIndex = 1;
            //
            // panel1
            //
            panel1.BackColor = SystemColors.ActiveBorder;
            panel1.Controls.Add(dvTsen);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 19);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(1);
            panel1.Size = new Size(594, 228);
            panel1.TabIndex = 1;
            //
            // dvTsen
            //
            dvTsen.AllowUserToAddRows = false;
            dvTsen.AllowUserToDeleteRows = false;
            dvTsen.AllowUserToResizeColumns = false;
            dvTsen.AllowUserToResizeRows = false;
            dvTsen.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvTsen.BackgroundColor = SystemColors.Window;
            dvTsen.BorderStyle = BorderStyle.None;
            dvTsen.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dvTsen.ColumnHeadersHeight = 35;
            dvTsen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvTsen.Columns.AddRange(new DataGridViewColumn[]
            {
                colTsenIPAddr,
                colTsenModuleID,
                colTsenModel,
                colTsenSerial,
                colTsenHardwareVersion,
                colTsenFirmwareVersion,
                colTsenBootloaderVersion,
                colTsenPcb
            });
            dvTsen.Dock = DockStyle.Fill;
            dvTsen.Location = new Point(1, 1);
            dvTsen.Name = "dvTsen";
            dvTsen.ReadOnly = true;
            dvTsen.RowHeadersVisible = false;
            dvTsen.RowHeadersWidth = 35;
            dvTsen.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvTsen.RowTemplate.Height = 25;
            dvTsen.RowTemplate.Resizable = DataGridViewTriState.False;
            dvTsen.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dvTsen.Size = new Size(592, 226);
            dvTsen.TabIndex = 0;
            dvTsen.TabStop = false;
            //
            // colTsenIPAddr
            //
            colTsenIPAddr.HeaderText = "IP address";
            colTsenIPAddr.Name = "colTsenIPAddr";
            colTsenIPAddr.ReadOnly = true;
            colTsenIPAddr.Resizable = DataGridViewTriState.False;
            colTsenIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenIPAddr.Width = 105;
            //
            // colTsenModuleID
            //
            colTsenModuleID.HeaderText = "ID";
            colTsenModuleID.Name = "colTsenModuleID";
            colTsenModuleID.ReadOnly = true;
            colTsenModuleID.Resizable = DataGridViewTriState.False;
            colTsenModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenModuleID.Width = 45;
            //
            // colTsenModel
            //
            colTsenModel.HeaderText = "Model";
            colTsenModel.Name = "colTsenModel";
            colTsenModel.ReadOnly = true;
            colTsenModel.Resizable = DataGridViewTriState.False;
            colTsenModel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenModel.Width = 55;
            //
            // colTsenSerial
            //
            colTsenSerial.HeaderText = "Serial Number";
            colTsenSerial.Name = "colTsenSerial";
            colTsenSerial.ReadOnly = true;
            colTsenSerial.Resizable = DataGridViewTriState.False;
            colTsenSerial.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenSerial.Width = 112;
            //
            // colTsenHardwareVersion
            //
            colTsenHardwareVersion.HeaderText = "Hardware Version";
            colTsenHardwareVersion.Name = "colTsenHardwareVersion";
            colTsenHardwareVersion.ReadOnly = true;
            colTsenHardwareVersion.Resizable = DataGridViewTriState.False;
            colTsenHardwareVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenHardwareVersion.Width = 67;
            //
            // colTsenFirmwareVersion
            //
            colTsenFirmwareVersion.HeaderText = "Application Version";
            colTsenFirmwareVersion.Name = "colTsenFirmwareVersion";
            colTsenFirmwareVersion.ReadOnly = true;
            colTsenFirmwareVersion.Resizable = DataGridViewTriState.False;
            colTsenFirmwareVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenFirmwareVersion.Width = 67;
            //
            // colTsenBootloaderVersion
            //
            colTsenBootloaderVersion.HeaderText = "Bootloader Version";
            colTsenBootloaderVersion.Name = "colTsenBootloaderVersion";
            colTsenBootloaderVersion.ReadOnly = true;
            colTsenBootloaderVersion.Resizable = DataGridViewTriState.False;
            colTsenBootloaderVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenBootloaderVersion.Width = 67;
            //
            // colTsenPcb
            //
            colTsenPcb.HeaderText = "PCB Version";
            colTsenPcb.Name = "colTsenPcb";
            colTsenPcb.ReadOnly = true;
            colTsenPcb.Resizable = DataGridViewTriState.False;
            colTsenPcb.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTsenPcb.Width = 57;
            //
            // scMain
            //
            scMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            scMain.FixedPanel = FixedPanel.Panel2;
            scMain.Location = new Point(13, 61);
            scMain.Name = "scMain";
            scMain.Orientation = Orientation.Horizontal;
            scMain.Panel1.Controls.Add(panel5);
            scMain.Panel1.Controls.Add(usTitle);
            scMain.Panel1MinSize = 80;
            scMain.Panel2.Controls.Add(panel1);
            scMain.Panel2.Controls.Add(usTitleTsen);
            scMain.Panel2MinSize = 20;
            scMain.Size = new Size(594, 481);
            scMain.SplitterDistance = 230;
            scMain.TabIndex = 6;
            //
            // usTitle
            //
            usTitle.Alignment = StringAlignment.Near;
            usTitle.AllowNarrowSetWidth = true;
            usTitle.BackColor = Color.FromArgb(216, 225, 238);
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.Location = new Point(0, 0);
            usTitle.Margin = new Padding(3, 1, 3, 1);
            usTitle.Name = "usTitle";
            usTitle.Offset = new Point(6, 1);
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(594, 19);
            usTitle.TabIndex = 0;
            usTitle.Text = "A2350 Information";
            usTitle.UseGraphicPath = true;
            //
            // usTitleTsen
            //
            usTitleTsen.Alignment = StringAlignment.Near;
            usTitleTsen.AllowNarrowSetWidth = true;
            usTitleTsen.BackColor = Color.FromArgb(216, 225, 238);
            usTitleTsen.BorderCorner = 0;
            usTitleTsen.CustomObject = null;
            usTitleTsen.Dock = DockStyle.Top;
            usTitleTsen.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleTsen.Location = new Point(0, 0);
            usTitleTsen.Margin = new Padding(3, 1, 3, 1);
            usTitleTsen.Name = "usTitleTsen";
            usTitleTsen.Offset = new Point(6, 1);
            usTitleTsen.Shape = UserShape.ShapeType.Label;
            usTitleTsen.Size = new Size(594, 19);
            usTitleTsen.TabIndex = 0;
            usTitleTsen.Text = "TSEN/THSEN Information";
            usTitleTsen.UseGraphicPath = true;
            //
            // ubClose
            //
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(601, 5);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            //
            // usRight
            //
            usRight.Dock = DockStyle.Right;
            usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usRight.Location = new Point(610, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            //
            // usLeft
            //
            usLeft.Dock = DockStyle.Left;
            usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            //
            // usTop
            //
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 7);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(620, 24);
            usTop.TabIndex = 0;
            usTop.Text = "A2350 Information";
            //
            // usCurrIPAddr
            //
            usCurrIPAddr.BackColor = SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            usCurrIPAddr.Location = new Point(94, 30);
            usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            usCurrIPAddr.Size = new Size(110, 23);
            usCurrIPAddr.TabIndex = 5;
            //
            // userShape1
            //
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.CustomObject = null;
            userShape1.Location = new Point(13, 30);
            userShape1.Name = "userShape1";
            userShape1.Offset = new Point(1, 0);
            userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape1.Size = new Size(75, 23);
            userShape1.TabIndex = 4;
            userShape1.Text = "IP Address";
            //
            // pBottom
            //
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Margin = new Padding(3, 7, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(620, 48);
            pBottom.TabIndex = 7;
            //
            // usReset
            //
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(542, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 2;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            //
            // usBottom
            //
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(596, 15);
            usBottom.TabIndex = 3;
            //
            // userLoading
            //
            userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(514, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            //
            // ubCompare
            //
            ubCompare.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(13, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(180, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare (Multiple devices)";
            ubCompare.UseMnemonic = false;
            ubCompare.Click += UbCompare_Click;
            //
            // ViewA2300ModuleInfo
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(scMain);
            Controls.Add(usCurrIPAddr);
            Controls.Add(userShape1);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            Name = "ViewA2300ModuleInfo";
            Size = new Size(620, 600);
            ((System.ComponentModel.ISupportInitialize)dvManaged).EndInit();
            panel5.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dvTsen).EndInit();
            scMain.Panel1.ResumeLayout(false);
            scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)scMain).EndInit();
            scMain.ResumeLayout(false);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Holds GetLambda's result for one device: the subunit list and the TSEN entries gathered
        /// from its TEMPV2 subunits.
        /// </summary>
        private class InnerDataPair
        {
            public List<StuffA2300SubunitInfo> ListSubunit { get; set; }
            public List<StuffA2300TsenInfo> ListTsen { get; set; }
        }
    }
}
