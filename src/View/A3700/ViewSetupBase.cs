using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700
{
    /// <summary>
    /// A setup screen of the A3700 whose own layout is missing: one row, name and editor, per
    /// value of its watch (a list for an enum, a text box checked by the value's range for a
    /// number or an address, a label for what is only shown). Refresh reads the setup of the
    /// selected meters, Compare shows where they differ, Apply writes the changed values after the
    /// warning and the password check and reads them back, as ViewSerialSetup does.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class ViewSetupBase<TWatch, TStuff> : UserControl, IPollable, IBackup<TWatch, TStuff>
        where TWatch : Watchable<TStuff>, new()
    {
        private const int ROW = 25, LABEL = 220, EDITOR = 170, MARGIN = 12;

        private readonly TWatch _info = new TWatch();
        private readonly object _syncObject = new object();
        private List<string> _lastIPAddress = new List<string>();
        private int _count;
        private bool _isUserDisposable;

        private readonly UserMenuTitle usTop = new UserMenuTitle();
        private readonly UserButtonExit ubClose = new UserButtonExit();
        private readonly UserPanelTrail pBottom = new UserPanelTrail();
        private readonly UserLoading userLoading = new UserLoading();
        private readonly UserLabelUnderline usBottom = new UserLabelUnderline();
        private readonly UserButtonTrail ubCompare = new UserButtonTrail();
        private readonly UserButtonTrail usApply = new UserButtonTrail();
        private readonly UserButtonTrail usReset = new UserButtonTrail();

        public TWatch Info => _info;

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        private readonly bool _readOnly;

        protected ViewSetupBase(string title, params string[] displayOnly) : this(title, false, displayOnly)
        {
        }

        /// <summary>
        /// A read-only screen (an information) has no Apply nor Compare.
        /// </summary>
        protected ViewSetupBase(string title, bool readOnly, params string[] displayOnly)
        {
            _readOnly = readOnly;
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            var width = LABEL + EDITOR + 3 * MARGIN;

            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Offset = new Point(8, 0);
            usTop.Size = new Size(width, 24);
            usTop.Text = title;
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Location = new Point(width - 19, 5);
            ubClose.Size = new Size(16, 16);
            ubClose.Visible = false;
            ubClose.Click += ubClose_Click;

            var y = usTop.Height + 6;
            foreach (var p in typeof(TWatch).GetProperties().Where(f => f.PropertyType == typeof(XObject)))
            {
                var sp = typeof(TStuff).GetProperty(p.Name);
                if (sp == null)
                    continue;
                var xo = (XObject)p.GetValue(_info, null);
                var isReadOnly = xo.DisplayOnly || !sp.CanWrite || _readOnly || displayOnly.Contains(p.Name);
                if (isReadOnly)
                    xo.DisplayOnly = true;
                var label = new UserLabelUnderline
                {
                    Text = ToTitle(p.Name),
                    Location = new Point(MARGIN, y),
                    Size = new Size(LABEL, ROW - 2),
                    Alignment = StringAlignment.Near,
                    BackColorAlternative = SystemColors.Window,
                };
                var editor = MakeEditor(sp.PropertyType, p.Name, xo, isReadOnly, label.Text);
                editor.Location = new Point(2 * MARGIN + LABEL, y);
                editor.Size = new Size(EDITOR, ROW - 2);
                editor.TabIndex = (y - usTop.Height) / ROW;
                label.AddBindingWithEvents("BackColor", xo, "BackColor", null, true);
                Controls.Add(label);
                Controls.Add(editor);
                y += ROW;
            }

            pBottom.Dock = DockStyle.Bottom;
            pBottom.Padding = new Padding(12, 4, 12, 1);
            pBottom.Size = new Size(width, 48);
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.Location = new Point(width - 177, 7);
            userLoading.Size = new Size(25, 22);
            userLoading.Visible = false;
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Alignment = StringAlignment.Far;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            usBottom.Size = new Size(width - 24, 15);
            ubCompare.Location = new Point(13, 7);
            ubCompare.Size = new Size(25, 22);
            ubCompare.Text = "...";
            ubCompare.Click += (s, e) => CompareMany();
            usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usApply.Location = new Point(width - 149, 7);
            usApply.Size = new Size(65, 22);
            usApply.Text = "Apply";
            usApply.Click += usApply_Click;
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Location = new Point(width - 78, 7);
            usReset.Size = new Size(65, 22);
            usReset.Text = "Refresh";
            usReset.Click += (s, e) => RefreshMany();
            pBottom.Controls.AddRange(new Control[] { userLoading, usBottom, ubCompare, usApply, usReset });
            usApply.Visible = ubCompare.Visible = !readOnly;

            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Size = new Size(width, y + 6 + pBottom.Height);
            ResumeLayout(false);
        }

        /// <summary>
        /// Reads the setup from one meter.
        /// </summary>
        protected abstract TStuff GetSetup(A3700Device device);

        /// <summary>
        /// Writes the setup to one meter (after its unlocks).
        /// </summary>
        protected abstract void SetSetup(A3700Device device, TStuff setup);

        /// <summary>
        /// "DipStartVoltageRatio" reads "Dip Start Voltage Ratio".
        /// </summary>
        internal static string ToTitle(string name)
        {
            var text = name.Replace("_", " ").Trim();
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (i > 0 && char.IsUpper(text[i]) && char.IsLower(text[i - 1])) sb.Append(' ');
                sb.Append(text[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The enum's ToDisplayString where this model has one, else its name.
        /// </summary>
        internal static string ToDisplay(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            var type = value.GetType();
            if (!type.IsEnum) return value.ToString();
            var m = typeof(A3700Device).Assembly.GetTypes()
                .Where(f => f.IsAbstract && f.IsSealed && f.Namespace != null && f.Namespace.StartsWith("LanvoNix.Modbus"))
                .SelectMany(f => f.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(f => f.Name == "ToDisplayString" && f.GetParameters().Length == 1 && f.GetParameters()[0].ParameterType == type);
            return m != null ? (string)m.Invoke(null, new[] { value }) : value.ToString();
        }

        private static IParseProvider ProviderFor(Type type, string name)
        {
            if (type == typeof(ushort)) return new ProviderUshort(ushort.MinValue, ushort.MaxValue);
            if (type == typeof(short)) return new ProviderShort(short.MinValue, short.MaxValue);
            if (type == typeof(uint)) return new ProviderUint(uint.MinValue, uint.MaxValue);
            if (type == typeof(int)) return new ProviderInt(int.MinValue, int.MaxValue);
            if (type == typeof(float)) return new ProviderSingle(float.MinValue, float.MaxValue, 3);
            if (type == typeof(DateTime)) return new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
            if (type == typeof(byte[])) return name.IndexOf("Mac", StringComparison.OrdinalIgnoreCase) >= 0 ? new ProviderMacAddress() : new ProviderIPAddress();
            if (type == typeof(string)) return new ProviderStringTrim();
            return null;
        }

        private static Control MakeEditor(Type type, string name, XObject xo, bool readOnly, string alias)
        {
            if ((type.IsEnum || type == typeof(bool)) && !readOnly)
            {
                var values = type == typeof(bool) ? new object[] { false, true } : Enum.GetValues(type).Cast<object>().Distinct().ToArray();
                var cbo = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    FlatStyle = FlatStyle.System,
                    DisplayMember = "Display",
                    ValueMember = "Value",
                    DataSource = values.Select(f => new ItemValue { Display = ToDisplay(f), Value = f }).ToList(),
                };
                cbo.AddBindingWithEvents("SelectedValue", xo, "Parameter", null, false, alias);
                xo.Converter = new ProviderViaMethod(null, f => ToDisplay(f));
                return cbo;
            }

            var provider = ProviderFor(type, name);
            if (readOnly)
            {
                var label = new UserLabelUnderline { Alignment = StringAlignment.Near, BackColorAlternative = Color.FromArgb(235, 240, 247) };
                label.AddBindingWithEvents("Text", xo, "Parameter", provider ?? new ProviderViaMethod(null, f => ToDisplay(f)), false, alias);
                return label;
            }

            var utb = new UserTextBox { Shape = UserTextBox.ShapeType.InnerShadow, DefaultText = "" };
            utb.AddBindingWithEvents("Text", xo, "Parameter", provider, false, alias, -1, true);
            return utb;
        }

        public sealed class ItemValue
        {
            public string Display { get; set; }
            public object Value { get; set; }
        }

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (Enumerable.SequenceEqual(addressList, _lastIPAddress))
                return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var currentIPAddress = ipAddrApply ?? _lastIPAddress;
                var isAddressAllChanged = _lastIPAddress.Except(currentIPAddress).Count() > 0;
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A3700, 0)
                    .ApplyChanges(currentIPAddress, _info,
                        d => GetSetup((A3700Device)d),
                        (d, r) =>
                        {
                            var device = (A3700Device)d;
                            device.UnlockControl();
                            device.UnlockSetup();
                            SetSetup(device, r);
                        },
                        isAddressAllChanged,
                        (ts, result, isChanged) =>
                        {
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            usApply.Enabled = true;
                            userLoading.Visible = false;
                            if (!isChanged)
                                return;
                            if (result.Fail.Count > 0)
                            {
                                var form = new FormPopupBox()
                                {
                                    Ctrl = new PanelRetryAlter() { BatchResult = result },
                                    StartPosition = FormStartPosition.CenterParent,
                                };
                                if (form.ShowDialog() == DialogResult.Yes)
                                {
                                    ApplyMany(result.Fail);
                                    return;
                                }
                            }
                            WatchableHandler.From(DaldadexType.A3700, 0).Refresh(_lastIPAddress, _info, d => GetSetup((A3700Device)d), null, true);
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
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                    .From(DaldadexType.A3700, 0)
                    .Refresh(_lastIPAddress, _info, d => GetSetup((A3700Device)d), ts =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        userLoading.Visible = false;
                    }, true);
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

                WatchableHandler
                    .From(DaldadexType.A3700, 0)
                    .Compare(_lastIPAddress, _info, d => GetSetup((A3700Device)d), ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        userLoading.Visible = false;
                    }, usTop.Text);
            }
        }

        private void usApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (UserAuthority.CheckPassword() != DialogResult.OK)
                return;
            ApplyMany();
        }

        private void ubClose_Click(object sender, EventArgs e)
        {
            lock (_syncObject)
            {
                var p = Parent as Panel;
                if (p == null)
                    return;
                p.Controls.Remove(this);
                Dispose();
            }
        }
    }
}
