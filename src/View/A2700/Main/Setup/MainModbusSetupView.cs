/*
 * Edits Modbus TCP client settings for a primary and a secondary connection, and writes them to,
 * reads them from, or compares them against a list of device addresses. The constructor builds the
 * designer layout, then binds every text box, combo box and label to a field of one shared
 * MainModbusSetupWatch. AssignMany stores the target address list. ApplyMany, RefreshMany and
 * CompareMany then pass that list, the watch object and the GetLambda/SetLambda delegates to
 * WatchableHandler, and each completion callback writes the status line and re-enables its button.
 * A lock on _syncObject covers the start of each operation and the close action.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// Marked as not shown in the designer toolbox; the control is created in code and placed into
    /// a parent Panel.
    /// </summary>
    [ToolboxItem(false)]
    public class MainModbusSetupView : UserControl, IPollable
    {
        #region Properties

        /// <summary>
        /// Running operation number shown in the status line; apply, refresh and compare callbacks
        /// all increment the same counter.
        /// </summary>
        private int _count;
        /// <summary>
        /// Shared lock taken by ApplyMany, RefreshMany, CompareMany and the close handler while
        /// each one starts its work.
        /// </summary>
        private readonly object _syncObject = new object();
        private bool _isUserDisposable;

        /// <summary>
        /// Single value holder that all bindings and every WatchableHandler call share, so values
        /// read from devices appear in the bound controls and edited values are what Apply sends.
        /// </summary>
        private readonly MainModbusSetupWatch _info = new MainModbusSetupWatch();

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden.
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

        /// <summary>
        /// Addresses used by refresh and compare, and by apply when no subset is given; replaced
        /// only through AssignMany.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        #endregion

        #region Initialize

        public MainModbusSetupView()
        {
            InitializeComponent();

            InitializeBinding();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it binds the controls created there.
        /// </summary>
        protected void InitializeBinding()
        {
            #region Set UI - Combo

            // Fills both Enable combos with the EnableState values and their display strings
            // before the bindings below attach them.
            comboBox2.InitializeEnums<EnableState>(t => _EnumModbus.ToDisplayString(t));
            comboBox8.InitializeEnums<EnableState>(t => _EnumModbus.ToDisplayString(t));

            #endregion

            #region Set UI - Bindings

            // One ProviderUshort is shared by all eight port and address boxes, while each IP
            // address box gets its own ProviderIPAddress.
            var parseU16 = new ProviderUshort();

            // Primary
            userTextBox1.AddBindings(_info.IPAddress_1ry, _Constants.ExprUtb, new ProviderIPAddress()); // IPAddress
            comboBox2.AddBindings(_info.Enable_1ry, _Constants.ExprCbo); // Enable
            userTextBox3.AddBindings(_info.ServerPort_1ry, _Constants.ExprUtb, parseU16); // ServerPort
            userTextBox4.AddBindings(_info.DataAddr_1ry, _Constants.ExprUtb, parseU16); // DataAddr
            userTextBox6.AddBindings(_info.ControlAddr_1ry, _Constants.ExprUtb, parseU16); // ControlAddr

            // Secondary
            userTextBox7.AddBindings(_info.IPAddress_2ry, _Constants.ExprUtb, new ProviderIPAddress()); // IPAddress
            comboBox8.AddBindings(_info.Enable_2ry, _Constants.ExprCbo); // Enable
            userTextBox9.AddBindings(_info.ServerPort_2ry, _Constants.ExprUtb, parseU16); // ServerPort
            userTextBox10.AddBindings(_info.DataAddr_2ry, _Constants.ExprUtb, parseU16); // DataAddr
            userTextBox12.AddBindings(_info.ControlAddr_2ry, _Constants.ExprUtb, parseU16); // ControlAddr

            // Primary
            userShape1.AddBindings(_info.IPAddress_1ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePrimary.Text); // IPAddress
            userShape2.AddBindings(_info.Enable_1ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePrimary.Text); // Enable
            userShape3.AddBindings(_info.ServerPort_1ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePrimary.Text); // ServerPort
            userShape4.AddBindings(_info.DataAddr_1ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePrimary.Text); // DataAddr
            userShape6.AddBindings(_info.ControlAddr_1ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitlePrimary.Text); // ControlAddr

            // Secondary
            userShape7.AddBindings(_info.IPAddress_2ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleSecondary.Text); // IPAddress
            userShape8.AddBindings(_info.Enable_2ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleSecondary.Text); // Enable
            userShape9.AddBindings(_info.ServerPort_2ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleSecondary.Text); // ServerPort
            userShape10.AddBindings(_info.DataAddr_2ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleSecondary.Text); // DataAddr
            userShape12.AddBindings(_info.ControlAddr_2ry, _Constants.ExprLabel, isReferenceControl: true, alias: usTitleSecondary.Text); // ControlAddr

            #endregion
        }

        #endregion

        #region Assign, Apply, Refresh, Compare

        /// <summary>
        /// Returns true and stores a copy when the list differs; SequenceEqual is order-sensitive,
        /// so ["A","B"] against a stored ["B","A"] counts as a change.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;

            // Copying keeps later changes to the caller's list from altering the stored addresses.
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A null argument means all stored addresses; the retry path passes only the
                // addresses that failed.
                var ips = ipAddrApply ?? _lastIPAddress;
                // True when a stored address is missing from the target set: with stored [A,B,C]
                // and a retry of [B], A and C remain, so this is true.
                var anyRemove = _lastIPAddress.Except(ips).Any();

                // RunSynchronously runs this on the calling thread, so the Apply button is
                // disabled and the spinner shown before ApplyChanges is called.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0).ApplyChanges(
                    ips, _info,
                    GetLambda, SetLambda, anyRemove,
                    (ts, result, isChanged) =>
                    {
                        // Restores the UI first and writes a line such as "Apply | #3 | 14:05:09 |
                        // 812 ms" from the counter, the clock and the elapsed TimeSpan.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // With no detected change, the method stops here, with no popup and no
                        // refresh.
                        if (!isChanged) return;

                        // On any failure, a retry dialog shows the batch result. Yes re-applies
                        // only result.Fail, and that call recomputes anyRemove against the stored
                        // list. Any other answer reloads all stored addresses so the controls show
                        // what the devices now hold.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new Borderless.FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter
                                {
                                    BatchResult = result
                                },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            var dr = popup.ShowDialog();

                            if (dr == DialogResult.Yes)
                            {
                                // Apply && recursive
                                ApplyMany(result.Fail);
                            }
                            else
                            {
                                // Refresh
                                WatchableHandler.From(DaldadexType.A2700, 0).Refresh(_lastIPAddress, _info, GetLambda);
                            }
                        }
                        else
                        {
                            // Refresh
                            WatchableHandler.From(DaldadexType.A2700, 0).Refresh(_lastIPAddress, _info, GetLambda);
                        }
                    },
                    WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads the settings from every stored address into _info, and reports the elapsed time in
        /// the status line when done.
        /// </summary>
        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0).Refresh(
                    _lastIPAddress, _info, GetLambda,
                    ts =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Same flow as RefreshMany, but calls Compare and also passes the view title text.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0).Compare(
                    _lastIPAddress, _info, GetLambda,
                    ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    },
                    usTop.Text);
            }
        }

        #endregion

        #region Get & Set Lambda

        /// <summary>
        /// Wraps the client in a new A2700Main and reads its Modbus client setup; this is the read
        /// delegate for refresh, compare and apply.
        /// </summary>
        private StuffMainClientModbusSetup GetLambda(ModbusTcpClient d)
        {
            var cli = new A2700Main(d);
            return cli.GetMainModbusClientSetup();
        }

        /// <summary>
        /// Requires the runtime client to be an A2700Main, or the cast throws. Both unlock calls
        /// are made before the setup is written.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainClientModbusSetup r)
        {
            var cli = (A2700Main)d;
            cli.UnlockControl();
            cli.UnlockSetup();
            cli.SetMainModbusClientSetup(r);
        }

        #endregion

        #region Apply, Reset

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Apply proceeds only when the warning is answered Yes and then the password check
            // returns OK.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Does nothing unless the parent is a Panel; removal and disposal happen under the lock.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = Parent as Panel;
            if (p == null) return;

            lock (_syncObject)
            {
                p.Controls.Remove(this);
                Dispose();
            }
        }

        // Overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer layout: primary fields in the left group, secondary fields in the right group,
        /// rows spaced 25 px from y 67, and a bottom panel with Compare, the spinner, Apply,
        /// Refresh and the status line.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox2 = new ComboBox();
            this.comboBox8 = new ComboBox();
            this.userTextBox12 = new UserTextBox();
            this.userTextBox10 = new UserTextBox();
            this.userTextBox9 = new UserTextBox();
            this.userTextBox7 = new UserTextBox();
            this.userTextBox3 = new UserTextBox();
            this.userTextBox1 = new UserTextBox();
            this.userTextBox6 = new UserTextBox();
            this.userTextBox4 = new UserTextBox();
            this.userShape9 = new UserLabel();
            this.userShape3 = new UserLabel();
            this.userShape12 = new UserLabel();
            this.userShape6 = new UserLabel();
            this.userShape8 = new UserLabel();
            this.userShape2 = new UserLabel();
            this.userShape10 = new UserLabel();
            this.userShape4 = new UserLabel();
            this.userShape7 = new UserLabel();
            this.userShape1 = new UserLabel();
            this.usTitleSecondary = new UserGroupLabel();
            this.usTitlePrimary = new UserGroupLabel();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 16;
            this.comboBox2.Location = new Point(166, 92);
            this.comboBox2.Margin = new Padding(0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(120, 22);
            this.comboBox2.TabIndex = 8;
            // 
            // comboBox8
            // 
            this.comboBox8.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox8.FlatStyle = FlatStyle.System;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.ItemHeight = 16;
            this.comboBox8.Location = new Point(459, 92);
            this.comboBox8.Margin = new Padding(0);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new Size(120, 22);
            this.comboBox8.TabIndex = 19;
            // 
            // userTextBox12
            // 
            this.userTextBox12.Alignment = StringAlignment.Far;
            this.userTextBox12.BackColor = SystemColors.Window;
            this.userTextBox12.DefaultText = "";
            this.userTextBox12.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox12.Location = new Point(459, 167);
            this.userTextBox12.Margin = new Padding(0);
            this.userTextBox12.Name = "userTextBox12";
            this.userTextBox12.ReadOnly = false;
            this.userTextBox12.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox12.Size = new Size(120, 22);
            this.userTextBox12.TabIndex = 25;
            // 
            // userTextBox10
            // 
            this.userTextBox10.Alignment = StringAlignment.Far;
            this.userTextBox10.BackColor = SystemColors.Window;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox10.Location = new Point(459, 142);
            this.userTextBox10.Margin = new Padding(0);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = false;
            this.userTextBox10.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox10.Size = new Size(120, 22);
            this.userTextBox10.TabIndex = 23;
            // 
            // userTextBox9
            // 
            this.userTextBox9.Alignment = StringAlignment.Far;
            this.userTextBox9.BackColor = SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox9.Location = new Point(459, 117);
            this.userTextBox9.Margin = new Padding(0);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = false;
            this.userTextBox9.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox9.Size = new Size(120, 22);
            this.userTextBox9.TabIndex = 21;
            // 
            // userTextBox7
            // 
            this.userTextBox7.BackColor = SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox7.Location = new Point(459, 67);
            this.userTextBox7.Margin = new Padding(0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = false;
            this.userTextBox7.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new Size(120, 22);
            this.userTextBox7.TabIndex = 17;
            // 
            // userTextBox3
            // 
            this.userTextBox3.Alignment = StringAlignment.Far;
            this.userTextBox3.BackColor = SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox3.Location = new Point(166, 117);
            this.userTextBox3.Margin = new Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new Size(120, 22);
            this.userTextBox3.TabIndex = 10;
            // 
            // userTextBox1
            // 
            this.userTextBox1.BackColor = SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox1.Location = new Point(166, 67);
            this.userTextBox1.Margin = new Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new Size(120, 22);
            this.userTextBox1.TabIndex = 6;
            // 
            // userTextBox6
            // 
            this.userTextBox6.Alignment = StringAlignment.Far;
            this.userTextBox6.BackColor = SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox6.Location = new Point(166, 167);
            this.userTextBox6.Margin = new Padding(0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new Size(120, 22);
            this.userTextBox6.TabIndex = 14;
            // 
            // userTextBox4
            // 
            this.userTextBox4.Alignment = StringAlignment.Far;
            this.userTextBox4.BackColor = SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new Point(0, 1);
            this.userTextBox4.Location = new Point(166, 142);
            this.userTextBox4.Margin = new Padding(0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new Size(120, 22);
            this.userTextBox4.TabIndex = 12;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape9.Location = new Point(314, 117);
            this.userShape9.Margin = new Padding(0);
            this.userShape9.MaximumRatio = 0.95F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new Point(1, 0);
            this.userShape9.Padding = new Padding(1, 0, 0, 0);
            this.userShape9.Size = new Size(145, 22);
            this.userShape9.TabIndex = 20;
            this.userShape9.Text = "Server Port";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape3.Location = new Point(21, 117);
            this.userShape3.Margin = new Padding(0);
            this.userShape3.MaximumRatio = 0.95F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new Point(1, 0);
            this.userShape3.Padding = new Padding(1, 0, 0, 0);
            this.userShape3.Size = new Size(145, 22);
            this.userShape3.TabIndex = 9;
            this.userShape3.Text = "Server Port";
            // 
            // userShape12
            // 
            this.userShape12.Alignment = StringAlignment.Near;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape12.Location = new Point(314, 167);
            this.userShape12.Margin = new Padding(0);
            this.userShape12.MaximumRatio = 0.95F;
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new Point(1, 0);
            this.userShape12.Padding = new Padding(1, 0, 0, 0);
            this.userShape12.Size = new Size(145, 22);
            this.userShape12.TabIndex = 24;
            this.userShape12.Text = "Control Address";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape6.Location = new Point(21, 167);
            this.userShape6.Margin = new Padding(0);
            this.userShape6.MaximumRatio = 0.95F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new Point(1, 0);
            this.userShape6.Padding = new Padding(1, 0, 0, 0);
            this.userShape6.Size = new Size(145, 22);
            this.userShape6.TabIndex = 13;
            this.userShape6.Text = "Control Address";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape8.Location = new Point(314, 92);
            this.userShape8.Margin = new Padding(0);
            this.userShape8.MaximumRatio = 0.95F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new Point(1, 0);
            this.userShape8.Padding = new Padding(1, 0, 0, 0);
            this.userShape8.Size = new Size(145, 22);
            this.userShape8.TabIndex = 18;
            this.userShape8.Text = "Enable";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape2.Location = new Point(21, 92);
            this.userShape2.Margin = new Padding(0);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new Point(1, 0);
            this.userShape2.Padding = new Padding(1, 0, 0, 0);
            this.userShape2.Size = new Size(145, 22);
            this.userShape2.TabIndex = 7;
            this.userShape2.Text = "Enable";
            // 
            // userShape10
            // 
            this.userShape10.Alignment = StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape10.Location = new Point(314, 142);
            this.userShape10.Margin = new Padding(0);
            this.userShape10.MaximumRatio = 0.95F;
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new Point(1, 0);
            this.userShape10.Padding = new Padding(1, 0, 0, 0);
            this.userShape10.Size = new Size(145, 22);
            this.userShape10.TabIndex = 22;
            this.userShape10.Text = "Data Address";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape4.Location = new Point(21, 142);
            this.userShape4.Margin = new Padding(0);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new Point(1, 0);
            this.userShape4.Padding = new Padding(1, 0, 0, 0);
            this.userShape4.Size = new Size(145, 22);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Data Address";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape7.Location = new Point(314, 67);
            this.userShape7.Margin = new Padding(0);
            this.userShape7.MaximumRatio = 0.95F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new Point(1, 0);
            this.userShape7.Padding = new Padding(1, 0, 0, 0);
            this.userShape7.Size = new Size(145, 22);
            this.userShape7.TabIndex = 16;
            this.userShape7.Text = "IP Address";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = Color.FromArgb(235, 240, 247);
            this.userShape1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userShape1.Location = new Point(21, 67);
            this.userShape1.Margin = new Padding(0);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Padding = new Padding(1, 0, 0, 0);
            this.userShape1.Size = new Size(145, 22);
            this.userShape1.TabIndex = 5;
            this.userShape1.Text = "IP Address";
            // 
            // usTitleSecondary
            // 
            this.usTitleSecondary.Alignment = StringAlignment.Near;
            this.usTitleSecondary.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleSecondary.LineAlignment = StringAlignment.Near;
            this.usTitleSecondary.Location = new Point(305, 34);
            this.usTitleSecondary.Margin = new Padding(5);
            this.usTitleSecondary.Name = "usTitleSecondary";
            this.usTitleSecondary.Padding = new Padding(9, 7, 5, 0);
            this.usTitleSecondary.Size = new Size(283, 164);
            this.usTitleSecondary.TabIndex = 15;
            this.usTitleSecondary.Text = "Secondary";
            // 
            // usTitlePrimary
            // 
            this.usTitlePrimary.Alignment = StringAlignment.Near;
            this.usTitlePrimary.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePrimary.LineAlignment = StringAlignment.Near;
            this.usTitlePrimary.Location = new Point(12, 34);
            this.usTitlePrimary.Margin = new Padding(5);
            this.usTitlePrimary.Name = "usTitlePrimary";
            this.usTitlePrimary.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePrimary.Size = new Size(283, 164);
            this.usTitlePrimary.TabIndex = 4;
            this.usTitlePrimary.Text = "Primary";
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(590, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 184);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 184);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(581, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Modbus Client Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 208);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(600, 48);
            this.pBottom.TabIndex = 26;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0, 0, 0, 0);
            this.usApply.Location = new Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(424, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0, 0, 0, 0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0, 0, 0, 0);
            this.usReset.Location = new Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new EventHandler(this.UsReset_Click);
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
            this.usBottom.Size = new Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // MainModbusSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.comboBox8);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userTextBox12);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTitleSecondary);
            this.Controls.Add(this.usTitlePrimary);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainModbusSetupView";
            this.Size = new Size(600, 256);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private UserButtonTrail usApply;
        /// <summary>
        /// Spinner shown while an operation runs and hidden again in each completion callback.
        /// </summary>
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        /// <summary>
        /// Status line rewritten by every apply, refresh and compare callback.
        /// </summary>
        private UserLabel usBottom;
        private UserTextBox userTextBox4;
        private UserLabel userShape3;
        private UserLabel userShape2;
        private UserLabel userShape4;
        private UserLabel userShape1;
        private UserGroupLabel usTitleSecondary;
        private UserGroupLabel usTitlePrimary;
        private UserTextBox userTextBox1;
        private UserTextBox userTextBox3;
        private UserLabel userShape6;
        private UserTextBox userTextBox6;
        private UserLabel userShape7;
        private UserLabel userShape10;
        private UserLabel userShape8;
        private UserLabel userShape12;
        private UserLabel userShape9;
        private UserTextBox userTextBox7;
        private UserTextBox userTextBox9;
        private UserTextBox userTextBox10;
        private UserTextBox userTextBox12;
        private ComboBox comboBox2;
        private ComboBox comboBox8;

        #endregion
    }
}
