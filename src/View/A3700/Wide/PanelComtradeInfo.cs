using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Comtrade;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// Asks for the COMTRADE export's station name, device ID, PT voltages and file type, starting
    /// from COMTRADE. OK keeps the entries in COMTRADE (a voltage that doesn't read as a number
    /// keeps its value); Cancel leaves it as it was.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelComtradeInfo : UserControl, IPopupSupport
    {
        private readonly TextBox tbStation = new TextBox();
        private readonly TextBox tbDevice = new TextBox();
        private readonly TextBox tbPrimary = new TextBox();
        private readonly TextBox tbSecondary = new TextBox();
        private readonly ComboBox cboFileType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly UserButtonTrail ubOK = new UserButtonTrail { Text = "OK" };
        private readonly UserButtonTrail ubCancel = new UserButtonTrail { Text = "Cancel" };
        private ComtradeInfo _info = new ComtradeInfo();

        public PanelComtradeInfo()
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(330, 200);
            cboFileType.DataSource = new[] { FileType.ASCII, FileType.Binary };
            var rows = new (string, Control)[] { ("Station Name", tbStation), ("Device ID", tbDevice), ("Primary Voltage [V]", tbPrimary), ("Secondary Voltage [V]", tbSecondary), ("File Type", cboFileType) };
            for (int i = 0; i < rows.Length; i++)
            {
                Controls.Add(new Label { Text = rows[i].Item1, Location = new Point(12, 12 + i * 28), Size = new Size(140, 22) });
                rows[i].Item2.Location = new Point(160, 10 + i * 28);
                rows[i].Item2.Size = new Size(155, 22);
                Controls.Add(rows[i].Item2);
            }
            ubOK.SetBounds(170, 160, 70, 24);
            ubCancel.SetBounds(245, 160, 70, 24);
            ubOK.Click += (s, e) => { Keep(); if (ParentForm != null) ParentForm.DialogResult = DialogResult.OK; };
            ubCancel.Click += (s, e) => { if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel; };
            Controls.Add(ubOK);
            Controls.Add(ubCancel);
        }

        public ComtradeInfo COMTRADE
        {
            get { return _info; }
            set
            {
                _info = value ?? new ComtradeInfo();
                tbStation.Text = _info.StationName ?? string.Empty;
                tbDevice.Text = _info.DeviceID ?? string.Empty;
                tbPrimary.Text = _info.PrimaryVoltage.ToString();
                tbSecondary.Text = _info.SecondaryVoltage.ToString();
                cboFileType.SelectedItem = _info.FileType == FileType.ASCII ? FileType.ASCII : FileType.Binary;
            }
        }

        private void Keep()
        {
            _info.StationName = tbStation.Text.Trim();
            _info.DeviceID = tbDevice.Text.Trim();
            if (float.TryParse(tbPrimary.Text, out var pv)) _info.PrimaryVoltage = pv;
            if (float.TryParse(tbSecondary.Text, out var sv)) _info.SecondaryVoltage = sv;
            _info.FileType = (FileType)cboFileType.SelectedItem;
        }

        public string Title => "COMTRADE";
        public bool Resizable => false;
        public bool IgnoreEscape => false;
        public void DoPrerequisites() { }
    }
}
