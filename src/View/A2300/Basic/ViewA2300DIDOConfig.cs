/*
 * Edits the DI/DO settings of A2300 devices: each editor's value is bound to a field of a
 * WatchA2300DIDOConfig, and each editor and its label take that field's BackColor. AssignMany
 * stores the target addresses. ApplyMany, RefreshMany and CompareMany hand those addresses, the
 * watch object and the GetLambda/SetLambda device accessors to the A2300 WatchableHandler. Each of
 * those three holds one lock, disables its button and shows the spinner until the handler's
 * callback restores them. Choosing a DO mode replaces the option list of the DO parameter combo.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300DIDOConfig : UserControl, IPollable
    {
        #region Inherited variable

        /// <summary>
        /// Shared by all three operations, so the "#n" in the status line counts every completed
        /// operation of any kind.
        /// </summary>
        private int _count = 0;
        private bool _isUserDisposable = false;
        /// <summary>
        /// The close button is visible only while this is true.
        /// </summary>
        public bool IsUserDisposable { get => _isUserDisposable; set { _isUserDisposable = value; ubClose.Visible = value; } }

        #endregion

        #region Private variable

        /// <summary>
        /// Caches whether the last selected mode was CountablePulse, so the parameter list is
        /// rebuilt only when that answer changes; null until the first selection.
        /// </summary>
        private bool? _isCountablePulse = null;
        /// <summary>
        /// Keys are boxed enum values of two different enum types. Object keys keep both enums'
        /// values apart even where their numbers match, because boxed enums of different types are
        /// never equal.
        /// </summary>
        private readonly Dictionary<object, string> _parameters;

        #endregion

        #region Protected variable

        /// <summary>
        /// Addresses from the last AssignMany that reported a change. Refresh and compare use it,
        /// and apply uses it when no list is given.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();

        #endregion

        #region Private constant

        /// <summary>
        /// Serializes apply, refresh, compare and closing.
        /// </summary>
        private readonly object _syncObject = new object();

        #endregion

        #region Public variable

        public WatchA2300DIDOConfig Info { get => _info; }
        private readonly WatchA2300DIDOConfig _info = new WatchA2300DIDOConfig();

        #endregion

        #region Constructor

        public ViewA2300DIDOConfig()
        {
            InitializeComponent();
            {
                _parameters = new Dictionary<object, string>();
                // UserDefined is left out, so it can never be offered in the parameter combo.
                Enum.GetValues(typeof(DigitalOutputParam)).OfType<DigitalOutputParam>().Where(f => f != DigitalOutputParam.UserDefined).ToList().ForEach(i => _parameters.Add(i, i.ToDisplayString()));
                Enum.GetValues(typeof(CountablePulseParam)).OfType<CountablePulseParam>().ToList().ForEach(i => _parameters.Add(i, i.ToDisplayString()));
            }
            _ExtensionsView.InitializeNormal(comboBox4);
            // Items are DisplayValue objects, so SelectedValue yields the enum key bound to
            // ParameterOther.
            comboBox4.DisplayMember = "Display";
            comboBox4.ValueMember = "Value";

            comboBox1.InitializeEnums<DigitalOutputMode>(f => f.ToDisplayString());
            comboBox9.InitializeEnums<Polarity>(f => f.ToString());
            // Bindings
            // Normal
            comboBox1.AddBindingWithEvents(f => f.SelectedValue, _info.Mode, i => i.Parameter);
            userTextBoxSplit2.AddBindingWithEvents(f => f.Text, _info.OnTime, i => i.Parameter, new ProviderUshort(10, 34_450), false, null, -1, true);
            userTextBoxSplit3.AddBindingWithEvents(f => f.Text, _info.Period, i => i.Parameter, new ProviderUshort(10, 34_450), false, null, -1, true);
            comboBox4.AddBindingWithEvents(f => f.SelectedValue, _info.ParameterOther, i => i.Parameter);
            userTextBox6.AddBindingWithEvents(f => f.Text, _info.CountablePulseScale, i => i.Parameter, new ProviderUshort(1, 9999), false, null, -1, true);
            userTextBox7.AddBindingWithEvents(f => f.Text, _info.CountablePulseLimit, i => i.Parameter, new ProviderUshort(1, 100), false, null, -1, true);
            userTextBox8.AddBindingWithEvents(f => f.Text, _info.SubunitIDLinked, i => i.Parameter, new ProviderUshort(0, 39), false, null, -1, true);
            comboBox9.AddBindingWithEvents(f => f.SelectedValue, _info.Polarity, i => i.Parameter);

            // Value Change
            comboBox1.AddBindingWithEvents(f => f.BackColor, _info.Mode, i => i.BackColor);
            // Editors show the field's BackColor.
            userTextBoxSplit2.AddBindingWithEvents(f => f.BackColor, _info.OnTime, i => i.BackColor);
            userTextBoxSplit3.AddBindingWithEvents(f => f.BackColor, _info.Period, i => i.BackColor);
            comboBox4.AddBindingWithEvents(f => f.BackColor, _info.ParameterOther, i => i.BackColor);
            userTextBox6.AddBindingWithEvents(f => f.BackColor, _info.CountablePulseScale, i => i.BackColor);
            userTextBox7.AddBindingWithEvents(f => f.BackColor, _info.CountablePulseLimit, i => i.BackColor);
            userTextBox8.AddBindingWithEvents(f => f.BackColor, _info.SubunitIDLinked, i => i.BackColor);
            comboBox9.AddBindingWithEvents(f => f.BackColor, _info.Polarity, i => i.BackColor);

            // Label - Normal
            userShape1.AddBindingWithEvents(f => f.BackColor, _info.Mode, i => i.BackColor, useLink: true);
            // The matching labels take the same BackColor, with useLink set.
            userShape2.AddBindingWithEvents(f => f.BackColor, _info.OnTime, i => i.BackColor, useLink: true);
            userShape3.AddBindingWithEvents(f => f.BackColor, _info.Period, i => i.BackColor, useLink: true);
            userShape4.AddBindingWithEvents(f => f.BackColor, _info.ParameterOther, i => i.BackColor, useLink: true);
            userShape6.AddBindingWithEvents(f => f.BackColor, _info.CountablePulseScale, i => i.BackColor, useLink: true);
            userShape7.AddBindingWithEvents(f => f.BackColor, _info.CountablePulseLimit, i => i.BackColor, useLink: true);
            userShape8.AddBindingWithEvents(f => f.BackColor, _info.SubunitIDLinked, i => i.BackColor, useLink: true);
            userShape9.AddBindingWithEvents(f => f.BackColor, _info.Polarity, i => i.BackColor, useLink: true);
        }

        #endregion

        #region Public method

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // SequenceEqual compares order too, so [a, b] after [b, a] counts as a change and
            // replaces the stored copy.
            var isChange = !addressList.SequenceEqual(_lastIPAddress);
            if (isChange)
                _lastIPAddress = new List<string>(addressList);
            return isChange;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // A retry passes only the failed addresses; a plain Apply click uses every stored
                // address.
                var addressList = ipAddrApply ?? _lastIPAddress;
                // True only when the target omits some stored address. Example: stored [a, b, c],
                // retry with [b] leaves a and c, so it is true; with no argument the lists match
                // and it is false.
                var isChange = _lastIPAddress.Except(addressList).Count() > 0;
                // RunSynchronously runs these UI changes on the calling thread before the handler
                // starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();
                WatchableHandler.From(AccuraType.A2300).ApplyChanges(addressList, _info, GetLambda, SetLambda, isChange, (ts, result, isChanged) =>
                {
                    // The status line reads, for example, "Apply | #3 | 14:05:09 | 120 ms".
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;
                    // Refresh data after apply done
                    if (!isChanged) return;
                    if (result.Fail.Count > 0)
                    {
                        // Answering Yes re-enters ApplyMany with only the failed addresses. Any
                        // other answer reloads values from every stored address.
                        var form = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda);
                        }
                    }
                    else
                    {
                        WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda);
                    }
                }, WatchableDiffType.Changed);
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
                WatchableHandler.From(AccuraType.A2300).Refresh(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    // Same status format as Apply, labelled "Refresh".
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    usReset.Enabled = true;
                    usReset.Focus();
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
                WatchableHandler.From(AccuraType.A2300).Compare(_lastIPAddress, _info, GetLambda, (ts) =>
                {
                    // Same status format as Apply, labelled "Compare"; the title text is passed to
                    // Compare as well.
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        private StuffA2300DIDOConfig GetLambda(ModbusTcpClient d)
        {
            // The cast throws if the handler supplies a client that is not an A2300Device.
            var a2300 = (A2300Device)d;
            return a2300.GetDIDOConfig();
        }

        private void SetLambda(ModbusTcpClient d, StuffA2300DIDOConfig r)
        {
            var a2300 = (A2300Device)d;
            // Both unlock calls run before SetDIDOConfig, in this order, each time a device is
            // written.
            a2300.UnlockControl();
            a2300.UnlockSetup();
            a2300.SetDIDOConfig(r);
        }

        #endregion

        #region Control Handler

        private void UsApply_Click(object sender, EventArgs e)
        {
            // A refused warning or a failed password check returns before anything is sent.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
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

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing works only when the parent is a Panel; otherwise the click does nothing.
            if (Parent as Panel is var m && m != null)
                lock (_syncObject)
                {
                    // Done under the lock so the control is not removed while an operation that
                    // takes the lock is starting.
                    m.Controls.Remove(this);
                    Dispose();
                }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is null when nothing is selected, and true or false otherwise.
            var isCountablePulse = (comboBox1.SelectedValue as DigitalOutputMode?)?.Equals(DigitalOutputMode.CountablePulse);
            // The HasValue check means the first call always rebuilds the list.
            if (_isCountablePulse.HasValue && _isCountablePulse == isCountablePulse) return;
            _isCountablePulse = isCountablePulse;
            var value = comboBox1.SelectedValue as DigitalOutputMode?;
            if (value is null)
            {
                // Take(0) gives an empty list, which clears the parameter combo.
                comboBox4.DataSource = _parameters.Take(0).Select(f => new DisplayValue<string, object>(f.Value, f.Key)).ToList();
            }
            else if (value == DigitalOutputMode.CountablePulse)
            {
                // CountablePulse mode offers only CountablePulseParam entries.
                comboBox4.DataSource = _parameters.Where(f => f.Key is CountablePulseParam).Select(f => new DisplayValue<string, object>(f.Value, f.Key)).ToList();
            }
            else
            {
                // Every other mode offers the DigitalOutputParam entries.
                comboBox4.DataSource = _parameters.Where(f => f.Key is DigitalOutputParam).Select(f => new DisplayValue<string, object>(f.Value, f.Key)).ToList();
            }
        }

        #endregion
    }
}
