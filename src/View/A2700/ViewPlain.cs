using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2700.Main;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// Rows of label and editor for the fields of a watch, for the A2700 screens whose designer
    /// part is missing: a combo box for an enum, a text box for a number, a text or an address,
    /// and a plain label for what is only shown.
    /// </summary>
    public static class PlainRows
    {
        public const int ROW = 24, LABEL = 230, EDITOR = 170, MARGIN = 6;
        public const int WIDTH = LABEL + EDITOR + 4 * MARGIN;

        static readonly Dictionary<Type, MethodInfo> _display = new Dictionary<Type, MethodInfo>();

        /// <summary>
        /// Adds a row for each field of the watch that its setup type holds (SubunitID aside), from
        /// top on; returns the y below the last row.
        /// </summary>
        public static int Add<T>(Control host, Watchable<T> watch, int top, string title = null, bool displayOnly = false)
        {
            var y = top;
            foreach (var p in watch.GetType().GetProperties().Where(f => f.PropertyType == typeof(XObject)))
            {
                var sp = typeof(T).GetProperty(p.Name);
                if (sp == null || p.Name == nameof(IStuff.SubunitID))
                    continue;
                var xo = (XObject)p.GetValue(watch, null);

                var label = new UserLabel { Text = ViewAutoLayout.ToTitle(p.Name), Location = new Point(MARGIN, y), Size = new Size(LABEL, ROW - 2) };
                host.Controls.Add(label);
                label.AddBindings(xo, _Constants.ExprLabel, null, true, title);

                var editor = MakeEditor(sp, xo, displayOnly);
                editor.Location = new Point(2 * MARGIN + LABEL, y);
                editor.Size = new Size(EDITOR, ROW - 2);
                host.Controls.Add(editor);
                y += ROW;
            }
            return y;
        }

        /// <summary>
        /// The enum's ToDisplayString where the model has one, else its name.
        /// </summary>
        public static string ToDisplay(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            var type = value.GetType();
            if (!type.IsEnum)
                return value.ToString();

            MethodInfo m;
            lock (_display)
            {
                if (!_display.TryGetValue(type, out m))
                {
                    m = typeof(IStuff).Assembly.GetTypes()
                        .Where(f => f.IsAbstract && f.IsSealed)
                        .SelectMany(f => f.GetMethods(BindingFlags.Public | BindingFlags.Static))
                        .FirstOrDefault(f => f.Name == "ToDisplayString" && f.GetParameters().Length == 1 && f.GetParameters()[0].ParameterType == type);
                    _display[type] = m;
                }
            }
            return m != null ? (string)m.Invoke(null, new[] { value }) : value.ToString();
        }

        static Control MakeEditor(PropertyInfo sp, XObject xo, bool displayOnly)
        {
            var type = Nullable.GetUnderlyingType(sp.PropertyType) ?? sp.PropertyType;
            var readOnly = displayOnly || xo.DisplayOnly || !sp.CanWrite || type == typeof(DateTime);

            if (type.IsEnum && !readOnly)
            {
                var cbo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Display", ValueMember = "Value" };
                cbo.DataSource = Enum.GetValues(type).Cast<object>().Distinct()
                    .Select(f => new ItemEnum { Display = ToDisplay(f), Value = f }).ToList();
                cbo.AddBindings(xo, _Constants.ExprCbo);
                return cbo;
            }

            var provider = xo.Converter ?? ProviderFor(type, sp.Name);
            if (readOnly)
            {
                var shape = new UserLabel { BackColor = Color.FromArgb(235, 240, 247) };
                shape.AddBindingsAlter(xo, c => c.Text, i => i.Parameter, provider);
                return shape;
            }

            var utb = new UserTextBox();
            utb.AddBindings(xo, _Constants.ExprUtb, provider);
            return utb;
        }

        static IParseProvider ProviderFor(Type type, string name)
        {
            if (type.IsEnum) return new ProviderViaMethod(null, ToDisplay);
            if (type == typeof(ushort)) return new ProviderUshort();
            if (type == typeof(short)) return new ProviderShort(short.MinValue, short.MaxValue);
            if (type == typeof(uint)) return new ProviderUint();
            if (type == typeof(int)) return new ProviderInt();
            if (type == typeof(long)) return new ProviderLong();
            if (type == typeof(DateTime)) return new ProviderDateTime("yyyy-MM-dd HH:mm:ss");
            if (type == typeof(byte[])) return name.IndexOf("Mac", StringComparison.OrdinalIgnoreCase) >= 0 ? new ProviderMacAddress() : new ProviderIPAddress();
            return null;
        }

        public sealed class ItemEnum
        {
            public string Display { get; set; }
            public object Value { get; set; }
        }
    }

    /// <summary>
    /// Plain screen for one setup block of the A2700's main unit: Refresh reads it from every
    /// address, Compare shows where the addresses differ, Apply writes the edited fields after the
    /// warning and the password check.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class MainSetupViewPlain<T, W> : UserControl, IPollable where W : Watchable<T>, new()
    {
        readonly object _syncObject = new object();
        List<string> _lastIPAddress = new List<string>();
        int _count;
        bool _isUserDisposable;

        protected readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24 };
        protected readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        protected readonly UserButtonTrail usReset = new UserButtonTrail { Text = "Refresh" };
        protected readonly UserButtonTrail ubCompare = new UserButtonTrail { Text = "Compare" };
        protected readonly UserButtonTrail usApply = new UserButtonTrail { Text = "Apply" };
        protected readonly UserShape usBottom = new UserShape();
        protected readonly UserLoading userLoading = new UserLoading { Visible = false };

        public W ViewSource { get; } = new W();

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected MainSetupViewPlain(string title)
        {
            SuspendLayout();
            BackColor = Color.White;
            usTop.Text = title;
            Controls.Add(usTop);
            ubClose.Size = new Size(24, 24);
            ubClose.Location = new Point(PlainRows.WIDTH - 24 - PlainRows.MARGIN, 2);
            Controls.Add(ubClose);
            ubClose.BringToFront();

            var y = PlainRows.Add(this, ViewSource, usTop.Height + PlainRows.MARGIN, title) + PlainRows.MARGIN;
            var x = PlainRows.MARGIN;
            foreach (var b in new Control[] { usReset, ubCompare, usApply })
            {
                b.SetBounds(x, y, 90, 26);
                Controls.Add(b);
                x += 90 + PlainRows.MARGIN;
            }
            userLoading.SetBounds(x, y, 26, 26);
            Controls.Add(userLoading);
            usBottom.SetBounds(PlainRows.MARGIN, y + 30, PlainRows.WIDTH - 2 * PlainRows.MARGIN, 22);
            Controls.Add(usBottom);
            Size = new Size(PlainRows.WIDTH, y + 58);

            usReset.Click += (s, e) => RefreshMany();
            ubCompare.Click += (s, e) => CompareMany();
            usApply.Click += (s, e) =>
            {
                if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
                if (MessageBox2.CheckPassword() != DialogResult.OK) return;
                ApplyMany();
            };
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
            ResumeLayout(false);
        }

        protected abstract T GetLambda(ModbusTcpClient d);

        protected abstract void SetLambda(ModbusTcpClient d, T r);

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var ipAddr = ipAddrApply ?? _lastIPAddress;
                var isReset = _lastIPAddress.Except(ipAddr).Any();
                Busy(usApply, true);
                WatchableHandler.From(AccuraType.A2700).ApplyChanges(ipAddr, ViewSource, GetLambda, SetLambda, isReset,
                    (ts, result, isChanged) =>
                    {
                        Done("Apply", usApply, ts);
                        if (!isChanged) return;
                        if (result.Fail.Count > 0)
                        {
                            var box = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                ApplyMany(result.Fail);
                                return;
                            }
                        }
                        WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, ViewSource, GetLambda);
                    }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                Busy(usReset, true);
                WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, ViewSource, GetLambda, ts => Done("Refresh", usReset, ts), true);
            }
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                Busy(ubCompare, true);
                WatchableHandler.From(AccuraType.A2700).Compare(_lastIPAddress, ViewSource, GetLambda, ts => Done("Compare", ubCompare, ts), usTop.Text);
            }
        }

        void Busy(Control button, bool busy)
        {
            button.Enabled = !busy;
            userLoading.Visible = busy;
        }

        void Done(string what, Control button, TimeSpan ts)
        {
            usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", what, ++_count, DateTime.Now, ts.TotalMilliseconds);
            Busy(button, false);
        }
    }

    /// <summary>
    /// Plain subview of one unit's setup (or of several merged), for the unit setup screens.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class UnitSubviewPlain<T, W> : UserControl, IView<T, W>, IViewAlterable<T>
        where T : IStuff, new() where W : Watchable<T>, new()
    {
        readonly string _format;
        List<T> _lastConfigItem = new List<T>();

        protected readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24 };
        protected readonly UserButtonExit ubClose = new UserButtonExit();

        public W ViewSource { get; set; } = new W();
        public ushort SubunitID { get; set; }
        bool IView<T>.Visible { get => Visible; set => Visible = value; }

        public List<T> LastConfig
        {
            get
            {
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set => _lastConfigItem = value;
        }

        /// <summary>
        /// format takes the unit ID, e.g. "Daldadex 2750PC[ ID:{0} ]".
        /// </summary>
        protected UnitSubviewPlain(string format)
        {
            _format = format;
            SuspendLayout();
            BackColor = Color.White;
            Margin = new Padding(3);
            Controls.Add(usTop);
            ubClose.Size = new Size(24, 24);
            ubClose.Location = new Point(PlainRows.WIDTH - 24 - PlainRows.MARGIN, 2);
            ubClose.Click += (s, e) => Visible = false;
            Controls.Add(ubClose);
            ubClose.BringToFront();
            var y = PlainRows.Add(this, ViewSource, usTop.Height + PlainRows.MARGIN, _Constants.TEXT_UNIT_ID);
            Size = new Size(PlainRows.WIDTH, y + PlainRows.MARGIN);
            ResumeLayout(false);
        }

        public void Apply(List<T> data)
        {
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<T>();
                return;
            }
            if (data.Count == 1) SubunitID = data[0].SubunitID;
            ShowTitle(data.Count == 1 ? data[0].SubunitID.ToString() : _Constants.TEXT_ALL);
            ViewSource.MergeChanges(data);
            _lastConfigItem = data;
        }

        public void Apply(T src, List<YAlteration> alterations)
        {
            if (src == null)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<T>();
                return;
            }
            SubunitID = src.SubunitID;
            ShowTitle(src.SubunitID.ToString());
            ViewSource.ResetChanges();
            ViewSource.ApplyChanges(src, alterations);
            _lastConfigItem = new List<T> { src.Update(alterations) };
        }

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        void ShowTitle(string id) => usTop.Text = string.Format(_format, id);
    }

    /// <summary>
    /// A card of one unit (or of the main unit) that only shows: its title and its values as the
    /// summary and information screens read them. Closing the card disposes it.
    /// </summary>
    [ToolboxItem(false)]
    public class CardPlain<T, W> : UserControl where W : Watchable<T>, new()
    {
        readonly string _format;
        protected readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24 };
        protected readonly UserButtonExit ubClose = new UserButtonExit();
        protected int Bottom0 { get; }

        public W ViewSource { get; } = new W();
        public ushort SubunitID { get; set; }

        public CardPlain(string format)
        {
            _format = format;
            SuspendLayout();
            BackColor = Color.White;
            Margin = new Padding(3);
            Controls.Add(usTop);
            ubClose.Size = new Size(24, 24);
            ubClose.Location = new Point(PlainRows.WIDTH - 24 - PlainRows.MARGIN, 2);
            ubClose.Click += (s, e) => Dispose();
            Controls.Add(ubClose);
            ubClose.BringToFront();
            Bottom0 = PlainRows.Add(this, ViewSource, usTop.Height + PlainRows.MARGIN, null, true);
            Size = new Size(PlainRows.WIDTH, Bottom0 + PlainRows.MARGIN);
            ResumeLayout(false);
        }

        public void ShowValues(ushort subunitID, T data)
        {
            SubunitID = subunitID;
            usTop.Text = string.Format(_format, subunitID);
            ViewSource.ApplyChanges(data);
        }
    }

    /// <summary>
    /// Plain screen that only reads: Refresh reads TData from every address and hands the
    /// answers to Show, which fills the cards in the panel.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class InfoViewPlain<TData> : UserControl, IPollable
    {
        readonly object _syncObject = new object();
        int _count;
        bool _isUserDisposable;

        protected List<string> LastIPAddress { get; private set; } = new List<string>();
        protected readonly UserMenuTitle usTop = new UserMenuTitle { Dock = DockStyle.Top, Height = 24 };
        protected readonly UserButtonExit ubClose = new UserButtonExit { Visible = false };
        protected readonly UserButtonTrail usReset = new UserButtonTrail { Text = "Refresh" };
        protected readonly UserShape usBottom = new UserShape { Dock = DockStyle.Bottom };
        protected readonly FlowLayoutPanel flpCards = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        protected InfoViewPlain(string title)
        {
            BackColor = Color.White;
            Size = new Size(2 * PlainRows.WIDTH + 20, 600);
            usTop.Text = title;
            var pTop = new Panel { Dock = DockStyle.Top, Height = 34 };
            usReset.SetBounds(PlainRows.MARGIN, 4, 90, 26);
            ubClose.SetBounds(Width - 30, 4, 24, 24);
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pTop.Controls.Add(usReset);
            pTop.Controls.Add(ubClose);
            Controls.Add(flpCards);
            Controls.Add(pTop);
            Controls.Add(usTop);
            Controls.Add(usBottom);
            usReset.Click += (s, e) => RefreshMany();
            ubClose.Click += (s, e) =>
            {
                var parent = Parent as Panel;
                if (parent == null) return;
                lock (_syncObject)
                {
                    parent.Controls.Remove(this);
                    Dispose();
                }
            };
        }

        protected abstract TData GetLambda(ModbusTcpClient d);

        protected abstract void Show(List<TData> answers);

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(LastIPAddress)) return false;
            LastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                usReset.Enabled = false;
                WatchableHandler.From(AccuraType.A2700).Refresh<TData>(LastIPAddress, GetLambda, (ts, list) =>
                {
                    Show(list ?? new List<TData>());
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    usReset.Enabled = true;
                }, true);
            }
        }
    }
}
