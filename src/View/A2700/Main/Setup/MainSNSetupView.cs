/*
 * A WinForms panel for reading, comparing and writing product codes, serial numbers and PCB
 * versions in four titled groups on a list of Modbus devices. InitializeBinding ties each text box
 * and each caption label to a field of one shared MainSNSetupWatch model. AssignMany stores the
 * target addresses, which RefreshMany, CompareMany and ApplyMany pass to a WatchableHandler along
 * with GetLambda and SetLambda. Each operation first disables its button and shows the spinner. A
 * completion callback then re-enables the button and writes a numbered status line; after
 * failures, ApplyMany may call itself again with only the failed addresses.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2700;
    using LanvoNix.Modbus.A2700.Main;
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
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public class MainSNSetupView : UserControl, IPollable
    {
        /// <summary>
        /// Running counter shared by all three operations, so status lines are numbered in one
        /// sequence whether they come from Apply, Refresh or Compare.
        /// </summary>
        private int _count;

        private bool _isUserDisposable;

        private UserLabel usProductCodeM;

        private UserLabel usSerialNumberM;

        private UserLabel usProductCodeD;

        private UserLabel usSerialNumberD;

        private UserSideDock usLeft;

        private UserSideDock usRight;

        private UserButtonExit ubClose;

        private UserMenuTitle usTop;

        private LanvoNix.Presentation.A2700.PanelTrail pBottom;

        private UserButtonTrail usApply;

        private UserLoading userLoading;

        private UserButtonTrail ubCompare;

        private UserButtonTrail usReset;

        private UserLabel usBottom;

        private UserTextBox utbProductCodeD;

        private UserTextBox utbSerialNumberD;

        private UserTextBox utbProductCodeM;

        private UserTextBox utbSerialNumberM;

        private UserLabel usSerialNumberLCG1;

        private UserLabel usProductCodeLCG1;

        private UserLabel usPcbVersionLCG1;

        private UserTextBox utbProductCodeLCG1;

        private UserTextBox utbSerialNumberLCG1;

        private UserTextBox utbPcbVersionLCG1;

        private UserTextBox utbPcbVersionLCG2;

        private UserTextBox utbSerialNumberLCG2;

        private UserTextBox utbProductCodeLCG2;

        private UserLabel usProductCodeLCG2;

        private UserLabel usPcbVersionLCG2;

        private UserLabel usSerialNumberLCG2;

        private UserGroupLabel usTitleLCG1;

        private UserGroupLabel usTitleLCG2;

        private UserGroupLabel usTitleD;

        private UserGroupLabel usTitleM;

        /// <summary>
        /// Addresses stored by the last AssignMany that reported a change; it starts empty, so
        /// Refresh and Compare target no devices until AssignMany is called.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        /// <summary>
        /// ApplyMany, RefreshMany, CompareMany and the close handler each lock this object while
        /// they start their work.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// The single model read and written by every binding and every handler call in this view.
        /// </summary>
        private readonly MainSNSetupWatch _info = new MainSNSetupWatch();

        /// <summary> 필수 디자이너 변수입니다. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 생성자 </summary>
        public MainSNSetupView()
        {
            // InitializeComponent must run first, because InitializeBinding reads the controls it
            // creates and the group title texts it sets.
            this.InitializeComponent();
            this.InitializeBinding();
        }

        /// <summary>
        /// Setting this also shows or hides the close button; the designer hides that button, which
        /// matches the false default of the backing field.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return this._isUserDisposable;
            }

            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        protected void InitializeBinding()
        {
            // Serial number parser, built with bounds 0 and 999999 and the standard "D6" format,
            // under which 42 is written as 000042.
            var usTbParserUint = new ProviderUintFormat(0u, 999999u, "D6");
            var usTbParserUshort = new ProviderUshort();
            
            // Product code boxes are bound without a parser, while serial number and PCB version
            // boxes get the uint and ushort parsers above.
            BizBinding.AddBindings(this.utbProductCodeM, this._info.ProductCodeM, _Constants.ExprUtb);
            BizBinding.AddBindings(this.utbSerialNumberM, this._info.SerialNumberM, _Constants.ExprUtb, usTbParserUint);
            BizBinding.AddBindings(this.utbProductCodeD, this._info.ProductCodeD, _Constants.ExprUtb);
            BizBinding.AddBindings(this.utbSerialNumberD, this._info.SerialNumberD, _Constants.ExprUtb, usTbParserUint);
            BizBinding.AddBindings(this.utbProductCodeLCG1, this._info.ProductCodeLCG1, _Constants.ExprUtb);
            BizBinding.AddBindings(this.utbSerialNumberLCG1, this._info.SerialNumberLCG1, _Constants.ExprUtb, usTbParserUint);
            BizBinding.AddBindings(this.utbPcbVersionLCG1, this._info.PcbVersionLCG1, _Constants.ExprUtb, usTbParserUshort);
            BizBinding.AddBindings(this.utbProductCodeLCG2, this._info.ProductCodeLCG2, _Constants.ExprUtb);
            BizBinding.AddBindings(this.utbSerialNumberLCG2, this._info.SerialNumberLCG2, _Constants.ExprUtb, usTbParserUint);
            BizBinding.AddBindings(this.utbPcbVersionLCG2, this._info.PcbVersionLCG2, _Constants.ExprUtb, usTbParserUshort);
            
            // Each caption label is bound to the same model field as its text box and is given its
            // group title text.
            BizBinding.AddBindings(this.usProductCodeM, this._info.ProductCodeM, _Constants.ExprLabel, null, true, this.usTitleM.Text);
            BizBinding.AddBindings(this.usSerialNumberM, this._info.SerialNumberM, _Constants.ExprLabel, null, true, this.usTitleM.Text);
            BizBinding.AddBindings(this.usProductCodeD, this._info.ProductCodeD, _Constants.ExprLabel, null, true, this.usTitleD.Text);
            BizBinding.AddBindings(this.usSerialNumberD, this._info.SerialNumberD, _Constants.ExprLabel, null, true, this.usTitleD.Text);
            BizBinding.AddBindings(this.usProductCodeLCG1, this._info.ProductCodeLCG1, _Constants.ExprLabel, null, true, this.usTitleLCG1.Text);
            BizBinding.AddBindings(this.usSerialNumberLCG1, this._info.SerialNumberLCG1, _Constants.ExprLabel, null, true, this.usTitleLCG1.Text);
            BizBinding.AddBindings(this.usPcbVersionLCG1, this._info.PcbVersionLCG1, _Constants.ExprLabel, null, true, this.usTitleLCG1.Text);
            BizBinding.AddBindings(this.usProductCodeLCG2, this._info.ProductCodeLCG2, _Constants.ExprLabel, null, true, this.usTitleLCG2.Text);
            BizBinding.AddBindings(this.usSerialNumberLCG2, this._info.SerialNumberLCG2, _Constants.ExprLabel, null, true, this.usTitleLCG2.Text);
            BizBinding.AddBindings(this.usPcbVersionLCG2, this._info.PcbVersionLCG2, _Constants.ExprLabel, null, true, this.usTitleLCG2.Text);
        }

        /// <summary>
        /// SequenceEqual depends on order, so [A, B] after [B, A] counts as a change and returns
        /// true. A null list throws ArgumentNullException. The stored copy is independent of later
        /// changes the caller makes to the list.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (this._lastIPAddress.SequenceEqual(addressList))
            {
                return false;
            }

            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (this._syncObject)
            {
                // With no argument, all stored addresses are written. anyRemovePath is true when
                // the stored list holds addresses outside the apply list. For example, stored [A,
                // B, C] retried with [B] gives true.
                var apply = ipAddrApply ?? this._lastIPAddress;
                var anyRemovePath = this._lastIPAddress.Except(apply).Any();

                // RunSynchronously runs this lambda on the current thread, so the button is
                // disabled and the spinner is shown before the handler is called.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                // The callback receives the elapsed time, the batch result with its failed
                // addresses, and whether anything was changed.
                Handler.WatchableHandler.From(AccuraType.A2700, 0).ApplyChanges(
                    apply,
                    this._info,
                    this.GetLambda,
                    this.SetLambda,
                    anyRemovePath,
                    (ts, result, isChanged) =>
                {
                    // The pre-increment makes the first line #1; with f0, 812.4 ms is shown as 812
                    // ms, giving a line such as "Apply | #1 | 14:05:09 | 812 ms".
                    this.usBottom.Text = String.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    this.usApply.Enabled = true;
                    this.usApply.Focus();
                    this.userLoading.Visible = false;

                    // When nothing changed, only the button and spinner are restored; no retry
                    // dialog and no refresh follow.
                    if (isChanged == false)
                    {
                        return;
                    }

                    // When writes fail, a retry dialog is shown. Yes re-applies only the failed
                    // addresses through a nested ApplyMany, whose anyRemovePath is then compared
                    // against the full stored list.
                    if (result.Fail.Count > 0)
                    {
                        FormPopupBox alter = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter
                            {
                                BatchResult = result,
                            },

                            StartPosition = FormStartPosition.CenterParent,
                        };

                        if (alter.ShowDialog() == DialogResult.Yes)
                        {
                            this.ApplyMany(result.Fail);
                        }
                        else
                        {
                            // After declining the retry, the current thread is blocked for one
                            // second, then every stored address is re-read into the model.
                            Thread.Sleep(1000);
                            Handler.WatchableHandler.From(AccuraType.A2700, 0)
                                .Refresh(this._lastIPAddress, this._info, this.GetLambda, null, true);
                        }
                    }
                    else
                    {
                        // A fully successful apply also waits one second and then re-reads all
                        // stored addresses.
                        Thread.Sleep(1000);
                        Handler.WatchableHandler.From(AccuraType.A2700, 0)
                            .Refresh(this._lastIPAddress, this._info, this.GetLambda, null, true);
                    }
                },
                    WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reads the values from every stored address into the model through GetLambda. The
        /// callback restores the Refresh button and writes a "Refresh" status line.
        /// </summary>
        public void RefreshMany()
        {
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                Handler.WatchableHandler.From(AccuraType.A2700, 0)
                    .Refresh(this._lastIPAddress, this._info, this.GetLambda, ts =>
                {
                    this.usBottom.Text = String.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    this.usReset.Enabled = true;
                    this.usReset.Focus();
                    this.userLoading.Visible = false;
                }, true);
            }
        }

        /// <summary>
        /// Compares the devices at the stored addresses against the model through GetLambda. The
        /// header title is passed to the handler, and the callback restores the Compare button.
        /// </summary>
        public void CompareMany()
        {
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                Handler.WatchableHandler.From(AccuraType.A2700, 0)
                    .Compare(this._lastIPAddress, this._info, this.GetLambda, ts =>
                {
                    this.usBottom.Text = String.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                    this.ubCompare.Enabled = true;
                    this.ubCompare.Focus();
                    this.userLoading.Visible = false;
                }, this.usTop.Text);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any client that is not an A2700Production.
        /// Setup and control are unlocked on every call before the values are read.
        /// </summary>
        private StuffMainSerialNumberSetup GetLambda(ModbusTcpClient client)
        {
            var production = (A2700Production)client;
            production.UnlockSetup();
            production.UnlockControl();
            return production.GetMainSerialNumberSetup();
        }

        /// <summary>
        /// Uses the same cast and the same two unlock calls as GetLambda before it writes the
        /// values.
        /// </summary>
        private void SetLambda(ModbusTcpClient client, StuffMainSerialNumberSetup setup)
        {
            var production = (A2700Production)client;
            production.UnlockSetup();
            production.UnlockControl();
            production.SetMainSerialNumberSetup(setup);
        }

        /// <summary>
        /// The warning must be answered Yes and the password check must return OK; cancelling
        /// either one stops before anything is sent.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            var warning = MessageBox2.ShowWarning(false);

            if (warning != DialogResult.Yes)
            {
                return;
            }

            var password = MessageBox2.CheckPassword();
            if (password != DialogResult.OK)
            {
                return;
            }

            this.ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            this.RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            this.CompareMany();
        }

        /// <summary>
        /// Works only when the parent is a Panel; under any other parent the click does nothing.
        /// The control is removed from the parent before it is disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            lock (this._syncObject)
            {
                var parentControl = this.Parent as Panel;

                if (parentControl == null)
                {
                    return;
                }

                parentControl.Controls.Remove(this);

                this.Dispose();
            }
        }

        /// <summary> 사용 중인 모든 리소스를 정리합니다. </summary>
        /// <param name="disposing"> 관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다. </param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control, sets the group titles that InitializeBinding reads,
        /// and wires the four button click handlers.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "<보류 중>")]
        private void InitializeComponent()
        {
            this.utbPcbVersionLCG2 = new LanvoNix.Presentation.UserTextBox();
            this.utbSerialNumberLCG2 = new LanvoNix.Presentation.UserTextBox();
            this.utbProductCodeLCG2 = new LanvoNix.Presentation.UserTextBox();
            this.usProductCodeLCG2 = new LanvoNix.Presentation.UserLabel();
            this.usPcbVersionLCG2 = new LanvoNix.Presentation.UserLabel();
            this.usSerialNumberLCG2 = new LanvoNix.Presentation.UserLabel();
            this.usTitleLCG2 = new LanvoNix.Presentation.UserGroupLabel();
            this.utbPcbVersionLCG1 = new LanvoNix.Presentation.UserTextBox();
            this.utbSerialNumberLCG1 = new LanvoNix.Presentation.UserTextBox();
            this.utbProductCodeLCG1 = new LanvoNix.Presentation.UserTextBox();
            this.usProductCodeLCG1 = new LanvoNix.Presentation.UserLabel();
            this.usPcbVersionLCG1 = new LanvoNix.Presentation.UserLabel();
            this.usSerialNumberLCG1 = new LanvoNix.Presentation.UserLabel();
            this.usTitleLCG1 = new LanvoNix.Presentation.UserGroupLabel();
            this.utbSerialNumberM = new LanvoNix.Presentation.UserTextBox();
            this.utbProductCodeM = new LanvoNix.Presentation.UserTextBox();
            this.utbSerialNumberD = new LanvoNix.Presentation.UserTextBox();
            this.utbProductCodeD = new LanvoNix.Presentation.UserTextBox();
            this.usSerialNumberD = new LanvoNix.Presentation.UserLabel();
            this.usProductCodeD = new LanvoNix.Presentation.UserLabel();
            this.usSerialNumberM = new LanvoNix.Presentation.UserLabel();
            this.usProductCodeM = new LanvoNix.Presentation.UserLabel();
            this.usTitleD = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitleM = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbPcbVersionLCG2
            // 
            this.utbPcbVersionLCG2.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPcbVersionLCG2.BackColor = System.Drawing.SystemColors.Window;
            this.utbPcbVersionLCG2.DefaultText = "";
            this.utbPcbVersionLCG2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPcbVersionLCG2.Location = new System.Drawing.Point(509, 165);
            this.utbPcbVersionLCG2.Margin = new System.Windows.Forms.Padding(0);
            this.utbPcbVersionLCG2.Name = "utbPcbVersionLCG2";
            this.utbPcbVersionLCG2.ReadOnly = false;
            this.utbPcbVersionLCG2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPcbVersionLCG2.Size = new System.Drawing.Size(70, 22);
            this.utbPcbVersionLCG2.TabIndex = 27;
            // 
            // utbSerialNumberLCG2
            // 
            this.utbSerialNumberLCG2.BackColor = System.Drawing.SystemColors.Window;
            this.utbSerialNumberLCG2.DefaultText = "";
            this.utbSerialNumberLCG2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSerialNumberLCG2.Location = new System.Drawing.Point(387, 165);
            this.utbSerialNumberLCG2.Margin = new System.Windows.Forms.Padding(0);
            this.utbSerialNumberLCG2.Name = "utbSerialNumberLCG2";
            this.utbSerialNumberLCG2.ReadOnly = false;
            this.utbSerialNumberLCG2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSerialNumberLCG2.Size = new System.Drawing.Size(110, 22);
            this.utbSerialNumberLCG2.TabIndex = 26;
            // 
            // utbProductCodeLCG2
            // 
            this.utbProductCodeLCG2.BackColor = System.Drawing.SystemColors.Window;
            this.utbProductCodeLCG2.DefaultText = "";
            this.utbProductCodeLCG2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbProductCodeLCG2.Location = new System.Drawing.Point(314, 165);
            this.utbProductCodeLCG2.Margin = new System.Windows.Forms.Padding(0);
            this.utbProductCodeLCG2.Name = "utbProductCodeLCG2";
            this.utbProductCodeLCG2.ReadOnly = false;
            this.utbProductCodeLCG2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbProductCodeLCG2.Size = new System.Drawing.Size(70, 22);
            this.utbProductCodeLCG2.TabIndex = 25;
            // 
            // usProductCodeLCG2
            // 
            this.usProductCodeLCG2.AllowNarrowSetWidth = true;
            this.usProductCodeLCG2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeLCG2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeLCG2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usProductCodeLCG2.Location = new System.Drawing.Point(314, 153);
            this.usProductCodeLCG2.Margin = new System.Windows.Forms.Padding(0);
            this.usProductCodeLCG2.Name = "usProductCodeLCG2";
            this.usProductCodeLCG2.Size = new System.Drawing.Size(70, 11);
            this.usProductCodeLCG2.TabIndex = 22;
            this.usProductCodeLCG2.Text = "Product Code";
            // 
            // usPcbVersionLCG2
            // 
            this.usPcbVersionLCG2.AllowNarrowSetWidth = true;
            this.usPcbVersionLCG2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPcbVersionLCG2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPcbVersionLCG2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usPcbVersionLCG2.Location = new System.Drawing.Point(509, 153);
            this.usPcbVersionLCG2.Margin = new System.Windows.Forms.Padding(0);
            this.usPcbVersionLCG2.Name = "usPcbVersionLCG2";
            this.usPcbVersionLCG2.Size = new System.Drawing.Size(70, 11);
            this.usPcbVersionLCG2.TabIndex = 24;
            this.usPcbVersionLCG2.Text = "PCB Version";
            // 
            // usSerialNumberLCG2
            // 
            this.usSerialNumberLCG2.AllowNarrowSetWidth = true;
            this.usSerialNumberLCG2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberLCG2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberLCG2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usSerialNumberLCG2.Location = new System.Drawing.Point(387, 153);
            this.usSerialNumberLCG2.Margin = new System.Windows.Forms.Padding(0);
            this.usSerialNumberLCG2.Name = "usSerialNumberLCG2";
            this.usSerialNumberLCG2.Size = new System.Drawing.Size(110, 11);
            this.usSerialNumberLCG2.TabIndex = 23;
            this.usSerialNumberLCG2.Text = "Serial Number";
            // 
            // usTitleLCG2
            // 
            this.usTitleLCG2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLCG2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG2.Location = new System.Drawing.Point(305, 120);
            this.usTitleLCG2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLCG2.Name = "usTitleLCG2";
            this.usTitleLCG2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLCG2.Size = new System.Drawing.Size(283, 76);
            this.usTitleLCG2.TabIndex = 21;
            this.usTitleLCG2.Text = "Accura 2750LCG LOP2";
            // 
            // utbPcbVersionLCG1
            // 
            this.utbPcbVersionLCG1.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPcbVersionLCG1.BackColor = System.Drawing.SystemColors.Window;
            this.utbPcbVersionLCG1.DefaultText = "";
            this.utbPcbVersionLCG1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPcbVersionLCG1.Location = new System.Drawing.Point(216, 165);
            this.utbPcbVersionLCG1.Margin = new System.Windows.Forms.Padding(0);
            this.utbPcbVersionLCG1.Name = "utbPcbVersionLCG1";
            this.utbPcbVersionLCG1.ReadOnly = false;
            this.utbPcbVersionLCG1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPcbVersionLCG1.Size = new System.Drawing.Size(70, 22);
            this.utbPcbVersionLCG1.TabIndex = 20;
            // 
            // utbSerialNumberLCG1
            // 
            this.utbSerialNumberLCG1.BackColor = System.Drawing.SystemColors.Window;
            this.utbSerialNumberLCG1.DefaultText = "";
            this.utbSerialNumberLCG1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSerialNumberLCG1.Location = new System.Drawing.Point(94, 165);
            this.utbSerialNumberLCG1.Margin = new System.Windows.Forms.Padding(0);
            this.utbSerialNumberLCG1.Name = "utbSerialNumberLCG1";
            this.utbSerialNumberLCG1.ReadOnly = false;
            this.utbSerialNumberLCG1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSerialNumberLCG1.Size = new System.Drawing.Size(110, 22);
            this.utbSerialNumberLCG1.TabIndex = 19;
            // 
            // utbProductCodeLCG1
            // 
            this.utbProductCodeLCG1.BackColor = System.Drawing.SystemColors.Window;
            this.utbProductCodeLCG1.DefaultText = "";
            this.utbProductCodeLCG1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbProductCodeLCG1.Location = new System.Drawing.Point(21, 165);
            this.utbProductCodeLCG1.Margin = new System.Windows.Forms.Padding(0);
            this.utbProductCodeLCG1.Name = "utbProductCodeLCG1";
            this.utbProductCodeLCG1.ReadOnly = false;
            this.utbProductCodeLCG1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbProductCodeLCG1.Size = new System.Drawing.Size(70, 22);
            this.utbProductCodeLCG1.TabIndex = 18;
            // 
            // usProductCodeLCG1
            // 
            this.usProductCodeLCG1.AllowNarrowSetWidth = true;
            this.usProductCodeLCG1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeLCG1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeLCG1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usProductCodeLCG1.Location = new System.Drawing.Point(21, 153);
            this.usProductCodeLCG1.Margin = new System.Windows.Forms.Padding(0);
            this.usProductCodeLCG1.Name = "usProductCodeLCG1";
            this.usProductCodeLCG1.Size = new System.Drawing.Size(70, 11);
            this.usProductCodeLCG1.TabIndex = 15;
            this.usProductCodeLCG1.Text = "Product Code";
            // 
            // usPcbVersionLCG1
            // 
            this.usPcbVersionLCG1.AllowNarrowSetWidth = true;
            this.usPcbVersionLCG1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPcbVersionLCG1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usPcbVersionLCG1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usPcbVersionLCG1.Location = new System.Drawing.Point(216, 153);
            this.usPcbVersionLCG1.Margin = new System.Windows.Forms.Padding(0);
            this.usPcbVersionLCG1.Name = "usPcbVersionLCG1";
            this.usPcbVersionLCG1.Size = new System.Drawing.Size(70, 11);
            this.usPcbVersionLCG1.TabIndex = 17;
            this.usPcbVersionLCG1.Text = "PCB Version";
            // 
            // usSerialNumberLCG1
            // 
            this.usSerialNumberLCG1.AllowNarrowSetWidth = true;
            this.usSerialNumberLCG1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberLCG1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberLCG1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usSerialNumberLCG1.Location = new System.Drawing.Point(94, 153);
            this.usSerialNumberLCG1.Margin = new System.Windows.Forms.Padding(0);
            this.usSerialNumberLCG1.Name = "usSerialNumberLCG1";
            this.usSerialNumberLCG1.Size = new System.Drawing.Size(110, 11);
            this.usSerialNumberLCG1.TabIndex = 16;
            this.usSerialNumberLCG1.Text = "Serial Number";
            // 
            // usTitleLCG1
            // 
            this.usTitleLCG1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLCG1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLCG1.Location = new System.Drawing.Point(12, 120);
            this.usTitleLCG1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLCG1.Name = "usTitleLCG1";
            this.usTitleLCG1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLCG1.Size = new System.Drawing.Size(283, 76);
            this.usTitleLCG1.TabIndex = 14;
            this.usTitleLCG1.Text = "Accura 2750LCG LOP1";
            // 
            // utbSerialNumberM
            // 
            this.utbSerialNumberM.BackColor = System.Drawing.SystemColors.Window;
            this.utbSerialNumberM.DefaultText = "";
            this.utbSerialNumberM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSerialNumberM.Location = new System.Drawing.Point(94, 79);
            this.utbSerialNumberM.Margin = new System.Windows.Forms.Padding(0);
            this.utbSerialNumberM.Name = "utbSerialNumberM";
            this.utbSerialNumberM.ReadOnly = false;
            this.utbSerialNumberM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSerialNumberM.Size = new System.Drawing.Size(110, 22);
            this.utbSerialNumberM.TabIndex = 8;
            // 
            // utbProductCodeM
            // 
            this.utbProductCodeM.BackColor = System.Drawing.SystemColors.Window;
            this.utbProductCodeM.DefaultText = "";
            this.utbProductCodeM.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbProductCodeM.Location = new System.Drawing.Point(21, 79);
            this.utbProductCodeM.Margin = new System.Windows.Forms.Padding(0);
            this.utbProductCodeM.Name = "utbProductCodeM";
            this.utbProductCodeM.ReadOnly = false;
            this.utbProductCodeM.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbProductCodeM.Size = new System.Drawing.Size(70, 22);
            this.utbProductCodeM.TabIndex = 7;
            // 
            // utbSerialNumberD
            // 
            this.utbSerialNumberD.BackColor = System.Drawing.SystemColors.Window;
            this.utbSerialNumberD.DefaultText = "";
            this.utbSerialNumberD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSerialNumberD.Location = new System.Drawing.Point(387, 79);
            this.utbSerialNumberD.Margin = new System.Windows.Forms.Padding(0);
            this.utbSerialNumberD.Name = "utbSerialNumberD";
            this.utbSerialNumberD.ReadOnly = false;
            this.utbSerialNumberD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSerialNumberD.Size = new System.Drawing.Size(110, 22);
            this.utbSerialNumberD.TabIndex = 13;
            // 
            // utbProductCodeD
            // 
            this.utbProductCodeD.BackColor = System.Drawing.SystemColors.Window;
            this.utbProductCodeD.DefaultText = "";
            this.utbProductCodeD.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbProductCodeD.Location = new System.Drawing.Point(314, 79);
            this.utbProductCodeD.Margin = new System.Windows.Forms.Padding(0);
            this.utbProductCodeD.Name = "utbProductCodeD";
            this.utbProductCodeD.ReadOnly = false;
            this.utbProductCodeD.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbProductCodeD.Size = new System.Drawing.Size(70, 22);
            this.utbProductCodeD.TabIndex = 12;
            // 
            // usSerialNumberD
            // 
            this.usSerialNumberD.AllowNarrowSetWidth = true;
            this.usSerialNumberD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberD.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usSerialNumberD.Location = new System.Drawing.Point(387, 67);
            this.usSerialNumberD.Margin = new System.Windows.Forms.Padding(0);
            this.usSerialNumberD.Name = "usSerialNumberD";
            this.usSerialNumberD.Size = new System.Drawing.Size(110, 11);
            this.usSerialNumberD.TabIndex = 11;
            this.usSerialNumberD.Text = "Serial Number";
            // 
            // usProductCodeD
            // 
            this.usProductCodeD.AllowNarrowSetWidth = true;
            this.usProductCodeD.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeD.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeD.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usProductCodeD.Location = new System.Drawing.Point(314, 67);
            this.usProductCodeD.Margin = new System.Windows.Forms.Padding(0);
            this.usProductCodeD.Name = "usProductCodeD";
            this.usProductCodeD.Size = new System.Drawing.Size(70, 11);
            this.usProductCodeD.TabIndex = 10;
            this.usProductCodeD.Text = "Product Code";
            // 
            // usSerialNumberM
            // 
            this.usSerialNumberM.AllowNarrowSetWidth = true;
            this.usSerialNumberM.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberM.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usSerialNumberM.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usSerialNumberM.Location = new System.Drawing.Point(94, 67);
            this.usSerialNumberM.Margin = new System.Windows.Forms.Padding(0);
            this.usSerialNumberM.Name = "usSerialNumberM";
            this.usSerialNumberM.Size = new System.Drawing.Size(110, 11);
            this.usSerialNumberM.TabIndex = 6;
            this.usSerialNumberM.Text = "Serial Number";
            // 
            // usProductCodeM
            // 
            this.usProductCodeM.AllowNarrowSetWidth = true;
            this.usProductCodeM.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeM.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usProductCodeM.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usProductCodeM.Location = new System.Drawing.Point(21, 67);
            this.usProductCodeM.Margin = new System.Windows.Forms.Padding(0);
            this.usProductCodeM.Name = "usProductCodeM";
            this.usProductCodeM.Size = new System.Drawing.Size(70, 11);
            this.usProductCodeM.TabIndex = 5;
            this.usProductCodeM.Text = "Product Code";
            // 
            // usTitleD
            // 
            this.usTitleD.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleD.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleD.Location = new System.Drawing.Point(305, 34);
            this.usTitleD.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleD.Name = "usTitleD";
            this.usTitleD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleD.Size = new System.Drawing.Size(283, 76);
            this.usTitleD.TabIndex = 9;
            this.usTitleD.Text = "Accura 2700D";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 182);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 182);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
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
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2700M/ 2700D/ 2750LCG Serial Number Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 206);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 28;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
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
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitleM
            // 
            this.usTitleM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleM.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleM.Location = new System.Drawing.Point(12, 34);
            this.usTitleM.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleM.Name = "usTitleM";
            this.usTitleM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleM.Size = new System.Drawing.Size(283, 76);
            this.usTitleM.TabIndex = 4;
            this.usTitleM.Text = "Accura 2700M";
            // 
            // MainSNSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.utbPcbVersionLCG2);
            this.Controls.Add(this.utbSerialNumberLCG2);
            this.Controls.Add(this.utbProductCodeLCG2);
            this.Controls.Add(this.usProductCodeLCG2);
            this.Controls.Add(this.usPcbVersionLCG2);
            this.Controls.Add(this.usSerialNumberLCG2);
            this.Controls.Add(this.usTitleLCG2);
            this.Controls.Add(this.utbPcbVersionLCG1);
            this.Controls.Add(this.utbSerialNumberLCG1);
            this.Controls.Add(this.utbProductCodeLCG1);
            this.Controls.Add(this.usProductCodeLCG1);
            this.Controls.Add(this.usPcbVersionLCG1);
            this.Controls.Add(this.usSerialNumberLCG1);
            this.Controls.Add(this.usTitleLCG1);
            this.Controls.Add(this.utbSerialNumberM);
            this.Controls.Add(this.utbProductCodeM);
            this.Controls.Add(this.utbSerialNumberD);
            this.Controls.Add(this.utbProductCodeD);
            this.Controls.Add(this.usSerialNumberD);
            this.Controls.Add(this.usProductCodeD);
            this.Controls.Add(this.usSerialNumberM);
            this.Controls.Add(this.usProductCodeM);
            this.Controls.Add(this.usTitleD);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitleM);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainSNSetupView";
            this.Size = new System.Drawing.Size(600, 254);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
