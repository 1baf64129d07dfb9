/*
 * A WinForms control for editing the dip and swell event alarm settings (alarm function plus start
 * and end thresholds) of A2700 devices. It binds these inputs to a MainEventSetupWatch model held
 * in ViewSource. AssignMany stores the target address list. ApplyMany, RefreshMany and CompareMany
 * each take _syncObject, disable their button, show the spinner, and hand that list, ViewSource
 * and GetLambda (plus SetLambda for apply) to WatchableHandler for A2700. Their completion
 * callbacks write a timing line to usBottom and restore the button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2500;

namespace LanvoNix.View.A2700.Main.Setup
{
   [ToolboxItem(false)]
   public class MainEventSetupView : UserControl, IPollable
   {
      #region Constructor
      public MainEventSetupView()
      {
         // The designer controls must exist before InitializeBinding runs, since it dereferences
         // them and reads the group titles' Text.
         InitializeComponent();

         InitializeBinding();
      }

      #endregion

      #region Method : public

      /// <summary>
      /// One counter shared by the apply, refresh and compare callbacks, so the "#n" in the status
      /// line numbers all three kinds of run together.
      /// </summary>
      int _count;

      /// <summary>
      /// Setting this also shows or hides the close button, which the designer leaves hidden.
      /// </summary>
      public bool IsUserDisposable
      {
         get { return _isUserDisposable; }
         set
         {
            _isUserDisposable = value;
            this.ubClose.Visible = value;
         }
      }
      bool _isUserDisposable;
      #endregion

      #region Method : private protected

      /// <summary>
      /// Each combo box is filled with the AlarmEnableType values first and only then bound. Each
      /// caption label is bound to the same model member as its input and is given the text of its
      /// section's group title.
      /// </summary>
      protected void InitializeBinding()
      {
         _ExtensionsView.InitializeEnums<AlarmEnableType>(this.comboBox1, f => f.ToDisplayString());
         _ExtensionsView.InitializeEnums<AlarmEnableType>(this.comboBox2, f => f.ToDisplayString());

         this.comboBox1.AddBindings(ViewSource.DipAlarmFunction, _Constants.ExprCbo);
         this.comboBox2.AddBindings(ViewSource.SwellAlarmFunction, _Constants.ExprCbo);

         this.userTextBox4.AddBindings(ViewSource.DipStartThreshold, _Constants.ExprUtb);
         this.userTextBox5.AddBindings(ViewSource.DipEndThreshold, _Constants.ExprUtb);

         this.userTextBox6.AddBindings(ViewSource.SwellStartThreshold, _Constants.ExprUtb);
         this.userTextBox7.AddBindings(ViewSource.SwellEndThreshold, _Constants.ExprUtb);

         this.userShape1.AddBindings(ViewSource.DipAlarmFunction, _Constants.ExprLabel, null, true, this.usTitleDip.Text);
         this.userShape4.AddBindings(ViewSource.DipStartThreshold, _Constants.ExprLabel, null, true, this.usTitleDip.Text);
         this.userShape5.AddBindings(ViewSource.DipEndThreshold, _Constants.ExprLabel, null, true, this.usTitleDip.Text);

         this.userShape2.AddBindings(ViewSource.SwellAlarmFunction, _Constants.ExprLabel, null, true, this.usTitleSwell.Text);
         this.userShape6.AddBindings(ViewSource.SwellStartThreshold, _Constants.ExprLabel, null, true, this.usTitleSwell.Text);
         this.userShape7.AddBindings(ViewSource.SwellEndThreshold, _Constants.ExprLabel, null, true, this.usTitleSwell.Text);
      }
      #endregion

      #region Method : private

      /// <summary>
      /// The current target addresses: replaced only by AssignMany, read by every operation below.
      /// </summary>
      List<string> _lastIPAddress = new List<string>();
      readonly object _syncObject = new object();

      /// <summary>
      /// The comparison is order-sensitive: [A,B] against a stored [B,A] counts as a change and
      /// returns true. An equal sequence returns false and keeps the stored list.
      /// </summary>
      public bool AssignMany(string singleAddress, List<string> addressList)
      {
         if (addressList.SequenceEqual(_lastIPAddress))
            return false;

         // A copy is stored, so later edits to the caller's list do not change the targets.
         _lastIPAddress = new List<string>(addressList);

         return true;
      }

      /// <summary>
      /// With no argument, every stored address is written; the retry path passes only the failed
      /// ones.
      /// </summary>
      public void ApplyMany(List<string> ipAddrApply = null)
      {
         lock (_syncObject)
         {
            var lastAddress = ipAddrApply ?? _lastIPAddress;
            // This is true only when some stored address is absent from this run's targets. For
            // example, stored [A,B,C] with a retry on [B] leaves [A,C], so it is true; a null
            // argument makes both lists the same, so it is false.
            var anyRebootable = _lastIPAddress.Except(lastAddress).Any();

            // RunSynchronously executes the lambda on the calling thread, so the button is
            // disabled and the spinner shown before ApplyChanges starts.
            new Task(() => { this.usApply.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
            WatchableHandler.From(AccuraType.A2700)
               .ApplyChanges(
                  lastAddress, ViewSource
                  , GetLambda, SetLambda
                  , anyRebootable
                  , (ts, result, isChanged) =>
                  {
                     // The pre-increment makes the first run read "#1"; the elapsed time is
                     // printed as whole milliseconds.
                     usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                     usApply.Enabled = true;
                     usApply.Focus();
                     userLoading.Visible = false;

                     // When nothing changed, only the controls are restored: no popup and no
                     // re-read.
                     if (!isChanged)
                        return;

                     if (result.Fail.Count > 0)
                     {
                        var formPopupBox = new FormPopupBox
                        {
                           Ctrl = new PanelRetryAlter { BatchResult = result },
                           StartPosition = FormStartPosition.CenterParent
                        };
                        // Yes re-enters ApplyMany with just the failed addresses; any other answer
                        // re-reads all stored addresses instead of retrying.
                        if (formPopupBox.ShowDialog() == DialogResult.Yes)
                           ApplyMany(result.Fail);
                        else
                           WatchableHandler.From(AccuraType.A2700)
                              .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                     }
                     else
                     {
                        // After a fully successful apply, all stored addresses are read back into
                        // ViewSource.
                        WatchableHandler.From(AccuraType.A2700)
                           .Refresh(_lastIPAddress, ViewSource, GetLambda, null, true);
                     }

                  }, WatchableDiffType.Changed);
         }
      }
      /// <summary>
      /// Reads the setup block from every stored address back into ViewSource; the callback only
      /// restores the UI.
      /// </summary>
      public void RefreshMany()
      {
         lock (_syncObject)
         {
            new Task(() => { this.usReset.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
            WatchableHandler.From(AccuraType.A2700)
               .Refresh(_lastIPAddress, ViewSource, GetLambda
                  , ts =>
                  {
                     usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                     usReset.Enabled = true;
                     usReset.Focus();
                     userLoading.Visible = false;
                  }, true
               );
         }
      }
      /// <summary>
      /// Same pattern as RefreshMany, but routed through Compare, which also receives the top title
      /// text.
      /// </summary>
      public void CompareMany()
      {
         lock (_syncObject)
         {
            new Task(() => { this.ubCompare.Enabled = false; this.userLoading.Visible = true; }).RunSynchronously();
            WatchableHandler.From(AccuraType.A2700)
               .Compare(_lastIPAddress, ViewSource, GetLambda
                  ,
                  ts =>
                  {
                     usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                     ubCompare.Enabled = true;
                     ubCompare.Focus();
                     userLoading.Visible = false;
                  }, usTop.Text
               );
         }
      }

      public MainEventSetupWatch ViewSource { get; set; } = new MainEventSetupWatch();

      /// <summary>
      /// Builds a new A2700Main around each client and reads its protection setup block.
      /// </summary>
      StuffMainProtectionSetup GetLambda(ModbusTcpClient d)
      {
         return new A2700Main(d).GetMainProtectionSetup();
      }
      /// <summary>
      /// The client is cast to A2700Main, so any other client type throws here. Both unlock calls
      /// are made before the block is written.
      /// </summary>
      void SetLambda(ModbusTcpClient d, StuffMainProtectionSetup r)
      {
         var _d = (A2700Main)d;
         _d.UnlockControl();
         _d.UnlockSetup();
         _d.SetMainProtectionSetup(r);
      }

      /// <summary>
      /// Devices are written only after the warning is answered Yes and the password check returns
      /// OK; either refusal returns without writing.
      /// </summary>
      void UsApply_Click(object sender, EventArgs e)
      {
         if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
            return;

         if (MessageBox2.CheckPassword() != DialogResult.OK)
            return;

         ApplyMany();
      }
      void UsReset_Click(object sender, EventArgs e)
      {
         RefreshMany();
      }

      void UbCompare_Click(object sender, EventArgs e)
      {
         CompareMany();
      }

      /// <summary>
      /// Closing works only when the parent is a Panel. The removal and Dispose take the same lock
      /// the three operations hold while starting.
      /// </summary>
      void UbClose_Click(object sender, EventArgs e)
      {
         var parent = this.Parent as Panel;
         if (parent == null)
            return;

         lock (_syncObject)
         {
            parent.Controls.Remove(this);
            Dispose();
         }
      }

      #endregion

      #region Component Designer generated code

      private System.ComponentModel.IContainer components = null;

      #region Dispose
      /// <summary> 
      /// 사용 중인 모든 리소스를 정리합니다.
      /// </summary>
      /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
      protected override void Dispose(bool disposing)
      {
         // components is disposed only on the disposing path; base disposal always runs.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion

      #region InitializeComponent
      /// <summary> 
      /// 디자이너 지원에 필요한 메서드입니다. 
      /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
      /// </summary>
      private void InitializeComponent()
      {
         this.comboBox1 = new System.Windows.Forms.ComboBox();
         this.comboBox2 = new System.Windows.Forms.ComboBox();
         this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
         this.usApply = new LanvoNix.Presentation.UserButtonTrail();
         this.userLoading = new LanvoNix.Presentation.UserLoading();
         this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
         this.usReset = new LanvoNix.Presentation.UserButtonTrail();
         this.usBottom = new LanvoNix.Presentation.UserLabel();
         this.userTextBox7 = new LanvoNix.Presentation.UserTextBox();
         this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
         this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
         this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
         this.userShape7 = new LanvoNix.Presentation.UserLabel();
         this.userShape6 = new LanvoNix.Presentation.UserLabel();
         this.userShape5 = new LanvoNix.Presentation.UserLabel();
         this.userShape4 = new LanvoNix.Presentation.UserLabel();
         this.userShape2 = new LanvoNix.Presentation.UserLabel();
         this.userShape1 = new LanvoNix.Presentation.UserLabel();
         this.usTitleSwell = new LanvoNix.Presentation.UserGroupLabel();
         this.usTitleDip = new LanvoNix.Presentation.UserGroupLabel();
         this.usRight = new LanvoNix.Presentation.UserSideDock();
         this.usLeft = new LanvoNix.Presentation.UserSideDock();
         this.ubClose = new LanvoNix.Presentation.UserButtonExit();
         this.usTop = new LanvoNix.Presentation.UserMenuTitle();
         this.pBottom.SuspendLayout();
         this.SuspendLayout();
         // 
         // comboBox1
         // 
         this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
         this.comboBox1.FormattingEnabled = true;
         this.comboBox1.ItemHeight = 16;
         this.comboBox1.Location = new System.Drawing.Point(166, 67);
         this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
         this.comboBox1.Name = "comboBox1";
         this.comboBox1.Size = new System.Drawing.Size(120, 22);
         this.comboBox1.TabIndex = 6;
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
         this.comboBox2.TabIndex = 13;
         // 
         // pBottom
         // 
         this.pBottom.Controls.Add(this.usApply);
         this.pBottom.Controls.Add(this.userLoading);
         this.pBottom.Controls.Add(this.ubCompare);
         this.pBottom.Controls.Add(this.usReset);
         this.pBottom.Controls.Add(this.usBottom);
         this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.pBottom.Location = new System.Drawing.Point(0, 158);
         this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
         this.pBottom.Name = "pBottom";
         this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
         this.pBottom.Size = new System.Drawing.Size(600, 48);
         this.pBottom.TabIndex = 18;
         // 
         // usApply
         // 
         this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
         this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
         this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
         // userTextBox7
         // 
         this.userTextBox7.Alignment = System.Drawing.StringAlignment.Far;
         this.userTextBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
         this.userTextBox7.DefaultText = "";
         this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.userTextBox7.Location = new System.Drawing.Point(459, 117);
         this.userTextBox7.Margin = new System.Windows.Forms.Padding(0);
         this.userTextBox7.Name = "userTextBox7";
         this.userTextBox7.ReadOnly = false;
         this.userTextBox7.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.userTextBox7.Size = new System.Drawing.Size(120, 22);
         this.userTextBox7.TabIndex = 17;
         // 
         // userTextBox6
         // 
         this.userTextBox6.Alignment = System.Drawing.StringAlignment.Far;
         this.userTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
         this.userTextBox6.DefaultText = "";
         this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.userTextBox6.Location = new System.Drawing.Point(459, 92);
         this.userTextBox6.Margin = new System.Windows.Forms.Padding(0);
         this.userTextBox6.Name = "userTextBox6";
         this.userTextBox6.ReadOnly = false;
         this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.userTextBox6.Size = new System.Drawing.Size(120, 22);
         this.userTextBox6.TabIndex = 15;
         // 
         // userTextBox5
         // 
         this.userTextBox5.Alignment = System.Drawing.StringAlignment.Far;
         this.userTextBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
         this.userTextBox5.DefaultText = "";
         this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.userTextBox5.Location = new System.Drawing.Point(166, 117);
         this.userTextBox5.Margin = new System.Windows.Forms.Padding(0);
         this.userTextBox5.Name = "userTextBox5";
         this.userTextBox5.ReadOnly = false;
         this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.userTextBox5.Size = new System.Drawing.Size(120, 22);
         this.userTextBox5.TabIndex = 10;
         // 
         // userTextBox4
         // 
         this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
         this.userTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
         this.userTextBox4.DefaultText = "";
         this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
         this.userTextBox4.Location = new System.Drawing.Point(166, 92);
         this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
         this.userTextBox4.Name = "userTextBox4";
         this.userTextBox4.ReadOnly = false;
         this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
         this.userTextBox4.Size = new System.Drawing.Size(120, 22);
         this.userTextBox4.TabIndex = 8;
         // 
         // userShape7
         // 
         this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
         this.userShape7.AllowNarrowSetWidth = true;
         this.userShape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape7.Location = new System.Drawing.Point(314, 117);
         this.userShape7.Margin = new System.Windows.Forms.Padding(0);
         this.userShape7.MaximumRatio = 0.95F;
         this.userShape7.Name = "userShape7";
         this.userShape7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.userShape7.Size = new System.Drawing.Size(145, 22);
         this.userShape7.TabIndex = 16;
         this.userShape7.Text = "End Threshold [%]";
         // 
         // userShape6
         // 
         this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
         this.userShape6.AllowNarrowSetWidth = true;
         this.userShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape6.Location = new System.Drawing.Point(314, 92);
         this.userShape6.Margin = new System.Windows.Forms.Padding(0);
         this.userShape6.MaximumRatio = 0.95F;
         this.userShape6.Name = "userShape6";
         this.userShape6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.userShape6.Size = new System.Drawing.Size(145, 22);
         this.userShape6.TabIndex = 14;
         this.userShape6.Text = "Start Threshold [%]";
         // 
         // userShape5
         // 
         this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
         this.userShape5.AllowNarrowSetWidth = true;
         this.userShape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape5.Location = new System.Drawing.Point(21, 117);
         this.userShape5.Margin = new System.Windows.Forms.Padding(0);
         this.userShape5.MaximumRatio = 0.95F;
         this.userShape5.Name = "userShape5";
         this.userShape5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.userShape5.Size = new System.Drawing.Size(145, 22);
         this.userShape5.TabIndex = 9;
         this.userShape5.Text = "End Threshold [%]";
         // 
         // userShape4
         // 
         this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
         this.userShape4.AllowNarrowSetWidth = true;
         this.userShape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
         this.userShape4.Location = new System.Drawing.Point(21, 92);
         this.userShape4.Margin = new System.Windows.Forms.Padding(0);
         this.userShape4.MaximumRatio = 0.95F;
         this.userShape4.Name = "userShape4";
         this.userShape4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
         this.userShape4.Size = new System.Drawing.Size(145, 22);
         this.userShape4.TabIndex = 7;
         this.userShape4.Text = "Start Threshold [%]";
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
         this.userShape2.TabIndex = 12;
         this.userShape2.Text = "Alarm Function";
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
         this.userShape1.TabIndex = 5;
         this.userShape1.Text = "Alarm Function";
         // 
         // usTitleSwell
         // 
         this.usTitleSwell.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleSwell.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleSwell.Location = new System.Drawing.Point(305, 34);
         this.usTitleSwell.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleSwell.Name = "usTitleSwell";
         this.usTitleSwell.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleSwell.Size = new System.Drawing.Size(283, 114);
         this.usTitleSwell.TabIndex = 11;
         this.usTitleSwell.Text = "SWELL";
         // 
         // usTitleDip
         // 
         this.usTitleDip.Alignment = System.Drawing.StringAlignment.Near;
         this.usTitleDip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
         this.usTitleDip.LineAlignment = System.Drawing.StringAlignment.Near;
         this.usTitleDip.Location = new System.Drawing.Point(12, 34);
         this.usTitleDip.Margin = new System.Windows.Forms.Padding(5);
         this.usTitleDip.Name = "usTitleDip";
         this.usTitleDip.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
         this.usTitleDip.Size = new System.Drawing.Size(283, 114);
         this.usTitleDip.TabIndex = 4;
         this.usTitleDip.Text = "DIP";
         // 
         // usRight
         // 
         this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
         this.usRight.Location = new System.Drawing.Point(590, 24);
         this.usRight.Margin = new System.Windows.Forms.Padding(0);
         this.usRight.Name = "usRight";
         this.usRight.Size = new System.Drawing.Size(10, 134);
         this.usRight.TabIndex = 3;
         // 
         // usLeft
         // 
         this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
         this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
         this.usLeft.Location = new System.Drawing.Point(0, 24);
         this.usLeft.Margin = new System.Windows.Forms.Padding(0);
         this.usLeft.Name = "usLeft";
         this.usLeft.Size = new System.Drawing.Size(10, 134);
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
         this.usTop.Text = "Event Setup — Incoming Unit";
         // 
         // MainEventSetupView
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.SystemColors.Window;
         this.Controls.Add(this.userTextBox7);
         this.Controls.Add(this.userTextBox6);
         this.Controls.Add(this.userTextBox5);
         this.Controls.Add(this.userTextBox4);
         this.Controls.Add(this.comboBox2);
         this.Controls.Add(this.comboBox1);
         this.Controls.Add(this.userShape7);
         this.Controls.Add(this.userShape6);
         this.Controls.Add(this.userShape5);
         this.Controls.Add(this.userShape4);
         this.Controls.Add(this.userShape2);
         this.Controls.Add(this.userShape1);
         this.Controls.Add(this.usTitleSwell);
         this.Controls.Add(this.usTitleDip);
         this.Controls.Add(this.usRight);
         this.Controls.Add(this.usLeft);
         this.Controls.Add(this.ubClose);
         this.Controls.Add(this.usTop);
         this.Controls.Add(this.pBottom);
         this.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
         this.Name = "MainEventSetupView";
         this.Size = new System.Drawing.Size(600, 206);
         this.pBottom.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #endregion
      /// <summary>
      /// The caption labels are bound alongside the inputs in InitializeBinding; numbers 1, 2 and
      /// 4–7 pair with the combo boxes and text boxes of the same section.
      /// </summary>
      private UserLabel userShape1;
      private UserLabel userShape2;
      private UserLabel userShape4;
      private UserLabel userShape5;
      private UserLabel userShape6;
      private UserLabel userShape7;
      private UserSideDock usLeft;
      private UserSideDock usRight;
      private ComboBox comboBox1;
      private ComboBox comboBox2;
      private UserButtonExit ubClose;
      private UserMenuTitle usTop;
      private LanvoNix.Presentation.A2700.PanelTrail pBottom;
      private UserButtonTrail usApply;
      private UserLoading userLoading;
      private UserButtonTrail ubCompare;
      private UserButtonTrail usReset;
      private UserLabel usBottom;
      private UserTextBox userTextBox4;
      private UserTextBox userTextBox5;
      private UserTextBox userTextBox6;
      private UserTextBox userTextBox7;
      private UserGroupLabel usTitleDip;
      private UserGroupLabel usTitleSwell;
   }
}
