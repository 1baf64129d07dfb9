/*
 * Shows the version information of one device and backs up or restores its data through XML files.
 * AssignMany stores the device address, and RefreshMany, BackupAsync and RestoreAsync each send
 * that one address to WatchableHandler along with a per-device call and a completion callback.
 * Each of the three disables the Backup, Restore and Refresh buttons and shows the spinner before
 * starting. Its callback turns them back on and writes a numbered status line. A restore first
 * builds a preview with GetChanges, then unlocks the device and writes the chosen categories.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3500E.DataBackup
{
	[ToolboxItem(false)]
	public class DataBackupView : UserControl, IPollableAlias, IPollable
	{
		public AccuraType Alias { get; set; }
		private bool _isUserDisposable;
		/// <summary>
		/// Setting this also shows or hides the close button, which the designer creates hidden.
		/// </summary>
		public bool IsUserDisposable { get { return _isUserDisposable; } set { this._isUserDisposable = value; this.ubClose.Visible = value; } }
		/// <summary>
		/// This is a Backup folder under My Documents, created once by the static constructor. Both
		/// file dialogs open in it.
		/// </summary>
		private static readonly string _backupPath;

		/// <summary>
		/// Held while each device operation starts and while the close handler removes and disposes
		/// the control.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// Shared by all three operations and incremented in each completion callback, so the
		/// status line's #n counts finished operations of any kind.
		/// </summary>
		private int _count = 0;
		private IContainer components = null;

		#region USER CONTROLS

		private UserButtonTrail ubBackup;
		private UserButtonTrail ubRefresh;
		private UserButtonExit ubClose;
		private UserLabel usBottom;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserGroupLabel usTitle;
		private UserMenuTitle usTop;
		private UserLoading userLoading;
		private UserPanelTrail pBottom;
		private UserLabel uslMKernel;
		private UserLabel uslMApp;
		private UserTextBox utbMKernel;
		private UserTextBox utbMApp;
		private UserTextBox utbMBoot;
		private UserLabel uslMBoot;
		private UserTextBox utbMcuFirmware;
		private UserLabel uslMcuFirmware;
		private UserLabel uslMcuBoot;
		private UserTextBox utbMcuBoot;
		private UserButtonTrail ubRestore;
		private SaveFileDialog sfd;
		private OpenFileDialog ofd;
		private UserTextBox utbMIpAddress;
		private UserLabel uslMIpAddress;

		#endregion
		static DataBackupView()
		{
			_backupPath = System.IO.Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");
			if (!System.IO.Directory.Exists(_backupPath)) System.IO.Directory.CreateDirectory(_backupPath);
		}

		public DataBackupView()
		{
			InitializeComponent();
			this.ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
			this.sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
			this.ofd.InitialDirectory = _backupPath;
			this.sfd.InitialDirectory = _backupPath;
		}

		private string _ipAddress = string.Empty;

		/// <summary>
		/// Only singleAddress is used and addressList is ignored. Returns true only when the
		/// address differs from the stored one, so assigning the same address twice returns false
		/// the second time.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (this._ipAddress == singleAddress) return false;
			this._ipAddress = singleAddress;
			return true;
		}
		/// <summary>
		/// Intentionally empty: this view writes nothing on apply.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			return;
		}

		public void RefreshMany()
		{
			// This is empty until AssignMany has been called.
			List<string> ipAddresses = new List<string> {this._ipAddress};
			lock (this._syncObject)
			{
				// RunSynchronously runs this body on the calling thread before the handler call
				// below, so the buttons are already off when the request starts.
				new Task(() =>
				{
					ubRestore.Enabled = false;
					ubBackup.Enabled = false;
					ubRefresh.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();
                WatchableHandler
					.From(this.Alias, 0)
					.Refresh
					(
						ipAddresses,
						(d) => 
						{ 
							var m = new Modbus.A3500E.TamperedModbus(this.Alias, d);
							return ((Modbus.A3500E.DataBackup.A3500EBackup)m).GetBackupSystemInfo();
						},
						(ts, data) =>
						{
							// For example, the third finished operation, taking 120.4 ms, shows
							// "Refresh | #3 | 14:05:09 | 120 ms".
							this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
							ubRestore.Enabled = true;
							ubBackup.Enabled = true;
							ubRefresh.Enabled = true;
							userLoading.Visible = false;
                            // Only the first result is shown. With no result, f is null and every
                            // box is cleared, because "{null}" interpolates to an empty string.
                            var f = data.FirstOrDefault();
                            this.utbMIpAddress.Text = f?.IPAddress ?? "";
                            this.utbMApp.Text = f?.ApplicationVersion ?? "";
                            this.utbMBoot.Text = $"{f?.BootloaderVersion}";
                            this.utbMKernel.Text = $"{f?.KernelVersion}";
                            this.utbMcuBoot.Text = $"{f?.McuBootloaderVersion}";
                            this.utbMcuFirmware.Text = $"{f?.McuFirmwareVersion}";
						},
						true
					);
			}
		}

		/// <summary>
		/// Reads the selected categories from the device and saves the first result to fileName as
		/// XML.
		/// </summary>
		public void BackupAsync(string fileName, List<Modbus.A3500E.DataBackup.BackupCategory> listCate)
		{
			List<string> ipAddresses = new List<string> { this._ipAddress };
			lock (this._syncObject)
			{
				new Task(() =>
				{
					ubRestore.Enabled = false;
					ubBackup.Enabled = false;
					ubRefresh.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();
				WatchableHandler
					.From(this.Alias, 0)
					.Refresh
					(
						ipAddresses,
						(d) =>
						{
							var m = new Modbus.A3500E.TamperedModbus(this.Alias, d);
							return ((Modbus.A3500E.DataBackup.A3500EBackup)m).GetBackupDataWhole(listCate);
						},
						(ts, data) =>
						{
							this.usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
							this.ubRestore.Enabled = true;
							this.ubBackup.Enabled = true;
							this.ubRefresh.Enabled = true;
							this.userLoading.Visible = false;
							var o = data.FirstOrDefault();
							// When no data came back, no file is written and no message is shown.
							if (o == null) return;
							if (!XmlSerializer<Modbus.A3500E.DataBackup.BackupData>.TrySaveData(fileName, o))
								MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
						},
						true
					);
			}
		}

		/// <summary>
		/// Writes data, already filtered to listCate, to the device. GetChanges supplies the change
		/// list that ApplyChangesForBackup receives before it calls the writer.
		/// </summary>
		public void RestoreAsync(Modbus.A3500E.DataBackup.BackupData data, List<Modbus.A3500E.DataBackup.BackupCategory> listCate)
		{
			List<string> ipAddresses = new List<string> { this._ipAddress };
			lock (this._syncObject)
			{
				new Task(() =>
				{
					ubRestore.Enabled = false;
					ubBackup.Enabled = false;
					ubRefresh.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();
				WatchableHandler
					.From(this.Alias, 0)
					.ApplyChangesForBackup
					(
						ipAddresses,
						(d, p) => GetChanges(d, data),
						(d) =>
						{
							var m = (Modbus.A3500E.DataBackup.A3500EBackup)new Modbus.A3500E.TamperedModbus(this.Alias, d);
							// Control and setup are unlocked in this order before any backup data
							// is written.
							m.UnlockControl();
							m.UnlockSetup();
							m.SetBackupDataWhole(data, listCate);
						},
						false,
						(ts, batchResult, isChanged) =>
						{
							this.usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
							this.ubRestore.Enabled = true;
							this.ubBackup.Enabled = true;
							this.ubRefresh.Enabled = true;
							this.userLoading.Visible = false;
							// Fail holds the addresses whose write failed; they are joined into
							// one message.
							if (batchResult.Fail.Any())
								MessageBox2.Show($"The backup data could not be written to device {string.Join(", ", batchResult.Fail)}.", "Restore failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
						}
					);
			}
		}

		/// <summary>
		/// Builds the restore preview rows. Each module in the file is checked against the live
		/// modules, and only blocks whose module matches by both ID and type are compared value by
		/// value.
		/// </summary>
		private List<XChangesForBackup> GetChanges(ModbusTcpClient d, Modbus.A3500E.DataBackup.BackupData data)
		{
			Color red = Color.Red;
			Color gray = Color.Gray;
			List<XChangesForBackup> list = new List<XChangesForBackup>();
			var m = (Modbus.A3500E.DataBackup.A3500EBackup)new Modbus.A3500E.TamperedModbus(this.Alias, d);
			// The first value read here is passed as the last argument of GetData.
			var regs = m.ReadSingData(0, 200, 1);
			// Live modules are kept only when OperState is nonzero and the connection is
			// Connected.
			var src = m.GetData<Modbus.A3700N.Module.StuffModuleIdSetup>((pos) => new Modbus.A3700N.Module.BizStuffModuleIdSetup(pos), 1, regs[0])
				.Where(f => f.OperState != 0 && f.ConnState == Modbus.A3700N.ConnectionState.Connected)
				.Select(f => new ModuleIdType<ushort, Modbus.A3700N.ModuleType>((ushort)f.ModuleID, f.ModuleType))
				.ToList();
			// The main module is always added, so blocks for it can match even though it comes
			// from no scan row.
			src.Add(new ModuleIdType<ushort, LanvoNix.Modbus.A3700N.ModuleType>(Modbus.A3700N._MyConstants.MAIN, Modbus.A3700N.ModuleType.Main));
			var modules = new List<ushort>();
			// Distinct collapses repeated module ID and type pairs, so a module with several
			// blocks is checked once. If the ID is missing from the device, rt is null and the
			// device-side column stays empty.
			var left = data.Blocks.Select(f => new ModuleIdType<ushort, Modbus.A3700N.ModuleType>(f.ModuleID, f.ModuleType)).Distinct();
			foreach (var dst in left)
			{
				var rt = src.FirstOrDefault(f => f.ModuleID == dst.ModuleID);
				if (rt != null && rt.ModuleType == dst.ModuleType)
				{
					modules.Add(dst.ModuleID);
				}
				else list.Add(new XChangesForBackup("―", "Module type not matched.", dst.ModuleID, $"{rt?.ModuleType}", $"{dst?.ModuleType}") { Forecolor = red });
			}
			try
			{
				foreach (var blk in data.Blocks)
				{
					// Blocks for unmatched modules already have a red row and are skipped here.
					if (!modules.Contains(blk.ModuleID)) continue;
					var chk = BizBackupData.GetChanges(d, blk, this.Alias);
					var chg = chk?.Select(f => new XChangesForBackup(Modbus.A3500E.DataBackup.BackupCategoryEx.ToDisplayString(blk.Category), f.Name, f.ModuleID, f.Prev, f.Curr) { Address = f.Address, Tag = f.Tag }).ToList();
					// A block with no differences, or a null result, still gets one gray "No
					// Changes." row, so every compared block appears in the preview.
					if (chg?.Any() ?? false) list.AddRange(chg);
					else list.Add(new XChangesForBackup(Modbus.A3500E.DataBackup.BackupCategoryEx.ToDisplayString(blk.Category), "No Changes.", blk.ModuleID, null, null) { Forecolor = gray });
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return list;
		}
		private void UbReset_Click(object sender, EventArgs e) 
            => this.RefreshMany();

		private void UbClose_Click(object sender, EventArgs e)
		{
			// Only a control hosted directly in a Panel can close itself. Otherwise the click does
			// nothing.
			if (!(this.Parent is Panel parent)) return;
			lock (this._syncObject)
			{
				parent.Controls.Remove(this);
                Dispose();
			}
		}

		private void UbBackup_Click(object sender, EventArgs e)
		{
			// The popup returns the chosen categories. Only a Yes answer continues to the save
			// dialog.
			var ctrl = new PanelBackupRestore { Mode = BackupMode.Backup };
			var dialog = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
			var result = dialog.ShowDialog();
			if (result != DialogResult.Yes) return;

			// The suggested file name carries the current time formatted by MakeString.
			this.sfd.FileName = $"A3500.Backup.{DateTime.Now.MakeString()}";
			if (this.sfd.ShowDialog() != DialogResult.OK) return;
			this.BackupAsync(this.sfd.FileName, ctrl.BackupCategories);
		}

		private void UbRestore_Click(object sender, EventArgs e)
		{
			if (this.ofd.ShowDialog() != DialogResult.OK) return;
			// A file that fails to load shows a message and ends the restore.
			if (!XmlSerializer<Modbus.A3500E.DataBackup.BackupData>.TryLoadData(this.ofd.FileName, out Modbus.A3500E.DataBackup.BackupData data))
			{
				MessageBox2.Show("The file format or file extension is not valid.", "Invalid file format", MessageBoxButtons.OKCancel);
				return;
			}
			// The categories present in the file preselect the popup, so the user can only narrow
			// them down.
			var set = data.Blocks.Select(f => f.Category).Distinct().ToList();
			var ctrl = new PanelBackupRestore
			{
				Mode = BackupMode.Restore,
                BackupCategories = set
			};
			var dialog = new FormPopupBox { Ctrl = ctrl, StartPosition = FormStartPosition.CenterParent };
			var result = dialog.ShowDialog();
			if (result != DialogResult.Yes) return;

			// Blocks outside the chosen categories are dropped before GetChanges and the write see
			// the data.
			data.Blocks = data.Blocks.Where(f => ctrl.BackupCategories.Contains(f.Category)).ToList();
			this.RestoreAsync(data, ctrl.BackupCategories);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout: a title bar, side docks, a group of read-only version boxes with
		/// labels, and a bottom strip with the three buttons, the spinner and the status label. The
		/// Refresh button is wired to UbReset_Click.
		/// </summary>
		private void InitializeComponent()
		{
			this.uslMKernel = new UserLabel();
			this.uslMApp = new UserLabel();
			this.utbMKernel = new UserTextBox();
			this.utbMApp = new UserTextBox();
			this.utbMBoot = new UserTextBox();
			this.uslMBoot = new UserLabel();
			this.usTitle = new UserGroupLabel();
			this.ubClose = new UserButtonExit();
			this.usRight = new UserSideDock();
			this.usLeft = new UserSideDock();
			this.usTop = new UserMenuTitle();
			this.pBottom = new UserPanelTrail();
			this.ubRestore = new UserButtonTrail();
			this.usBottom = new UserLabel();
			this.userLoading = new UserLoading();
			this.ubBackup = new UserButtonTrail();
			this.ubRefresh = new UserButtonTrail();
			this.utbMcuFirmware = new UserTextBox();
			this.uslMcuFirmware = new UserLabel();
			this.uslMcuBoot = new UserLabel();
			this.utbMcuBoot = new UserTextBox();
			this.sfd = new SaveFileDialog();
			this.ofd = new OpenFileDialog();
			this.utbMIpAddress = new UserTextBox();
			this.uslMIpAddress = new UserLabel();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// uslMKernel
			// 
			this.uslMKernel.Alignment = StringAlignment.Near;
			this.uslMKernel.AllowNarrowSetWidth = true;
			this.uslMKernel.BackColor = Color.FromArgb(235, 240, 247);
			this.uslMKernel.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.uslMKernel.Location = new Point(279, 92);
			this.uslMKernel.Margin = new Padding(0);
			this.uslMKernel.MaximumRatio = 0.95F;
			this.uslMKernel.Name = "uslMKernel";
			this.uslMKernel.Offset = new Point(1, 0);
			this.uslMKernel.Padding = new Padding(1, 0, 0, 0);
			this.uslMKernel.Size = new Size(125, 22);
			this.uslMKernel.TabIndex = 11;
			this.uslMKernel.Text = "Kernel Version";
			// 
			// uslMApp
			// 
			this.uslMApp.Alignment = StringAlignment.Near;
			this.uslMApp.AllowNarrowSetWidth = true;
			this.uslMApp.BackColor = Color.FromArgb(235, 240, 247);
			this.uslMApp.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.uslMApp.Location = new Point(279, 67);
			this.uslMApp.Margin = new Padding(0);
			this.uslMApp.MaximumRatio = 0.95F;
			this.uslMApp.Name = "uslMApp";
			this.uslMApp.Offset = new Point(1, 0);
			this.uslMApp.Padding = new Padding(1, 0, 0, 0);
			this.uslMApp.Size = new Size(125, 22);
			this.uslMApp.TabIndex = 7;
			this.uslMApp.Text = "Application Version";
			// 
			// utbMKernel
			// 
			this.utbMKernel.BackColor = SystemColors.Window;
			this.utbMKernel.DefaultText = "";
			this.utbMKernel.EditingTextBoxOffset = new Point(0, 1);
			this.utbMKernel.ForeColor = Color.FromArgb(98, 107, 122);
			this.utbMKernel.Location = new Point(404, 92);
			this.utbMKernel.Margin = new Padding(3, 1, 3, 0);
			this.utbMKernel.Name = "utbMKernel";
			this.utbMKernel.ReadOnly = true;
			this.utbMKernel.Shape = UserTextBox.ShapeType.Solid;
			this.utbMKernel.Size = new Size(115, 22);
			this.utbMKernel.TabIndex = 12;
			// 
			// utbMApp
			// 
			this.utbMApp.BackColor = SystemColors.Window;
			this.utbMApp.DefaultText = "";
			this.utbMApp.EditingTextBoxOffset = new Point(0, 1);
			this.utbMApp.ForeColor = Color.FromArgb(98, 107, 122);
			this.utbMApp.Location = new Point(404, 67);
			this.utbMApp.Margin = new Padding(3, 1, 3, 0);
			this.utbMApp.Name = "utbMApp";
			this.utbMApp.ReadOnly = true;
			this.utbMApp.Shape = UserTextBox.ShapeType.Solid;
			this.utbMApp.Size = new Size(115, 22);
			this.utbMApp.TabIndex = 8;
			// 
			// utbMBoot
			// 
			this.utbMBoot.BackColor = SystemColors.Window;
			this.utbMBoot.DefaultText = "";
			this.utbMBoot.EditingTextBoxOffset = new Point(0, 1);
			this.utbMBoot.ForeColor = Color.FromArgb(98, 107, 122);
			this.utbMBoot.Location = new Point(146, 92);
			this.utbMBoot.Margin = new Padding(3, 1, 3, 0);
			this.utbMBoot.Name = "utbMBoot";
			this.utbMBoot.ReadOnly = true;
			this.utbMBoot.Shape = UserTextBox.ShapeType.Solid;
			this.utbMBoot.Size = new Size(115, 22);
			this.utbMBoot.TabIndex = 10;
			// 
			// uslMBoot
			// 
			this.uslMBoot.Alignment = StringAlignment.Near;
			this.uslMBoot.AllowNarrowSetWidth = true;
			this.uslMBoot.BackColor = Color.FromArgb(235, 240, 247);
			this.uslMBoot.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.uslMBoot.Location = new Point(21, 92);
			this.uslMBoot.Margin = new Padding(0);
			this.uslMBoot.MaximumRatio = 0.95F;
			this.uslMBoot.Name = "uslMBoot";
			this.uslMBoot.Offset = new Point(1, 0);
			this.uslMBoot.Padding = new Padding(1, 0, 0, 0);
			this.uslMBoot.Size = new Size(125, 22);
			this.uslMBoot.TabIndex = 9;
			this.uslMBoot.Text = "Bootloader Version";
			// 
			// usTitle
			// 
			this.usTitle.Alignment = StringAlignment.Near;
			this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitle.LineAlignment = StringAlignment.Near;
			this.usTitle.Location = new Point(12, 34);
			this.usTitle.Margin = new Padding(5);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new Padding(9, 7, 5, 0);
			this.usTitle.Size = new Size(516, 114);
			this.usTitle.TabIndex = 4;
			this.usTitle.Text = "System Information";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(521, 4);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = DockStyle.Right;
			this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
			this.usRight.Location = new Point(530, 24);
			this.usRight.Margin = new Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new Size(10, 134);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = DockStyle.Left;
			this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new Point(0, 24);
			this.usLeft.Margin = new Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new Size(10, 134);
			this.usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
			this.usTop.Location = new Point(0, 0);
			this.usTop.Margin = new Padding(0, 0, 0, 5);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(12, 0);
			this.usTop.Size = new Size(540, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Data Backup";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.ubRestore);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubBackup);
			this.pBottom.Controls.Add(this.ubRefresh);
			this.pBottom.Dock = DockStyle.Bottom;
			this.pBottom.Location = new Point(0, 158);
			this.pBottom.Margin = new Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new Padding(12, 1, 12, 1);
			this.pBottom.Size = new Size(540, 48);
			this.pBottom.TabIndex = 17;
			// 
			// ubRestore
			// 
			this.ubRestore.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.ubRestore.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubRestore.Image = null;
			this.ubRestore.ImagePadding = new Padding(0);
			this.ubRestore.Location = new Point(81, 7);
			this.ubRestore.Name = "ubRestore";
			this.ubRestore.Size = new Size(65, 22);
			this.ubRestore.TabIndex = 1;
			this.ubRestore.Text = "Restore";
			this.ubRestore.Click += new EventHandler(this.UbRestore_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = DockStyle.Bottom;
			this.usBottom.Font = new Font("Segoe UI", 8F);
			this.usBottom.ForeColor = Color.White;
			this.usBottom.Location = new Point(12, 32);
			this.usBottom.Margin = new Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new Point(-1, 1);
			this.usBottom.Size = new Size(516, 15);
			this.usBottom.TabIndex = 4;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.userLoading.ForeColor = Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new Point(435, 6);
			this.userLoading.Margin = new Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 2;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubBackup
			// 
			this.ubBackup.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.ubBackup.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubBackup.Image = null;
			this.ubBackup.ImagePadding = new Padding(0);
			this.ubBackup.Location = new Point(12, 7);
			this.ubBackup.Name = "ubBackup";
			this.ubBackup.Size = new Size(65, 22);
			this.ubBackup.TabIndex = 0;
			this.ubBackup.Text = "Backup";
			this.ubBackup.Click += new EventHandler(this.UbBackup_Click);
			// 
			// ubRefresh
			// 
			this.ubRefresh.Anchor = ((AnchorStyles.Top | AnchorStyles.Right));
			this.ubRefresh.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.ubRefresh.ForeColor = Color.FromArgb(255, 255, 255);
			this.ubRefresh.Image = null;
			this.ubRefresh.ImagePadding = new Padding(0);
			this.ubRefresh.Location = new Point(463, 6);
			this.ubRefresh.Name = "ubRefresh";
			this.ubRefresh.Size = new Size(65, 22);
			this.ubRefresh.TabIndex = 3;
			this.ubRefresh.Text = "Refresh";
			this.ubRefresh.Click += new EventHandler(this.UbReset_Click);
			// 
			// utbMcuFirmware
			// 
			this.utbMcuFirmware.BackColor = SystemColors.Window;
			this.utbMcuFirmware.DefaultText = "";
			this.utbMcuFirmware.EditingTextBoxOffset = new Point(0, 1);
			this.utbMcuFirmware.ForeColor = Color.FromArgb(98, 107, 122);
			this.utbMcuFirmware.Location = new Point(146, 117);
			this.utbMcuFirmware.Margin = new Padding(3, 1, 3, 0);
			this.utbMcuFirmware.Name = "utbMcuFirmware";
			this.utbMcuFirmware.ReadOnly = true;
			this.utbMcuFirmware.Shape = UserTextBox.ShapeType.Solid;
			this.utbMcuFirmware.Size = new Size(115, 22);
			this.utbMcuFirmware.TabIndex = 14;
			// 
			// uslMcuFirmware
			// 
			this.uslMcuFirmware.Alignment = StringAlignment.Near;
			this.uslMcuFirmware.AllowNarrowSetWidth = true;
			this.uslMcuFirmware.BackColor = Color.FromArgb(235, 240, 247);
			this.uslMcuFirmware.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.uslMcuFirmware.Location = new Point(21, 117);
			this.uslMcuFirmware.Margin = new Padding(0);
			this.uslMcuFirmware.MaximumRatio = 0.95F;
			this.uslMcuFirmware.Name = "uslMcuFirmware";
			this.uslMcuFirmware.Offset = new Point(1, 0);
			this.uslMcuFirmware.Padding = new Padding(1, 0, 0, 0);
			this.uslMcuFirmware.Size = new Size(125, 22);
			this.uslMcuFirmware.TabIndex = 13;
			this.uslMcuFirmware.Text = "MCU Firmware Version";
			// 
			// uslMcuBoot
			// 
			this.uslMcuBoot.Alignment = StringAlignment.Near;
			this.uslMcuBoot.AllowNarrowSetWidth = true;
			this.uslMcuBoot.BackColor = Color.FromArgb(235, 240, 247);
			this.uslMcuBoot.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.uslMcuBoot.Location = new Point(279, 117);
			this.uslMcuBoot.Margin = new Padding(0);
			this.uslMcuBoot.MaximumRatio = 0.95F;
			this.uslMcuBoot.Name = "uslMcuBoot";
			this.uslMcuBoot.Offset = new Point(1, 0);
			this.uslMcuBoot.Padding = new Padding(1, 0, 0, 0);
			this.uslMcuBoot.Size = new Size(125, 22);
			this.uslMcuBoot.TabIndex = 15;
			this.uslMcuBoot.Text = "MCU Bootloader Version";
			// 
			// utbMcuBoot
			// 
			this.utbMcuBoot.BackColor = SystemColors.Window;
			this.utbMcuBoot.DefaultText = "";
			this.utbMcuBoot.EditingTextBoxOffset = new Point(0, 1);
			this.utbMcuBoot.ForeColor = Color.FromArgb(98, 107, 122);
			this.utbMcuBoot.Location = new Point(404, 117);
			this.utbMcuBoot.Margin = new Padding(3, 1, 3, 0);
			this.utbMcuBoot.Name = "utbMcuBoot";
			this.utbMcuBoot.ReadOnly = true;
			this.utbMcuBoot.Shape = UserTextBox.ShapeType.Solid;
			this.utbMcuBoot.Size = new Size(115, 22);
			this.utbMcuBoot.TabIndex = 16;
			// 
			// utbMIpAddress
			// 
			this.utbMIpAddress.BackColor = SystemColors.Window;
			this.utbMIpAddress.DefaultText = "";
			this.utbMIpAddress.EditingTextBoxOffset = new Point(0, 1);
			this.utbMIpAddress.ForeColor = Color.FromArgb(98, 107, 122);
			this.utbMIpAddress.Location = new Point(146, 67);
			this.utbMIpAddress.Margin = new Padding(3, 1, 3, 0);
			this.utbMIpAddress.Name = "utbMIpAddress";
			this.utbMIpAddress.ReadOnly = true;
			this.utbMIpAddress.Shape = UserTextBox.ShapeType.Solid;
			this.utbMIpAddress.Size = new Size(115, 22);
			this.utbMIpAddress.TabIndex = 6;
			// 
			// uslMIpAddress
			// 
			this.uslMIpAddress.Alignment = StringAlignment.Near;
			this.uslMIpAddress.AllowNarrowSetWidth = true;
			this.uslMIpAddress.BackColor = Color.FromArgb(235, 240, 247);
			this.uslMIpAddress.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.uslMIpAddress.Location = new Point(21, 67);
			this.uslMIpAddress.Margin = new Padding(0);
			this.uslMIpAddress.MaximumRatio = 0.95F;
			this.uslMIpAddress.Name = "uslMIpAddress";
			this.uslMIpAddress.Offset = new Point(1, 0);
			this.uslMIpAddress.Padding = new Padding(1, 0, 0, 0);
			this.uslMIpAddress.Size = new Size(125, 22);
			this.uslMIpAddress.TabIndex = 5;
			this.uslMIpAddress.Text = "IP Address";
			// 
			// DataBackupView
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Window;
			this.Controls.Add(this.utbMcuBoot);
			this.Controls.Add(this.uslMcuBoot);
			this.Controls.Add(this.utbMcuFirmware);
			this.Controls.Add(this.uslMcuFirmware);
			this.Controls.Add(this.uslMKernel);
			this.Controls.Add(this.uslMApp);
			this.Controls.Add(this.utbMKernel);
			this.Controls.Add(this.utbMApp);
			this.Controls.Add(this.utbMBoot);
			this.Controls.Add(this.utbMIpAddress);
			this.Controls.Add(this.uslMBoot);
			this.Controls.Add(this.uslMIpAddress);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new Font("Segoe UI", 9F);
			this.ForeColor = Color.FromArgb(34, 41, 59);
			this.Name = "DataBackupView";
			this.Size = new Size(540, 206);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
