/*
 * Shows the identity values of one device model, read over Modbus RTU, as read-only label and
 * text-box rows. OnLoad binds each Watch item to its row, passing version values through a dotted
 * number format. The Refresh and Compare buttons hand the stored address list, Watch and GetLambda
 * to WatchableHandlerRtu. Its elapsed-time callback writes the status line and turns the button
 * and spinner back. Transform shows the product type row only at developer level and shrinks or
 * regrows the view to match. _syncObject is held while refresh or compare is started and while the
 * view closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Modbus.A3300EN.Main;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;


namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public class MainInfoView : UserControl, IPollableRtu, ITransform, IView<StuffMainInfo, MainInfoWatch>
    {
        /// <summary>
        /// Held by RefreshMany, CompareMany and UbClose_Click, so the view is not removed and
        /// disposed while a handler call is being started.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Devices read by refresh and compare; AssignMany stores a copy, so later edits to the
        /// caller's list do not reach it.
        /// </summary>
        private List<string> _addrList = new List<string>();

        /// <summary>
        /// Number shown after '#' in the status line; each refresh or compare callback raises it by
        /// one.
        /// </summary>
        private int _count;

        /// <summary>
        /// True until the first Transform call ends, which keeps the grow branch from running on
        /// that first call.
        /// </summary>
        private bool _isFirst;
        /// <summary>
        /// Set while the view is shrunk for the hidden product type row, so the shrink applies once
        /// and a grow only undoes a shrink.
        /// </summary>
        private bool _isShrunk;
        private bool _isUserDisposable;

        public MainInfoView()
        {
            InitializeComponent();
            _isFirst = true;
        }

        public MainInfoWatch Watch { get; set; } = new MainInfoWatch();

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                // The close button appears only when the host lets the user dispose this view.
                ubClose.Visible = value;
            }
        }

        public AccuraType Alias { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // The same two pairs are reused for every row, mapping control Text and BackColor to
            // the watch item's Parameter and BackColor.
            var pairs = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
            };
            var parserUshort = new ProviderUshort();
            // Dots are escaped as literals, so for an integer 10203 the digits fill 0.0.000 as
            // "1.0.203", extra leading digits going to the first place.
            var parserMap = new ProviderViaFormat("{0:0\\.0\\.000}");


            Watch.ProductID.AddBindings(pairs, utbMProductName, uslMProductName);
            Watch.SerialNumber.AddBindings(pairs, utbMSerialNumber, uslMSerialNumber);
            Watch.VendorName.AddBindings(pairs, utbMManufacture, uslMManufacutre);
            Watch.BootloaderVersion.AddBindings(pairs, utbMBoot, uslMBoot, paramConverter: parserMap);
            Watch.FirmwareVersion.AddBindings(pairs, utbMFirmware, uslMFirmware, paramConverter: parserMap);
            Watch.HardwareVersion.AddBindings(pairs, utbMHardware, uslMHardware, paramConverter: parserMap);

            Watch.PcbID1.AddBindings(pairs, utbMPcb1, uslMPcb1Version);
            Watch.PcbID2.AddBindings(pairs, utbMPcb2, uslMPcb2Version);
            Watch.MapVersion.AddBindings(pairs, utbMMap, uslMMap, paramConverter: parserMap);
            Watch.CtType.AddBindings(pairs, utbMCtType, uslMCtType);

            Watch.Alias.AddBindings(pairs, utbProductType, uslProductType);

            base.OnLoad(e);
        }

        /// <summary>
        /// 동일한 모델의 그룹핑을 만들었는지 확인하여, true일 경우 갱신을 하지않습니다.
        /// </summary>
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            // Order matters: the same addresses in another order count as a change, store the new
            // list and return true.
            if (_addrList.SequenceEqual(deviceAddresses)) return false;

            _addrList = new List<string>(deviceAddresses);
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
                // RunSynchronously runs this inline on the calling thread, so the button is
                // disabled and the spinner shown before the handler is called.
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The callback gets the elapsed time; on the third run taking 250 ms the status
                // reads "Refresh | #3 | <time> | 250 ms".
                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda,
                    ts => {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
                            DateTime.Now, ts.TotalMilliseconds);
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

                // Same flow as RefreshMany, but Compare also receives the header text of usTop.
                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda,
                    ts => {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count,
                            DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        /// <summary>
        /// Called by the handler for each client, wrapping it in an A3300ENDevice to read its main
        /// info.
        /// </summary>
        private StuffMainInfo GetLambda(ModbusRtuClient d)
        {
            var ds = new A3300ENDevice(d);
            return ds.GetMainInfo();
        }

        public void Transform()
        {
            var ctrls = new Control[]
            {
                this.uslProductType,
                utbProductType,
            };

            var resizeCtrl = new Control[]
            {
                this,
                this.usTitleM,
            };

            foreach (var ctrl in ctrls)
                ctrl.Visible = UserAuthority.Level == AuthorityLevel.Developer;

            // Lowest bottom edge plus bottom margin among visible controls bound to the top,
            // leaving out the two controls that get resized.
            int maxBottom =
                this.Controls.OfType<Control>().Where(f => f.Visible)
                    .Where(f => !resizeCtrl.Any(g => g == f))
                    ?.Where(f => f.Dock == DockStyle.Top || (f.Dock == DockStyle.None && (f.Anchor & AnchorStyles.Top) == AnchorStyles.Top))
                    ?.Max(f => f.Bottom + f.Margin.Bottom) ?? 0;

            // With the designer layout this is 192 + 22 = 214.
            int bottom = this.utbProductType.Location.Y + this.utbProductType.Height;

            // With the row hidden, the lowest remaining rows end at 167 + 22 = 189, so rSize is
            // 189 - 214 = -25 and both controls shrink by 25.
            if (maxBottom < bottom)
            {
                // Further calls while the row stays hidden change nothing.
                if (_isShrunk) return;
                _isShrunk = true;
                int rSize = maxBottom - bottom;

                // ForAll may run ResizeControl on worker threads, which is why it checks
                // InvokeRequired.
                resizeCtrl.AsParallel().ForAll(f => ResizeControl(f, rSize));
            }
            else if (_isFirst == false && _isShrunk)
            {
                // Runs on a later call with the row visible after it was hidden: grows by the first
                // row control's height plus top margin, 22 + 0 = 22.
                _isShrunk = false;
                int rSize = ctrls.OfType<Control>().Select(f => f.Height + f.Margin.Top).FirstOrDefault();

                resizeCtrl.AsParallel().ForAll(f => ResizeControl(f, rSize));
            }

            _isFirst = false;
        }

        private void ResizeControl(Control ctrl, int size)
        {
            // Off the owning thread the height change is posted with BeginInvoke and happens
            // later, not before Transform returns.
            if (ctrl.InvokeRequired)
            {
                ctrl.BeginInvoke(new Action(delegate
                {
                    ctrl.Height += size;
                }));
            }
            else
            {
                ctrl.Height += size;
            }
        }

        private void UbReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // The view closes only when its parent is a Panel; otherwise the click does nothing.
            var panel = Parent as Panel;
            if (panel == null) return;

            lock (_syncObject)
            {
                // Removal from the panel comes before Dispose, both under the lock.
                panel.Controls.Remove(this);
                this.Dispose();
            }
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists; base.Dispose then handles the
            // control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns of label and box pairs, labels at x 21 and 279, boxes at 146 and
        /// 404, in rows 25 pixels apart from y 67; the product type row sits alone at y 192.
        /// </summary>
        private void InitializeComponent()
        {
            this.utbMCtType = new UserTextBox();
            this.uslMCtType = new UserLabel();
            this.utbMMap = new UserTextBox();
            this.uslMMap = new UserLabel();
            this.uslMFirmware = new UserLabel();
            this.uslMManufacutre = new UserLabel();
            this.utbMPcb1 = new UserTextBox();
            this.uslMPcb1Version = new UserLabel();
            this.utbMFirmware = new UserTextBox();
            this.utbMManufacture = new UserTextBox();
            this.utbMHardware = new UserTextBox();
            this.utbMBoot = new UserTextBox();
            this.utbMProductName = new UserTextBox();
            this.utbMSerialNumber = new UserTextBox();
            this.uslMBoot = new UserLabel();
            this.uslMHardware = new UserLabel();
            this.uslMProductName = new UserLabel();
            this.uslMSerialNumber = new UserLabel();
            this.usTitleM = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabel();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.uslMPcb2Version = new UserLabel();
            this.utbMPcb2 = new UserTextBox();
            this.uslProductType = new UserLabel();
            this.utbProductType = new UserTextBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbMCtType
            // 
            this.utbMCtType.BackColor = SystemColors.Window;
            this.utbMCtType.DefaultText = "";
            this.utbMCtType.EditingTextBoxOffset = new Point(0, 1);
            this.utbMCtType.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMCtType.Location = new Point(404, 167);
            this.utbMCtType.Margin = new Padding(3, 1, 3, 0);
            this.utbMCtType.Name = "utbMCtType";
            this.utbMCtType.ReadOnly = true;
            this.utbMCtType.Shape = UserTextBox.ShapeType.Solid;
            this.utbMCtType.Size = new Size(115, 22);
            this.utbMCtType.TabIndex = 24;
            // 
            // uslMCtType
            // 
            this.uslMCtType.Alignment = StringAlignment.Near;
            this.uslMCtType.AllowNarrowSetWidth = true;
            this.uslMCtType.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMCtType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMCtType.Location = new Point(279, 167);
            this.uslMCtType.Margin = new Padding(0);
            this.uslMCtType.MaximumRatio = 0.95f;
            this.uslMCtType.Name = "uslMCtType";
            this.uslMCtType.Padding = new Padding(5, 0, 0, 0);
            this.uslMCtType.Size = new Size(125, 22);
            this.uslMCtType.TabIndex = 23;
            this.uslMCtType.Text = "CT Type";
            // 
            // utbMMap
            // 
            this.utbMMap.BackColor = SystemColors.Window;
            this.utbMMap.DefaultText = "";
            this.utbMMap.EditingTextBoxOffset = new Point(0, 1);
            this.utbMMap.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMMap.Location = new Point(146, 142);
            this.utbMMap.Margin = new Padding(3, 1, 3, 0);
            this.utbMMap.Name = "utbMMap";
            this.utbMMap.ReadOnly = true;
            this.utbMMap.Shape = UserTextBox.ShapeType.Solid;
            this.utbMMap.Size = new Size(115, 22);
            this.utbMMap.TabIndex = 18;
            // 
            // uslMMap
            // 
            this.uslMMap.Alignment = StringAlignment.Near;
            this.uslMMap.AllowNarrowSetWidth = true;
            this.uslMMap.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMMap.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMMap.Location = new Point(21, 142);
            this.uslMMap.Margin = new Padding(0);
            this.uslMMap.MaximumRatio = 0.95f;
            this.uslMMap.Name = "uslMMap";
            this.uslMMap.Padding = new Padding(5, 0, 0, 0);
            this.uslMMap.Size = new Size(125, 22);
            this.uslMMap.TabIndex = 17;
            this.uslMMap.Text = "Map Version";
            // 
            // uslMFirmware
            // 
            this.uslMFirmware.Alignment = StringAlignment.Near;
            this.uslMFirmware.AllowNarrowSetWidth = true;
            this.uslMFirmware.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMFirmware.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMFirmware.Location = new Point(21, 117);
            this.uslMFirmware.Margin = new Padding(0);
            this.uslMFirmware.MaximumRatio = 0.95f;
            this.uslMFirmware.Name = "uslMFirmware";
            this.uslMFirmware.Padding = new Padding(5, 0, 0, 0);
            this.uslMFirmware.Size = new Size(125, 22);
            this.uslMFirmware.TabIndex = 13;
            this.uslMFirmware.Text = "Firmware Version";
            // 
            // uslMManufacutre
            // 
            this.uslMManufacutre.Alignment = StringAlignment.Near;
            this.uslMManufacutre.AllowNarrowSetWidth = true;
            this.uslMManufacutre.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMManufacutre.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMManufacutre.Location = new Point(21, 92);
            this.uslMManufacutre.Margin = new Padding(0);
            this.uslMManufacutre.MaximumRatio = 0.95f;
            this.uslMManufacutre.Name = "uslMManufacutre";
            this.uslMManufacutre.Padding = new Padding(5, 0, 0, 0);
            this.uslMManufacutre.Size = new Size(125, 22);
            this.uslMManufacutre.TabIndex = 9;
            this.uslMManufacutre.Text = "Manufacture Name";
            // 
            // utbMPcb1
            // 
            this.utbMPcb1.BackColor = SystemColors.Window;
            this.utbMPcb1.DefaultText = "";
            this.utbMPcb1.EditingTextBoxOffset = new Point(0, 1);
            this.utbMPcb1.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMPcb1.Location = new Point(404, 142);
            this.utbMPcb1.Margin = new Padding(3, 1, 3, 0);
            this.utbMPcb1.Name = "utbMPcb1";
            this.utbMPcb1.ReadOnly = true;
            this.utbMPcb1.Shape = UserTextBox.ShapeType.Solid;
            this.utbMPcb1.Size = new Size(115, 22);
            this.utbMPcb1.TabIndex = 20;
            // 
            // uslMPcb1Version
            // 
            this.uslMPcb1Version.Alignment = StringAlignment.Near;
            this.uslMPcb1Version.AllowNarrowSetWidth = true;
            this.uslMPcb1Version.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMPcb1Version.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMPcb1Version.Location = new Point(279, 142);
            this.uslMPcb1Version.Margin = new Padding(0);
            this.uslMPcb1Version.MaximumRatio = 0.95f;
            this.uslMPcb1Version.Name = "uslMPcb1Version";
            this.uslMPcb1Version.Padding = new Padding(5, 0, 0, 0);
            this.uslMPcb1Version.Size = new Size(125, 22);
            this.uslMPcb1Version.TabIndex = 19;
            this.uslMPcb1Version.Text = "PCB1 ID";
            // 
            // utbMFirmware
            // 
            this.utbMFirmware.BackColor = SystemColors.Window;
            this.utbMFirmware.DefaultText = "";
            this.utbMFirmware.EditingTextBoxOffset = new Point(0, 1);
            this.utbMFirmware.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMFirmware.Location = new Point(146, 117);
            this.utbMFirmware.Margin = new Padding(3, 1, 3, 0);
            this.utbMFirmware.Name = "utbMFirmware";
            this.utbMFirmware.ReadOnly = true;
            this.utbMFirmware.Shape = UserTextBox.ShapeType.Solid;
            this.utbMFirmware.Size = new Size(115, 22);
            this.utbMFirmware.TabIndex = 14;
            // 
            // utbMManufacture
            // 
            this.utbMManufacture.BackColor = SystemColors.Window;
            this.utbMManufacture.DefaultText = "";
            this.utbMManufacture.EditingTextBoxOffset = new Point(0, 1);
            this.utbMManufacture.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMManufacture.Location = new Point(146, 92);
            this.utbMManufacture.Margin = new Padding(3, 1, 3, 0);
            this.utbMManufacture.Name = "utbMManufacture";
            this.utbMManufacture.ReadOnly = true;
            this.utbMManufacture.Shape = UserTextBox.ShapeType.Solid;
            this.utbMManufacture.Size = new Size(115, 22);
            this.utbMManufacture.TabIndex = 10;
            // 
            // utbMHardware
            // 
            this.utbMHardware.BackColor = SystemColors.Window;
            this.utbMHardware.DefaultText = "";
            this.utbMHardware.EditingTextBoxOffset = new Point(0, 1);
            this.utbMHardware.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMHardware.Location = new Point(404, 92);
            this.utbMHardware.Margin = new Padding(3, 1, 3, 0);
            this.utbMHardware.Name = "utbMHardware";
            this.utbMHardware.ReadOnly = true;
            this.utbMHardware.Shape = UserTextBox.ShapeType.Solid;
            this.utbMHardware.Size = new Size(115, 22);
            this.utbMHardware.TabIndex = 12;
            // 
            // utbMBoot
            // 
            this.utbMBoot.BackColor = SystemColors.Window;
            this.utbMBoot.DefaultText = "";
            this.utbMBoot.EditingTextBoxOffset = new Point(0, 1);
            this.utbMBoot.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMBoot.Location = new Point(404, 117);
            this.utbMBoot.Margin = new Padding(3, 1, 3, 0);
            this.utbMBoot.Name = "utbMBoot";
            this.utbMBoot.ReadOnly = true;
            this.utbMBoot.Shape = UserTextBox.ShapeType.Solid;
            this.utbMBoot.Size = new Size(115, 22);
            this.utbMBoot.TabIndex = 16;
            // 
            // utbMProductName
            // 
            this.utbMProductName.BackColor = SystemColors.Window;
            this.utbMProductName.DefaultText = "";
            this.utbMProductName.EditingTextBoxOffset = new Point(0, 1);
            this.utbMProductName.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMProductName.Location = new Point(146, 67);
            this.utbMProductName.Margin = new Padding(3, 1, 3, 0);
            this.utbMProductName.Name = "utbMProductName";
            this.utbMProductName.ReadOnly = true;
            this.utbMProductName.Shape = UserTextBox.ShapeType.Solid;
            this.utbMProductName.Size = new Size(115, 22);
            this.utbMProductName.TabIndex = 6;
            // 
            // utbMSerialNumber
            // 
            this.utbMSerialNumber.BackColor = SystemColors.Window;
            this.utbMSerialNumber.DefaultText = "";
            this.utbMSerialNumber.EditingTextBoxOffset = new Point(0, 1);
            this.utbMSerialNumber.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMSerialNumber.Location = new Point(404, 67);
            this.utbMSerialNumber.Margin = new Padding(3, 1, 3, 0);
            this.utbMSerialNumber.Name = "utbMSerialNumber";
            this.utbMSerialNumber.ReadOnly = true;
            this.utbMSerialNumber.Shape = UserTextBox.ShapeType.Solid;
            this.utbMSerialNumber.Size = new Size(115, 22);
            this.utbMSerialNumber.TabIndex = 8;
            // 
            // uslMBoot
            // 
            this.uslMBoot.Alignment = StringAlignment.Near;
            this.uslMBoot.AllowNarrowSetWidth = true;
            this.uslMBoot.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMBoot.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMBoot.Location = new Point(279, 117);
            this.uslMBoot.Margin = new Padding(0);
            this.uslMBoot.MaximumRatio = 0.95f;
            this.uslMBoot.Name = "uslMBoot";
            this.uslMBoot.Padding = new Padding(5, 0, 0, 0);
            this.uslMBoot.Size = new Size(125, 22);
            this.uslMBoot.TabIndex = 15;
            this.uslMBoot.Text = "Bootloader Version";
            // 
            // uslMHardware
            // 
            this.uslMHardware.Alignment = StringAlignment.Near;
            this.uslMHardware.AllowNarrowSetWidth = true;
            this.uslMHardware.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMHardware.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMHardware.Location = new Point(279, 92);
            this.uslMHardware.Margin = new Padding(0);
            this.uslMHardware.MaximumRatio = 0.95f;
            this.uslMHardware.Name = "uslMHardware";
            this.uslMHardware.Padding = new Padding(5, 0, 0, 0);
            this.uslMHardware.Size = new Size(125, 22);
            this.uslMHardware.TabIndex = 11;
            this.uslMHardware.Text = "Hardware Version";
            // 
            // uslMProductName
            // 
            this.uslMProductName.Alignment = StringAlignment.Near;
            this.uslMProductName.AllowNarrowSetWidth = true;
            this.uslMProductName.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMProductName.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMProductName.Location = new Point(21, 67);
            this.uslMProductName.Margin = new Padding(0);
            this.uslMProductName.MaximumRatio = 0.95f;
            this.uslMProductName.Name = "uslMProductName";
            this.uslMProductName.Padding = new Padding(5, 0, 0, 0);
            this.uslMProductName.Size = new Size(125, 22);
            this.uslMProductName.TabIndex = 5;
            this.uslMProductName.Text = "Product Name";
            // 
            // uslMSerialNumber
            // 
            this.uslMSerialNumber.Alignment = StringAlignment.Near;
            this.uslMSerialNumber.AllowNarrowSetWidth = true;
            this.uslMSerialNumber.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMSerialNumber.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMSerialNumber.Location = new Point(279, 67);
            this.uslMSerialNumber.Margin = new Padding(0);
            this.uslMSerialNumber.MaximumRatio = 0.95f;
            this.uslMSerialNumber.Name = "uslMSerialNumber";
            this.uslMSerialNumber.Padding = new Padding(5, 0, 0, 0);
            this.uslMSerialNumber.Size = new Size(125, 22);
            this.uslMSerialNumber.TabIndex = 7;
            this.uslMSerialNumber.Text = "Serial Number";
            // 
            // usTitleM
            // 
            this.usTitleM.Alignment = StringAlignment.Near;
            this.usTitleM.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitleM.LineAlignment = StringAlignment.Near;
            this.usTitleM.Location = new Point(12, 34);
            this.usTitleM.Margin = new Padding(5);
            this.usTitleM.Name = "usTitleM";
            this.usTitleM.Padding = new Padding(9, 7, 5, 0);
            this.usTitleM.Size = new Size(516, 189);
            this.usTitleM.TabIndex = 4;
            this.usTitleM.Text = "Accura 3300E Information";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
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
            this.usRight.Size = new Size(10, 210);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 210);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 3300E Information";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 234);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 27;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 3;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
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
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(463, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new EventHandler(this.UbReset_Click);
            // 
            // uslMPcb2Version
            // 
            this.uslMPcb2Version.Alignment = StringAlignment.Near;
            this.uslMPcb2Version.AllowNarrowSetWidth = true;
            this.uslMPcb2Version.BackColor = Color.FromArgb(235, 240, 247);
            this.uslMPcb2Version.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslMPcb2Version.Location = new Point(21, 167);
            this.uslMPcb2Version.Margin = new Padding(0);
            this.uslMPcb2Version.MaximumRatio = 0.95f;
            this.uslMPcb2Version.Name = "uslMPcb2Version";
            this.uslMPcb2Version.Padding = new Padding(5, 0, 0, 0);
            this.uslMPcb2Version.Size = new Size(125, 22);
            this.uslMPcb2Version.TabIndex = 21;
            this.uslMPcb2Version.Text = "PCB2 ID";
            // 
            // utbMPcb2
            // 
            this.utbMPcb2.BackColor = SystemColors.Window;
            this.utbMPcb2.DefaultText = "";
            this.utbMPcb2.EditingTextBoxOffset = new Point(0, 1);
            this.utbMPcb2.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbMPcb2.Location = new Point(146, 167);
            this.utbMPcb2.Margin = new Padding(3, 1, 3, 0);
            this.utbMPcb2.Name = "utbMPcb2";
            this.utbMPcb2.ReadOnly = true;
            this.utbMPcb2.Shape = UserTextBox.ShapeType.Solid;
            this.utbMPcb2.Size = new Size(115, 22);
            this.utbMPcb2.TabIndex = 22;
            // 
            // uslProductType
            // 
            this.uslProductType.Alignment = StringAlignment.Near;
            this.uslProductType.AllowNarrowSetWidth = true;
            this.uslProductType.BackColor = Color.FromArgb(235, 240, 247);
            this.uslProductType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslProductType.ForeColor = Color.FromArgb(192, 80, 77);
            this.uslProductType.Location = new Point(21, 192);
            this.uslProductType.Margin = new Padding(0);
            this.uslProductType.MaximumRatio = 0.95f;
            this.uslProductType.Name = "uslProductType";
            this.uslProductType.Padding = new Padding(5, 0, 0, 0);
            this.uslProductType.Size = new Size(125, 22);
            this.uslProductType.TabIndex = 25;
            this.uslProductType.Text = "Product Type";
            // 
            // utbProductType
            // 
            this.utbProductType.BackColor = SystemColors.Window;
            this.utbProductType.DefaultText = "";
            this.utbProductType.EditingTextBoxOffset = new Point(0, 1);
            this.utbProductType.ForeColor = Color.FromArgb(98, 107, 122);
            this.utbProductType.Location = new Point(146, 192);
            this.utbProductType.Margin = new Padding(3, 1, 3, 0);
            this.utbProductType.Name = "utbProductType";
            this.utbProductType.ReadOnly = true;
            this.utbProductType.Shape = UserTextBox.ShapeType.Solid;
            this.utbProductType.Size = new Size(115, 22);
            this.utbProductType.TabIndex = 26;
            // 
            // MainInfoView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.utbMCtType);
            this.Controls.Add(this.uslMCtType);
            this.Controls.Add(this.utbMMap);
            this.Controls.Add(this.uslMMap);
            this.Controls.Add(this.uslMFirmware);
            this.Controls.Add(this.uslMManufacutre);
            this.Controls.Add(this.utbProductType);
            this.Controls.Add(this.utbMPcb2);
            this.Controls.Add(this.utbMPcb1);
            this.Controls.Add(this.uslProductType);
            this.Controls.Add(this.uslMPcb2Version);
            this.Controls.Add(this.uslMPcb1Version);
            this.Controls.Add(this.utbMFirmware);
            this.Controls.Add(this.utbMManufacture);
            this.Controls.Add(this.utbMHardware);
            this.Controls.Add(this.utbMBoot);
            this.Controls.Add(this.utbMProductName);
            this.Controls.Add(this.utbMSerialNumber);
            this.Controls.Add(this.uslMBoot);
            this.Controls.Add(this.uslMHardware);
            this.Controls.Add(this.uslMProductName);
            this.Controls.Add(this.uslMSerialNumber);
            this.Controls.Add(this.usTitleM);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainInfoView";
            this.Size = new Size(540, 282);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Compare sits at the left of the bottom panel, while Refresh and the spinner are anchored
        /// to its right.
        /// </summary>
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserButtonExit ubClose;
        private UserLabel usBottom;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserGroupLabel usTitleM;
        private UserMenuTitle usTop;
        private UserLoading userLoading;
        private UserPanelTrail pBottom;
        private UserLabel uslMFirmware;
        private UserLabel uslMManufacutre;
        private UserTextBox utbMPcb1;
        private UserLabel uslMPcb1Version;
        private UserTextBox utbMFirmware;
        private UserTextBox utbMManufacture;
        private UserTextBox utbMHardware;
        private UserTextBox utbMBoot;
        private UserTextBox utbMProductName;
        private UserTextBox utbMSerialNumber;
        private UserLabel uslMBoot;
        private UserLabel uslMHardware;
        private UserLabel uslMProductName;
        private UserLabel uslMSerialNumber;
        private UserTextBox utbMMap;
        private UserLabel uslMMap;
        private UserLabel uslMCtType;
        private UserTextBox utbMCtType;
        private UserLabel uslMPcb2Version;
        private UserTextBox utbMPcb2;
        private UserLabel uslProductType;
        private UserTextBox utbProductType;
    }
}
