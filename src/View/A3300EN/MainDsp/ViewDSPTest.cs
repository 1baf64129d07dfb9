#pragma warning disable 1591
using System.Linq;
using System.Windows.Input;

namespace LanvoNix.View.A3300EN.MainDsp {
    [System.ComponentModel.ToolboxItem(false)]
    public class ViewDSPTest : System.Windows.Forms.UserControl, IPollableRtu, Modbus.Shared.IReportee<Modbus.Shared.SharedTypeA3300> {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.usWarning = new LanvoNix.Presentation.UserShape();
            this.ubSend = new LanvoNix.Presentation.UserButton();
            this.utbInput = new LanvoNix.Presentation.UserTextBox();
            this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.pAuto = new System.Windows.Forms.Panel();
            this.ubSave = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // Timer
            // 
            this.Timer.Interval = 1000;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // tbOutput
            // 
            this.tbOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.tbOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOutput.Location = new System.Drawing.Point(12, 59);
            this.tbOutput.Margin = new System.Windows.Forms.Padding(0, 0, 0, 9);
            this.tbOutput.Multiline = true;
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.ReadOnly = true;
            this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOutput.Size = new System.Drawing.Size(530, 421);
            this.tbOutput.TabIndex = 18;
            // 
            // usWarning
            // 
            this.usWarning.AllowNarrowSetWidth = true;
            this.usWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.usWarning.CustomObject = null;
            this.usWarning.Enabled = false;
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.usWarning.ForeColor = System.Drawing.Color.Maroon;
            this.usWarning.Location = new System.Drawing.Point(127, 275);
            this.usWarning.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usWarning.Name = "usWarning";
            this.usWarning.Offset = new System.Drawing.Point(1, 0);
            this.usWarning.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.usWarning.Size = new System.Drawing.Size(300, 23);
            this.usWarning.TabIndex = 37;
            this.usWarning.Text = "Not supported";
            this.usWarning.Visible = false;
            // 
            // ubSend
            // 
            this.ubSend.AllowNarrowSetWidth = true;
            this.ubSend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ubSend.BorderCorner = 4;
            this.ubSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.ubSend.Location = new System.Drawing.Point(477, 491);
            this.ubSend.Name = "ubSend";
            this.ubSend.Size = new System.Drawing.Size(65, 23);
            this.ubSend.TabIndex = 19;
            this.ubSend.Text = "Send";
            this.ubSend.UseMnemonic = false;
            this.ubSend.Click += new System.EventHandler(this.UbSend_Click);
            // 
            // utbInput
            // 
            this.utbInput.Alignment = System.Drawing.StringAlignment.Near;
            this.utbInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utbInput.BackColor = System.Drawing.Color.White;
            this.utbInput.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.utbInput.DefaultText = "Insert Message";
            this.utbInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.utbInput.Location = new System.Drawing.Point(12, 491);
            this.utbInput.Margin = new System.Windows.Forms.Padding(0, 8, 9, 8);
            this.utbInput.Name = "utbInput";
            this.utbInput.ReadOnly = false;
            this.utbInput.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbInput.Size = new System.Drawing.Size(454, 23);
            this.utbInput.TabIndex = 17;
            this.utbInput.TabStop = false;
            // 
            // usDeviceAddress
            // 
            this.usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usDeviceAddress.Location = new System.Drawing.Point(109, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new System.Drawing.Size(50, 23);
            this.usDeviceAddress.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(535, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(544, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 501);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 501);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(90, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Device Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 525);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(554, 48);
            this.pBottom.TabIndex = 12;
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubSave);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(442, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubSave
            // 
            this.ubSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubSave.Image = null;
            this.ubSave.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubSave.Location = new System.Drawing.Point(35, 6);
            this.ubSave.Name = "ubSave";
            this.ubSave.Size = new System.Drawing.Size(65, 22);
            this.ubSave.TabIndex = 0;
            this.ubSave.Text = "Save";
            this.ubSave.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(530, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(554, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DSP Test";
            // 
            // ViewDSPTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.ubSend);
            this.Controls.Add(this.utbInput);
            this.Controls.Add(this.tbOutput);
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewDSPTest";
            this.Size = new System.Drawing.Size(554, 573);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 생성자 & 상수 & 변수
        private readonly object _syncObject = new object();
        private bool _isUserDisposable = false;
        private System.Collections.Generic.List<string> _lastDeviceAddress = new System.Collections.Generic.List<string>();
        private DaldadexType _alias = DaldadexType.None;

        public bool IsUserDisposable {
            get {
                return _isUserDisposable;
            }
            set {
                _isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        public ViewDSPTest() {
            InitializeComponent();
            RemoveClickEvent(this.utbInput);
            utbInput.PreviewKeyDown += UtbInput_PreviewKeyDown;
            _cmd = new BizMainDsp();
            _repeatCmd = new RepeatCommand(this.Timer);
            _redoundoStack = new LimitStack<string>(10);
            this.RenewControlInner();
        }

        #endregion 생성자 & 상수 & 변수

        #region 사용자 이벤트 처리 함수

        public bool AssignMany(string deviceAddress, System.Collections.Generic.List<string> deviceAddresses) {
            if (deviceAddress == null || deviceAddress == string.Empty) {
                usDeviceAddress.Text = string.Empty;
                return false;
            }

            if (deviceAddress.Equals(_lastDeviceAddress.FirstOrDefault()))
                return false;

            _lastDeviceAddress = new System.Collections.Generic.List<string> { deviceAddress };
            usDeviceAddress.Text = _lastDeviceAddress.FirstOrDefault();

            GetSharedA3300();
            return true;
        }
        public void AssignMany(System.Collections.Generic.List<string> deviceAddresses) {
            var shared = deviceAddresses.Take(1);
            if (shared.SequenceEqual(_lastDeviceAddress))
                return;

            _lastDeviceAddress = new System.Collections.Generic.List<string>(deviceAddresses.Take(1));
            usDeviceAddress.Text = _lastDeviceAddress.FirstOrDefault();
        }
        public void ApplyMany(System.Collections.Generic.List<string> ipAddrApply = null) {
            
        }

        public void RefreshMany() {
            
        }
        #endregion

        #region 사용자 정의 함수
        private void UbReset_Click(object sender, System.EventArgs e) {
            if (tbOutput.Text.Length == 0) return;
            using (var sfd = new System.Windows.Forms.SaveFileDialog()) {
                sfd.InitialDirectory = LanvoNix.Util.UserFileSystemAccess.GetMyDocuments();
                sfd.Filter = "Text|*.txt|All|*.*";
                var res = sfd.ShowDialog();
                if (res == System.Windows.Forms.DialogResult.OK) {
                    System.IO.File.WriteAllText(sfd.FileName, tbOutput.Text);
                }
            }
        }

        private void UbClose_Click(object sender, System.EventArgs e) {
            if (this.Parent as System.Windows.Forms.Panel == null) return;
            lock (_syncObject) {
                ((System.Windows.Forms.Panel)this.Parent).Controls.Remove(this);
                base.Dispose();
            }
        }

        private void UbSend_Click(object sender, System.EventArgs e) {
            if (_repeatCmd.IsRepeat)
                tbOutput.AppendText(utbInput.Text);
            else {
                SendMessage(_lastDeviceAddress, utbInput.Text, false);
                _redoundoStack.Push(utbInput.Text);
            }
            utbInput.Text = string.Empty;
        }

        private void UtbInput_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) {
            bool isDown = e.Control;
            switch (e.KeyCode) {
            case System.Windows.Forms.Keys.Return:
                var ctrl1 = sender as System.Windows.Forms.TextBox;
                if (ctrl1 == null) return;

                if (_repeatCmd.IsRepeat)
                    tbOutput.AppendText(ctrl1.Text);
                else {
                    SendMessage(_lastDeviceAddress, ctrl1.Text, false);
                    _redoundoStack.Push(ctrl1.Text);
                }
                ctrl1.Text = string.Empty;
                ctrl1.Focus();
                break;
            case System.Windows.Forms.Keys.C:
                if (!(isDown && _repeatCmd.IsRepeat)) return;
                _repeatCmd.IsRepeat = false;
                Timer.Stop();
                Timer.Enabled = false;
                tbOutput.AppendText($"{CommandFunction.ABORT_REPEAT}\r\n");
                break;
            case System.Windows.Forms.Keys.Up:
                var ctrl2 = sender as System.Windows.Forms.TextBox;
                if (ctrl2 == null) return;
                ctrl2.Text = _redoundoStack.GetPrev();
                break;
            case System.Windows.Forms.Keys.Down:
                var ctrl3 = sender as System.Windows.Forms.TextBox;
                if (ctrl3 == null) return;
                ctrl3.Text = _redoundoStack.GetNext();
                break;
            }
        }

        private void Timer_Tick(object sender, System.EventArgs e) {
            if (!_repeatCmd.IsRepeat || !(_repeatCmd.RepeatCnt > _repeatCmd.CurCnt)) {
                _repeatCmd.IsRepeat = false;
                Timer.Stop();
                Timer.Enabled = false;
                tbOutput.AppendText($"{CommandFunction.END_REPEAT}\r\n");
                return;
            }
            _repeatCmd.CurCnt++;
            SendMessage(_lastDeviceAddress, _repeatCmd.RepeatString, true);
        }

        private void SendMessage(System.Collections.Generic.List<string> address, string text, bool isRepeat) {
            string confirmedText = text;
            if (!isRepeat) {
                confirmedText = ConfirmMessage(text);
                _redoundoStack.Push(confirmedText);
            }

            var str = _cmd.ParseCmd(address, confirmedText, this._repeatCmd.SetReapeat);
            OnComplete(str, isRepeat || _repeatCmd.IsRepeat);
        }

        private string ConfirmMessage(string text) {
            if (string.IsNullOrEmpty(text)) return "\r\n";
            if (_repeatCmd.IsRepeat) {
                tbOutput.AppendText(text);
                return "\r\n";
            }

            ShowSendMessage(text);
            return text.Replace(", ", " ").Replace(",\t", " ").Replace("\t", " ").Replace(",", " ").Trim();
        }
        private void ShowSendMessage(string str) {
            var strsOut = str;
            if (str.Length > 100) strsOut = string.Join("", str.Select((f, i) => i + 1 == 0 ? $"{f}\r\n" : $"{f}"));
            tbOutput.AppendText($"[{System.DateTime.Now:HH:mm:ss}] " + "Send > " + strsOut + "\r\n");
        }

        private void OnComplete(string str, bool isRepeat) {
            if (str == CommandFunction.CLEARCODE)
                tbOutput.Clear();
            else if (str == "\r\n")
                tbOutput.AppendText(str);
            string strDt = "[" + System.DateTime.Now.ToString("HH:mm:ss") + "] ";
            if (isRepeat)
                strDt += $"Repeat {_repeatCmd.CurCnt} > ";
            else
                strDt += "Recv > ";
            if (str.Length > 70)
                strDt += "\r\n";

            strDt = $"{strDt}{str}{(isRepeat ? "" : "\r\n")}";
            tbOutput.AppendText(strDt);
        }

        private void RemoveClickEvent(Presentation.UserTextBox tb) {
            System.Reflection.FieldInfo fi1 = typeof(Presentation.UserTextBox).GetField("_editingTextBox",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var tbRef = fi1.GetValue(tb);

            // Mono's Control names the key PreviewKeyDownEvent.
            System.Reflection.FieldInfo fi2 = typeof(System.Windows.Forms.Control).GetField("EventPreviewKeyDown",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                ?? typeof(System.Windows.Forms.Control).GetField("PreviewKeyDownEvent",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var obj = fi2.GetValue(tbRef);

            System.Reflection.PropertyInfo pi = tb.GetType().GetProperty("Events", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.ComponentModel.EventHandlerList list = (System.ComponentModel.EventHandlerList)pi.GetValue(tbRef, null);
            list.RemoveHandler(obj, list[obj]);
        }
        #endregion

        #region 인터페이스
        /// <summary> 인터페이스 비동기 구조 대응 </summary>
        public void RenewControl(System.Collections.Generic.List<string> ipAddresses, Modbus.Shared.SharedTypeA3300 sharedDataType) {
            if (!sharedDataType.HasFlag(Modbus.Shared.SharedTypeA3300.Alias)) return;
            GetSharedA3300();
            RefreshMany();
        }
        private void GetSharedA3300() {
            var firstAddress = _lastDeviceAddress.FirstOrDefault();
            var getdata = Modbus.Shared.SharedA3300.GetData(firstAddress);
            if (getdata == null) return;

            this._alias = getdata.Alias == null ? DaldadexType.None : getdata.Alias.Value;
            RenewControlInner();
        }
        private void RenewControlInner() {
            var aliasCheck = this._alias == DaldadexType.A3300EN || this._alias == DaldadexType.A3000F;
            this.tbOutput.Visible = aliasCheck;
            this.utbInput.Visible = aliasCheck;
            this.ubSend.Visible = aliasCheck;
            this.ubSave.Visible = aliasCheck;

            this.usWarning.Visible = !aliasCheck;
        }
        #endregion

        private BizMainDsp _cmd;
        private RepeatCommand _repeatCmd;
        private LimitStack<string> _redoundoStack;

        private Presentation.UserMenuTitle usTop;
        private Presentation.UserSideDock usRight;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserShape userShape3;
        private Presentation.UserTextBox usDeviceAddress;
        private System.Windows.Forms.Timer Timer;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserShape usBottom;
        private System.Windows.Forms.Panel pAuto;
        private Presentation.UserButtonTrail ubSave;
        private Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Presentation.UserTextBox utbInput;
        private System.Windows.Forms.TextBox tbOutput;
        private Presentation.UserButton ubSend;
        private Presentation.UserShape usWarning;
    }
}
#pragma warning restore 1591
