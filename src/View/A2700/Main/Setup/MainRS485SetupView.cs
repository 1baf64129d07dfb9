/*
 * Edits the RS-485 settings (device address, baud rate, parity and stop bits) of A2700 main units
 * reached over Modbus TCP, for a list of addresses handed in through AssignMany. The constructor
 * builds the controls and binds them to the items of ViewSource, which carry each setting's value
 * and colour. ApplyMany, RefreshMany and CompareMany each take _syncObject, disable their button,
 * show the spinner and pass the remembered addresses and ViewSource to WatchableHandler. GetLambda
 * reads one device and SetLambda writes one; each completion callback restores the button and
 * writes a numbered status line.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
    using LanvoNix.Modbus;
    using LanvoNix.Modbus.A2700;
    using LanvoNix.Modbus.A2700.Main;
    using LanvoNix.Presentation;
    using LanvoNix.Presentation.A2700;
    using LanvoNix.Util;
    using LanvoNix.View.Borderless;
    using LanvoNix.View.Handler;
    using LanvoNix.View.Parsers;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;

    [ToolboxItem(false)]
    public class MainRS485SetupView : UserControl, IPollable
    {
        /// <summary>
        /// Shared by Apply, Refresh and Compare, so the "#N" in the status line counts all three
        /// kinds together, e.g. Apply, Refresh, Apply shows #1, #2, #3.
        /// </summary>
        private int _count;  // 內部累計執行次數
        private bool _isUserDisposable;
        
        /// <summary>
        /// Setting true reveals the close button, which the designer starts hidden; UbClose_Click
        /// then lets the view remove and dispose itself.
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
        /// The bindings are built in the constructor from the items of the instance present then;
        /// assigning a new instance later does not re-run InitializeBinding.
        /// </summary>
        public MainRS485SetupWatch ViewSource { get; set; } = new MainRS485SetupWatch();

        private System.ComponentModel.IContainer components = null;

        public MainRS485SetupView()
        {
            this.InitializeComponent();
            this.InitializeBinding();
        }

        /// <summary>
        /// 初始化 Binding 要用的 DataSource
        /// </summary>
        protected void InitializeBinding()
        {
            // Each combo box is a DropDownList filled from an enum, so only enum values can be
            // picked; baud rates use ToDisplayString for their text, while Parity and StopBits use
            // plain enum names.
            comboBox2.InitializeEnums<BaudRate>(f => f.ToDisplayString());
            comboBox3.InitializeEnums<Parity>(f => f.ToString());
            comboBox4.InitializeEnums<StopBits>(f => f.ToString());
            userTextBox1.ShowToolTipWithRange(c => c.Text);  // 設定數值範圍提示視窗

            // The address is held to the ushort range 0 to 247, and the tooltip from the previous
            // line shows that range to the user.
            userTextBox1.AddBindingsAlter(ViewSource.DeviceAddr, c => c.Text, i => i.Parameter, new ProviderUshort(0, 247),
                useLink: false,
                alias: null,
                displayIndex: -1,
                useTooltip: true);

            comboBox2.AddBindingsAlter(ViewSource.BaudRate, c => c.SelectedValue, i => i.Parameter);    // 要用 View 登記的 SelectedValue 來裝值喔 !!
            comboBox3.AddBindingsAlter(ViewSource.Parity, c => c.SelectedValue, i => i.Parameter);      // 要用 View 登記的 SelectedValue 來裝值喔 !!
            comboBox4.AddBindingsAlter(ViewSource.StopBits, c => c.SelectedValue, i => i.Parameter);    // 要用 View 登記的 SelectedValue 來裝值喔 !!

            // Each editor and its caption label take their colour from the same ViewSource item,
            // so both change together; only the labels pass useLink: true.
            userTextBox1.AddBindingsAlter(ViewSource.DeviceAddr, c => c.BackColor, i => i.BackColor);
            comboBox2.AddBindingsAlter(ViewSource.BaudRate, c => c.BackColor, i => i.BackColor);
            comboBox3.AddBindingsAlter(ViewSource.Parity, c => c.BackColor, i => i.BackColor);
            comboBox4.AddBindingsAlter(ViewSource.StopBits, c => c.BackColor, i => i.BackColor);

            userShape1.AddBindingsAlter(ViewSource.DeviceAddr, c => c.BackColor, i => i.BackColor, useLink: true);
            userShape2.AddBindingsAlter(ViewSource.BaudRate, c => c.BackColor, i => i.BackColor, useLink: true);
            userShape3.AddBindingsAlter(ViewSource.Parity, c => c.BackColor, i => i.BackColor, useLink: true);
            userShape4.AddBindingsAlter(ViewSource.StopBits, c => c.BackColor, i => i.BackColor, useLink: true);
        }

        /// <summary>
        /// Returns false and keeps the old list when the new one holds the same addresses in the
        /// same order; order matters, so [A,B] after [B,A] counts as new. The list is copied so
        /// later changes to the caller's list do not reach this view, and a null list throws from
        /// SequenceEqual.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (addressList.SequenceEqual(this._lastIPAddress)) return false;
            this._lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// Starts empty, so Refresh or Compare before any AssignMany passes an empty address list.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();  // 紀錄最後的 addrList
        private readonly object _syncObject = new object();
        
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                // With no argument, Apply targets every remembered address; a retry passes only
                // the failed ones.
                var newAddrList = ipAddrApply ?? _lastIPAddress;
                // True when some remembered address is missing from the target list. For
                // remembered [A,B,C] and a retry on [B] it is true; a plain Apply targets the
                // remembered list itself, so it is false.
                var anyAdded = (from i in _lastIPAddress
                                select i).Except(newAddrList).Any();

                // RunSynchronously runs the block on the calling thread before returning, so the
                // button is disabled and the spinner shown before the handler starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700, (byte)0).ApplyChanges(newAddrList, ViewSource,
                    onGetData: GetLambda,
                    onSetData: SetLambda,
                    hasBeenChange: anyAdded,
                    onComplete: (ts, result, isChanged) =>
                    {
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usApply.Enabled = true;
                        usApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed, the handler's result is dropped: no retry popup
                        // and no forced refresh.
                        if (!isChanged) return;  // 彈跳視窗

                        if (result.Fail.Count > 0)
                        {
                            // 有失敗的機組情況
                            var fp = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            // Yes re-enters ApplyMany with only result.Fail; any other answer
                            // refreshes every remembered address, so the view shows what the
                            // devices now hold.
                            if (fp.ShowDialog() == DialogResult.Yes)
                            {
                                this.ApplyMany(result.Fail);//' 要求 Apply
                            }
                            else
                            {
                                WatchableHandler.From(AccuraType.A2700, (byte)0).Refresh(this._lastIPAddress, this.ViewSource,
                                    onGetData: GetLambda,
                                    onComplete: null,
                                    forceRefresh: true);  // 不管有沒有改變，都叫 View 刷新
                            }//if-else
                        }
                        else
                        {
                            // After a fully successful Apply, all remembered devices are read
                            // again so the view matches them.
                            WatchableHandler.From(AccuraType.A2700, (byte)0).Refresh(this._lastIPAddress, this.ViewSource,
                                onGetData: GetLambda,
                                onComplete: null,
                                forceRefresh: true);  // 不管有沒有改變，都叫 View 刷新                        
                        }//if-else
                    },
                    diff: WatchableDiffType.Changed);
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

                WatchableHandler.From(AccuraType.A2700, (byte)0).Refresh(this._lastIPAddress, this.ViewSource,
                    onGetData: GetLambda,
                    onComplete: ts =>
                    {
                        usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        usReset.Enabled = true;
                        usReset.Focus();
                        userLoading.Visible = false;
                    },
                    forceRefresh: true);

            }//lock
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

                // The top title text goes along as the title for the comparison.
                WatchableHandler.From(AccuraType.A2700, (byte)0).Compare(this._lastIPAddress, this.ViewSource,
                    onGetData: GetLambda,
                    onComplete: ts =>
                    {
                        usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubCompare.Enabled = true;
                        ubCompare.Focus();
                        userLoading.Visible = false;
                    },
                    title: this.usTop.Text);
            }//lock
        }

        /// <summary>
        /// The cast throws InvalidCastException when the client is not an A2700Main.
        /// </summary>
        private StuffMainModbusSerialSetup GetLambda(ModbusTcpClient d)
        {
            var main = (A2700Main)d;
            return main.GetMainModbusSerialSetup();
        }

        private void SetLambda(ModbusTcpClient d, StuffMainModbusSerialSetup r)
        {
            var main = (A2700Main)d;
            // Both unlock calls run before the write, in this order.
            main.UnlockControl();
            main.UnlockSetup();
            main.SetMainModbusSerialSetup(r);
        }
        
#region 事件
        private void UsApply_Click(object sender, EventArgs e)
        {
            // Both the warning prompt (Yes) and the password check (OK) must pass; otherwise
            // nothing is written.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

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
        /// The view removes itself only when its parent is a Panel.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var p = this.Parent as Panel;
            if (p == null) return;
            
            // Same lock as Apply, Refresh and Compare, so removal and disposal wait while one of
            // them holds it.
            lock (_syncObject)
            {
                p.Controls.Remove(this);
                this.Dispose();
            }
        }
#endregion

#region Component Designer
        /// <summary>
        /// Disposes the designer container when one exists; the base call then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Sets up the layout: four caption labels (userShape1 to userShape4) sit left of the
        /// address box and the three combo boxes; the bottom panel holds Compare, the spinner,
        /// Apply, Refresh and the status line.
        /// </summary>
        private void InitializeComponent()
        { 
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape4 = new LanvoNix.Presentation.UserLabel();
            this.userShape3 = new LanvoNix.Presentation.UserLabel();
            this.userShape2 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 16;
            this.comboBox2.Location = new System.Drawing.Point(459, 67);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 22);
            this.comboBox2.TabIndex = 7;
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 16;
            this.comboBox3.Location = new System.Drawing.Point(166, 92);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 22);
            this.comboBox3.TabIndex = 9;
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 16;
            this.comboBox4.Location = new System.Drawing.Point(459, 92);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 22);
            this.comboBox4.TabIndex = 11;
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
            // userTextBox1
            // 
            this.userTextBox1.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(166, 67);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(120, 22);
            this.userTextBox1.TabIndex = 5;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 109);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 109);
            this.usLeft.TabIndex = 2;
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape4.Location = new System.Drawing.Point(314, 92);
            this.userShape4.Margin = new System.Windows.Forms.Padding(0);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape4.Size = new System.Drawing.Size(145, 22);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Stop Bit";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape3.Location = new System.Drawing.Point(21, 92);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0);
            this.userShape3.MaximumRatio = 0.95F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape3.Size = new System.Drawing.Size(145, 22);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Parity";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape2.Location = new System.Drawing.Point(314, 67);
            this.userShape2.Margin = new System.Windows.Forms.Padding(0);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape2.Size = new System.Drawing.Size(145, 22);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Bit Rate";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userShape1.Location = new System.Drawing.Point(21, 67);
            this.userShape1.Margin = new System.Windows.Forms.Padding(0);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userShape1.Size = new System.Drawing.Size(145, 22);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Device Address";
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
            this.usTop.Text = "RS-485 Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 133);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 13;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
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
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 89);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "RS-485";
            // 
            // MainRS485SetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainRS485SetupView";
            this.Size = new System.Drawing.Size(600, 181);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each caption label is paired with the editor to its right: userShape1 with userTextBox1,
        /// userShape2 with comboBox2, userShape3 with comboBox3 and userShape4 with comboBox4.
        /// </summary>
        private UserLabel userShape1;
        private UserLabel userShape2;
        private UserLabel userShape3;
        private UserLabel userShape4;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private ComboBox comboBox2;
        private UserTextBox userTextBox1;
        private UserButtonExit ubClose;
        private ComboBox comboBox3;
        private ComboBox comboBox4;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserGroupLabel usTitle;
        private UserLabel usBottom;

        #endregion
    }
}
