/*
 * Reads module information from devices over Modbus TCP and shows it in a read-only grid.
 * AssignMany sets the selected address and the address list. RefreshMany polls only the selected
 * address through WatchableHandler with GetLambda, and FillSpread rebinds the grid to the result.
 * CompareMany polls every listed address with GetNameValueLambda, which turns each bound column
 * into name/value pairs per module. Refresh, compare and close all lock on _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3500E.Module;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System.Threading;
using System.Threading.Tasks;
using TamperedModbus = LanvoNix.Modbus.A3500E.TamperedModbus;

namespace LanvoNix.View.A3500E.Module
{
	[ToolboxItem(false)]
	public class ModuleInfoTable2 : UserControl, IPollableAlias, IPollable
	{
		public AccuraType Alias { get; set; }

		/// <summary>
		/// The close button starts hidden in the designer, so only setting this to true lets the
		/// user remove the control.
		/// </summary>
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		public ModuleInfoTable2()
		{
			_ipList = new List<string>();
			_configsModule = new BindingList<CacheModuleInfo>();
			_comparer = new ComparerIPAddress();
			InitializeComponent();

			InitializeBindings();
		}

		/// <summary>
		/// The address list is copied on every call, even when the method returns false. False
		/// means the same address was already selected and the label was left unchanged. A null
		/// addressList makes ToList throw.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			_ipList = addressList.ToList();

			if (_ipSelected == singleAddress)
				return false;

			_ipSelected = singleAddress;
			usCurrIPAddr.Text = singleAddress ?? string.Empty;

			return true;
		}

		public void ApplyMany(List<string> ipAddrApply = null)
		{
		}

		public void RefreshMany()
		{
			var ipList = new List<string> { _ipSelected };

			lock (_syncObject)
			{
				// RunSynchronously runs the task on the calling thread, so the button is disabled
				// and the spinner shown before the refresh is started.
				new Task(() =>
				{
					ubReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias).Refresh<List<CacheModuleInfo>>
				(ipList, GetLambda, CancellationToken.None, (ts, data) =>
				{
					// {2:f0} rounds the elapsed time to whole milliseconds, e.g. 229.6 shows as
					// 230. _count increments for both refresh and compare, so the number keeps
					// rising across the two.
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					AResult.Try(Application.DoEvents, false);
					AResult.Try(() => FillSpread(data), true);

					ubReset.Enabled = true;
					userLoading.Visible = false;
				});
			}
		}

		void CompareMany()
		{
			// Copied so that an AssignMany call during the compare does not change the list being
			// walked.
			var ipList = _ipList.ToList();

			lock (_syncObject)
			{
				new Task(() =>
				{
					ubCompare.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias)
					.Compare(ipList, GetNameValueLambda, ts =>
					{
						usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
						ubCompare.Enabled = true;
						userLoading.Visible = false;
					}, usTop.Text);
			}
		}

		/// <summary>
		/// With AutoGenerateColumns off, only the designer columns appear. colPcbVersion gets no
		/// DataPropertyName, so it stays empty, and GetNameValueLambda skips it.
		/// </summary>
		void InitializeBindings()
		{
			_ExtensionsView.InitializeSpread(dvModule);

			dvModule.AutoGenerateColumns = false;
			dvModule.DataSource = _configsModule;

			colIPAddr.DataPropertyName = nameof(CacheModuleInfo.IPAddress);
			colModuleID.DataPropertyName = nameof(CacheModuleInfo.ModuleIDComplex);
			colModuleType.DataPropertyName = nameof(CacheModuleInfo.ModuleType);
			colSerialNumber.DataPropertyName = nameof(CacheModuleInfo.SerialNumber);
			colApplication.DataPropertyName = nameof(CacheModuleInfo.ApplicationVersion);
			colBootloader.DataPropertyName = nameof(CacheModuleInfo.BootloaderVersion);
			colHardware.DataPropertyName = nameof(CacheModuleInfo.HardwareRevision);
		}

		/// <summary>
		/// Drops Unknown and Main modules and sorts the rest by ModuleID. It then appends the
		/// sensor entries read for the TEMP modules, so those rows always follow the module rows.
		/// </summary>
		List<CacheModuleInfo> GetLambda(ModbusTcpClient client, CancellationToken token)
		{
			ModuleType[] others = { ModuleType.Unknown, ModuleType.Main };
			var processor = (A3500EModule)new TamperedModbus(Alias, client);

			var all = processor.GetModuleInfo()
				.Where(f => !others.Contains(f.ModuleType))
				.OrderBy(f => f.ModuleID).ToList();

			var totalList = all.Select(CacheModuleInfo.From).ToList();
			var configs02 = new List<CacheModuleInfo>();

			var tempList = all.Where(f => f.ModuleType == ModuleType.TEMP).Select(f => f.ModuleID).ToList();

			// GetTsenList is only called when at least one TEMP module exists; otherwise nothing
			// is appended.
			if (tempList.Count > 0)
				configs02 = processor.GetTsenList(tempList).Select(CacheModuleInfo.From).ToList();

			return totalList.Concat(configs02).ToList();
		}

		/// <summary>
		/// index counts every column, including skipped ones, so it matches grid position.
		/// colIPAddr is 1 and skipped, and colModuleID gets 2. AddressAlias numbers the modules 0,
		/// 1, 2… again for each column. A value whose read or format throws is silently left out.
		/// </summary>
		List<XNameValueCore> GetNameValueLambda(ModbusTcpClient client, List<IParseProvider> converters)
		{
			var ipAddress = client.IpEndpoint.Address.ToString();
			var moduleList = GetLambda(client, CancellationToken.None);
			var pairList = new List<XNameValueCore>();
			// The address already travels as the first argument of each pair.
			var ignoreList = new List<string> { "IPAddress" };

			int index = 0;
			foreach(DataGridViewColumn column in dvModule.Columns)
			{
				index++;
				string propertyName = column.DataPropertyName;

				if (ignoreList.Contains(propertyName))
					continue;

				var property = typeof(CacheModuleInfo).GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public);
				if (property == null)
					continue;

				var browsableAttribute = property.GetCustomAttributes(true).OfType<BrowsableAttribute>().FirstOrDefault();

				// Only an explicit [Browsable(false)] excludes a property; without the attribute
				// it is included.
				if (browsableAttribute != null && !browsableAttribute.Browsable)
					continue;

				var displayNameAttribute = property.GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
				string displayName = displayNameAttribute != null ? displayNameAttribute.DisplayName : property.Name;
				int aliasCount = 0;

				foreach (var module in moduleList)
				{
					try
					{
						var value = property.GetValue(module, null);
						// A parser stored in the column's Tag formats the raw value before it is
						// paired.
						var converter = column.Tag as IParseProvider;

						if (converter != null)
							value = converter.FormatHandler(value);

						pairList.Add(new XNameValueCore(ipAddress, displayName, value)
						{
							Index = (XIndex)index,
							AddressAlias = aliasCount++
						});
					}
					catch
					{
					}
				}
			}

			return pairList;
		}

		/// <summary>
		/// Each module is stamped with its wrapper's address before flattening, which fills the IP
		/// column and the sort key. OrderBy is stable, so one device's rows keep GetLambda's order.
		/// A new BindingList replaces the old one rather than being edited in place.
		/// </summary>
		void FillSpread(List<Wrapper<List<CacheModuleInfo>>> data)
		{
			foreach (var wrapper in data)
			{
				foreach (var module in wrapper.Data)
					module.IPAddress = wrapper.IPAddress;
			}

			var configs = data.SelectMany(f => f.Data).Where(f => f != null).OrderBy(f => f.IPAddress, _comparer).ToList();

			_configsModule = new BindingList<CacheModuleInfo>(configs);
			dvModule.DataSource = _configsModule;
			dvModule.ClearSelection();
		}

		#region Ui Event

		void UbReset_Click(object sender, EventArgs e)
		{
			RefreshMany();
		}

		/// <summary>
		/// Does nothing unless the parent is a Panel. Removal takes the same lock as refresh and
		/// compare, so it waits while either holds it.
		/// </summary>
		void UbClose_Click(object sender, EventArgs e)
		{
			var parent = Parent as Panel;

			if (parent == null)
				return;

			lock (_syncObject)
			{
				parent.Controls.Remove(this);
				Dispose();
			}
		}

		void UbCompare_Click(object sender, EventArgs e)
		{
			CompareMany();
		}

		#endregion

		#region Field

		/// <summary>
		/// Shared by RefreshMany, CompareMany and UbClose_Click.
		/// </summary>
		readonly object _syncObject = new object();
		int _count;
		private bool _isUserDisposable;
		private string _ipSelected;
		private List<string> _ipList;
		private BindingList<CacheModuleInfo> _configsModule;
		private readonly ComparerIPAddress _comparer;

		#endregion

		#region Windows Controller

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvModule = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApplication = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBootloader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHardware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPcbVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dvModule.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvModule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvModule.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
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
            this.dvModule.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 328);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
            this.usTop.Text = "Accura 3500/3550/3500E Module Information";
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
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "ModuleInfoTable2";
            this.Size = new System.Drawing.Size(540, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dvModule)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Ui Field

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
        private UserShape userShape3;
        private DataGridView dvModule;
        private UserGroupLabel usModule;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colSerialNumber;
        private DataGridViewTextBoxColumn colApplication;
        private DataGridViewTextBoxColumn colBootloader;
        private DataGridViewTextBoxColumn colHardware;
        private DataGridViewTextBoxColumn colPcbVersion;

		#endregion
	}
}
