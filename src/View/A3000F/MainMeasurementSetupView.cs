/*
 * Edits one measurement setup (wiring mode, voltage and current ratios, demand intervals, power
 * calculation options) and applies it to a list of Modbus RTU devices. The constructor builds the
 * controls, then binds each Watch member to an input control, its label, its section title and a
 * provider that sets range and default. Apply, Refresh and Compare each pass the assigned
 * addresses, Watch and the GetLambda/SetLambda per-device callbacks to WatchableHandlerRtu. Each
 * completion callback writes a numbered status line, re-enables its button and hides the spinner.
 * AssignMany must supply addresses first, or every operation runs on an empty list.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3000F
{
	[ToolboxItem(false)]
	[SuppressMessage("Code Quality", "IDE0067:Dispose objects before losing scope", Justification = "<Pending>")]
	public class MainMeasurementSetupView : UserControl, IPollableRtu,
		IReporter<SharedTypeA3300>,
		IView<StuffMainMeasSetup, MainMeasurementSetupWatch>,
		IBackup<MainMeasurementSetupWatch, StuffMainMeasSetup>
	{
		// ReSharper disable once RedundantNameQualifier
		// ReSharper disable once PreferConcreteValueOverDefault
		public DaldadexType Alias { get; set; } = default(DaldadexType);
		/// <summary>
		/// Created at field initialization, so it already exists when InitializeBinding reads its
		/// members; Info returns this same instance.
		/// </summary>
		public MainMeasurementSetupWatch Watch { get; set; } = new MainMeasurementSetupWatch();

		public MainMeasurementSetupWatch Info => Watch;

		public bool IsUserDisposable
		{
			get => _isUserDisposable;
			// The designer code starts ubClose hidden, so the view has no close button until this
			// is set to true.
			set
			{
				_isUserDisposable = value;
				ubClose.Visible = value;
			}
		}

		#region Field

		/// <summary>
		/// Shared by ApplyMany, RefreshMany, CompareMany and UbClose_Click, so starting an
		/// operation and closing the view run one at a time.
		/// </summary>
		private readonly object _syncObject = new object();
		private bool _isUserDisposable;
		/// <summary>
		/// One counter for all three operations, so status lines keep rising across Apply, Refresh
		/// and Compare.
		/// </summary>
		private int _count;
		/// <summary>
		/// Target addresses for every operation; only AssignMany replaces it.
		/// </summary>
		private List<string> _ipList = new List<string>();

		#endregion Field

		#region Constructor

		public MainMeasurementSetupView()
		{
			InitializeComponent();

			// Must run after InitializeComponent, because every binding refers to controls created
			// there.
			InitializeBinding();
		}

		private void InitializeBinding()
		{
			// Each combo is filled with its enum values, shown through ToDisplayString, before the
			// bindings attach to SelectedValue.
			cboWiringMode.InitializeEnums<WiringMode>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			cboDemandPowerSource.InitializeEnums<DemandEvaluationPowerSource>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			cboPhasePowerCalc.InitializeEnums<QMethod>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			cboTotalPowerCalc.InitializeEnums<SMethod>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			cboPowerFactorSign.InitializeEnums<PowerFactorSign>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			cboPowerFactorNoLoad.InitializeEnums<PowerFactorInvalid>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			cboReactivePowerSign.InitializeEnums<ReactivePowerSign>(
				f => f.ToDisplayString(),
				align: StringAlignment.Center);

			// Pairs a control property with a binding member: the value goes to Text or
			// SelectedValue, and the binding's BackColor goes to the control's BackColor. One list
			// serves every text box and another every combo.
			var forText = new List<ExpressionPair<UserTextBox>>
			{
				new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
				new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
			};

			var forCombo = new List<ExpressionPair<ComboBox>>
			{
				new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter),
				new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false)
			};

			// The trailing section title groups the binding; the default here is the enum value 3,
			// cast directly.
			BizBinding
				.AddBindings(
					Watch.WiringMode, forCombo, cboWiringMode, uslWiringMode, usSubVoltage.Text,
					new ProviderEnum<WiringMode>(@default: (WiringMode)3, format: f => f.ToDisplayString()));

			// Accepts 1 to 10, default 5.
			BizBinding
				.AddBindings(
					Watch.MinimumMeasuredVoltage, forText, utbVoltMinMeas, uslVoltMinMeas, usSubVoltage.Text,
					new ProviderUshort(minimum: 1, maximum: 10, @default: 5));

			// Leading zeros and the empty block comments are layout only: C# has no octal
			// literals, so 0999999 is 999999. This accepts 1 to 999999, default 380.
			BizBinding
				.AddBindings(
					Watch.PrimaryVoltage, forText, utbVoltPrimary, uslVoltPrimary, usSubVoltage.Text,
					new ProviderUint(0000_0001, /****/ 0999999, /**/ 0380));

			// Accepts 1 to 999, default 380.
			BizBinding
				.AddBindings(
					Watch.SecondaryVoltage, forText, utbVoltSecondary, uslVoltSecondary, usSubVoltage.Text,
					new ProviderUshort(00001, /****/ 00999, @default: 0380));

			// Accepts 1 to 99999, default 50.
			BizBinding
				.AddBindings(
					Watch.PrimaryCurrent, forText, utbCurrPrimary, uslCurrPrimary, usSubCurrent.Text,
					new ProviderUint(0000_0001, /****/ 0099999, /**/ 0050));

			// Accepts 1 to 99, default 5.
			BizBinding
				.AddBindings(
					Watch.SecondaryCurrent, forText, utbCurrSecondary, uslCurrSecondary, usSubCurrent.Text,
					new ProviderUshort(00001, /****/ 00099, @default: 0005));

			// Accepts 1 to 100, default 5.
			BizBinding
				.AddBindings(
					Watch.MinimumMeasuredCurrent, forText, utbCurrMinMeas, uslCurrMinMeas, usSubCurrent.Text,
					new ProviderUshort(00001, /****/ 00100, @default: 0005));

			// Accepts 1 to 12, default 1.
			BizBinding
				.AddBindings(
					Watch.NumOfSubdemand, forText, utbDemandSubIntervalNum, uslDemandSubIntervalNum, usSubDemand.Text,
					new ProviderUshort(1, /****/ 12, @default: 1));

			// Accepts 1 to 60, default 15.
			BizBinding
				.AddBindings(
					Watch.SubDemandUpdatePeriod, forText, utbDemandSubInterval, uslDemandSubInterval, usSubDemand.Text,
					new ProviderUshort(1, /****/ 60, @default: 15));

			// No explicit default is given to this provider, unlike the other enum bindings.
			BizBinding
				.AddBindings(
					Watch.DemandEvaluationPowerSource, forCombo, cboDemandPowerSource, uslDemandPowerType, usSubDemand.Text,
					new ProviderEnum<DemandEvaluationPowerSource>(f => f.ToDisplayString()));

			BizBinding
				.AddBindings(
					Watch.QMethod, forCombo, cboPhasePowerCalc, uslPhasePowerCalc, usSubPower.Text,
					new ProviderEnum<QMethod>(@default: 0, f => f.ToDisplayString()));

			BizBinding
				.AddBindings(
					Watch.SMethod, forCombo, cboTotalPowerCalc, uslTotalPowerCalc, usSubPower.Text,
					new ProviderEnum<SMethod>(@default: 0, f => f.ToDisplayString()));

			BizBinding
				.AddBindings(
					Watch.PowerFactorSign, forCombo, cboPowerFactorSign, uslPowerFactorSign, usSubPower.Text,
					new ProviderEnum<PowerFactorSign>(@default: (PowerFactorSign)1, f => f.ToDisplayString()));

			BizBinding
				.AddBindings(
					Watch.PowerFactorInvalid, forCombo, cboPowerFactorNoLoad, uslPowerFactorNoLoad, usSubPower.Text,
					new ProviderEnum<PowerFactorInvalid>(@default: 0, f => f.ToDisplayString()));

			BizBinding
				.AddBindings(
					Watch.ReactivePowerSign, forCombo, cboReactivePowerSign, uslReactivePowerSign, usSubPower.Text,
					new ProviderEnum<ReactivePowerSign>(@default: 0, f => f.ToDisplayString()));
		}

		#endregion Constructor

		/// <summary>
		/// Returns false and keeps the current list when the new list has the same items in the
		/// same order. Otherwise it stores a copy, so later changes to the caller's list do not
		/// reach this view.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList)
		{
			if (addressList.SequenceEqual(_ipList))
				return false;

			_ipList = new List<string>(addressList);

			return true;
		}

		/// <summary>
		/// A null argument means all assigned addresses; the retry path passes only the failed
		/// ones.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null)
		{
			var target = Watch;

			var copy = ipAddrApply ?? _ipList;

			// True when some assigned address is outside the target list. For example, assigned
			// {A,B,C} with a retry on {B} gives Except = {A,C}, so true; a full apply gives false.
			var hasUndo = _ipList.Except(copy).Any();
			lock (_syncObject)
			{
				// RunSynchronously executes this on the calling thread before ApplyChanges starts,
				// so the button is disabled and the spinner shown first.
				new Task(() =>
				{
					ubApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandlerRtu.Create().ApplyChanges(
					copy,
					target,
					GetLambda,
					SetLambda,
					hasUndo,
					onComplete: (ts, result, isChanged) =>
					{
						usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
							++_count, DateTime.Now, ts.TotalMilliseconds);

						ubApply.Enabled = true;

						ubApply.Focus();

						userLoading.Visible = false;

						// With nothing changed, the UI is reset but no refresh or report follows.
						if (!isChanged)
						{
							return;
						}

						if (result.Fail.Count > 0)
						{
							var alert = new FormPopupBox
							{
								Ctrl = new PanelRetryAlter { BatchResult = result },
								StartPosition = FormStartPosition.CenterParent
							};

							// Yes retries with only the failed addresses, re-entering this method
							// with a non-null list.
							if (alert.ShowDialog() == DialogResult.Yes)
							{
								ApplyMany(result.Fail);
							}
							else
							{
								// Declining the retry re-reads all assigned devices into Watch, so
								// the form shows what the devices actually hold.
								WatchableHandlerRtu.Create()
									.Refresh(_ipList, Watch, GetLambda);

								// Reports only the successful addresses, always under
								// SharedTypeA3300.WiringMode.
								OnReporting?.Invoke(this,
									new SharedChangedArgs<SharedTypeA3300>(SharedTypeA3300.WiringMode, result.Successful));
							}
						}
						else
						{
							// On full success, Watch is refreshed from every assigned device and
							// the successful addresses are reported, the same as after a declined
							// retry.
							WatchableHandlerRtu.Create()
								.Refresh(_ipList, Watch, GetLambda);

							OnReporting?.Invoke(this,
								new SharedChangedArgs<SharedTypeA3300>(SharedTypeA3300.WiringMode, result.Successful));
						}
					},
					mode: WatchableDiffType.Changed);
			}
		}

		public void AssignMany(List<string> deviceAddresses)
		{
		}

		/// <summary>
		/// Reads the setup from every assigned device into Watch through GetLambda; only the
		/// Refresh button is disabled meanwhile.
		/// </summary>
		public void RefreshMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
				{
					ubReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandlerRtu.Create()
					.Refresh(_ipList, Watch, GetLambda, ts =>
					{
						usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
							++_count, DateTime.Now, ts.TotalMilliseconds);
						ubReset.Enabled = true;
						userLoading.Visible = false;
					});
			}
		}

		public void CompareMany()
		{
			lock (_syncObject)
			{
				new Task(() =>
				{
					ubCompare.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				// Compares device values with Watch; usTop's title text is passed as the last
				// argument.
				WatchableHandlerRtu.Create()
					.Compare(_ipList, Watch, GetLambda, ts =>
					{
						usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
							++_count, DateTime.Now, ts.TotalMilliseconds);

						ubCompare.Enabled = true;
						userLoading.Visible = false;
					}, usTop.Text);
			}
		}

		#region Helper

		/// <summary>
		/// Wraps the client in a new A3000FDevice on each call and reads the measurement setup from
		/// it.
		/// </summary>
		private StuffMainMeasSetup GetLambda(ModbusRtuClient d)
		{
			var device = new A3000FDevice(d);

			return device.GetMeasurementSetup();
		}

		/// <summary>
		/// Both unlocks run, in this order, before the setup is written.
		/// </summary>
		private void SetLambda(ModbusRtuClient d, StuffMainMeasSetup r)
		{
			var device = new A3000FDevice(d);

			device.UnlockControl();

			device.UnlockSetup();

			device.SetMeasurementSetup(r);
		}

		#endregion Helper

		#region Event Handler

		public event EventHandler<SharedChangedArgs<SharedTypeA3300>> OnReporting;

		/// <summary>
		/// A write needs a Yes to the warning and then an OK from the password check; any other
		/// answer returns before any device is touched.
		/// </summary>
		private void UbApply_Click(object sender, EventArgs e)
		{
			var r0 = MessageBox2.ShowWarning();
			if (r0 != DialogResult.Yes)
				return;

			var r1 = MessageBox2.CheckPassword();
			if (r1 != DialogResult.OK)
				return;

			ApplyMany();
		}

		private void UbReset_Click(object sender, EventArgs e)
		{
			ubApply.Focus();

			RefreshMany();
		}

		private void UbCompare_Click(object sender, EventArgs e)
		{
			CompareMany();
		}

		/// <summary>
		/// Closes only when hosted directly in a Panel. Removal and Dispose happen under the lock
		/// used to start operations.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e)
		{
			var panel = Parent as Panel;
			if (panel == null)
				return;

			lock (_syncObject)
			{
				panel.Controls.Remove(this);
				Dispose();
			}
		}

		#endregion Event Handler

		#region Code Analysis

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nothing assigns components, so the null-conditional call does nothing here; base.Dispose
		/// disposes the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out four sections (Voltage, Current, Demand, Power) under the usSub shapes; their
		/// Text values are also the section names given to the bindings.
		/// </summary>
		private void InitializeComponent()
		{
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabel();
			this.usSubVoltage = new LanvoNix.Presentation.UserShape();
			this.usSubCurrent = new LanvoNix.Presentation.UserShape();
			this.usSubDemand = new LanvoNix.Presentation.UserShape();
			this.usSubPower = new LanvoNix.Presentation.UserShape();
			this.cboWiringMode = new System.Windows.Forms.ComboBox();
			this.cboReactivePowerSign = new System.Windows.Forms.ComboBox();
			this.cboPowerFactorSign = new System.Windows.Forms.ComboBox();
			this.uslReactivePowerSign = new LanvoNix.Presentation.UserLabel();
			this.uslWiringMode = new LanvoNix.Presentation.UserLabel();
			this.uslPowerFactorSign = new LanvoNix.Presentation.UserLabel();
			this.uslCurrMinMeas = new LanvoNix.Presentation.UserLabel();
			this.uslVoltMinMeas = new LanvoNix.Presentation.UserLabel();
			this.cboTotalPowerCalc = new System.Windows.Forms.ComboBox();
			this.utbCurrMinMeas = new LanvoNix.Presentation.UserTextBox();
			this.utbVoltMinMeas = new LanvoNix.Presentation.UserTextBox();
			this.uslTotalPowerCalc = new LanvoNix.Presentation.UserLabel();
			this.uslVoltPrimary = new LanvoNix.Presentation.UserLabel();
			this.utbVoltPrimary = new LanvoNix.Presentation.UserTextBox();
			this.cboPhasePowerCalc = new System.Windows.Forms.ComboBox();
			this.uslVoltSecondary = new LanvoNix.Presentation.UserLabel();
			this.utbVoltSecondary = new LanvoNix.Presentation.UserTextBox();
			this.uslPhasePowerCalc = new LanvoNix.Presentation.UserLabel();
			this.cboDemandPowerSource = new System.Windows.Forms.ComboBox();
			this.uslDemandPowerType = new LanvoNix.Presentation.UserLabel();
			this.utbCurrSecondary = new LanvoNix.Presentation.UserTextBox();
			this.uslCurrPrimary = new LanvoNix.Presentation.UserLabel();
			this.utbDemandSubIntervalNum = new LanvoNix.Presentation.UserTextBox();
			this.utbCurrPrimary = new LanvoNix.Presentation.UserTextBox();
			this.uslDemandSubInterval = new LanvoNix.Presentation.UserLabel();
			this.utbDemandSubInterval = new LanvoNix.Presentation.UserTextBox();
			this.uslCurrSecondary = new LanvoNix.Presentation.UserLabel();
			this.uslDemandSubIntervalNum = new LanvoNix.Presentation.UserLabel();
			this.usTitleUserInterfaceSetup = new LanvoNix.Presentation.UserGroupLabel();
			this.cboPowerFactorNoLoad = new System.Windows.Forms.ComboBox();
			this.uslPowerFactorNoLoad = new LanvoNix.Presentation.UserLabel();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usRight.Location = new System.Drawing.Point(530, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 362);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 362);
			this.usLeft.TabIndex = 2;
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
			this.usTop.Text = "Measurement Setup";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.ubApply);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.ubReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 386);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(540, 48);
			this.pBottom.TabIndex = 39;
			// 
			// ubApply
			// 
			this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubApply.Image = null;
			this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubApply.Location = new System.Drawing.Point(392, 7);
			this.ubApply.Name = "ubApply";
			this.ubApply.Size = new System.Drawing.Size(65, 22);
			this.ubApply.TabIndex = 1;
			this.ubApply.Text = "Apply";
			this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(364, 7);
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
			this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubCompare.Location = new System.Drawing.Point(12, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new System.Drawing.Size(65, 22);
			this.ubCompare.TabIndex = 3;
			this.ubCompare.Text = "Compare";
			this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
			// 
			// ubReset
			// 
			this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.ubReset.Image = null;
			this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubReset.Location = new System.Drawing.Point(463, 7);
			this.ubReset.Name = "ubReset";
			this.ubReset.Size = new System.Drawing.Size(65, 22);
			this.ubReset.TabIndex = 0;
			this.ubReset.Text = "Refresh";
			this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
			// usSubVoltage
			// 
			this.usSubVoltage.Alignment = System.Drawing.StringAlignment.Near;
			this.usSubVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usSubVoltage.BorderCorner = 0;
			this.usSubVoltage.CustomObject = null;
			this.usSubVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usSubVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
			this.usSubVoltage.Location = new System.Drawing.Point(21, 67);
			this.usSubVoltage.Margin = new System.Windows.Forms.Padding(5);
			this.usSubVoltage.Name = "usSubVoltage";
			this.usSubVoltage.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			this.usSubVoltage.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usSubVoltage.Size = new System.Drawing.Size(498, 13);
			this.usSubVoltage.TabIndex = 5;
			this.usSubVoltage.Text = "Voltage";
			this.usSubVoltage.UseGraphicPath = true;
			// 
			// usSubCurrent
			// 
			this.usSubCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usSubCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usSubCurrent.BorderCorner = 0;
			this.usSubCurrent.CustomObject = null;
			this.usSubCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usSubCurrent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
			this.usSubCurrent.Location = new System.Drawing.Point(21, 137);
			this.usSubCurrent.Margin = new System.Windows.Forms.Padding(5);
			this.usSubCurrent.Name = "usSubCurrent";
			this.usSubCurrent.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			this.usSubCurrent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usSubCurrent.Size = new System.Drawing.Size(498, 13);
			this.usSubCurrent.TabIndex = 14;
			this.usSubCurrent.Text = "Current";
			this.usSubCurrent.UseGraphicPath = true;
			// 
			// usSubDemand
			// 
			this.usSubDemand.Alignment = System.Drawing.StringAlignment.Near;
			this.usSubDemand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usSubDemand.BorderCorner = 0;
			this.usSubDemand.CustomObject = null;
			this.usSubDemand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usSubDemand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
			this.usSubDemand.Location = new System.Drawing.Point(21, 207);
			this.usSubDemand.Margin = new System.Windows.Forms.Padding(5);
			this.usSubDemand.Name = "usSubDemand";
			this.usSubDemand.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			this.usSubDemand.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usSubDemand.Size = new System.Drawing.Size(498, 13);
			this.usSubDemand.TabIndex = 21;
			this.usSubDemand.Text = "Demand";
			this.usSubDemand.UseGraphicPath = true;
			// 
			// usSubPower
			// 
			this.usSubPower.Alignment = System.Drawing.StringAlignment.Near;
			this.usSubPower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.usSubPower.BorderCorner = 0;
			this.usSubPower.CustomObject = null;
			this.usSubPower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usSubPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
			this.usSubPower.Location = new System.Drawing.Point(21, 277);
			this.usSubPower.Margin = new System.Windows.Forms.Padding(5);
			this.usSubPower.Name = "usSubPower";
			this.usSubPower.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			this.usSubPower.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usSubPower.Size = new System.Drawing.Size(498, 13);
			this.usSubPower.TabIndex = 28;
			this.usSubPower.Text = "Power";
			this.usSubPower.UseGraphicPath = true;
			// 
			// cboWiringMode
			// 
			this.cboWiringMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboWiringMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWiringMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboWiringMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboWiringMode.FormattingEnabled = true;
			this.cboWiringMode.ItemHeight = 16;
			this.cboWiringMode.Location = new System.Drawing.Point(161, 85);
			this.cboWiringMode.Margin = new System.Windows.Forms.Padding(0);
			this.cboWiringMode.Name = "cboWiringMode";
			this.cboWiringMode.Size = new System.Drawing.Size(100, 22);
			this.cboWiringMode.TabIndex = 7;
			// 
			// cboReactivePowerSign
			// 
			this.cboReactivePowerSign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboReactivePowerSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReactivePowerSign.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboReactivePowerSign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboReactivePowerSign.FormattingEnabled = true;
			this.cboReactivePowerSign.ItemHeight = 16;
			this.cboReactivePowerSign.Location = new System.Drawing.Point(161, 345);
			this.cboReactivePowerSign.Margin = new System.Windows.Forms.Padding(0);
			this.cboReactivePowerSign.Name = "cboReactivePowerSign";
			this.cboReactivePowerSign.Size = new System.Drawing.Size(100, 22);
			this.cboReactivePowerSign.TabIndex = 38;
			// 
			// cboPowerFactorSign
			// 
			this.cboPowerFactorSign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboPowerFactorSign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPowerFactorSign.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboPowerFactorSign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboPowerFactorSign.FormattingEnabled = true;
			this.cboPowerFactorSign.ItemHeight = 16;
			this.cboPowerFactorSign.Location = new System.Drawing.Point(161, 320);
			this.cboPowerFactorSign.Margin = new System.Windows.Forms.Padding(0);
			this.cboPowerFactorSign.Name = "cboPowerFactorSign";
			this.cboPowerFactorSign.Size = new System.Drawing.Size(100, 22);
			this.cboPowerFactorSign.TabIndex = 34;
			// 
			// uslReactivePowerSign
			// 
			this.uslReactivePowerSign.Alignment = System.Drawing.StringAlignment.Near;
			this.uslReactivePowerSign.AllowNarrowSetWidth = true;
			this.uslReactivePowerSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslReactivePowerSign.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslReactivePowerSign.Location = new System.Drawing.Point(21, 345);
			this.uslReactivePowerSign.Margin = new System.Windows.Forms.Padding(0);
			this.uslReactivePowerSign.MaximumRatio = 0.95F;
			this.uslReactivePowerSign.Name = "uslReactivePowerSign";
			this.uslReactivePowerSign.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslReactivePowerSign.Size = new System.Drawing.Size(140, 22);
			this.uslReactivePowerSign.TabIndex = 37;
			this.uslReactivePowerSign.Text = "Reactive Power Sign";
			// 
			// uslWiringMode
			// 
			this.uslWiringMode.Alignment = System.Drawing.StringAlignment.Near;
			this.uslWiringMode.AllowNarrowSetWidth = true;
			this.uslWiringMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslWiringMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslWiringMode.Location = new System.Drawing.Point(21, 85);
			this.uslWiringMode.Margin = new System.Windows.Forms.Padding(0);
			this.uslWiringMode.MaximumRatio = 0.95F;
			this.uslWiringMode.Name = "uslWiringMode";
			this.uslWiringMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslWiringMode.Size = new System.Drawing.Size(140, 22);
			this.uslWiringMode.TabIndex = 6;
			this.uslWiringMode.Text = "Wiring Mode";
			// 
			// uslPowerFactorSign
			// 
			this.uslPowerFactorSign.Alignment = System.Drawing.StringAlignment.Near;
			this.uslPowerFactorSign.AllowNarrowSetWidth = true;
			this.uslPowerFactorSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslPowerFactorSign.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslPowerFactorSign.Location = new System.Drawing.Point(21, 320);
			this.uslPowerFactorSign.Margin = new System.Windows.Forms.Padding(0);
			this.uslPowerFactorSign.MaximumRatio = 0.95F;
			this.uslPowerFactorSign.Name = "uslPowerFactorSign";
			this.uslPowerFactorSign.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslPowerFactorSign.Size = new System.Drawing.Size(140, 22);
			this.uslPowerFactorSign.TabIndex = 33;
			this.uslPowerFactorSign.Text = "PF Sign";
			// 
			// uslCurrMinMeas
			// 
			this.uslCurrMinMeas.Alignment = System.Drawing.StringAlignment.Near;
			this.uslCurrMinMeas.AllowNarrowSetWidth = true;
			this.uslCurrMinMeas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslCurrMinMeas.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslCurrMinMeas.IsSplit = true;
			this.uslCurrMinMeas.Location = new System.Drawing.Point(21, 180);
			this.uslCurrMinMeas.Margin = new System.Windows.Forms.Padding(0);
			this.uslCurrMinMeas.MaximumRatio = 0.95F;
			this.uslCurrMinMeas.Name = "uslCurrMinMeas";
			this.uslCurrMinMeas.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
			this.uslCurrMinMeas.Size = new System.Drawing.Size(140, 25);
			this.uslCurrMinMeas.TabIndex = 19;
			this.uslCurrMinMeas.Text = "Min Measured Current [mA]";
			// 
			// uslVoltMinMeas
			// 
			this.uslVoltMinMeas.Alignment = System.Drawing.StringAlignment.Near;
			this.uslVoltMinMeas.AllowNarrowSetWidth = true;
			this.uslVoltMinMeas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslVoltMinMeas.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslVoltMinMeas.Location = new System.Drawing.Point(279, 85);
			this.uslVoltMinMeas.Margin = new System.Windows.Forms.Padding(0);
			this.uslVoltMinMeas.MaximumRatio = 0.95F;
			this.uslVoltMinMeas.Name = "uslVoltMinMeas";
			this.uslVoltMinMeas.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslVoltMinMeas.Size = new System.Drawing.Size(140, 22);
			this.uslVoltMinMeas.TabIndex = 8;
			this.uslVoltMinMeas.Text = "Min Measured Voltage [V]";
			// 
			// cboTotalPowerCalc
			// 
			this.cboTotalPowerCalc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboTotalPowerCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTotalPowerCalc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboTotalPowerCalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboTotalPowerCalc.FormattingEnabled = true;
			this.cboTotalPowerCalc.ItemHeight = 16;
			this.cboTotalPowerCalc.Location = new System.Drawing.Point(419, 295);
			this.cboTotalPowerCalc.Margin = new System.Windows.Forms.Padding(0);
			this.cboTotalPowerCalc.Name = "cboTotalPowerCalc";
			this.cboTotalPowerCalc.Size = new System.Drawing.Size(100, 22);
			this.cboTotalPowerCalc.TabIndex = 32;
			// 
			// utbCurrMinMeas
			// 
			this.utbCurrMinMeas.Alignment = System.Drawing.StringAlignment.Far;
			this.utbCurrMinMeas.BackColor = System.Drawing.SystemColors.Window;
			this.utbCurrMinMeas.DefaultText = "";
			this.utbCurrMinMeas.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbCurrMinMeas.Location = new System.Drawing.Point(161, 180);
			this.utbCurrMinMeas.Margin = new System.Windows.Forms.Padding(0);
			this.utbCurrMinMeas.Name = "utbCurrMinMeas";
			this.utbCurrMinMeas.ReadOnly = false;
			this.utbCurrMinMeas.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbCurrMinMeas.Size = new System.Drawing.Size(100, 22);
			this.utbCurrMinMeas.TabIndex = 20;
			// 
			// utbVoltMinMeas
			// 
			this.utbVoltMinMeas.Alignment = System.Drawing.StringAlignment.Far;
			this.utbVoltMinMeas.BackColor = System.Drawing.SystemColors.Window;
			this.utbVoltMinMeas.DefaultText = "";
			this.utbVoltMinMeas.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbVoltMinMeas.Location = new System.Drawing.Point(419, 85);
			this.utbVoltMinMeas.Margin = new System.Windows.Forms.Padding(0);
			this.utbVoltMinMeas.Name = "utbVoltMinMeas";
			this.utbVoltMinMeas.ReadOnly = false;
			this.utbVoltMinMeas.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbVoltMinMeas.Size = new System.Drawing.Size(100, 22);
			this.utbVoltMinMeas.TabIndex = 9;
			// 
			// uslTotalPowerCalc
			// 
			this.uslTotalPowerCalc.Alignment = System.Drawing.StringAlignment.Near;
			this.uslTotalPowerCalc.AllowNarrowSetWidth = true;
			this.uslTotalPowerCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslTotalPowerCalc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslTotalPowerCalc.Location = new System.Drawing.Point(279, 295);
			this.uslTotalPowerCalc.Margin = new System.Windows.Forms.Padding(0);
			this.uslTotalPowerCalc.MaximumRatio = 0.95F;
			this.uslTotalPowerCalc.Name = "uslTotalPowerCalc";
			this.uslTotalPowerCalc.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslTotalPowerCalc.Size = new System.Drawing.Size(140, 22);
			this.uslTotalPowerCalc.TabIndex = 31;
			this.uslTotalPowerCalc.Text = "Total Power Calculation";
			// 
			// uslVoltPrimary
			// 
			this.uslVoltPrimary.Alignment = System.Drawing.StringAlignment.Near;
			this.uslVoltPrimary.AllowNarrowSetWidth = true;
			this.uslVoltPrimary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslVoltPrimary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslVoltPrimary.Location = new System.Drawing.Point(21, 110);
			this.uslVoltPrimary.Margin = new System.Windows.Forms.Padding(0);
			this.uslVoltPrimary.MaximumRatio = 0.95F;
			this.uslVoltPrimary.Name = "uslVoltPrimary";
			this.uslVoltPrimary.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslVoltPrimary.Size = new System.Drawing.Size(140, 22);
			this.uslVoltPrimary.TabIndex = 10;
			this.uslVoltPrimary.Text = "Primary Voltage [V]";
			// 
			// utbVoltPrimary
			// 
			this.utbVoltPrimary.Alignment = System.Drawing.StringAlignment.Far;
			this.utbVoltPrimary.BackColor = System.Drawing.SystemColors.Window;
			this.utbVoltPrimary.DefaultText = "";
			this.utbVoltPrimary.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbVoltPrimary.Location = new System.Drawing.Point(161, 110);
			this.utbVoltPrimary.Margin = new System.Windows.Forms.Padding(0);
			this.utbVoltPrimary.Name = "utbVoltPrimary";
			this.utbVoltPrimary.ReadOnly = false;
			this.utbVoltPrimary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbVoltPrimary.Size = new System.Drawing.Size(100, 22);
			this.utbVoltPrimary.TabIndex = 11;
			// 
			// cboPhasePowerCalc
			// 
			this.cboPhasePowerCalc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboPhasePowerCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPhasePowerCalc.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboPhasePowerCalc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboPhasePowerCalc.FormattingEnabled = true;
			this.cboPhasePowerCalc.ItemHeight = 16;
			this.cboPhasePowerCalc.Location = new System.Drawing.Point(161, 295);
			this.cboPhasePowerCalc.Margin = new System.Windows.Forms.Padding(0);
			this.cboPhasePowerCalc.Name = "cboPhasePowerCalc";
			this.cboPhasePowerCalc.Size = new System.Drawing.Size(100, 22);
			this.cboPhasePowerCalc.TabIndex = 30;
			// 
			// uslVoltSecondary
			// 
			this.uslVoltSecondary.Alignment = System.Drawing.StringAlignment.Near;
			this.uslVoltSecondary.AllowNarrowSetWidth = true;
			this.uslVoltSecondary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslVoltSecondary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslVoltSecondary.Location = new System.Drawing.Point(279, 110);
			this.uslVoltSecondary.Margin = new System.Windows.Forms.Padding(0);
			this.uslVoltSecondary.MaximumRatio = 0.95F;
			this.uslVoltSecondary.Name = "uslVoltSecondary";
			this.uslVoltSecondary.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslVoltSecondary.Size = new System.Drawing.Size(140, 22);
			this.uslVoltSecondary.TabIndex = 12;
			this.uslVoltSecondary.Text = "Secondary Voltage [V]";
			// 
			// utbVoltSecondary
			// 
			this.utbVoltSecondary.Alignment = System.Drawing.StringAlignment.Far;
			this.utbVoltSecondary.BackColor = System.Drawing.SystemColors.Window;
			this.utbVoltSecondary.DefaultText = "";
			this.utbVoltSecondary.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbVoltSecondary.Location = new System.Drawing.Point(419, 110);
			this.utbVoltSecondary.Margin = new System.Windows.Forms.Padding(0);
			this.utbVoltSecondary.Name = "utbVoltSecondary";
			this.utbVoltSecondary.ReadOnly = false;
			this.utbVoltSecondary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbVoltSecondary.Size = new System.Drawing.Size(100, 22);
			this.utbVoltSecondary.TabIndex = 13;
			// 
			// uslPhasePowerCalc
			// 
			this.uslPhasePowerCalc.Alignment = System.Drawing.StringAlignment.Near;
			this.uslPhasePowerCalc.AllowNarrowSetWidth = true;
			this.uslPhasePowerCalc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslPhasePowerCalc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslPhasePowerCalc.Location = new System.Drawing.Point(21, 295);
			this.uslPhasePowerCalc.Margin = new System.Windows.Forms.Padding(0);
			this.uslPhasePowerCalc.MaximumRatio = 0.95F;
			this.uslPhasePowerCalc.Name = "uslPhasePowerCalc";
			this.uslPhasePowerCalc.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslPhasePowerCalc.Size = new System.Drawing.Size(140, 22);
			this.uslPhasePowerCalc.TabIndex = 29;
			this.uslPhasePowerCalc.Text = "Phase Power Calculation";
			// 
			// cboDemandPowerSource
			// 
			this.cboDemandPowerSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboDemandPowerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDemandPowerSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboDemandPowerSource.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboDemandPowerSource.FormattingEnabled = true;
			this.cboDemandPowerSource.ItemHeight = 16;
			this.cboDemandPowerSource.Location = new System.Drawing.Point(161, 250);
			this.cboDemandPowerSource.Margin = new System.Windows.Forms.Padding(0);
			this.cboDemandPowerSource.Name = "cboDemandPowerSource";
			this.cboDemandPowerSource.Size = new System.Drawing.Size(100, 22);
			this.cboDemandPowerSource.TabIndex = 27;
			// 
			// uslDemandPowerType
			// 
			this.uslDemandPowerType.Alignment = System.Drawing.StringAlignment.Near;
			this.uslDemandPowerType.AllowNarrowSetWidth = true;
			this.uslDemandPowerType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDemandPowerType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDemandPowerType.IsSplit = true;
			this.uslDemandPowerType.Location = new System.Drawing.Point(21, 250);
			this.uslDemandPowerType.Margin = new System.Windows.Forms.Padding(0);
			this.uslDemandPowerType.MaximumRatio = 0.95F;
			this.uslDemandPowerType.Name = "uslDemandPowerType";
			this.uslDemandPowerType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
			this.uslDemandPowerType.Size = new System.Drawing.Size(140, 25);
			this.uslDemandPowerType.TabIndex = 26;
			this.uslDemandPowerType.Text = "Demand Power Source Selection";
			// 
			// utbCurrSecondary
			// 
			this.utbCurrSecondary.Alignment = System.Drawing.StringAlignment.Far;
			this.utbCurrSecondary.BackColor = System.Drawing.SystemColors.Window;
			this.utbCurrSecondary.DefaultText = "";
			this.utbCurrSecondary.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbCurrSecondary.Location = new System.Drawing.Point(419, 155);
			this.utbCurrSecondary.Margin = new System.Windows.Forms.Padding(0);
			this.utbCurrSecondary.Name = "utbCurrSecondary";
			this.utbCurrSecondary.ReadOnly = false;
			this.utbCurrSecondary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbCurrSecondary.Size = new System.Drawing.Size(100, 22);
			this.utbCurrSecondary.TabIndex = 18;
			// 
			// uslCurrPrimary
			// 
			this.uslCurrPrimary.Alignment = System.Drawing.StringAlignment.Near;
			this.uslCurrPrimary.AllowNarrowSetWidth = true;
			this.uslCurrPrimary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslCurrPrimary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslCurrPrimary.Location = new System.Drawing.Point(21, 155);
			this.uslCurrPrimary.Margin = new System.Windows.Forms.Padding(0);
			this.uslCurrPrimary.MaximumRatio = 0.95F;
			this.uslCurrPrimary.Name = "uslCurrPrimary";
			this.uslCurrPrimary.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslCurrPrimary.Size = new System.Drawing.Size(140, 22);
			this.uslCurrPrimary.TabIndex = 15;
			this.uslCurrPrimary.Text = "Primary Current [A]";
			// 
			// utbDemandSubIntervalNum
			// 
			this.utbDemandSubIntervalNum.Alignment = System.Drawing.StringAlignment.Far;
			this.utbDemandSubIntervalNum.BackColor = System.Drawing.SystemColors.Window;
			this.utbDemandSubIntervalNum.DefaultText = "";
			this.utbDemandSubIntervalNum.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbDemandSubIntervalNum.Location = new System.Drawing.Point(161, 225);
			this.utbDemandSubIntervalNum.Margin = new System.Windows.Forms.Padding(0);
			this.utbDemandSubIntervalNum.Name = "utbDemandSubIntervalNum";
			this.utbDemandSubIntervalNum.ReadOnly = false;
			this.utbDemandSubIntervalNum.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbDemandSubIntervalNum.Size = new System.Drawing.Size(100, 22);
			this.utbDemandSubIntervalNum.TabIndex = 23;
			// 
			// utbCurrPrimary
			// 
			this.utbCurrPrimary.Alignment = System.Drawing.StringAlignment.Far;
			this.utbCurrPrimary.BackColor = System.Drawing.SystemColors.Window;
			this.utbCurrPrimary.DefaultText = "";
			this.utbCurrPrimary.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbCurrPrimary.Location = new System.Drawing.Point(161, 155);
			this.utbCurrPrimary.Margin = new System.Windows.Forms.Padding(0);
			this.utbCurrPrimary.Name = "utbCurrPrimary";
			this.utbCurrPrimary.ReadOnly = false;
			this.utbCurrPrimary.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbCurrPrimary.Size = new System.Drawing.Size(100, 22);
			this.utbCurrPrimary.TabIndex = 16;
			// 
			// uslDemandSubInterval
			// 
			this.uslDemandSubInterval.Alignment = System.Drawing.StringAlignment.Near;
			this.uslDemandSubInterval.AllowNarrowSetWidth = true;
			this.uslDemandSubInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDemandSubInterval.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDemandSubInterval.IsSplit = true;
			this.uslDemandSubInterval.Location = new System.Drawing.Point(279, 225);
			this.uslDemandSubInterval.Margin = new System.Windows.Forms.Padding(0);
			this.uslDemandSubInterval.MaximumRatio = 0.95F;
			this.uslDemandSubInterval.Name = "uslDemandSubInterval";
			this.uslDemandSubInterval.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
			this.uslDemandSubInterval.Size = new System.Drawing.Size(140, 25);
			this.uslDemandSubInterval.TabIndex = 24;
			this.uslDemandSubInterval.Text = "Sub-demand Interval Time [min]";
			// 
			// utbDemandSubInterval
			// 
			this.utbDemandSubInterval.Alignment = System.Drawing.StringAlignment.Far;
			this.utbDemandSubInterval.BackColor = System.Drawing.SystemColors.Window;
			this.utbDemandSubInterval.DefaultText = "";
			this.utbDemandSubInterval.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbDemandSubInterval.Location = new System.Drawing.Point(419, 225);
			this.utbDemandSubInterval.Margin = new System.Windows.Forms.Padding(0);
			this.utbDemandSubInterval.Name = "utbDemandSubInterval";
			this.utbDemandSubInterval.ReadOnly = false;
			this.utbDemandSubInterval.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbDemandSubInterval.Size = new System.Drawing.Size(100, 22);
			this.utbDemandSubInterval.TabIndex = 25;
			// 
			// uslCurrSecondary
			// 
			this.uslCurrSecondary.Alignment = System.Drawing.StringAlignment.Near;
			this.uslCurrSecondary.AllowNarrowSetWidth = true;
			this.uslCurrSecondary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslCurrSecondary.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslCurrSecondary.Location = new System.Drawing.Point(279, 155);
			this.uslCurrSecondary.Margin = new System.Windows.Forms.Padding(0);
			this.uslCurrSecondary.MaximumRatio = 0.95F;
			this.uslCurrSecondary.Name = "uslCurrSecondary";
			this.uslCurrSecondary.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslCurrSecondary.Size = new System.Drawing.Size(140, 22);
			this.uslCurrSecondary.TabIndex = 17;
			this.uslCurrSecondary.Text = "Secondary Current [A]";
			// 
			// uslDemandSubIntervalNum
			// 
			this.uslDemandSubIntervalNum.Alignment = System.Drawing.StringAlignment.Near;
			this.uslDemandSubIntervalNum.AllowNarrowSetWidth = true;
			this.uslDemandSubIntervalNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDemandSubIntervalNum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslDemandSubIntervalNum.Location = new System.Drawing.Point(21, 225);
			this.uslDemandSubIntervalNum.Margin = new System.Windows.Forms.Padding(0);
			this.uslDemandSubIntervalNum.MaximumRatio = 0.95F;
			this.uslDemandSubIntervalNum.Name = "uslDemandSubIntervalNum";
			this.uslDemandSubIntervalNum.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslDemandSubIntervalNum.Size = new System.Drawing.Size(140, 22);
			this.uslDemandSubIntervalNum.TabIndex = 22;
			this.uslDemandSubIntervalNum.Text = "Number of Sub-demand";
			// 
			// usTitleUserInterfaceSetup
			// 
			this.usTitleUserInterfaceSetup.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleUserInterfaceSetup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleUserInterfaceSetup.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleUserInterfaceSetup.Location = new System.Drawing.Point(12, 34);
			this.usTitleUserInterfaceSetup.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleUserInterfaceSetup.Name = "usTitleUserInterfaceSetup";
			this.usTitleUserInterfaceSetup.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleUserInterfaceSetup.Size = new System.Drawing.Size(516, 342);
			this.usTitleUserInterfaceSetup.TabIndex = 4;
			this.usTitleUserInterfaceSetup.Text = "Measurement Setup";
			// 
			// cboPowerFactorNoLoad
			// 
			this.cboPowerFactorNoLoad.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboPowerFactorNoLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPowerFactorNoLoad.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboPowerFactorNoLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.cboPowerFactorNoLoad.FormattingEnabled = true;
			this.cboPowerFactorNoLoad.ItemHeight = 16;
			this.cboPowerFactorNoLoad.Location = new System.Drawing.Point(419, 320);
			this.cboPowerFactorNoLoad.Margin = new System.Windows.Forms.Padding(0);
			this.cboPowerFactorNoLoad.Name = "cboPowerFactorNoLoad";
			this.cboPowerFactorNoLoad.Size = new System.Drawing.Size(100, 22);
			this.cboPowerFactorNoLoad.TabIndex = 36;
			// 
			// uslPowerFactorNoLoad
			// 
			this.uslPowerFactorNoLoad.Alignment = System.Drawing.StringAlignment.Near;
			this.uslPowerFactorNoLoad.AllowNarrowSetWidth = true;
			this.uslPowerFactorNoLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslPowerFactorNoLoad.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uslPowerFactorNoLoad.Location = new System.Drawing.Point(279, 320);
			this.uslPowerFactorNoLoad.Margin = new System.Windows.Forms.Padding(0);
			this.uslPowerFactorNoLoad.MaximumRatio = 0.95F;
			this.uslPowerFactorNoLoad.Name = "uslPowerFactorNoLoad";
			this.uslPowerFactorNoLoad.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.uslPowerFactorNoLoad.Size = new System.Drawing.Size(140, 22);
			this.uslPowerFactorNoLoad.TabIndex = 35;
			this.uslPowerFactorNoLoad.Text = "PF Value at No-Load";
			// 
			// MainMeasurementSetupView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.cboPowerFactorNoLoad);
			this.Controls.Add(this.uslPowerFactorNoLoad);
			this.Controls.Add(this.usSubVoltage);
			this.Controls.Add(this.usSubCurrent);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usSubDemand);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usSubPower);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.cboWiringMode);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.cboReactivePowerSign);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.cboPowerFactorSign);
			this.Controls.Add(this.uslReactivePowerSign);
			this.Controls.Add(this.uslWiringMode);
			this.Controls.Add(this.uslDemandSubIntervalNum);
			this.Controls.Add(this.uslPowerFactorSign);
			this.Controls.Add(this.uslCurrSecondary);
			this.Controls.Add(this.uslCurrMinMeas);
			this.Controls.Add(this.utbDemandSubInterval);
			this.Controls.Add(this.uslVoltMinMeas);
			this.Controls.Add(this.uslDemandSubInterval);
			this.Controls.Add(this.cboTotalPowerCalc);
			this.Controls.Add(this.utbCurrPrimary);
			this.Controls.Add(this.utbCurrMinMeas);
			this.Controls.Add(this.utbDemandSubIntervalNum);
			this.Controls.Add(this.utbVoltMinMeas);
			this.Controls.Add(this.uslCurrPrimary);
			this.Controls.Add(this.uslTotalPowerCalc);
			this.Controls.Add(this.utbCurrSecondary);
			this.Controls.Add(this.uslVoltPrimary);
			this.Controls.Add(this.uslDemandPowerType);
			this.Controls.Add(this.utbVoltPrimary);
			this.Controls.Add(this.cboDemandPowerSource);
			this.Controls.Add(this.cboPhasePowerCalc);
			this.Controls.Add(this.uslPhasePowerCalc);
			this.Controls.Add(this.uslVoltSecondary);
			this.Controls.Add(this.utbVoltSecondary);
			this.Controls.Add(this.usTitleUserInterfaceSetup);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.Name = "MainMeasurementSetupView";
			this.Size = new System.Drawing.Size(540, 434);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Value controls (utb, cbo) and their labels (usl) are paired in InitializeBinding; the
		/// rest are frame, title and command-bar controls.
		/// </summary>
		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private LanvoNix.Presentation.UserButtonTrail ubApply;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserButtonTrail ubCompare;
		private LanvoNix.Presentation.UserButtonTrail ubReset;
		private LanvoNix.Presentation.UserLabel usBottom;
		private LanvoNix.Presentation.UserLabel uslWiringMode;
		private System.Windows.Forms.ComboBox cboWiringMode;
		private LanvoNix.Presentation.UserTextBox utbVoltMinMeas;
		private LanvoNix.Presentation.UserLabel uslVoltMinMeas;
		private LanvoNix.Presentation.UserTextBox utbVoltPrimary;
		private LanvoNix.Presentation.UserLabel uslVoltPrimary;
		private LanvoNix.Presentation.UserTextBox utbVoltSecondary;
		private LanvoNix.Presentation.UserLabel uslVoltSecondary;
		private LanvoNix.Presentation.UserTextBox utbDemandSubInterval;
		private LanvoNix.Presentation.UserLabel uslDemandSubInterval;
		private LanvoNix.Presentation.UserTextBox utbDemandSubIntervalNum;
		private LanvoNix.Presentation.UserLabel uslDemandSubIntervalNum;
		private LanvoNix.Presentation.UserLabel uslDemandPowerType;
		private System.Windows.Forms.ComboBox cboPhasePowerCalc;
		private LanvoNix.Presentation.UserLabel uslPhasePowerCalc;
		private LanvoNix.Presentation.UserLabel uslTotalPowerCalc;
		private System.Windows.Forms.ComboBox cboTotalPowerCalc;
		private LanvoNix.Presentation.UserLabel uslPowerFactorSign;
		private System.Windows.Forms.ComboBox cboPowerFactorSign;
		private LanvoNix.Presentation.UserShape usSubPower;
		private LanvoNix.Presentation.UserShape usSubDemand;
		private LanvoNix.Presentation.UserShape usSubVoltage;
		private LanvoNix.Presentation.UserShape usSubCurrent;
		private LanvoNix.Presentation.UserLabel uslCurrMinMeas;
		private LanvoNix.Presentation.UserTextBox utbCurrMinMeas;
		private LanvoNix.Presentation.UserTextBox utbCurrSecondary;
		private LanvoNix.Presentation.UserLabel uslCurrPrimary;
		private LanvoNix.Presentation.UserTextBox utbCurrPrimary;
		private LanvoNix.Presentation.UserLabel uslCurrSecondary;
		private System.Windows.Forms.ComboBox cboDemandPowerSource;
		private System.Windows.Forms.ComboBox cboReactivePowerSign;
		private LanvoNix.Presentation.UserLabel uslReactivePowerSign;
		private LanvoNix.Presentation.UserGroupLabel usTitleUserInterfaceSetup;
		private System.Windows.Forms.ComboBox cboPowerFactorNoLoad;
		private LanvoNix.Presentation.UserLabel uslPowerFactorNoLoad;

		#endregion Code Analysis
	}
}
