/*
 * Shows a read-only grid of sub-unit information read over Modbus RTU from a single device
 * address, with Refresh and Compare actions. AssignMany stores the address. RefreshMany and
 * CompareMany lock _syncObject, disable their button, show the spinner and hand GetLambda or
 * GetNameValueLambda to WatchableHandlerRtu. Refresh results come back through
 * RefreshManyOnComplete_Spread, which rebinds the grid. Compare builds name/value entries from the
 * grid's columns by reflection. dvMain_CellFormatting turns raw state and version values into
 * display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2750LM.Info;

namespace LanvoNix.View.A2750LM.Info
{
    [ToolboxItem(false)]
    public partial class LUnitInfoViewLIO : UserControl, IPollableRtu
    {
        // Constructor
        #region constructor
        public LUnitInfoViewLIO()
        {
            // The list must exist before InitializeBindings, which binds the grid to it.
            _configsModule = new BindingList<StuffLUnitInfoLIO>();

            InitializeComponent();
            // Runs after InitializeComponent because it configures the designer-created grid and
            // columns.
            InitializeBindings();
        }
        #endregion

        // InitializeBindings
        #region initialize bindings
        private void InitializeBindings()
        {
            // DataGridView
            dvMain.InitializeSpread();
            // With auto-generation off, only the eight designer columns appear, each tied to a
            // property below.
            dvMain.AutoGenerateColumns = false;
            dvMain.DataSource = _configsModule;
            // GetNameValueLambda reads these DataPropertyName values by reflection, so renaming a
            // property here changes which values Compare reports.
            colModuleID.DataPropertyName = nameof(StuffLUnitInfoLIO.SubunitID);
            colOperState.DataPropertyName = nameof(StuffLUnitInfoLIO.OperationState);
            colModuleType.DataPropertyName = nameof(StuffLUnitInfoLIO.ModuleType);
            colSerialNumber.DataPropertyName = nameof(StuffLUnitInfoLIO.SerialNumber);
            colApplication.DataPropertyName = nameof(StuffLUnitInfoLIO.ApplicationVersion);
            colBootloader.DataPropertyName = nameof(StuffLUnitInfoLIO.BootloaderVersion);
            colHardware.DataPropertyName = nameof(StuffLUnitInfoLIO.HardwareRevision);
            colPcbVersion.DataPropertyName = nameof(StuffLUnitInfoLIO.PcbVersion);
        }
        #endregion

        // Properties
        #region properties
        private int _count;
        private int _currentPage;
        /// <summary>
        /// Held while starting a refresh or compare and while closing.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// FillSpread replaces this list with a new one on every refresh instead of editing it.
        /// </summary>
        private BindingList<StuffLUnitInfoLIO> _configsModule;
        private bool _isUserDisposable;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                // The close button is shown only when the control is marked disposable by the
                // user.
                ubClose.Visible = value;
            }
        }

        private List<string> _addrList = new List<string>();
        /// <summary>
        /// The dots are escaped as literals, so under .NET custom numeric formatting an integer
        /// 12345 would read 1.2.345.
        /// </summary>
        private readonly IParseProvider _ppVersion = new ProviderViaFormat("{0:0\\.0\\.000}", null);
        private readonly IParseProvider _ppVersion2 = new ProviderUshort(0, 65535);
        #endregion

        // IPollableRtu (Public) Implement
        #region assign
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            string[] a = { singleAddress };
            // Returns false when the single address already matches, for example current ["3"] and
            // "3", so the caller can skip work.
            if (a.SequenceEqual(_addrList)) return false;
            _addrList = a.ToList();
            // Updates the address box; the other overload leaves it unchanged.
            usDeviceAddress.Text = _addrList.FirstOrDefault() ?? string.Empty;
            return true;
        }

        public void AssignMany(List<string> deviceAddresses)
        {
            IEnumerable<string> a = deviceAddresses.Take(1);
            if (a.SequenceEqual(_addrList)) return;
            // Keeps at most the first address. An empty input leaves the list empty.
            _addrList = new List<string>(deviceAddresses.Take(1));
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {

        }
        #endregion

        // RefreshMany And CompareMany (Private)
        #region refresh - compare
        public void RefreshMany()
        {
            List<string> addr = _addrList.ToList();
            // Runs the UI changes on the calling thread before the Modbus request starts.
            lock (_syncObject)
            {
                // Disable UI
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // ModbusService
                WatchableHandlerRtu.Create().Refresh<List<StuffLUnitInfoLIO>>(_addrList, GetLambda, RefreshManyOnComplete_Spread);
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                // Disable UI
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // ModbusService
                WatchableHandlerRtu.Create().Compare(_addrList, GetNameValueLambda
                    , delegate(TimeSpan ts)
                    {
                        // Only Compare increments _count. After two compares, a refresh still
                        // shows #2.
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }
        #endregion

        // RefreshMany And CompareMany (Cb)
        #region refresh- compare (cb)
        private void RefreshManyOnComplete_Spread(TimeSpan ts, List<List<StuffLUnitInfoLIO>> data)
        {
            usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
            // Lets the new status text paint before the grid is refilled.
            AResult.Try(Application.DoEvents, false); // 화면의 ts표시 갱신시키기
            AResult.Try(() => FillSpread(data), false);
            usReset.Enabled = true;
            usReset.Focus();
            userLoading.Visible = false;
        }

        private void FillSpread(List<List<StuffLUnitInfoLIO>> data)
        {
            // Results arrive as one list per address. They are flattened and nulls are dropped, so
            // [[a,null],[b]] becomes [a,b].
            List<StuffLUnitInfoLIO> tempData = data.SelectMany(f => f).Where(f => f != null).ToList();
            _configsModule = new BindingList<StuffLUnitInfoLIO>(tempData);
            // Rebinding to a new list replaces all rows at once.
            dvMain.DataSource = _configsModule;
            // Prevents the first row from appearing selected after a refill.
            dvMain.ClearSelection();
        }
        #endregion

        // Refresh and Compare (Delegate Lambda)
        private List<StuffLUnitInfoLIO> GetLambda(ModbusRtuClient d)
        {
            // Wraps the client supplied for this call, so each address gets its own device
            // instance.
            A2750LMDevice device = new A2750LMDevice(d);
            return device.GetLMainUnitInfo();
        }

        private List<XNameValueCore> GetNameValueLambda(ModbusRtuClient d, List<IParseProvider> converters)
        {
            // Sorting by SubunitID gives AddressAlias the same row order on every device being
            // compared.
            List<StuffLUnitInfoLIO> items = GetLambda(d).OrderBy(f => f.SubunitID).ToList();
            string tempAddress = d.DeviceAddr.ToString();
            List<XNameValueCore> list = new List<XNameValueCore>();

            #region create nameValues for property grid

            // SubunitID is the row key, so it is not reported as a value.
            List<string> includeNames = new List<string> { BizBinding.GetPropertyName<StuffLUnitInfoLIO>(f => f.SubunitID) };
            int columnIndex = 0;
            foreach (DataGridViewColumn column in dvMain.Columns)
            {
                // The counter increments before any skip, so each value keeps its column's
                // position. The skipped ID column is 1, and Operation State entries get 2.
                columnIndex++;
                string name = column.DataPropertyName;
                if (includeNames.Contains(name)) continue;

                PropertyInfo pi = typeof(StuffLUnitInfoLIO).GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
                // A column whose DataPropertyName is not a public instance property is ignored.
                if (pi == null) continue;

                // browsable check
                BrowsableAttribute deba = pi.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();
                // Properties marked Browsable(false) are left out of the comparison.
                if (deba != null && !deba.Browsable) continue;

                // Display Name
                DisplayNameAttribute displayName = pi.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
                string propertyName = displayName != null ? displayName.DisplayName : pi.Name;

                // Converter
                IParseProvider ipp = column.Tag as IParseProvider;
                // Numbers the rows 0..n-1 within this column in SubunitID order.
                int addressAlias = 0;
                foreach (StuffLUnitInfoLIO item in items)
                {
                    try
                    {
                        object tempValue = pi.GetValue(item, null);
                        // Tag may hold a converter. Otherwise the raw property value is used.
                        if (ipp != null) tempValue = ipp.FormatHandler(tempValue);
                        // If reading or formatting throws, the item is dropped without using an
                        // alias number, because the increment sits in this initializer.
                        XNameValueCore xnameValue = new XNameValueCore(tempAddress, propertyName, tempValue)
                        {
                            Index = (XIndex)columnIndex,
                            AddressAlias = addressAlias++
                        };
                        list.Add(xnameValue);
                    }
                    catch
                    {
                    }
                }
            }
            #endregion

            return list;
        }

        #region Button cb
        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the control sits directly in a Panel.
            Panel parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                // Removal and disposal share the lock used when starting refresh and compare.
                parent.Controls.Remove(this);
                Dispose();
            }
        }
        #endregion

        #region Cb
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            UserRadioButton cb = sender as UserRadioButton;
            if (cb == null) return;

            int page;
            // Only radio buttons with an int Tag act as page selectors.
            if (cb.Tag is int) page = (int)cb.Tag;
            else return;

            // Unchecking fires the event too. Only the newly checked button triggers a refresh.
            if (cb.Checked)
            {
                _currentPage = page;
                RefreshMany();
            }
        }
        #endregion

        private void dvMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1 and are skipped.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            DataGridView dataGridView = sender as DataGridView;
            if (dataGridView == null) return;

            StuffLUnitInfoLIO info = dataGridView.Rows[e.RowIndex].DataBoundItem as StuffLUnitInfoLIO;
            if (info == null) return;

            string dataPropertyName = dataGridView.Columns[e.ColumnIndex].DataPropertyName;

            switch (dataPropertyName)
            {
                // The case labels must match the DataPropertyName strings set in
                // InitializeBindings.
                case @"OperationState":
                    e.Value = info.OperationState.ToDisplayString();
                    break;
                case @"ApplicationVersion":
                case @"BootloaderVersion":
                    // Both version columns share the dotted numeric format.
                    e.Value = _ppVersion.FormatHandler(e.Value);
                    break;
                case @"HardwareRevision":
                    e.Value = _ppVersion2.FormatHandler(e.Value);
                    break;
            }
        }
    }
}
