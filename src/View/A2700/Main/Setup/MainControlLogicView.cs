/*
 * Shows ten control-logic parameters of one or more A2700 units over Modbus TCP, and lets the user
 * edit them, write them back, re-read them and compare them across units. InitializeBinding ties
 * each label and text box pair to one slot of the shared _info watch. AssignMany stores the
 * address list that RefreshMany, CompareMany and a default ApplyMany work on, and that list stays
 * empty until the first call. RefreshMany reads through GetLambda, then updates titles and
 * converters through UpdateConverter and merges the data into _info. ApplyMany writes through
 * SetLambda, then refreshes or offers a retry. CompareMany builds rows through GetNameValueLambda,
 * and all three operations take _syncObject and report their timing in usBottom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// View Control Logic
    /// </summary>
    [ToolboxItem(false)]
    public partial class MainControlLogicView : UserControl, IPollable
    {
        #region Variables
        /// <summary>
        /// Holds a copy of the list from the last AssignMany that changed the targets, so later
        /// edits to the caller's list do not reach this view.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Running counter shared by apply, refresh and compare and shown in usBottom; each
        /// finished operation raises it by one.
        /// </summary>
        private int _count;
        private bool _isUserDisposable = false;

        /// <summary>
        /// Apply, refresh, compare and close each take this lock, so none of them starts while
        /// another is starting on this view.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds the ten parameter slots (Value0 to Value9). The controls bind to them, and the
        /// handler reads, writes and compares them.
        /// </summary>
        private readonly MainControlLogicWatch _info = new MainControlLogicWatch();
        #endregion

        public MainControlLogicView()
        {
            InitializeComponent();                    
            // Binding must come after InitializeComponent, because it uses the labels and text
            // boxes created there.
            InitializeBinding();
        }
                
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            // Setting the property also shows or hides the close button, which the designer leaves
            // hidden.
            set { _isUserDisposable = value; ubClose.Visible = value; } 
        }

        protected void InitializeBinding()
        {
            #region Control Logic
            // Slot N is paired with userLabelN and userTextBoxN; UpdateConverter and
            // GetNameValueLambda use the same pairing by order.
            var mainControlLogic = new[]
            {
                new { XObject = _info.Value0, Title = userLabel0, Value = userTextBox0 },
                new { XObject = _info.Value1, Title = userLabel1, Value = userTextBox1 },
                new { XObject = _info.Value2, Title = userLabel2, Value = userTextBox2 },
                new { XObject = _info.Value3, Title = userLabel3, Value = userTextBox3 },
                new { XObject = _info.Value4, Title = userLabel4, Value = userTextBox4 },
                new { XObject = _info.Value5, Title = userLabel5, Value = userTextBox5 },
                new { XObject = _info.Value6, Title = userLabel6, Value = userTextBox6 },
                new { XObject = _info.Value7, Title = userLabel7, Value = userTextBox7 },
                new { XObject = _info.Value8, Title = userLabel8, Value = userTextBox8 },
                new { XObject = _info.Value9, Title = userLabel9, Value = userTextBox9 },
            };
         
            // Only a format method is given: it yields false for a null or DBNull Parameter and
            // true otherwise, and that value feeds Enabled.
            var parser1 = new ProviderViaMethod(methodParse: null, methodFormat: e1 => (e1 != null && e1 != DBNull.Value));
            // Uses the same null and DBNull test to pick the enabled or disabled color.
            var parser2 = new ProviderViaMethod(methodParse: null, methodFormat: e1 => (e1 != null && e1 != DBNull.Value) ? _Constants.ColorEnabled : _Constants.ColorDisabled);

            foreach (var item in mainControlLogic)
            {
                BizBinding.AddBindings(item.Title, item.XObject, _Constants.ExprLabel, paramConverter: null, isReferenceControl: true);
                // The text box gets a ProviderMainLogicParam converter, and UpdateConverter later
                // points its Source at the parameter read from the device.
                BizBinding.AddBindings(item.Value, item.XObject, _Constants.ExprUtb, paramConverter: new ProviderMainLogicParam());

                // A slot with no Parameter gets both its label and its text box disabled and grey.
                BizBinding.AddBinding2(item.Title, item.XObject, f => f.Enabled, f => f.Parameter, parser1);
                BizBinding.AddBinding2(item.Value, item.XObject, f => f.Enabled, f => f.Parameter, parser1);

                BizBinding.AddBinding2(item.Title, item.XObject, f => f.ForeColor, f => f.Parameter, parser2);
                BizBinding.AddBinding2(item.Value, item.XObject, f => f.ForeColor, f => f.Parameter, parser2);
            }            
            #endregion
        }
        
        #region I/O
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            #region Check same IPAddress
            // SequenceEqual needs the same items in the same order, so an identical list returns
            // false and changes nothing; a reordered list counts as new.
            if (addressList.SequenceEqual(_lastIPAddress)) return false;
            _lastIPAddress = new List<string>(addressList);
            #endregion

            return true;
        }

        /// <summary>
        /// Writes to ipAddrApply, or to every address from the last assignment when it is null.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var applyIPAddress = ipAddrApply ?? _lastIPAddress;
                // True when some assigned address is left out of this apply, as on a retry of the
                // failed ones: for last {A,B,C} and apply {B}, A and C are missing, so it is true.
                var anyFail        = _lastIPAddress.Except(applyIPAddress).Any();
                var t00 = new Task(() => { usApply.Enabled = false; userLoading.Visible = true; });
                // RunSynchronously runs the task on the current thread, so the button is disabled
                // and the spinner shown before the handler is called.
                t00.RunSynchronously();
                            
                WatchableHandler.From(DaldadexType.A2700).ApplyChanges(applyIPAddress, _info, 
                            GetLambda, SetLambda,
                            anyFail,
                            (ts, result, isChanged) =>
                            {
                                // update time anyway //
                                usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                                // The button and spinner are restored whether or not anything
                                // changed.
                                usApply.Enabled = true; usApply.Focus();
                                userLoading.Visible = false;

                                // check any change (if NOT changed, nothing more is done) //
                                if (!isChanged) return;

                                // When some units failed, a popup lists the result; Yes retries
                                // only result.Fail, and any other answer re-reads all units.
                                if (result.Fail.Count > 0)
                                {
                                    var fs = new Borderless.FormPopupBox { Ctrl = new Handler.PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                                    if (fs.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail); else RefreshMany();
                                }
                                else
                                {
                                    // Full success re-reads every unit so the display shows what
                                    // the devices now hold.
                                    RefreshMany();
                                }
                            }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                var t00 = new Task(() => { usReset.Enabled = false; userLoading.Visible = true; });
                t00.RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700).Refresh(_lastIPAddress, GetLambda,
                    (ts, data) =>
                    {
                        // A null or empty read clears all titles to TEXT_UNUSED and discards the
                        // changes pending in _info.
                        if (data == null || !data.Any())
                        {
                            UpdateConverter(data: null);
                            _info.ResetChanges();
                        }
                        else
                        {
                            UpdateConverter(data); 
                            _info.MergeChangesByUser(data);
                        }
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true; usReset.Focus(); userLoading.Visible = false;
                    }, true);
            }
        }

        /// <summary>
        /// Reads the whole control-logic block from one client; refresh, apply and compare all use
        /// it.
        /// </summary>
        private StuffMainControlLogic GetLambda(ModbusTcpClient d)
        {
            return new A2700Main(d).GetMainControlLogic();
        }

        private void SetLambda(ModbusTcpClient d, StuffMainControlLogic r)
        {
            // The cast throws InvalidCastException unless the client is an A2700Main; both unlock
            // calls come before the write.
            var a = (A2700Main)d;
            a.UnlockControl();
            a.UnlockSetup();
            a.SetMainControlLogic(r);
        }

        public void CompareMany()
        {
            lock (_syncObject)
            {
                var t00 = new Task(() => { ubCompare.Enabled = false; userLoading.Visible = true; });
                t00.RunSynchronously();

                // usTop.Text is passed to the compare handler with the address list and the row
                // builder.
                WatchableHandler.From(DaldadexType.A2700).Compare(_lastIPAddress, GetNameValueLambda,
                    ts => { usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds); ubCompare.Enabled = true; ubCompare.Focus(); userLoading.Visible = false; }, usTop.Text);
            }
        }

        /// <summary>
        /// Reads the device anew rather than using cached values, and returns one row per slot that
        /// has a Parameter and a matching device entry.
        /// </summary>
        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var toList = new[] 
            {
                new { Order = (ushort)0, Src = _info.Value0 },
                new { Order = (ushort)1, Src = _info.Value1 },
                new { Order = (ushort)2, Src = _info.Value2 },
                new { Order = (ushort)3, Src = _info.Value3 },
                new { Order = (ushort)4, Src = _info.Value4 },
                new { Order = (ushort)5, Src = _info.Value5 },
                new { Order = (ushort)6, Src = _info.Value6 },
                new { Order = (ushort)7, Src = _info.Value7 },
                new { Order = (ushort)8, Src = _info.Value8 },
                new { Order = (ushort)9, Src = _info.Value9 },
            };

            var subItem   = GetLambda(d);                                   // fetch data from A2700
            var toData = new List<XNameValueCore>();
                
            foreach (var item in toList)
            {
                var nameValue = GetNameValue_Variable(subItem, item.Order, item.Src);
                if (nameValue == null) continue;
                // Tags each row with the client's IP address so rows from different units can be
                // told apart.
                nameValue.Address = d.IpEndpoint.Address.ToString();             // IP Address
                toData.Add(nameValue);
            }
            return toData;
        }
        
        private static XNameValueCore GetNameValue_Variable(StuffMainControlLogic data, ushort order, XObject xoRef)
        {
            // Returns null when there is no device data, no Parameter in the slot, or no device
            // parameter with this order.
            if (data == null) return null;
            if (xoRef == null || xoRef.Parameter == null) return null;

            // The row's sort index is the reference control's TabIndex, or DisplayIndex when no
            // reference control is set.
            var tabIndex = xoRef.ReferenceControl == null ? xoRef.DisplayIndex : xoRef.ReferenceControl.TabIndex;
            var item     = data.ListParameter.FirstOrDefault(f => f.Order == order);
            if (item == null) return null;

            // The name is 1-based, so order 2 gives "Parameter 3", and an alias "Fan" makes it
            // "Fan ― Parameter 3".
            var s1 = string.Format("{0} {1}", @"Parameter", order + 1);                                   
            if (!string.IsNullOrWhiteSpace(xoRef.Alias)) s1 = string.Format("{0} ― {1}", xoRef.Alias, s1);  

            var toConverter = new ProviderMainLogicParam { Source = item };
            object value = toConverter.FormatHandler(item.Value);
            // When the device gives a parameter name, the value reads "name = formatted value";
            // otherwise it is only the formatted value.
            if (!string.IsNullOrWhiteSpace(item.ParamName)) value = string.Format("{0} = {1}", item.ParamName, toConverter.FormatHandler(item.Value));
            return new XNameValueCore(string.Empty, s1, value) { Index = new XIndex(new[] { tabIndex }) } ;
        }
        
        /// <summary>
        /// For each slot, collects that order's parameter from every unit, then sets the title text
        /// and the converter's Source.
        /// </summary>
        private void UpdateConverter(List<StuffMainControlLogic> data)
        {
            var toList = new[] 
            {
                new { Order = (ushort)0, XObject = _info.Value0, Title = userLabel0, Value = userTextBox0 },
                new { Order = (ushort)1, XObject = _info.Value1, Title = userLabel1, Value = userTextBox1 },
                new { Order = (ushort)2, XObject = _info.Value2, Title = userLabel2, Value = userTextBox2 },
                new { Order = (ushort)3, XObject = _info.Value3, Title = userLabel3, Value = userTextBox3 },
                new { Order = (ushort)4, XObject = _info.Value4, Title = userLabel4, Value = userTextBox4 },
                new { Order = (ushort)5, XObject = _info.Value5, Title = userLabel5, Value = userTextBox5 },
                new { Order = (ushort)6, XObject = _info.Value6, Title = userLabel6, Value = userTextBox6 },
                new { Order = (ushort)7, XObject = _info.Value7, Title = userLabel7, Value = userTextBox7 },
                new { Order = (ushort)8, XObject = _info.Value8, Title = userLabel8, Value = userTextBox8 },
                new { Order = (ushort)9, XObject = _info.Value9, Title = userLabel9, Value = userTextBox9 },
            };

            foreach (var item in toList)
            {
                var s1 = _Constants.TEXT_UNUSED;
                ItemMainLogicParam toParam = null;

                if (data != null && data.Any())
                {
                    // A unit with no data or an empty list adds a null, and Distinct then merges
                    // equal entries under the type's equality.
                    var oneParam = data.Select(f =>
                    {
                        if (f == null) return null;
                        if (f.ListParameter == null || !f.ListParameter.Any()) return null;
                        return f.ListParameter.FirstOrDefault(h => h.Order == item.Order);
                    }).Distinct().ToList();

                    // One distinct entry means all units agree, so its ParamName becomes the title
                    // (TEXT_UNUSED when that entry is null). Two entries, such as one unit missing
                    // the order, give TEXT_MANY and leave Source null.
                    if (oneParam.Count == 1)
                    {
                        toParam = oneParam.FirstOrDefault();
                        if (toParam != null) s1 = toParam.ParamName;
                    }
                    else
                    {
                        s1 = _Constants.TEXT_MANY;
                    }
                }
                {   var rsp = item.XObject.Converter as ProviderMainLogicParam; if (rsp != null) rsp.Source = toParam; }
                item.Title.Text = s1;
            }            
        }

        private void UsApply_Click(object sender, EventArgs e)
        {
            // Writing goes ahead only after the warning is answered Yes and the password check
            // returns OK.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany(null);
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
            // Close does nothing unless the view sits inside a Panel.
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                // Removal and Dispose happen under the lock, so the view is not closed while an
                // operation is starting.
                parent.Controls.Remove(this);
                Dispose();
            }
        }      
        #endregion
    }    
}
