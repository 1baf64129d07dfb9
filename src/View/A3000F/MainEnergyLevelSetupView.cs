using LanvoNix.Modbus;
using LanvoNix.Modbus.A3000F;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A3000F
{
    /// <summary>
    /// Energy Level Setup of the A3000F: the fifteen energy counters of MainEnergyLevelSetupWatch,
    /// read and written through A3000FDevice (registers 10401..10430, applied by 10400). Laid out
    /// as the other setup screens of this folder: one group per counter, a row per phase.
    /// </summary>
    [ToolboxItem(false)]
    public class MainEnergyLevelSetupView : UserControl, IPollableRtu,
        IView<StuffMainEnergyLevelSetup, MainEnergyLevelSetupWatch>,
        IBackup<MainEnergyLevelSetupWatch, StuffMainEnergyLevelSetup>
    {
        /// <summary>
        /// Group title and the watch's property prefix; A, B and C complete each name.
        /// </summary>
        private static readonly string[][] Groups =
        {
            new[] { "Received kWh", "KWhRec" },
            new[] { "Delivered kWh", "KWhDel" },
            new[] { "Positive kVARh", "KVARhPositive" },
            new[] { "Negative kVARh", "KVARhNegative" },
            new[] { "kVAh", "KVAhRec" },
        };
        private static readonly string[] Phases = { "A", "B", "C" };

        private readonly object _syncObject = new object();
        private readonly List<UserGroupLabel> _titles = new List<UserGroupLabel>();
        private readonly List<UserLabel> _labels = new List<UserLabel>();
        private readonly List<UserTextBox> _boxes = new List<UserTextBox>();
        private List<string> _addrList = new List<string>();
        private bool _isUserDisposable;
        private int _count;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public DaldadexType Alias { get; set; }

        public MainEnergyLevelSetupWatch Watch { get; set; } = new MainEnergyLevelSetupWatch();

        public MainEnergyLevelSetupWatch Info => Watch;

        public MainEnergyLevelSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        private void InitializeBinding()
        {
            // All fifteen counters share the provider and the expression list.
            var providerInt = new ProviderIntComma(0, 999999999, 0);
            var exprs = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
            };
            for (var g = 0; g < Groups.Length; g++)
                for (var p = 0; p < Phases.Length; p++)
                {
                    var xo = (XObject)typeof(MainEnergyLevelSetupWatch).GetProperty(Groups[g][1] + Phases[p]).GetValue(Watch, null);
                    var i = g * Phases.Length + p;
                    BizBinding.AddBindings(xo, exprs, _boxes[i], _labels[i], _titles[g].Text, providerInt);
                }
        }

        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            if (_addrList.SequenceEqual(deviceAddresses))
                return false;
            _addrList = new List<string>(deviceAddresses);
            return true;
        }

        public void AssignMany(List<string> deviceAddresses) => _addrList = deviceAddresses;

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddresses = ipAddrApply ?? _addrList;
                // True on a retry with only the failed meters.
                var isAssigned = _addrList.Except(ipAddresses).Any();

                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyChanges(ipAddresses, Watch, GetLambda, SetLambda, isAssigned,
                    (ts, result, isChanged) =>
                    {
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        if (!isChanged)
                            return;

                        if (result.Fail.Count > 0)
                        {
                            var fpb = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            if (fpb.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                                return;
                            }
                        }
                        WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda);
                    },
                    WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandlerRtu.Create().Refresh(_addrList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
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

                WatchableHandlerRtu.Create().Compare(_addrList, Watch, GetLambda,
                    ts =>
                    {
                        usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private StuffMainEnergyLevelSetup GetLambda(ModbusRtuClient d) => new A3000FDevice(d).GetEnergyLevelSetup();

        private void SetLambda(ModbusRtuClient d, StuffMainEnergyLevelSetup r)
        {
            var device = new A3000FDevice(d);
            device.UnlockSetup();
            device.SetEnergyLevelSetup(r);
        }

        private void UbApply_Click(object sender, EventArgs e)
        {
            // Both the warning and the password must be accepted; declining either writes nothing.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        private void UbCompare_Click(object sender, EventArgs e) => CompareMany();

        private void UbClose_Click(object sender, EventArgs e)
        {
            if (!(Parent is Panel panel))
                return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

        private void InitializeComponent()
        {
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            pBottom = new UserPanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            ubReset = new UserButtonTrail();
            usBottom = new UserLabel();
            pBottom.SuspendLayout();
            SuspendLayout();

            // Received, delivered and positive kVARh down the left, the rest down the right; a
            // group holds its title and one label and box per phase.
            for (var g = 0; g < Groups.Length; g++)
            {
                var x = g % 2 == 0 ? 12 : 276;
                var y = 34 + g / 2 * 104;
                var title = new UserGroupLabel
                {
                    Alignment = StringAlignment.Near,
                    Font = new Font("Segoe UI", 9F, FontStyle.Bold),
                    LineAlignment = StringAlignment.Near,
                    Location = new Point(x, y),
                    Margin = new Padding(5),
                    Padding = new Padding(9, 7, 5, 0),
                    Size = new Size(252, 100),
                    Text = Groups[g][0],
                };
                _titles.Add(title);
                for (var p = 0; p < Phases.Length; p++)
                {
                    var row = y + 26 + p * 25;
                    _labels.Add(new UserLabel
                    {
                        Alignment = StringAlignment.Near,
                        AllowNarrowSetWidth = true,
                        BackColor = Color.FromArgb(235, 240, 247),
                        BackColorAlternative = Color.FromArgb(235, 240, 247),
                        Location = new Point(x + 9, row),
                        Margin = new Padding(0),
                        MaximumRatio = 0.95F,
                        Padding = new Padding(5, 0, 0, 0),
                        Size = new Size(110, 22),
                        Text = "Phase " + Phases[p],
                    });
                    _boxes.Add(new UserTextBox
                    {
                        Alignment = StringAlignment.Far,
                        BackColor = SystemColors.Window,
                        DefaultText = "",
                        EditingTextBoxOffset = new Point(0, 1),
                        Location = new Point(x + 119, row),
                        Margin = new Padding(0),
                        ReadOnly = false,
                        Shape = UserTextBox.ShapeType.Solid,
                        Size = new Size(124, 22),
                        TabIndex = 5 + g * Phases.Length + p,
                    });
                }
            }

            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = Color.White;
            ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(521, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Size = new Size(16, 16);
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;

            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Margin = new Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(540, 24);
            usTop.Text = "Energy Level Setup";

            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(540, 48);

            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubApply.ForeColor = Color.White;
            ubApply.Location = new Point(392, 7);
            ubApply.Size = new Size(65, 22);
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;

            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(364, 7);
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.Visible = false;

            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.ForeColor = Color.White;
            ubCompare.Location = new Point(12, 7);
            ubCompare.Size = new Size(65, 22);
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;

            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubReset.ForeColor = Color.White;
            ubReset.Location = new Point(463, 7);
            ubReset.Size = new Size(65, 22);
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;

            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Offset = new Point(-1, 1);
            usBottom.Size = new Size(516, 15);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            // Boxes and labels go in before their group titles so they are drawn on top.
            Controls.AddRange(_boxes.ToArray<Control>());
            Controls.AddRange(_labels.ToArray<Control>());
            Controls.AddRange(_titles.ToArray<Control>());
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "MainEnergyLevelSetupView";
            Size = new Size(540, 400);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
