/*
 * A WinForms control that shows and edits two side-by-side columns of S7 client settings, Primary
 * and Secondary, each with IP address, enable state, rack, slot, and data and control DB and
 * address, all bound to members of one MainS7SetupWatch held in _info. AssignMany stores the
 * address list the view works on. ApplyMany, RefreshMany and CompareMany each disable their own
 * button and show the loading spinner. Each then passes that list, _info and the GetLambda
 * delegate (plus SetLambda for apply) to the A2700 WatchableHandler. Each handler callback writes
 * a numbered timing line to the footer, re-enables the button and hides the spinner. Apply
 * failures can open a retry popup that re-enters ApplyMany with only the failed addresses. The
 * three operations and the close handler all lock the same _syncObject.
 */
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
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// MainS7SetupView
    /// </summary>
    [ToolboxItem(false)]
    public class MainS7SetupView : UserControl, IPollable
    {
        #region Members
        //
        // Members
        //

        /// <summary>
        /// カウンタ
        /// </summary>
        private int _count = 0;

        /// <summary>
        /// ユーザによる删除の可能性
        /// </summary>
        private bool _isUserDisposable = false;

        /// <summary>
        /// 最後に割り当てられたIPアドレス一覧
        /// </summary>
        private List<string> _lastIPAddress = new List<string>( );

        /// <summary>
        /// 排他制御用のオブジェクト
        /// </summary>
        private readonly object _syncObject = new object( );

        /// <summary>
        /// 画面構成情報
        /// </summary>
        private readonly MainS7SetupWatch _info = new MainS7SetupWatch( );
        #endregion

        #region Constructors
        //
        // Constructors
        //

        /// <summary>
        /// MainS7SetupView
        /// </summary>
        public MainS7SetupView( )
        {
            // InitializeComponent must come first because InitializeBinding reads the
            // designer-created control fields, which are null until InitializeComponent assigns
            // them.
            InitializeComponent( );
            InitializeBinding( );
        }
        #endregion

        #region Properties
        //
        // Properties
        //

        /// <summary>
        /// ユーザによる删除を许可する
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            // ubClose starts hidden in the designer, so a host has to set this to true before a
            // user can remove the view with the close button.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }
        #endregion

        #region Privates/Protecteds
        //
        // Privates / Protecteds
        //

        /// <summary>
        /// バインディングを初期化する
        /// </summary>
        protected void InitializeBinding( )
        {
            // Enum
            cboEnable1.InitializeEnums<EnableState>( t => _EnumModbus.ToDisplayString( t ) );
            cboEnable2.InitializeEnums<EnableState>( t => _EnumModbus.ToDisplayString( t ) );

            // プロバイダ
            ProviderUshort provDbEx = new ProviderUshort( );
            // provRack and provSlot are built with explicit arguments (0, 7 and 0, 31), while
            // provDbEx takes none. One provider instance is shared by every box of the same kind
            // in both columns.
            ProviderUshort provRack = new ProviderUshort( 0, 7 );
            ProviderUshort provSlot = new ProviderUshort( 0, 31 );

            // Binding - ModifiableControl
            utbIPAddr1.AddBindings( _info.IPAddress_1ry, _Constants.ExprUtb, new ProviderIPAddress( ) );
            cboEnable1.AddBindings( _info.Enable_1ry, _Constants.ExprCbo );
            utbRack1.AddBindings( _info.Rack_1ry, _Constants.ExprUtb, provRack );
            utbSlot1.AddBindings( _info.Slot_1ry, _Constants.ExprUtb, provSlot );
            utbDataDB1.AddBindings( _info.DataDB_1ry, _Constants.ExprUtb, provDbEx );
            utbDataAddr1.AddBindings( _info.DataAddr_1ry, _Constants.ExprUtb, provDbEx );
            utbControlDB1.AddBindings( _info.ControlDB_1ry, _Constants.ExprUtb, provDbEx );
            utbControlAddr1.AddBindings( _info.ControlAddr_1ry, _Constants.ExprUtb, provDbEx );

            // The secondary block mirrors the primary one field for field using the _2ry members.
            // A new field needs an entry here, in the primary block and in both label blocks
            // below.
            utbIPAddr2.AddBindings( _info.IPAddress_2ry, _Constants.ExprUtb, new ProviderIPAddress( ) );
            cboEnable2.AddBindings( _info.Enable_2ry, _Constants.ExprCbo );
            utbRack2.AddBindings( _info.Rack_2ry, _Constants.ExprUtb, provRack );
            utbSlot2.AddBindings( _info.Slot_2ry, _Constants.ExprUtb, provSlot );
            utbDataDB2.AddBindings( _info.DataDB_2ry, _Constants.ExprUtb, provDbEx );
            utbDataAddr2.AddBindings( _info.DataAddr_2ry, _Constants.ExprUtb, provDbEx );
            utbControlDB2.AddBindings( _info.ControlDB_2ry, _Constants.ExprUtb, provDbEx );
            utbControlAddr2.AddBindings( _info.ControlAddr_2ry, _Constants.ExprUtb, provDbEx );

            // UserLabel
            var titlePrimary = usTitlePrimary.Text;
            // The group titles are read once, here, from the designer text ("Primary" and
            // "Secondary"). Later changes to those controls' Text do not reach the labels bound
            // below.
            var titleSecondary = usTitleSecondary.Text;
            // Labels bind to the same _info members as the editors but use the label expression,
            // no provider and true. The column title is passed last, so each label carries the
            // name of the column it belongs to.
            usIPAddr1.AddBindings( _info.IPAddress_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usEnable1.AddBindings( _info.Enable_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usRack1.AddBindings( _info.Rack_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usSlot1.AddBindings( _info.Slot_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usDataDB1.AddBindings( _info.DataDB_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usDataAddr1.AddBindings( _info.DataAddr_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usControlDB1.AddBindings( _info.ControlDB_1ry, _Constants.ExprLabel, null, true, titlePrimary );
            usControlAddr1.AddBindings( _info.ControlAddr_1ry, _Constants.ExprLabel, null, true, titlePrimary );

            usIPAddr2.AddBindings( _info.IPAddress_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usEnable2.AddBindings( _info.Enable_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usRack2.AddBindings( _info.Rack_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usSlot2.AddBindings( _info.Slot_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usDataDB2.AddBindings( _info.DataDB_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usDataAddr2.AddBindings( _info.DataAddr_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usControlDB2.AddBindings( _info.ControlDB_2ry, _Constants.ExprLabel, null, true, titleSecondary );
            usControlAddr2.AddBindings( _info.ControlAddr_2ry, _Constants.ExprLabel, null, true, titleSecondary );
        }

        /// <summary>
        /// 複数アドレスを同期する
        /// </summary>
        public bool AssignMany( string singleAddress, List<string> addressList )
        {
            // SequenceEqual is order-sensitive, so a stored list of [A, B] and a new list of [B,
            // A] count as a change and are stored. An equal list returns false and leaves the
            // state alone. A null addressList throws ArgumentNullException.
            if ( addressList.SequenceEqual( _lastIPAddress ) )
                return false;

            // Stores a copy, so later edits to the caller's list cannot change the remembered
            // targets.
            _lastIPAddress = new List<string>( addressList );
            return true;
        }

        /// <summary>
        /// 更新を適用する
        /// </summary>
        public void ApplyMany( List<string> ipAddrApply = null )
        {
            // Apply, refresh, compare and close all take this lock, so only one of these sections
            // runs at a time on this control.
            lock ( _syncObject )
            {
                // 適用対象のアドレス
                var targets = ipAddrApply ?? _lastIPAddress;

                // アドレス配列が以前と異なる
                var isDiff = _lastIPAddress.Except( targets ).Any( );

                // 操作不可
                new Task( ( ) =>
                {
                    // RunSynchronously runs this lambda on the calling thread before the method
                    // continues. The button is therefore disabled and the spinner shown before any
                    // device call starts.
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                } ).RunSynchronously( );

                // isDiff is true only when some stored address is missing from targets. A plain
                // call has targets equal to _lastIPAddress itself, so isDiff is false. A retry
                // with Fail = [B], when [A, B] is stored, makes it true. It goes to ApplyChanges
                // together with WatchableDiffType.Changed.
                var handler = WatchableHandler.From( DaldadexType.A2700 );

                // アプライ
                handler.ApplyChanges( targets, _info, GetLambda, SetLambda, isDiff, ( ts, result, isChanged ) =>
                {
                    // 経過表示
                    usBottom.Text = string.Format( "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds );

                    // 操作可能
                    usApply.Enabled = true;
                    // _count is pre-incremented and shared with refresh and compare, so footer
                    // numbers keep rising across all three operations; the first one reads #1. The
                    // button is re-enabled before the isChanged check, so it comes back even when
                    // nothing changed.
                    usApply.Focus( );
                    // When isChanged is false, the callback ends here: no failure dialog and no
                    // refresh follow.
                    userLoading.Visible = false;

                    // 変更なし
                    if ( !isChanged )
                        return;

                    // 失敗があった
                    if ( result.Fail.Count > 0 )
                    {
                        // When any address failed, the popup gets the whole batch result. A full
                        // success, or a declined retry, ends in a forced Refresh of the full
                        // _lastIPAddress list with a null callback, so the footer and buttons are
                        // not touched a second time.
                        var form = new FormPopupBox( )
                        {
                            Ctrl = new PanelRetryAlter( ) { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };
                        // Answering Yes reruns ApplyMany with only result.Fail as targets. It
                        // skips the warning and password prompts that UsApply_Click asks for.
                        if ( form.ShowDialog( ) == DialogResult.Yes )
                        {
                            // リトライ再帰
                            ApplyMany( result.Fail );
                            // Returning here skips the refresh, because the retried apply's own
                            // callback decides what happens next.
                            return;
                        }
                        else
                        {
                            // リフレッシュ呼出
                            WatchableHandler.From( DaldadexType.A2700 ).Refresh( _lastIPAddress, _info, GetLambda, null, true );
                        }
                    }
                    else
                    {
                        // リフレッシュ呼出
                        WatchableHandler.From( DaldadexType.A2700 ).Refresh( _lastIPAddress, _info, GetLambda, null, true );
                    }
                }, WatchableDiffType.Changed );
            }
        }

        /// <summary>
        /// 複数IFを丸ごと更新する
        /// </summary>
        public void RefreshMany( )
        {
            // RefreshMany follows the same pattern as ApplyMany, but always uses _lastIPAddress
            // and never writes.
            lock ( _syncObject )
            {
                // 操作不可
                new Task( ( ) =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                } ).RunSynchronously( );

                // The final true is the same flag that ApplyMany's follow-up refreshes pass.
                // GetLambda is the only device access given, so this path only reads.
                var handler = WatchableHandler.From( DaldadexType.A2700 );

                // 強制的にリフレッシュする
                handler.Refresh( _lastIPAddress, _info, GetLambda, ( ts ) =>
                {
                    // 経過表示
                    usBottom.Text = string.Format( "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds );

                    // 操作可能
                    usReset.Enabled = true;
                    // Refresh restores usReset only, and Apply restores only usApply. Each
                    // operation manages its own button, while the spinner is shared.
                    usReset.Focus( );
                    userLoading.Visible = false;
                }, true );
            }
        }

        /// <summary>
        /// 表示内容を比較する
        /// </summary>
        public void CompareMany( )
        {
            // CompareMany also takes the shared lock and targets the stored address list.
            lock ( _syncObject )
            {
                // 操作不可
                new Task( ( ) =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                } ).RunSynchronously( );

                // Besides the usual arguments, Compare receives usTop.Text, the view's title
                // string, as its last argument.
                var handler = WatchableHandler.From( DaldadexType.A2700 );

                // 比較する
                handler.Compare( _lastIPAddress, _info, GetLambda, ts =>
                {
                    // 経過表示
                    usBottom.Text = string.Format( "Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds );

                    // 操作可能
                    ubCompare.Enabled = true;
                    ubCompare.Focus( );
                    userLoading.Visible = false;
                }, usTop.Text );
            }
        }

        /// <summary>
        /// 設定を取得する
        /// </summary>
        private StuffMainClientS7Setup GetLambda( ModbusTcpClient client )
        {
            // Wraps the client in a new A2700Main and returns its S7 client setup. This single
            // reader is used by apply, refresh and compare.
            return new A2700Main( client ).GetMainS7ClientSetup( );
        }

        /// <summary>
        /// 設定を書き込む
        /// </summary>
        private void SetLambda( ModbusTcpClient client, StuffMainClientS7Setup setup )
        {
            // Unlike GetLambda, this casts the client instead of wrapping it, so a client that is
            // not an A2700Main throws InvalidCastException before anything is written.
            var d = ( A2700Main )client;
            // Both unlock calls run on the same object, in this order, before SetMainS7ClientSetup
            // writes the setup.
            d.UnlockControl( );
            d.UnlockSetup( );
            d.SetMainS7ClientSetup( setup );
        }
        #endregion

        #region Events
        //
        // Events
        //

        /// <summary>
        /// 更新を適用する
        /// </summary>
        private void UsApply_Click( object sender, EventArgs e )
        {
            // 書込み許可確認
            if ( MessageBox2.ShowWarning( ) != DialogResult.Yes )
                return;

            // 画面パスワード確認
            if ( MessageBox2.CheckPassword( ) != DialogResult.OK )
                return;

            // 適用時
            ApplyMany( );
        }

        /// <summary>
        /// 複数IFを丸ごと更新する
        /// </summary>
        private void UsReset_Click( object sender, EventArgs e )
        {
            // あらゆるダイアログを出さず即時Refresh
            RefreshMany( );
        }

        /// <summary>
        /// 表示内容を比較する
        /// </summary>
        private void UbCompare_Click( object sender, EventArgs e )
        {
            // Compare runs straight away with no confirmation, unlike apply, which asks for a
            // warning answer and a password first.
            CompareMany( );
        }

        /// <summary>
        /// 子ビューから自分自身を削除する
        /// </summary>
        private void UbClose_Click( object sender, EventArgs e )
        {
            // 親がパネルでなければ何もしない
            if ( !( Parent is Panel panel ) )
                return;

            // 親から削除
            lock ( _syncObject )
            {
                // Only a Panel parent is handled; any other parent leaves the view in place.
                // Removal happens under the same lock as the operations.
                panel.Controls.Remove( this );
                // Disposes right after removal, so the instance cannot be added back or reused.
                Dispose( );
            }
        }
        #endregion

        #region Clean Up
        //
        // Clean Up
        //

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer code never assigns components, so it stays null here. Child controls in
            // Controls are disposed by the base UserControl.Dispose.
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            usApply = new LanvoNix.Presentation.UserButtonTrail();
            userLoading = new LanvoNix.Presentation.UserLoading();
            ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            usReset = new LanvoNix.Presentation.UserButtonTrail();
            usBottom = new LanvoNix.Presentation.UserLabel();
            utbControlDB1 = new LanvoNix.Presentation.UserTextBox();
            utbDataAddr1 = new LanvoNix.Presentation.UserTextBox();
            usDataDB1 = new LanvoNix.Presentation.UserLabel();
            usEnable1 = new LanvoNix.Presentation.UserLabel();
            usDataAddr1 = new LanvoNix.Presentation.UserLabel();
            usIPAddr1 = new LanvoNix.Presentation.UserLabel();
            usRight = new LanvoNix.Presentation.UserSideDock();
            usLeft = new LanvoNix.Presentation.UserSideDock();
            ubClose = new LanvoNix.Presentation.UserButtonExit();
            usTop = new LanvoNix.Presentation.UserMenuTitle();
            usTitleSecondary = new LanvoNix.Presentation.UserGroupLabel();
            usTitlePrimary = new LanvoNix.Presentation.UserGroupLabel();
            utbIPAddr1 = new LanvoNix.Presentation.UserTextBox();
            utbDataDB1 = new LanvoNix.Presentation.UserTextBox();
            usControlDB1 = new LanvoNix.Presentation.UserLabel();
            usControlAddr1 = new LanvoNix.Presentation.UserLabel();
            utbControlAddr1 = new LanvoNix.Presentation.UserTextBox();
            utbControlDB2 = new LanvoNix.Presentation.UserTextBox();
            usIPAddr2 = new LanvoNix.Presentation.UserLabel();
            usDataAddr2 = new LanvoNix.Presentation.UserLabel();
            usControlDB2 = new LanvoNix.Presentation.UserLabel();
            usEnable2 = new LanvoNix.Presentation.UserLabel();
            usControlAddr2 = new LanvoNix.Presentation.UserLabel();
            usDataDB2 = new LanvoNix.Presentation.UserLabel();
            utbIPAddr2 = new LanvoNix.Presentation.UserTextBox();
            utbDataDB2 = new LanvoNix.Presentation.UserTextBox();
            utbDataAddr2 = new LanvoNix.Presentation.UserTextBox();
            utbControlAddr2 = new LanvoNix.Presentation.UserTextBox();
            cboEnable1 = new System.Windows.Forms.ComboBox();
            cboEnable2 = new System.Windows.Forms.ComboBox();
            usRack1 = new LanvoNix.Presentation.UserLabel();
            usSlot1 = new LanvoNix.Presentation.UserLabel();
            utbRack1 = new LanvoNix.Presentation.UserTextBox();
            utbSlot1 = new LanvoNix.Presentation.UserTextBox();
            utbSlot2 = new LanvoNix.Presentation.UserTextBox();
            utbRack2 = new LanvoNix.Presentation.UserTextBox();
            usSlot2 = new LanvoNix.Presentation.UserLabel();
            usRack2 = new LanvoNix.Presentation.UserLabel();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new System.Drawing.Point(0, 283);
            pBottom.Margin = new Padding(3, 5, 3, 3);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(600, 48);
            pBottom.TabIndex = 38;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new System.Drawing.Point(452, 6);
            usApply.Name = "usApply";
            usApply.Size = new System.Drawing.Size(65, 22);
            usApply.TabIndex = 2;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(424, 6);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new System.Drawing.Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new System.Drawing.Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new System.Drawing.Point(523, 6);
            usReset.Name = "usReset";
            usReset.Size = new System.Drawing.Size(65, 22);
            usReset.TabIndex = 3;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Size = new System.Drawing.Size(576, 15);
            usBottom.TabIndex = 4;
            // 
            // utbControlDB1
            // 
            utbControlDB1.Alignment = StringAlignment.Far;
            utbControlDB1.BackColor = System.Drawing.SystemColors.Window;
            utbControlDB1.DefaultText = "";
            utbControlDB1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbControlDB1.Location = new System.Drawing.Point(166, 217);
            utbControlDB1.Margin = new Padding(0);
            utbControlDB1.Name = "utbControlDB1";
            utbControlDB1.ReadOnly = false;
            utbControlDB1.Shape = UserTextBox.ShapeType.Solid;
            utbControlDB1.Size = new System.Drawing.Size(120, 22);
            utbControlDB1.TabIndex = 18;
            // 
            // utbDataAddr1
            // 
            utbDataAddr1.Alignment = StringAlignment.Far;
            utbDataAddr1.BackColor = System.Drawing.SystemColors.Window;
            utbDataAddr1.DefaultText = "";
            utbDataAddr1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDataAddr1.Location = new System.Drawing.Point(166, 192);
            utbDataAddr1.Margin = new Padding(0);
            utbDataAddr1.Name = "utbDataAddr1";
            utbDataAddr1.ReadOnly = false;
            utbDataAddr1.Shape = UserTextBox.ShapeType.Solid;
            utbDataAddr1.Size = new System.Drawing.Size(120, 22);
            utbDataAddr1.TabIndex = 16;
            // 
            // usDataDB1
            // 
            usDataDB1.Alignment = StringAlignment.Near;
            usDataDB1.AllowNarrowSetWidth = true;
            usDataDB1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataDB1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataDB1.Location = new System.Drawing.Point(21, 167);
            usDataDB1.Margin = new Padding(0);
            usDataDB1.MaximumRatio = 0.95F;
            usDataDB1.Name = "usDataDB1";
            usDataDB1.Offset = new System.Drawing.Point(1, 0);
            usDataDB1.Padding = new Padding(1, 0, 0, 0);
            usDataDB1.Size = new System.Drawing.Size(145, 22);
            usDataDB1.TabIndex = 13;
            usDataDB1.Text = "Data DB";
            // 
            // usEnable1
            // 
            usEnable1.Alignment = StringAlignment.Near;
            usEnable1.AllowNarrowSetWidth = true;
            usEnable1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usEnable1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usEnable1.Location = new System.Drawing.Point(21, 92);
            usEnable1.Margin = new Padding(0);
            usEnable1.MaximumRatio = 0.95F;
            usEnable1.Name = "usEnable1";
            usEnable1.Offset = new System.Drawing.Point(1, 0);
            usEnable1.Padding = new Padding(1, 0, 0, 0);
            usEnable1.Size = new System.Drawing.Size(145, 22);
            usEnable1.TabIndex = 7;
            usEnable1.Text = "Enable";
            // 
            // usDataAddr1
            // 
            usDataAddr1.Alignment = StringAlignment.Near;
            usDataAddr1.AllowNarrowSetWidth = true;
            usDataAddr1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataAddr1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataAddr1.Location = new System.Drawing.Point(21, 192);
            usDataAddr1.Margin = new Padding(0);
            usDataAddr1.MaximumRatio = 0.95F;
            usDataAddr1.Name = "usDataAddr1";
            usDataAddr1.Offset = new System.Drawing.Point(1, 0);
            usDataAddr1.Padding = new Padding(1, 0, 0, 0);
            usDataAddr1.Size = new System.Drawing.Size(145, 22);
            usDataAddr1.TabIndex = 15;
            usDataAddr1.Text = "Data Address";
            // 
            // usIPAddr1
            // 
            usIPAddr1.Alignment = StringAlignment.Near;
            usIPAddr1.AllowNarrowSetWidth = true;
            usIPAddr1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usIPAddr1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usIPAddr1.Location = new System.Drawing.Point(21, 67);
            usIPAddr1.Margin = new Padding(0);
            usIPAddr1.MaximumRatio = 0.95F;
            usIPAddr1.Name = "usIPAddr1";
            usIPAddr1.Offset = new System.Drawing.Point(1, 0);
            usIPAddr1.Padding = new Padding(1, 0, 0, 0);
            usIPAddr1.Size = new System.Drawing.Size(145, 22);
            usIPAddr1.TabIndex = 5;
            usIPAddr1.Text = "IP Address";
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usRight.Location = new System.Drawing.Point(590, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 259);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 259);
            usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BackColor = System.Drawing.Color.White;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(581, 4);
            ubClose.Margin = new Padding(3, 1, 1, 1);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 5);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(12, 0);
            usTop.Size = new System.Drawing.Size(600, 24);
            usTop.TabIndex = 0;
            usTop.Text = "S7 Client Setup — Incoming Unit";
            // 
            // usTitleSecondary
            // 
            usTitleSecondary.Alignment = StringAlignment.Near;
            usTitleSecondary.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleSecondary.LineAlignment = StringAlignment.Near;
            usTitleSecondary.Location = new System.Drawing.Point(305, 34);
            usTitleSecondary.Margin = new Padding(5);
            usTitleSecondary.Name = "usTitleSecondary";
            usTitleSecondary.Padding = new Padding(9, 7, 5, 0);
            usTitleSecondary.Size = new System.Drawing.Size(283, 239);
            usTitleSecondary.TabIndex = 21;
            usTitleSecondary.Text = "Secondary";
            // 
            // usTitlePrimary
            // 
            usTitlePrimary.Alignment = StringAlignment.Near;
            usTitlePrimary.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitlePrimary.LineAlignment = StringAlignment.Near;
            usTitlePrimary.Location = new System.Drawing.Point(12, 34);
            usTitlePrimary.Margin = new Padding(5);
            usTitlePrimary.Name = "usTitlePrimary";
            usTitlePrimary.Padding = new Padding(9, 7, 5, 0);
            usTitlePrimary.Size = new System.Drawing.Size(283, 239);
            usTitlePrimary.TabIndex = 4;
            usTitlePrimary.Text = "Primary";
            // 
            // utbIPAddr1
            // 
            utbIPAddr1.BackColor = System.Drawing.SystemColors.Window;
            utbIPAddr1.DefaultText = "";
            utbIPAddr1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbIPAddr1.Location = new System.Drawing.Point(166, 67);
            utbIPAddr1.Margin = new Padding(0);
            utbIPAddr1.Name = "utbIPAddr1";
            utbIPAddr1.ReadOnly = false;
            utbIPAddr1.Shape = UserTextBox.ShapeType.Solid;
            utbIPAddr1.Size = new System.Drawing.Size(120, 22);
            utbIPAddr1.TabIndex = 6;
            // 
            // utbDataDB1
            // 
            utbDataDB1.Alignment = StringAlignment.Far;
            utbDataDB1.BackColor = System.Drawing.SystemColors.Window;
            utbDataDB1.DefaultText = "";
            utbDataDB1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDataDB1.Location = new System.Drawing.Point(166, 167);
            utbDataDB1.Margin = new Padding(0);
            utbDataDB1.Name = "utbDataDB1";
            utbDataDB1.ReadOnly = false;
            utbDataDB1.Shape = UserTextBox.ShapeType.Solid;
            utbDataDB1.Size = new System.Drawing.Size(120, 22);
            utbDataDB1.TabIndex = 14;
            // 
            // usControlDB1
            // 
            usControlDB1.Alignment = StringAlignment.Near;
            usControlDB1.AllowNarrowSetWidth = true;
            usControlDB1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlDB1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlDB1.Location = new System.Drawing.Point(21, 217);
            usControlDB1.Margin = new Padding(0);
            usControlDB1.MaximumRatio = 0.95F;
            usControlDB1.Name = "usControlDB1";
            usControlDB1.Offset = new System.Drawing.Point(1, 0);
            usControlDB1.Padding = new Padding(1, 0, 0, 0);
            usControlDB1.Size = new System.Drawing.Size(145, 22);
            usControlDB1.TabIndex = 17;
            usControlDB1.Text = "Control DB";
            // 
            // usControlAddr1
            // 
            usControlAddr1.Alignment = StringAlignment.Near;
            usControlAddr1.AllowNarrowSetWidth = true;
            usControlAddr1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlAddr1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlAddr1.Location = new System.Drawing.Point(21, 242);
            usControlAddr1.Margin = new Padding(0);
            usControlAddr1.MaximumRatio = 0.95F;
            usControlAddr1.Name = "usControlAddr1";
            usControlAddr1.Offset = new System.Drawing.Point(1, 0);
            usControlAddr1.Padding = new Padding(1, 0, 0, 0);
            usControlAddr1.Size = new System.Drawing.Size(145, 22);
            usControlAddr1.TabIndex = 19;
            usControlAddr1.Text = "Control Address";
            // 
            // utbControlAddr1
            // 
            utbControlAddr1.Alignment = StringAlignment.Far;
            utbControlAddr1.BackColor = System.Drawing.SystemColors.Window;
            utbControlAddr1.DefaultText = "";
            utbControlAddr1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbControlAddr1.Location = new System.Drawing.Point(166, 242);
            utbControlAddr1.Margin = new Padding(0);
            utbControlAddr1.Name = "utbControlAddr1";
            utbControlAddr1.ReadOnly = false;
            utbControlAddr1.Shape = UserTextBox.ShapeType.Solid;
            utbControlAddr1.Size = new System.Drawing.Size(120, 22);
            utbControlAddr1.TabIndex = 20;
            // 
            // utbControlDB2
            // 
            utbControlDB2.Alignment = StringAlignment.Far;
            utbControlDB2.BackColor = System.Drawing.SystemColors.Window;
            utbControlDB2.DefaultText = "";
            utbControlDB2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbControlDB2.Location = new System.Drawing.Point(459, 217);
            utbControlDB2.Margin = new Padding(0);
            utbControlDB2.Name = "utbControlDB2";
            utbControlDB2.ReadOnly = false;
            utbControlDB2.Shape = UserTextBox.ShapeType.Solid;
            utbControlDB2.Size = new System.Drawing.Size(120, 22);
            utbControlDB2.TabIndex = 35;
            // 
            // usIPAddr2
            // 
            usIPAddr2.Alignment = StringAlignment.Near;
            usIPAddr2.AllowNarrowSetWidth = true;
            usIPAddr2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usIPAddr2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usIPAddr2.Location = new System.Drawing.Point(314, 67);
            usIPAddr2.Margin = new Padding(0);
            usIPAddr2.MaximumRatio = 0.95F;
            usIPAddr2.Name = "usIPAddr2";
            usIPAddr2.Offset = new System.Drawing.Point(1, 0);
            usIPAddr2.Padding = new Padding(1, 0, 0, 0);
            usIPAddr2.Size = new System.Drawing.Size(145, 22);
            usIPAddr2.TabIndex = 22;
            usIPAddr2.Text = "IP Address";
            // 
            // usDataAddr2
            // 
            usDataAddr2.Alignment = StringAlignment.Near;
            usDataAddr2.AllowNarrowSetWidth = true;
            usDataAddr2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataAddr2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataAddr2.Location = new System.Drawing.Point(314, 192);
            usDataAddr2.Margin = new Padding(0);
            usDataAddr2.MaximumRatio = 0.95F;
            usDataAddr2.Name = "usDataAddr2";
            usDataAddr2.Offset = new System.Drawing.Point(1, 0);
            usDataAddr2.Padding = new Padding(1, 0, 0, 0);
            usDataAddr2.Size = new System.Drawing.Size(145, 22);
            usDataAddr2.TabIndex = 32;
            usDataAddr2.Text = "Data Address";
            // 
            // usControlDB2
            // 
            usControlDB2.Alignment = StringAlignment.Near;
            usControlDB2.AllowNarrowSetWidth = true;
            usControlDB2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlDB2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlDB2.Location = new System.Drawing.Point(314, 217);
            usControlDB2.Margin = new Padding(0);
            usControlDB2.MaximumRatio = 0.95F;
            usControlDB2.Name = "usControlDB2";
            usControlDB2.Offset = new System.Drawing.Point(1, 0);
            usControlDB2.Padding = new Padding(1, 0, 0, 0);
            usControlDB2.Size = new System.Drawing.Size(145, 22);
            usControlDB2.TabIndex = 34;
            usControlDB2.Text = "Control DB";
            // 
            // usEnable2
            // 
            usEnable2.Alignment = StringAlignment.Near;
            usEnable2.AllowNarrowSetWidth = true;
            usEnable2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usEnable2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usEnable2.Location = new System.Drawing.Point(314, 92);
            usEnable2.Margin = new Padding(0);
            usEnable2.MaximumRatio = 0.95F;
            usEnable2.Name = "usEnable2";
            usEnable2.Offset = new System.Drawing.Point(1, 0);
            usEnable2.Padding = new Padding(1, 0, 0, 0);
            usEnable2.Size = new System.Drawing.Size(145, 22);
            usEnable2.TabIndex = 24;
            usEnable2.Text = "Enable";
            // 
            // usControlAddr2
            // 
            usControlAddr2.Alignment = StringAlignment.Near;
            usControlAddr2.AllowNarrowSetWidth = true;
            usControlAddr2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlAddr2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usControlAddr2.Location = new System.Drawing.Point(314, 242);
            usControlAddr2.Margin = new Padding(0);
            usControlAddr2.MaximumRatio = 0.95F;
            usControlAddr2.Name = "usControlAddr2";
            usControlAddr2.Offset = new System.Drawing.Point(1, 0);
            usControlAddr2.Padding = new Padding(1, 0, 0, 0);
            usControlAddr2.Size = new System.Drawing.Size(145, 22);
            usControlAddr2.TabIndex = 36;
            usControlAddr2.Text = "Control Address";
            // 
            // usDataDB2
            // 
            usDataDB2.Alignment = StringAlignment.Near;
            usDataDB2.AllowNarrowSetWidth = true;
            usDataDB2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataDB2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usDataDB2.Location = new System.Drawing.Point(314, 167);
            usDataDB2.Margin = new Padding(0);
            usDataDB2.MaximumRatio = 0.95F;
            usDataDB2.Name = "usDataDB2";
            usDataDB2.Offset = new System.Drawing.Point(1, 0);
            usDataDB2.Padding = new Padding(1, 0, 0, 0);
            usDataDB2.Size = new System.Drawing.Size(145, 22);
            usDataDB2.TabIndex = 30;
            usDataDB2.Text = "Data DB";
            // 
            // utbIPAddr2
            // 
            utbIPAddr2.BackColor = System.Drawing.SystemColors.Window;
            utbIPAddr2.DefaultText = "";
            utbIPAddr2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbIPAddr2.Location = new System.Drawing.Point(459, 67);
            utbIPAddr2.Margin = new Padding(0);
            utbIPAddr2.Name = "utbIPAddr2";
            utbIPAddr2.ReadOnly = false;
            utbIPAddr2.Shape = UserTextBox.ShapeType.Solid;
            utbIPAddr2.Size = new System.Drawing.Size(120, 22);
            utbIPAddr2.TabIndex = 23;
            // 
            // utbDataDB2
            // 
            utbDataDB2.Alignment = StringAlignment.Far;
            utbDataDB2.BackColor = System.Drawing.SystemColors.Window;
            utbDataDB2.DefaultText = "";
            utbDataDB2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDataDB2.Location = new System.Drawing.Point(459, 167);
            utbDataDB2.Margin = new Padding(0);
            utbDataDB2.Name = "utbDataDB2";
            utbDataDB2.ReadOnly = false;
            utbDataDB2.Shape = UserTextBox.ShapeType.Solid;
            utbDataDB2.Size = new System.Drawing.Size(120, 22);
            utbDataDB2.TabIndex = 31;
            // 
            // utbDataAddr2
            // 
            utbDataAddr2.Alignment = StringAlignment.Far;
            utbDataAddr2.BackColor = System.Drawing.SystemColors.Window;
            utbDataAddr2.DefaultText = "";
            utbDataAddr2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbDataAddr2.Location = new System.Drawing.Point(459, 192);
            utbDataAddr2.Margin = new Padding(0);
            utbDataAddr2.Name = "utbDataAddr2";
            utbDataAddr2.ReadOnly = false;
            utbDataAddr2.Shape = UserTextBox.ShapeType.Solid;
            utbDataAddr2.Size = new System.Drawing.Size(120, 22);
            utbDataAddr2.TabIndex = 33;
            // 
            // utbControlAddr2
            // 
            utbControlAddr2.Alignment = StringAlignment.Far;
            utbControlAddr2.BackColor = System.Drawing.SystemColors.Window;
            utbControlAddr2.DefaultText = "";
            utbControlAddr2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbControlAddr2.Location = new System.Drawing.Point(459, 242);
            utbControlAddr2.Margin = new Padding(0);
            utbControlAddr2.Name = "utbControlAddr2";
            utbControlAddr2.ReadOnly = false;
            utbControlAddr2.Shape = UserTextBox.ShapeType.Solid;
            utbControlAddr2.Size = new System.Drawing.Size(120, 22);
            utbControlAddr2.TabIndex = 37;
            // 
            // cboEnable1
            // 
            cboEnable1.DrawMode = DrawMode.OwnerDrawFixed;
            cboEnable1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEnable1.FlatStyle = FlatStyle.System;
            cboEnable1.FormattingEnabled = true;
            cboEnable1.ItemHeight = 16;
            cboEnable1.Location = new System.Drawing.Point(166, 92);
            cboEnable1.Margin = new Padding(0);
            cboEnable1.Name = "cboEnable1";
            cboEnable1.Size = new System.Drawing.Size(120, 22);
            cboEnable1.TabIndex = 8;
            // 
            // cboEnable2
            // 
            cboEnable2.DrawMode = DrawMode.OwnerDrawFixed;
            cboEnable2.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEnable2.FlatStyle = FlatStyle.System;
            cboEnable2.FormattingEnabled = true;
            cboEnable2.ItemHeight = 16;
            cboEnable2.Location = new System.Drawing.Point(459, 92);
            cboEnable2.Margin = new Padding(0);
            cboEnable2.Name = "cboEnable2";
            cboEnable2.Size = new System.Drawing.Size(120, 22);
            cboEnable2.TabIndex = 25;
            // 
            // usRack1
            // 
            usRack1.Alignment = StringAlignment.Near;
            usRack1.AllowNarrowSetWidth = true;
            usRack1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usRack1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usRack1.Location = new System.Drawing.Point(21, 117);
            usRack1.Margin = new Padding(0);
            usRack1.MaximumRatio = 0.95F;
            usRack1.Name = "usRack1";
            usRack1.Offset = new System.Drawing.Point(1, 0);
            usRack1.Padding = new Padding(1, 0, 0, 0);
            usRack1.Size = new System.Drawing.Size(145, 22);
            usRack1.TabIndex = 9;
            usRack1.Text = "Rack";
            // 
            // usSlot1
            // 
            usSlot1.Alignment = StringAlignment.Near;
            usSlot1.AllowNarrowSetWidth = true;
            usSlot1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usSlot1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usSlot1.Location = new System.Drawing.Point(21, 142);
            usSlot1.Margin = new Padding(0);
            usSlot1.MaximumRatio = 0.95F;
            usSlot1.Name = "usSlot1";
            usSlot1.Offset = new System.Drawing.Point(1, 0);
            usSlot1.Padding = new Padding(1, 0, 0, 0);
            usSlot1.Size = new System.Drawing.Size(145, 22);
            usSlot1.TabIndex = 11;
            usSlot1.Text = "Slot";
            // 
            // utbRack1
            // 
            utbRack1.Alignment = StringAlignment.Far;
            utbRack1.BackColor = System.Drawing.SystemColors.Window;
            utbRack1.DefaultText = "";
            utbRack1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbRack1.Location = new System.Drawing.Point(166, 117);
            utbRack1.Margin = new Padding(0);
            utbRack1.Name = "utbRack1";
            utbRack1.ReadOnly = false;
            utbRack1.Shape = UserTextBox.ShapeType.Solid;
            utbRack1.Size = new System.Drawing.Size(120, 22);
            utbRack1.TabIndex = 10;
            // 
            // utbSlot1
            // 
            utbSlot1.Alignment = StringAlignment.Far;
            utbSlot1.BackColor = System.Drawing.SystemColors.Window;
            utbSlot1.DefaultText = "";
            utbSlot1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbSlot1.Location = new System.Drawing.Point(166, 142);
            utbSlot1.Margin = new Padding(0);
            utbSlot1.Name = "utbSlot1";
            utbSlot1.ReadOnly = false;
            utbSlot1.Shape = UserTextBox.ShapeType.Solid;
            utbSlot1.Size = new System.Drawing.Size(120, 22);
            utbSlot1.TabIndex = 12;
            // 
            // utbSlot2
            // 
            utbSlot2.Alignment = StringAlignment.Far;
            utbSlot2.BackColor = System.Drawing.SystemColors.Window;
            utbSlot2.DefaultText = "";
            utbSlot2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbSlot2.Location = new System.Drawing.Point(459, 142);
            utbSlot2.Margin = new Padding(0);
            utbSlot2.Name = "utbSlot2";
            utbSlot2.ReadOnly = false;
            utbSlot2.Shape = UserTextBox.ShapeType.Solid;
            utbSlot2.Size = new System.Drawing.Size(120, 22);
            utbSlot2.TabIndex = 29;
            // 
            // utbRack2
            // 
            utbRack2.Alignment = StringAlignment.Far;
            utbRack2.BackColor = System.Drawing.SystemColors.Window;
            utbRack2.DefaultText = "";
            utbRack2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            utbRack2.Location = new System.Drawing.Point(459, 117);
            utbRack2.Margin = new Padding(0);
            utbRack2.Name = "utbRack2";
            utbRack2.ReadOnly = false;
            utbRack2.Shape = UserTextBox.ShapeType.Solid;
            utbRack2.Size = new System.Drawing.Size(120, 22);
            utbRack2.TabIndex = 27;
            // 
            // usSlot2
            // 
            usSlot2.Alignment = StringAlignment.Near;
            usSlot2.AllowNarrowSetWidth = true;
            usSlot2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usSlot2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usSlot2.Location = new System.Drawing.Point(314, 142);
            usSlot2.Margin = new Padding(0);
            usSlot2.MaximumRatio = 0.95F;
            usSlot2.Name = "usSlot2";
            usSlot2.Offset = new System.Drawing.Point(1, 0);
            usSlot2.Padding = new Padding(1, 0, 0, 0);
            usSlot2.Size = new System.Drawing.Size(145, 22);
            usSlot2.TabIndex = 28;
            usSlot2.Text = "Slot";
            // 
            // usRack2
            // 
            usRack2.Alignment = StringAlignment.Near;
            usRack2.AllowNarrowSetWidth = true;
            usRack2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            usRack2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            usRack2.Location = new System.Drawing.Point(314, 117);
            usRack2.Margin = new Padding(0);
            usRack2.MaximumRatio = 0.95F;
            usRack2.Name = "usRack2";
            usRack2.Offset = new System.Drawing.Point(1, 0);
            usRack2.Padding = new Padding(1, 0, 0, 0);
            usRack2.Size = new System.Drawing.Size(145, 22);
            usRack2.TabIndex = 26;
            usRack2.Text = "Rack";
            // 
            // MainS7SetupView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(utbSlot2);
            Controls.Add(utbRack2);
            Controls.Add(usSlot2);
            Controls.Add(usRack2);
            Controls.Add(utbSlot1);
            Controls.Add(utbRack1);
            Controls.Add(usSlot1);
            Controls.Add(usRack1);
            Controls.Add(cboEnable2);
            Controls.Add(cboEnable1);
            Controls.Add(utbControlAddr2);
            Controls.Add(utbDataAddr2);
            Controls.Add(utbDataDB2);
            Controls.Add(utbIPAddr2);
            Controls.Add(utbDataDB1);
            Controls.Add(utbIPAddr1);
            Controls.Add(utbControlDB2);
            Controls.Add(utbControlAddr1);
            Controls.Add(utbControlDB1);
            Controls.Add(utbDataAddr1);
            Controls.Add(usDataDB2);
            Controls.Add(usDataDB1);
            Controls.Add(usControlAddr2);
            Controls.Add(usControlAddr1);
            Controls.Add(usEnable2);
            Controls.Add(usEnable1);
            Controls.Add(usControlDB2);
            Controls.Add(usControlDB1);
            Controls.Add(usDataAddr2);
            Controls.Add(usDataAddr1);
            Controls.Add(usIPAddr2);
            Controls.Add(usIPAddr1);
            Controls.Add(usTitleSecondary);
            Controls.Add(usTitlePrimary);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            Name = "MainS7SetupView";
            Size = new System.Drawing.Size(600, 331);
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        /// <summary>
        /// usApply, ubCompare and usReset are the buttons that ApplyMany, CompareMany and
        /// RefreshMany disable while running and re-enable in their callbacks.
        /// </summary>
        private LanvoNix.Presentation.UserButtonTrail usApply;
        /// <summary>
        /// A single spinner shared by all three operations; each callback hides it when it
        /// finishes.
        /// </summary>
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        /// <summary>
        /// Footer label that each callback overwrites with the operation name, the shared counter,
        /// the clock time and the elapsed milliseconds.
        /// </summary>
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserTextBox utbDataAddr1;
        private LanvoNix.Presentation.UserLabel usDataDB1;
        private LanvoNix.Presentation.UserLabel usEnable1;
        private LanvoNix.Presentation.UserLabel usDataAddr1;
        private LanvoNix.Presentation.UserLabel usIPAddr1;
        private LanvoNix.Presentation.UserTextBox utbControlDB1;
        private LanvoNix.Presentation.UserGroupLabel usTitleSecondary;
        private LanvoNix.Presentation.UserGroupLabel usTitlePrimary;
        private LanvoNix.Presentation.UserTextBox utbIPAddr1;
        private LanvoNix.Presentation.UserTextBox utbDataDB1;
        private LanvoNix.Presentation.UserLabel usControlDB1;
        private LanvoNix.Presentation.UserLabel usControlAddr1;
        private LanvoNix.Presentation.UserTextBox utbControlAddr1;
        private LanvoNix.Presentation.UserTextBox utbControlDB2;
        private LanvoNix.Presentation.UserLabel usIPAddr2;
        private LanvoNix.Presentation.UserLabel usDataAddr2;
        private LanvoNix.Presentation.UserLabel usControlDB2;
        private LanvoNix.Presentation.UserLabel usEnable2;
        private LanvoNix.Presentation.UserLabel usControlAddr2;
        private LanvoNix.Presentation.UserLabel usDataDB2;
        private LanvoNix.Presentation.UserTextBox utbIPAddr2;
        private LanvoNix.Presentation.UserTextBox utbDataDB2;
        private LanvoNix.Presentation.UserTextBox utbDataAddr2;
        private LanvoNix.Presentation.UserTextBox utbControlAddr2;
        /// <summary>
        /// Both combo boxes are DropDownList style, so they hold only the EnableState items that
        /// InitializeEnums adds.
        /// </summary>
        private System.Windows.Forms.ComboBox cboEnable1;
        private System.Windows.Forms.ComboBox cboEnable2;
        private LanvoNix.Presentation.UserLabel usRack1;
        private LanvoNix.Presentation.UserLabel usSlot1;
        private LanvoNix.Presentation.UserTextBox utbRack1;
        private LanvoNix.Presentation.UserTextBox utbSlot1;
        private LanvoNix.Presentation.UserTextBox utbSlot2;
        private LanvoNix.Presentation.UserTextBox utbRack2;
        private LanvoNix.Presentation.UserLabel usSlot2;
        private LanvoNix.Presentation.UserLabel usRack2;
        #endregion
    }
}
