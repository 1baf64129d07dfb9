/*
 * Edits the general settings of one or more A2300 devices (user area text, touch beep sound,
 * system UTC time, local time and timezone offset) through the watch object _info, whose fields
 * the constructor binds two-way to the controls. AssignMany must first store the target address
 * list, which becomes the default target of every operation and the filter inside the per-device
 * lambdas. RefreshMany reads each device with GetLambda and merges the results into _info;
 * CompareMany checks _info against the devices; ApplyMany finds differences with GetChangesLambda
 * and writes only changed fields with SetLambda, then refreshes and raises OnReporting. Each of
 * the three operations takes _syncObject, disables its button and shows the loading indicator
 * until its callback writes a timing line to the status label. RenewControl swaps the DST
 * converter used to format local time when shared summer-time data changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.Shared;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A2300.Basic
{
    [ToolboxItem(false)]
    public partial class ViewA2300GeneralConfigV3 : UserControl, IPollable, IReporter<SharedTypeA2300>, IReportee<SharedTypeA2300>
    {
        /// <summary>
        /// Running number shown in the status line; each completion callback of Apply, Refresh and
        /// Compare increments it.
        /// </summary>
        private int _count;
        private bool _isUserDisposable;
        public event EventHandler<SharedChangedArgs<SharedTypeA2300>> OnReporting;
        /// <summary>
        /// Address list last accepted by AssignMany; it is replaced with a copy rather than edited,
        /// and the lambdas skip any device whose address is not in it.
        /// </summary>
        private List<String> _lastIPAddress = new List<string>();
        /// <summary>
        /// Held while an operation is started and while the control removes itself, so closing
        /// cannot interleave with starting one.
        /// </summary>
        private readonly Object _syncObject = new object();
        /// <summary>
        /// Shared local-time formatter; RefreshMany and RenewControl reassign its DstConverter, so
        /// the bound local-time text depends on the last one that ran.
        /// </summary>
        private readonly ProviderDateTimeUtc _dstProvider = new ProviderDateTimeUtc("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// Converts the user area bytes to text as UTF-16 little endian (Encoding.Unicode).
        /// </summary>
        private readonly ProviderEncoding _parserText = new ProviderEncoding(Encoding.Unicode);
        private readonly WatchA2300GeneralConfig _info = new WatchA2300GeneralConfig();

        public ViewA2300GeneralConfigV3()
        {
            this.InitializeComponent();

            // Fills the combo box with the EnableState values, using ToDisplayString for the
            // visible text.
            cboBeepSound.InitializeEnums<EnableState>(_EnumModbus.ToDisplayString);

            // This first group binds each control's value to the matching field's Parameter, with
            // a provider converting between text and the field's value type.
            utbUserArea.AddBindingWithEvents(_ => _.Text, _info.UserArea2, _ => _.Parameter, _parserText);
            cboBeepSound.AddBindingWithEvents(_ => _.SelectedValue, _info.TouchBeepSoundEnable, _ => _.Parameter);
            
            utbTimeUtc.AddBindingWithEvents(_ => _.Text, _info.SystemUtc, _ => _.Parameter, new ProviderDateTime("yyyy-MM-dd HH:mm:ss"));
            utbTimeLocal.AddBindingWithEvents(_ => _.Text, _info.SystemTimeLocal, _ => _.Parameter, _dstProvider);
            // Offset is entered in minutes and bounded to -720..840, i.e. -12:00 to +14:00 hours.
            utbsOffset.AddBindingWithEvents(_ => _.Text, _info.TimezoneOffset, _ => _.Parameter, new ProviderShort(-720, 840), useTooltip: true);

            // notify change
            utbUserArea.AddBindingWithEvents(_ => _.BackColor, _info.UserArea2, _ => _.BackColor);
            // Background colors follow each field so edited values stand out; the label bindings
            // below pass useLink as well.
            cboBeepSound.AddBindingWithEvents(_ => _.BackColor, _info.TouchBeepSoundEnable, _ => _.BackColor);
            utbTimeUtc.AddBindingWithEvents(_ => _.BackColor, _info.SystemUtc, _ => _.BackColor);
            utbTimeLocal.AddBindingWithEvents(_ => _.BackColor, _info.SystemTimeLocal, _ => _.BackColor);
            utbsOffset.AddBindingWithEvents(_ => _.BackColor, _info.TimezoneOffset, _ => _.BackColor);

            usUserArea.AddBindingWithEvents(_ => _.BackColor, _info.UserArea2, _ => _.BackColor, useLink: true);
            usBeepSound.AddBindingWithEvents(_ => _.BackColor, _info.TouchBeepSoundEnable, _ => _.BackColor, useLink: true);
            usTimeUtc.AddBindingWithEvents(_ => _.BackColor, _info.SystemUtc, _ => _.BackColor, useLink: true);
            usTimeLocal.AddBindingWithEvents(_ => _.BackColor, _info.SystemTimeLocal, _ => _.BackColor, useLink: true);
            usOffset.AddBindingWithEvents(_ => _.BackColor, _info.TimezoneOffset, _ => _.BackColor, useLink: true);

            // When this box is checked, SetLambda sends the PC's current clock as UTC instead of
            // the edited System Date value.
            cbUseUtc.AddBindingWithEvents(_ => _.Checked, _info.UseCurrentUtc, _ => _.Parameter, new ProviderBoolean(), useLink: true);

            // Rebuilds the user area tooltip whenever that field changes.
            _info.UserArea2.PropertyChanged += this.Info_UserArea2_PropertyChanged;
        }

        public Boolean IsUserDisposable
        {
            get { return _isUserDisposable; }
            // Setting this also shows or hides the close button.
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        public WatchA2300GeneralConfig Info
        {
            get { return _info; }
        }

        public bool AssignMany(string singleAddress, List<String> addressList)
        {
            // Returns false when the list equals the stored one element by element and in order;
            // ["a","b"] against ["b","a"] counts as different and is stored.
            if (_lastIPAddress.SequenceEqual(addressList)) return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<String> ipAddrApply = null)
        {
            // A null argument means all stored addresses; a retry passes only the failed ones.
            var ipAddresses = ipAddrApply ?? _lastIPAddress;
            lock (_syncObject)
            {
                new Task
                    (() =>
                    {
                        // The task is run synchronously, so the button is disabled and the
                        // indicator shown before ApplyChanges is called.
                        usApply.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                // ApplyChanges runs GetChangesLambda and SetLambda per device, then calls back
                // with the elapsed time, the batch result and whether any change was found.
                WatchableHandler.From(AccuraType.A2300).
                    ApplyChanges(ipAddresses, this.GetChangesLambda, this.SetLambda, false,
                    (ts, result, isChanged) =>
                    {
                        { usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds); }

                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                            // With nothing changed the buttons are restored and no refresh or
                            // report follows.
                            if (!isChanged) return;

                            // continue applying
                            if (result.Fail.Count > 0)
                            {
                                var popup =
                                    new FormPopupBox()
                                    {
                                        Ctrl = new PanelRetryAlter() { BatchResult = result },
                                        StartPosition = FormStartPosition.CenterParent
                                    };

                                // Yes re-enters ApplyMany with only the failed addresses, so the
                                // retry takes this same path and can prompt again; the lambdas
                                // still filter by the stored list, so those addresses must remain
                                // in it.
                                if (popup.ShowDialog() == DialogResult.Yes)
                                {
                                    ApplyMany(result.Fail);
                                }
                                else
                                {
                                    // Declining the retry still refreshes every stored address and
                                    // reports the successful ones, as the no-failure branch does.
                                    WatchableHandler
                                    .From(AccuraType.A2300)
                                    .Refresh<StuffA2300GeneralConfig>(_lastIPAddress, _info, this.GetLambda, null, forceRefresh: true);

                                    if (OnReporting != null)
                                        OnReporting
                                        (this, new SharedChangedArgs<SharedTypeA2300>(SharedTypeA2300.TimezoneOffset, result.Successful));
                                }
                            }
                            else
                            {
                                WatchableHandler
                                .From(AccuraType.A2300)
                                .Refresh<StuffA2300GeneralConfig>(_lastIPAddress, _info, this.GetLambda, null, forceRefresh: true);

                                if (OnReporting != null)
                                    OnReporting
                                    (this, new SharedChangedArgs<SharedTypeA2300>(SharedTypeA2300.TimezoneOffset, result.Successful));
                            }
                    });
            }
        }

        /// <summary>
        /// Refresh writes no device; it only replaces the values in _info.
        /// </summary>
        public void RefreshMany()
        {
            var ipAddresses = _lastIPAddress;
            lock (_syncObject)
            {
                new Task
                    (() =>
                    {
                        usReset.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300)
                    .Refresh<StuffA2300GeneralConfig>(ipAddresses, this.GetLambda,
                    (TimeSpan ts, List<StuffA2300GeneralConfig> list) =>
                    {
                        try
                        {
                           
                            // No result means no device answered, so pending edits in _info are
                            // reset.
                            if (list == null || list.Count <= 0)
                            {
                                _info.ResetChanges();
                            }
                            else
                            {
                                // With one device, that device's shared DST converter formats
                                // local time; with several the converter is cleared, since one
                                // converter cannot stand for devices whose DST may differ.
                                if (list.Count == 1)
                                {
                                    var info = _lastIPAddress.FirstOrDefault();
                                    SharedDataA2300 data = SharedA2300.GetData(info);
                                    IDstConverter converter = null;
                                    if (data != null) converter = data.DstConverter;
                                    _dstProvider.DstConverter = converter;
                                    _info.MergeChanges(list);
                                }
                                else
                                {
                                    _dstProvider.DstConverter = null;
                                    _info.MergeChanges(list);
                                }
                            }
                        }
                        catch (Exception) { }
                        finally
                        {
                            { usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds); }
                            // Runs even when merging throws, because exceptions above are
                            // swallowed, so the button and indicator are always restored.
                            usReset.Enabled = true;
                            usReset.Focus();
                            userLoading.Visible = false;
                        }
                    }, true);
            }
        }

        /// <summary>
        /// Same pattern as RefreshMany, but Compare receives _info and the title text and does not
        /// merge results.
        /// </summary>
        public void CompareMany()
        {
            var ipAddresses = _lastIPAddress;
            lock (_syncObject)
            {
                new Task
                    (() =>
                    {
                        ubCompare.Enabled = false;
                        userLoading.Visible = true;
                    }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2300)
                    .Compare(ipAddresses, _info, this.GetLambda,
                    (TimeSpan ts) =>
                    {
                        { usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds); }

                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;

                    }, usTop.Text
                    );
            }
        }

        public void RenewControl(List<string> ipAddresses, SharedTypeA2300 sharedDataType)
        {
            // Only summer-time changes matter here; other shared data types leave the control as
            // it is.
            if (!sharedDataType.HasFlag(SharedTypeA2300.SummerTime)) return;

            IDstConverter newConverter = null;
#region Description

            /*
                 *  실수 할 수 있는 케이스
                 *  --> 6대의 장비를 그룹관리하여 뷰를 생성한다할 때, timezone 정보는 그룹단위의 통합 정보로 표기 한다.
                 *  --> 하지만 실제 시간은 장비마다 다르게 표기가 되며, SystemTimeLocal은 DST 정보와 결합되기 때문에 계산방식에 따라 잘못된 출력이 될 수 있다.
                 *  --> 하다못해 클릭 이벤트에 의해 freezonetext의 값이 변경될때도, 갱신해야한다.
                 *  --> 범용 컨버터가 매 번 변경되는것으로 해결한다.
                 * 
                 *  해결방법 : Modbus의 interface로 객체가 변경되는 방식을 선택
                 */

#endregion

            try
            {
                // The finally block runs even on these early returns, so having zero or several
                // addresses, a notice that does not include the watched address, or no shared data
                // all clear the converter to null.
                if (_lastIPAddress.Count != 1) return;

                var info = _lastIPAddress.FirstOrDefault();
                if (!ipAddresses.Contains(info)) return;

                SharedDataA2300 data = SharedA2300.GetData(info);
                if (data == null) return;
                newConverter = data.DstConverter;
            }
            finally
            {
                // 최신 시간정보로 갱신
                _dstProvider.DstConverter = newConverter;
                // Makes SystemTimeLocal refresh its parameter so the bound text is reformatted
                // with the converter just set.
                _info.SystemTimeLocal.RefreshParameter();
            }
        }

        private StuffA2300GeneralConfig GetLambda(ModbusTcpClient d)
        {
            // The cast throws InvalidCastException if the client is not an A2300Device.
            var modbus = (A2300Device)d;
            return modbus.GetGeneralConfig();
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> ignored)
        {
            var address = IPEndPointEx.ToAddressString(d.IpEndpoint);
            {
                // An address outside the stored list yields no changes, so ApplyChanges finds
                // nothing to write for that device.
                var pass = _lastIPAddress != null && _lastIPAddress.Contains(address);
                if (!pass) return new List<XChangesCore>();
            }

            var modbus = (A2300Device)d;
            // Both unlocks run before the read, in the same order as in SetLambda.
            modbus.UnlockControl(); modbus.UnlockSetup();
            var current = modbus.GetGeneralConfig();

            // Diffs _info against this single device's current configuration.
            return _info.GetChangesFrom(new[] { current }, null).ToList();
        }

        private void SetLambda(ModbusTcpClient d)
        {
            var address = IPEndPointEx.ToAddressString(d.IpEndpoint);
            {
                var pass = _lastIPAddress != null && _lastIPAddress.Contains(address);
                if (!pass) return;
            }

            var modbus = (A2300Device)d;
            modbus.UnlockControl(); modbus.UnlockSetup();
            // Each value stays null unless its field's state is Changed, so only edited settings
            // are passed to the write call.
            short? offsetMin = null;
            {
                if (_info.TimezoneOffset.State == XObjectState.Changed)
                    offsetMin = _info.TimezoneOffset.Parameter as short?;
            }

            byte[] userArea = null;
            {
                if (_info.UserArea2.State == XObjectState.Changed)
                    userArea = _info.UserArea2.Parameter as byte[];
            }
            EnableState? sound = null;
            {
                if (_info.TouchBeepSoundEnable.State == XObjectState.Changed)
                    sound = _info.TouchBeepSoundEnable.Parameter as EnableState?;
            }

            DateTime? utcNow = null;
            {
                var checkbox = (_info.UseCurrentUtc.Parameter as bool?).GetValueOrDefault();
                // The checkbox wins: when it is checked the current clock is sent even if System
                // Date was also edited; unchecked, an edited System Date is sent as entered.
                if (checkbox) utcNow = DateTime.Now.ToUniversalTime();
                else if (_info.SystemUtc.State == XObjectState.Changed) utcNow = _info.SystemUtc.Parameter as DateTime?;
            }

            // write user area, system time (utc), timezone offset and touch sound
            modbus.SetGeneralConfigSeparately(userArea, utcNow, offsetMin, sound);
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Applying needs both a Yes on the warning and a successful password check; cancelling
            // either leaves the devices untouched.
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;

            var formUserAuth = UserAuthority.CheckPassword();
            if (formUserAuth != DialogResult.OK) return;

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
            lock (_syncObject)
            {
                // The control removes and disposes itself only when hosted directly in a Panel;
                // any other parent leaves it in place.
                if (this.Parent is Panel == false) return;

                var jack = this.Parent as Panel;
                jack.Controls.Remove(this);
                this.Dispose();
            }
        }

        private void Info_UserArea2_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Without an XObject sender or a byte-array parameter, both tooltips are cleared.
            var xobj = sender as XObject;
            if (xobj == null)
            {
                ttDetail.RemoveAll();
                return;
            }

            var array = xobj.Parameter as byte[];
            if (array == null)
            {
                ttDetail.RemoveAll();
                return;
            }

            // The same bytes are decoded with four encodings so the user can see which one
            // produced readable text.
            var popups = new[]
            {
                new DisplayValue<string, Encoding> ("UTF-16", Encoding.Unicode),
                new DisplayValue<string, Encoding> ("UTF-16 (big endian)", Encoding.BigEndianUnicode),
                new DisplayValue<string, Encoding> ("UTF-8", Encoding.UTF8),
                new DisplayValue<string, Encoding> ("ASCII", Encoding.ASCII),
            };

            var converter = new ProviderEncoding(Encoding.Unicode);
            var builder = new StringBuilder();
            foreach (var popup in popups)
            {
                converter.Encoding = popup.Value;
                // Each line reads like "[ text ] ― UTF-8", one line per encoding in the order
                // listed.
                builder.AppendFormat("[ {0} ] ― {1}\r\n", converter.FormatHandler(array), popup.Display);
            }
            var toolTipText = builder.ToString();
            // Four lines are always appended, so the text is never empty here and both label and
            // text box get it.
            if (!String.IsNullOrEmpty(toolTipText)) { ttDetail.SetToolTip(usUserArea, toolTipText); ttDetail.SetToolTip(utbUserArea, toolTipText); }
        }
    }
}
