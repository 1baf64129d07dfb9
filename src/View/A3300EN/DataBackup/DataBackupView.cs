/*
 * Reads system information from the selected A3300EN devices over Modbus RTU and backs up or
 * restores their setup categories as XML files. The Backup and Restore buttons let the user pick
 * categories in a popup and choose a file, then call BackupAsync or RestoreAsync. RefreshMany,
 * BackupAsync and RestoreAsync each disable the buttons, show the spinner and hand per-device work
 * to WatchableHandlerRtu; a completion callback then re-enables the buttons and reports the
 * outcome. The shared state is the device list set by AssignMany, the _count counter that tags
 * status messages, and _syncObject, which is locked while an operation is started and while the
 * control is removed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.DataBackup;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.Util;
using LanvoNix.View.A3300EN.Main;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.Modbus;

namespace LanvoNix.View.A3300EN.DataBackup
{
	[ToolboxItem(false)]
	public partial class DataBackupView : UserControl, IPollableRtu
	{
		/// <summary>
		/// Locked while RefreshMany, BackupAsync or RestoreAsync starts an operation, and while
		/// UbClose_Click removes and disposes the control.
		/// </summary>
		private readonly object _syncObject = new object();
		/// <summary>
		/// Addresses of the selected devices. Every refresh, backup and restore targets these.
		/// AssignMany replaces the list with a copy and never edits it in place.
		/// </summary>
		protected List<string> _addrList = new List<string>();
		/// <summary>
		/// Folder the file dialogs open in. The static constructor sets it once for all instances.
		/// </summary>
		private static readonly string _backupPath;
		
		/// <summary>
		/// Setting this also shows or hides the close button, which starts out hidden.
		/// </summary>
		public bool IsUserDisposable
		{
			get
			{
				return _isUserDisposable;
			}
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}
		static DataBackupView()
		{
			// Resolves to a "Backup" folder under My Documents and creates it if it is missing, so
			// the dialogs' InitialDirectory exists.
			DataBackupView._backupPath = Path.Combine(UserFileSystemAccess.GetMyDocuments(), "Backup");
			if (!Directory.Exists(DataBackupView._backupPath))
			{
				Directory.CreateDirectory(DataBackupView._backupPath);
			}
		}
		public DataBackupView()
		{
			InitializeComponent();
			ofd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
			sfd.Filter = "xml files (*.xml)|*.xml|all files (*.*)|*.*";
			ofd.InitialDirectory = _backupPath;
			sfd.InitialDirectory = _backupPath;
		}

		/// <summary>
		/// Only addressList is compared and stored. The comparison is order-sensitive: a current
		/// list ["1","2"] and a new list ["2","1"] count as different, so the method returns true.
		/// The list is copied, so later edits by the caller have no effect here.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (Enumerable.SequenceEqual(addressList, _addrList))
			{
				return false;
			}

			_addrList = new List<string>(addressList);

			return true;
		}

		public void AssignMany(List<string> deviceAddresses)
		{
			_addrList = new List<string>(deviceAddresses);
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		public void RefreshMany()
		{
			lock (_syncObject)
			{
				// RunSynchronously runs this lambda before Refresh is called, so the buttons are
				// disabled and the spinner is showing before any device work begins.
				new Task(() =>
				{
					this.ubRestore.Enabled = false;
					this.ubBackup.Enabled = false;
					this.ubRefresh.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();
				// The first delegate builds one info record per device from its main info plus its
				// bus address. The second receives the elapsed time and the collected records.
				WatchableHandlerRtu.Create().Refresh(_addrList, delegate (ModbusRtuClient d)
				{
					var dmo = new A3300ENDevice(d);
					StuffMainInfo stuffMainInfo = dmo.GetMainInfo();
					StuffA3300ENDataBackupInfo stuffMeasurementResult = new StuffA3300ENDataBackupInfo();
					stuffMeasurementResult.HardwareVersion = stuffMainInfo.HardwareVersion;
					stuffMeasurementResult.FirmwareVersion = stuffMainInfo.FirmwareVersion;
					stuffMeasurementResult.BootloaderVersion = stuffMainInfo.BootloaderVersion;
					stuffMeasurementResult.DeviceID = d.DeviceAddr;
					return stuffMeasurementResult;
				}, delegate (TimeSpan ts, List<StuffA3300ENDataBackupInfo> data)
				{
					// Status line format: operation, running counter, time of day, elapsed
					// milliseconds, for example "Refresh | #3 | 14:05:09 | 250 ms".
					this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					this.ubRestore.Enabled = true;
					this.ubBackup.Enabled = true;
					this.ubRefresh.Enabled = true;
					this.userLoading.Visible = false;

					// Only the first device's record is shown. With no results, result is null, so
					// each field is formatted from null and becomes empty text.
					StuffA3300ENDataBackupInfo result = data.FirstOrDefault();
					this.utbDevAddress.Text = string.Format("{0}", result?.DeviceID);
					this.utbHw.Text = string.Format("{0}", result?.HardwareVersion);
					this.utbFw.Text = string.Format("{0}", result?.FirmwareVersion);
					this.utbBoot.Text = string.Format("{0}", result?.BootloaderVersion);
				});
			}
		}

		public void BackupAsync(string fileName, List<BackupCategory> listCate)
		{
			lock (_syncObject)
			{
				new Task(() =>
				{
					this.ubRestore.Enabled = false;
					this.ubBackup.Enabled = false;
					this.ubRefresh.Enabled = false;
					this.userLoading.Visible = true;
				}).RunSynchronously();
				
				
				// Each device returns its whole backup data for the chosen categories, tagged with
				// its own address.
				WatchableHandlerRtu.Create().Refresh(_addrList, d =>
				{
					var dmo = new A3300ENDevice(d);
					return dmo.GetBackupDataWhole(listCate, d.DeviceAddr);

				}, (ts, data) =>
				{
					this.usBottom.Text = string.Format("Backup | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
					this.ubRestore.Enabled = true;
					this.ubBackup.Enabled = true;
					this.ubRefresh.Enabled = true;
					this.userLoading.Visible = false;
					// The buttons are re-enabled before saving. The file holds every device's data
					// plus the completion time.
					var dumpData = new BackupDataCollection()
					{
						CreationTime = DateTime.Now,
						Data = data,
					};

					if (!XmlSerializer<BackupDataCollection>.TrySaveData(fileName, dumpData))
						MessageBox2.Show("The backup file could not be saved.", "Save failed", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
				});
			}
		}

		public void RestoreAsync(BackupDataCollection backup, List<BackupCategory> categories)
		{
			lock (_syncObject)
			{
				// Rows for devices that are in the backup but not selected. The match is on
				// strings: a backup with addresses 1, 2 and 3 and a selection of {"1","2"} gives
				// one row, for "3".
				var initial = backup.Data.Select(f => f.DeviceAddress.ToString()).Except(_addrList).Select(f => new XChangesForBackup
				{
					Address = f,
					Name = "Device not selected.",
					Prev = "X",
				}).ToList();


				try
				{
					new Task(() =>
					{
						this.ubRestore.Enabled = false;
						this.ubBackup.Enabled = false;
						this.ubRefresh.Enabled = false;
						this.userLoading.Visible = true;
					}).RunSynchronously();	
					// The first delegate builds the list of changes a device would receive. The
					// second writes the backup to that device. The last delegate reports the
					// outcome.
					WatchableHandlerRtu.Create().ApplyChangesForBackup(_addrList,
						(client, providers) =>
						{
							var changes = RestorBackupData_GetChanges(client, backup, categories);

							// Each time the change list is built, the rows for unselected devices
							// are placed ahead of that device's own changes.
							if (initial?.Any() == true)
							{
								return initial.Concat(changes).ToList();
							}

							return changes;
						},
						d =>
						{
							byte device = d.DeviceAddr;
							var local = backup.Data.Where(f => f.DeviceAddress.Equals(device)).FirstOrDefault();
							// A device with no entry in the backup is skipped. The change list
							// shows such a device as "Backup data not found."
							if (local == null)
							{
								return;
							}

							var dmo = new A3300ENDevice(d);
							// Setup and control are unlocked before the write.
							dmo.UnlockSetup();
							dmo.UnlockControl();

							dmo.SetBackupDataWhole(local, categories);
						},
						false,
						(ts, batchResult, isChanged) =>
						{
							this.usBottom.Text = string.Format("Restore | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
							this.ubRestore.Enabled = true;
							this.ubBackup.Enabled = true;
							this.ubRefresh.Enabled = true;
							this.userLoading.Visible = false;
							// Fail is joined into one message, so a single dialog lists every
							// device that failed.
							if (batchResult.Fail.Any())
							{
								MessageBox2.Show($"The backup data could not be written to device {string.Join(", ", batchResult.Fail)}.", "Restore failed", MessageBoxButtons.OK,
									MessageBoxDefaultButton.Button1);
							}
						});
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Builds the diff between the backup values and the device's current settings. The device
		/// is read only for categories the user selected. Each category goes through GetChanges
		/// with its own view, title and offset.
		/// </summary>
		private List<XChangesForBackup> RestorBackupData_GetChanges(ModbusRtuClient d, BackupDataCollection backup, List<BackupCategory> categories)
		{
			var list = new List<XChangesForBackup>();

			var dmo = new A3300ENDevice(d);
			byte id = (d.DeviceAddr);
			var local = backup.Data.Where(f => f.DeviceAddress.Equals(id)).FirstOrDefault();
			if (local == null)
			{
				var add = new XChangesForBackup
				{
					Address = $"{d.DeviceAddr}",
					Name = "Backup data not found.",
					Curr = "X",
				};
				list.Add(add);
				return list;
			}

			if (categories.Contains(BackupCategory.Measurement))
			{
				list.AddRange(GetChanges(local.Measurement, dmo.GetMeasSetup(), new MainMeasurementSetupView(), "Measurement", 10000, false));
			}

			if (categories.Contains(BackupCategory.Energy))
			{
				list.AddRange(GetChanges(local.EnergyLevel, dmo.GetEnergyLevelSetup(), new MainEnergyLevelSetupView(), "Energy Level", 20000, false));
			}

			if (categories.Contains(BackupCategory.SourceSelection))
			{
				list.AddRange(GetChanges(local.SourceSelection, dmo.GetSourceSelectionSetup(), new MainSourceSelectionSetupView(), "Source Selection", 20000, false));
			}

			if (categories.Contains(BackupCategory.Event))
			{
				list.AddRange(GetChanges(local.Event, dmo.GetEventSetup(), new MainEventSetupView(), "Event", 20000, false));
			}

			if (categories.Contains(BackupCategory.UserInterface))
			{
				list.AddRange(GetChanges(local.UserInterface, dmo.GetUserInterfaceSetup(), new MainUserInterfaceSetupView(), "User Interface", 40000, false));
			}

			if (categories.Contains(BackupCategory.Network))
			{
				list.AddRange(GetChanges(local.Network, dmo.GetSerialSetup(), new MainSerialSetupView(), "RS-485", 70000, false));
			}
			

			return list;
		}

		private static List<XChangesForBackup> GetChanges<T, U>(U curr, U prev, IBackup<T, U> view, string title, int offset, bool showAll = false)
			where T : Watchable<U>
		{
			// If either value or the view is null, no rows are produced, so a category missing
			// from the backup adds nothing.
			if (curr == null || prev == null || view == null)
			{
				return new List<XChangesForBackup>();
			}

			// By default only differing entries are listed.
			WatchableDiffType type = showAll ? WatchableDiffType.All : WatchableDiffType.Different;

			using (view)
			{
				// The backup values are loaded into the view's info and compared against the
				// device's values, so each row pairs the device's current value (Prev) with the
				// backup's value (Curr). The using block disposes the temporary view.
				view.Info.ApplyChanges(curr);
				return view.Info.GetChangesFrom(new U[] { prev }, new List<Parsers.IParseProvider>(), type)
					.Select(f => new XChangesForBackup
					{
						Address = f.Address,
						Name = f.Name,
						Prev = f.Prev,
						Curr = f.Curr,
						ModuleID = f.ModuleID,
						Tag = XIndex.From(offset, f.Tag),
						Title = title,
					})
					.ToList();
			}
		}

		private void UbReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		private void UbClose_Click(object sender, EventArgs e)
		{
			// The control only removes itself when its parent is a Panel. Otherwise the click does
			// nothing.
			var form = this.Parent as Panel;
			if (form == null)
			{
				return;
			}
			lock (_syncObject)
			{
				form.Controls.Remove(this);
				this.Dispose();
			}
		}
		
		private void UbBackup_Click(object sender, EventArgs e)
		{
			var panel = new PanelBackupRestore();
			panel.Mode = BackupMode.Backup;
			var popup = new FormPopupBox();
			popup.Ctrl = panel;
			popup.StartPosition = FormStartPosition.CenterParent;
			// Continues only if the category popup returns Yes, then asks for a file name.
			var x = popup.ShowDialog();
			if (x != DialogResult.Yes)
			{
				return;
			}
			// The default name is a fixed prefix followed by the current time as formatted by
			// MakeString.
			sfd.FileName = "A3300EN.Backup.1.37." + DateTime.Now.MakeString();
			if (sfd.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			BackupAsync(sfd.FileName, panel.BackupCategories);
		}

		private void UbRestore_Click(object sender, EventArgs e)
		{
			if (ofd.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// An unreadable file stops the restore before any device is contacted.
			if (!XmlSerializer<BackupDataCollection>.TryLoadData(ofd.FileName, out BackupDataCollection result))
			{
				MessageBox2.Show("The file format or file extension is not valid.", "Invalid file format", MessageBoxButtons.OKCancel,
					MessageBoxDefaultButton.Button1);
				return;
			}

			if (result.Data.FirstOrDefault() == null)
			{
				MessageBox2.Show("The backup file contains no device data.", "Invalid file format", MessageBoxButtons.OKCancel,
					MessageBoxDefaultButton.Button1);
				return;
			}
			// The first device entry's categories preselect the restore popup, and the user's
			// final choice is used for every device.
			var categories = result.Data.FirstOrDefault().Categories;
			var panel = new PanelBackupRestore();
			panel.Mode = BackupMode.Restore;
			panel.BackupCategories = categories;
			var popup = new FormPopupBox();
			popup.Ctrl = panel;
			popup.StartPosition = FormStartPosition.CenterParent;
			var x = popup.ShowDialog();
			if (x != DialogResult.Yes)
			{
				return;
			}

			RestoreAsync(result, panel.BackupCategories);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.uslBoot = new LanvoNix.Presentation.UserLabel();
			this.uslHw = new LanvoNix.Presentation.UserLabel();
			this.utbBoot = new LanvoNix.Presentation.UserTextBox();
			this.utbHw = new LanvoNix.Presentation.UserTextBox();
			this.utbFw = new LanvoNix.Presentation.UserTextBox();
			this.uslFw = new LanvoNix.Presentation.UserLabel();
			this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.ubRestore = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabel();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubBackup = new LanvoNix.Presentation.UserButtonTrail();
			this.ubRefresh = new LanvoNix.Presentation.UserButtonTrail();
			this.sfd = new System.Windows.Forms.SaveFileDialog();
			this.ofd = new System.Windows.Forms.OpenFileDialog();
			this.utbDevAddress = new LanvoNix.Presentation.UserTextBox();
			this.uslDevAddress = new LanvoNix.Presentation.UserLabel();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// uslBoot
			// 
			this.uslBoot.Alignment = System.Drawing.StringAlignment.Near;
			this.uslBoot.AllowNarrowSetWidth = true;
			this.uslBoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslBoot.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslBoot.Location = new System.Drawing.Point(279, 92);
			this.uslBoot.Margin = new System.Windows.Forms.Padding(0);
			this.uslBoot.MaximumRatio = 0.95F;
			this.uslBoot.Name = "uslBoot";
			this.uslBoot.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslBoot.Size = new System.Drawing.Size(125, 22);
			this.uslBoot.TabIndex = 11;
			this.uslBoot.Text = "Bootloader Version";
			// 
			// uslHw
			// 
			this.uslHw.Alignment = System.Drawing.StringAlignment.Near;
			this.uslHw.AllowNarrowSetWidth = true;
			this.uslHw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslHw.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslHw.Location = new System.Drawing.Point(279, 67);
			this.uslHw.Margin = new System.Windows.Forms.Padding(0);
			this.uslHw.MaximumRatio = 0.95F;
			this.uslHw.Name = "uslHw";
			this.uslHw.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslHw.Size = new System.Drawing.Size(125, 22);
			this.uslHw.TabIndex = 7;
			this.uslHw.Text = "Hardware Version";
			// 
			// utbBoot
			// 
			this.utbBoot.BackColor = System.Drawing.SystemColors.Window;
			this.utbBoot.DefaultText = "";
			this.utbBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbBoot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.utbBoot.Location = new System.Drawing.Point(404, 92);
			this.utbBoot.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbBoot.Name = "utbBoot";
			this.utbBoot.ReadOnly = true;
			this.utbBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbBoot.Size = new System.Drawing.Size(115, 22);
			this.utbBoot.TabIndex = 12;
			// 
			// utbHw
			// 
			this.utbHw.BackColor = System.Drawing.SystemColors.Window;
			this.utbHw.DefaultText = "";
			this.utbHw.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbHw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.utbHw.Location = new System.Drawing.Point(404, 67);
			this.utbHw.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbHw.Name = "utbHw";
			this.utbHw.ReadOnly = true;
			this.utbHw.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbHw.Size = new System.Drawing.Size(115, 22);
			this.utbHw.TabIndex = 8;
			// 
			// utbFw
			// 
			this.utbFw.BackColor = System.Drawing.SystemColors.Window;
			this.utbFw.DefaultText = "";
			this.utbFw.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbFw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.utbFw.Location = new System.Drawing.Point(146, 92);
			this.utbFw.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbFw.Name = "utbFw";
			this.utbFw.ReadOnly = true;
			this.utbFw.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbFw.Size = new System.Drawing.Size(115, 22);
			this.utbFw.TabIndex = 10;
			// 
			// uslFw
			// 
			this.uslFw.Alignment = System.Drawing.StringAlignment.Near;
			this.uslFw.AllowNarrowSetWidth = true;
			this.uslFw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslFw.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslFw.Location = new System.Drawing.Point(21, 92);
			this.uslFw.Margin = new System.Windows.Forms.Padding(0);
			this.uslFw.MaximumRatio = 0.95F;
			this.uslFw.Name = "uslFw";
			this.uslFw.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslFw.Size = new System.Drawing.Size(125, 22);
			this.uslFw.TabIndex = 9;
			this.uslFw.Text = "Firmware Version";
			// 
			// usTitle
			// 
			this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Location = new System.Drawing.Point(12, 34);
			this.usTitle.Margin = new System.Windows.Forms.Padding(5);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle.Size = new System.Drawing.Size(516, 89);
			this.usTitle.TabIndex = 4;
			this.usTitle.Text = "System Information";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(521, 4);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
			this.usRight.Location = new System.Drawing.Point(530, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 109);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 109);
			this.usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(12, 0);
			this.usTop.Size = new System.Drawing.Size(540, 24);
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
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 133);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(540, 48);
			this.pBottom.TabIndex = 17;
			// 
			// ubRestore
			// 
			this.ubRestore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubRestore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubRestore.Image = null;
			this.ubRestore.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubRestore.Location = new System.Drawing.Point(81, 7);
			this.ubRestore.Name = "ubRestore";
			this.ubRestore.Size = new System.Drawing.Size(65, 22);
			this.ubRestore.TabIndex = 1;
			this.ubRestore.Text = "Restore";
			this.ubRestore.Click += new System.EventHandler(this.UbRestore_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Size = new System.Drawing.Size(516, 15);
			this.usBottom.TabIndex = 4;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(435, 6);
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
			// ubBackup
			// 
			this.ubBackup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubBackup.Image = null;
			this.ubBackup.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubBackup.Location = new System.Drawing.Point(12, 7);
			this.ubBackup.Name = "ubBackup";
			this.ubBackup.Size = new System.Drawing.Size(65, 22);
			this.ubBackup.TabIndex = 0;
			this.ubBackup.Text = "Backup";
			this.ubBackup.Click += new System.EventHandler(this.UbBackup_Click);
			// 
			// ubRefresh
			// 
			this.ubRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubRefresh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubRefresh.Image = null;
			this.ubRefresh.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubRefresh.Location = new System.Drawing.Point(463, 6);
			this.ubRefresh.Name = "ubRefresh";
			this.ubRefresh.Size = new System.Drawing.Size(65, 22);
			this.ubRefresh.TabIndex = 3;
			this.ubRefresh.Text = "Refresh";
			this.ubRefresh.Click += new System.EventHandler(this.UbReset_Click);
			// 
			// utbDevAddress
			// 
			this.utbDevAddress.BackColor = System.Drawing.SystemColors.Window;
			this.utbDevAddress.DefaultText = "";
			this.utbDevAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbDevAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.utbDevAddress.Location = new System.Drawing.Point(146, 67);
			this.utbDevAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
			this.utbDevAddress.Name = "utbDevAddress";
			this.utbDevAddress.ReadOnly = true;
			this.utbDevAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbDevAddress.Size = new System.Drawing.Size(115, 22);
			this.utbDevAddress.TabIndex = 6;
			// 
			// uslDevAddress
			// 
			this.uslDevAddress.Alignment = System.Drawing.StringAlignment.Near;
			this.uslDevAddress.AllowNarrowSetWidth = true;
			this.uslDevAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDevAddress.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDevAddress.Location = new System.Drawing.Point(21, 67);
			this.uslDevAddress.Margin = new System.Windows.Forms.Padding(0);
			this.uslDevAddress.MaximumRatio = 0.95F;
			this.uslDevAddress.Name = "uslDevAddress";
			this.uslDevAddress.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslDevAddress.Size = new System.Drawing.Size(125, 22);
			this.uslDevAddress.TabIndex = 5;
			this.uslDevAddress.Text = "Device Address";
			// 
			// DataBackupView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.uslBoot);
			this.Controls.Add(this.uslHw);
			this.Controls.Add(this.utbBoot);
			this.Controls.Add(this.utbHw);
			this.Controls.Add(this.utbFw);
			this.Controls.Add(this.utbDevAddress);
			this.Controls.Add(this.uslFw);
			this.Controls.Add(this.uslDevAddress);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.Name = "DataBackupView";
			this.Size = new System.Drawing.Size(540, 181);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
		private Presentation.UserButtonTrail ubBackup;
		private Presentation.UserButtonTrail ubRefresh;
		private Presentation.UserButtonExit ubClose;
		private Presentation.UserLabel usBottom;
		private Presentation.UserSideDock usLeft;
		private Presentation.UserSideDock usRight;
		private Presentation.UserGroupLabel usTitle;
		private Presentation.UserMenuTitle usTop;
		private Presentation.UserLoading userLoading;
		private Presentation.UserPanelTrail pBottom;
		private Presentation.UserLabel uslBoot;
		private Presentation.UserLabel uslHw;
		private Presentation.UserTextBox utbBoot;
		private Presentation.UserTextBox utbHw;
		private Presentation.UserTextBox utbFw;
		private Presentation.UserLabel uslFw;
		private Presentation.UserButtonTrail ubRestore;
		private SaveFileDialog sfd;
		private OpenFileDialog ofd;
		private Presentation.UserTextBox utbDevAddress;
		private Presentation.UserLabel uslDevAddress;
		private bool _isUserDisposable;
		/// <summary>
		/// Shared by refresh, backup and restore. Each completion callback increments it before
		/// printing the status line.
		/// </summary>
		private int _count = 0;
		private IContainer components = null;
	}
}
