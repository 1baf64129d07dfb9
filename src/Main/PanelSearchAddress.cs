/*
 * Shows a popup panel where the user enters an IPv4 range, probes the addresses through the Modbus
 * helpers and lists the ones found in a grid with per-row checkboxes plus a select-all checkbox
 * drawn in the header. Found addresses build up in one sorted, de-duplicated list across searches
 * until Clear empties it. DoPrerequisites fills the range fields, either from AddressBegin and
 * AddressFinish or from the local subnet. OnHandleDestroyed writes the fields back to those
 * properties. Apply or Close sets ListResult and the parent form's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.Main
{
    using View;
    using View.Borderless;
    using Biz.Setup;
    using Modbus;

    [ToolboxItem(false)]
    public partial class PanelSearchAddress : UserControl, IPopupSupport
    {

        private readonly CheckBox _cbSelectAll = new CheckBox();
        /// <summary>
        /// Keeps every address found since the last Clear, so a second search adds to the earlier
        /// results instead of replacing them.
        /// </summary>
        private readonly List<string> _listAddress = new List<string>();
        private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        public DaldadexType Alias { get; set; }
        /// <summary>
        /// Read by DoPrerequisites and overwritten with the field text when the handle is
        /// destroyed, so the range survives between openings of the popup.
        /// </summary>
        public string AddressBegin { get; set; } = null;
        public string AddressFinish { get; set; } = null;
        /// <summary>
        /// Stays null until Apply fills it with the checked addresses or Close sets it to an empty
        /// list.
        /// </summary>
        public List<string> ListResult { get; set; } = null;

        public PanelSearchAddress()
        {
            this.InitializeComponent();

            _MyExtensions.InitializeForDefault(dvResult, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
            dvResult.RowTemplate.Resizable = DataGridViewTriState.False;

            // Measures the checkbox glyph to centre the select-all box in the checkbox column's
            // header cell; for a 13-pixel glyph, Left is (28-13)/2 = 7 and Top is (25-13)/2 = 6.
            Size size;
            using (var graphics = this.CreateGraphics())
                size = CheckBoxRenderer.GetGlyphSize(graphics, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);

            _cbSelectAll.Checked = true;
            _cbSelectAll.Height = size.Height;
            _cbSelectAll.Left = (colChecked.Width - size.Width) / 2;
            _cbSelectAll.Top = (dvResult.ColumnHeadersHeight - size.Height) / 2;
            _cbSelectAll.Width = size.Width;
            _cbSelectAll.CheckedChanged += (ss, ee) =>
            {
                // Enabled doubles as a guard: code that only syncs the header box disables it
                // first, so setting Checked does not overwrite every row's value.
                if (!_cbSelectAll.Enabled)
                    return;

                foreach (DataGridViewRow row in dvResult.Rows)
                {
                    row.Cells[colChecked.Index].Value = _cbSelectAll.Checked;
                }

                bool areAllSelected;
                this.UpdateRowCount(dvResult, out areAllSelected);
            };

            dvResult.Controls.Add(_cbSelectAll);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            this.AddressBegin = utbSAddr.Text;
            this.AddressFinish = utbEAddr.Text;
            base.OnHandleDestroyed(e);
        }

        private void UpdateRowCount(DataGridView dvResult, out bool areAllSelected)
        {
            var totalRow = dvResult.RowCount;
            // Column 0 is colChecked; a cell counts only when it holds a boxed true.
            var selectedRow = dvResult.Rows.OfType<DataGridViewRow>().Count(f => f.Cells[0].Value as bool? == true);

            // An empty grid counts as all selected, so the header box shows checked.
            areAllSelected = totalRow <= 0 || totalRow == selectedRow;

            // With 3 rows and 2 checked, this shows "Result (2/3)" and enables Apply; with no rows
            // it shows plain "Result".
            usResult.Text = totalRow <= 0 ? "Result" : string.Format("{0} ({1}/{2})", "Result", selectedRow, totalRow);

            btnYes.Enabled = selectedRow > 0;
        }

        private void DvResult_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var dataGridView = sender as DataGridView;

            if (dataGridView == null) return;

            if (e.Button != MouseButtons.Left)
                return;

            // RowIndex is -1 for a header click, which toggles nothing but still refreshes the
            // count. Row clicks flip the check here because the grid and column are read-only.
            if (e.RowIndex >= 0)
            {
                var isChecked = dataGridView.Rows[e.RowIndex].Cells[colChecked.Index].Value as bool? == true;
                dataGridView.Rows[e.RowIndex].Cells[colChecked.Index].Value = !isChecked;
            }

            bool areAllSelected;
            this.UpdateRowCount(dvResult, out areAllSelected);

            // Disabling first makes the CheckedChanged handler return early, so matching the
            // header box to the rows does not change any row.
            _cbSelectAll.Enabled = false;
            _cbSelectAll.Checked = areAllSelected;
            _cbSelectAll.Enabled = true;
        }

        private void BtnYes_Click(object sender, EventArgs e)
        {
            // Takes the address text from column 1 of each checked row, in the grid's sorted
            // order.
            var listAddr = dvResult.Rows.OfType<DataGridViewRow>()
                        .Where(f => f.Cells[0].Value as bool? == true)
                        .Select(f => f.Cells[1].Value)
                        .OfType<string>()
                        .ToList();

            this.ListResult = listAddr;
            
            // Setting DialogResult on the hosting form is what ends the popup. With no parent form
            // only ListResult changes.
            if (this.ParentForm != null) 
                this.ParentForm.DialogResult = DialogResult.Yes;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.ListResult = new List<string>();
            
            if (this.ParentForm != null) 
                this.ParentForm.DialogResult = DialogResult.Cancel;
        }

        private async void UbSearch_Click(object sender, EventArgs e)
        {
            string sAddr = utbSAddr.Text;
            string eAddr = utbEAddr.Text;

            // Inputs stay disabled while the asynchronous probe runs, so the range cannot be
            // edited and a second search cannot start mid-run.
            userLabel1.Enabled = false;
            userLabel2.Enabled = false;
            utbSAddr.Enabled = false;
            utbEAddr.Enabled = false;
            ubSearch.Enabled = false;
            ubClear.Enabled = false;
            userLoading.Visible = true;

            var candidates = _ExtensionsSetup.GetIPAddresses(sAddr, eAddr);

            var listAddr = await _ExtensionsSetup.GetIPAddressesByModbusExtendedAsync(this.Alias, candidates, idx => idx % 10);

            var listRow = await Task.Factory
                .StartNew(() =>
                {
                    foreach (var addr in listAddr)
                    {
                        // Contains keeps an address found again in a later search from appearing
                        // twice.
                        if (!_listAddress.Contains(addr))
                            _listAddress.Add(addr);
                    }

                    _listAddress.Sort(_comparer);

                    var lists = new List<DataGridViewRow>();

                    foreach (var addr in _listAddress)
                    {
                        var seaches = new DataGridViewRow();
                        seaches.CreateCells(dvResult);
                        // Each new row starts checked, so after a search the header box matches
                        // the rows and shows checked.
                        seaches.SetValues(new object[] { true, addr });
                        seaches.Resizable = DataGridViewTriState.False;

                        lists.Add(seaches);
                    }

                    return lists.ToArray();
                });

            // Rows are rebuilt from the whole accumulated list, so replacing them drops nothing
            // found earlier.
            dvResult.Rows.Clear();
            dvResult.Rows.AddRange(listRow);

            bool areAllSelected;
            this.UpdateRowCount(dvResult, out areAllSelected);

            _cbSelectAll.Enabled = false;
            _cbSelectAll.Checked = areAllSelected;
            _cbSelectAll.Enabled = true;

            userLabel1.Enabled = true;
            userLabel2.Enabled = true;
            utbSAddr.Enabled = true;
            utbEAddr.Enabled = true;
            ubSearch.Enabled = true;
            ubClear.Enabled = true;
            userLoading.Visible = false;
        }

        private void UbClear_Click(object sender, EventArgs e)
        {
            _listAddress.Clear();
            dvResult.Rows.Clear();

            bool areAllSelected;
            this.UpdateRowCount(dvResult, out areAllSelected);

            // The header box is still enabled here, so its handler runs, but with no rows left it
            // only refreshes the count.
            _cbSelectAll.Checked = true;
        }

        public string Title => "Search IP Address";

        public bool Resizable => false;

        public bool IgnoreEscape => false;

        public void DoPrerequisites()
        {
            IPAddress sIP, eIP;

            // Both saved bounds must parse; otherwise the range comes from the local address and
            // its subnet mask.
            if (IPAddress.TryParse(this.AddressBegin, out sIP) && IPAddress.TryParse(this.AddressFinish, out eIP))
            {
                utbSAddr.Text = sIP.ToString();
                utbEAddr.Text = eIP.ToString();
            }
            else
            {
                var currentIP = _ExtensionsSetup.GetCurrentIPAddress();
                var subnetMask = _ExtensionsSetup.GetSubnetMask(currentIP);

                // Reversing the network-order bytes gives the address as a number on a
                // little-endian host, which the mask arithmetic and clamping need.
                var addressNumber = BitConverter.ToUInt32(currentIP.GetAddressBytes().Reverse().ToArray(), 0);
                var maskNumber = BitConverter.ToUInt32(subnetMask.GetAddressBytes().Reverse().ToArray(), 0);

                var iStart = addressNumber & maskNumber;
                var iFinish = iStart | ~maskNumber;

                if (iStart < (addressNumber - 150)) iStart = addressNumber - 150;
                if (iFinish > (addressNumber + 150)) iFinish = addressNumber + 150;

                utbSAddr.Text = new IPAddress(BitConverter.GetBytes(iStart).Reverse().ToArray()).ToString();
                utbEAddr.Text = new IPAddress(BitConverter.GetBytes(iFinish).Reverse().ToArray()).ToString();
            }
        }
    }
}
