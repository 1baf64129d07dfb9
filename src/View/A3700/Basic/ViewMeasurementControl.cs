/*
 * Binds the measurement-control settings (a demo-mode combo box, a timeout box and four command
 * check boxes) to one WatchMeasurementControl when the control loads, then moves those values to
 * and from A3700 devices through WatchableHandler. AssignMany stores the device address list, and
 * ApplyMany, RefreshMany and CompareMany all work on that stored list, so it must be assigned
 * first; until then the list is empty. Each operation disables its button and shows the loading
 * spinner, and its callback writes a numbered status line and restores them. GetLambda and
 * SetLambda supply the per-device read and write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Util;

namespace LanvoNix.View.A3700.Basic
{
    [ToolboxItem(false)]
    public partial class ViewMeasurementControl : UserControl, IPollable
    {
        /// <summary>
        /// Shared run counter for the Apply, Refresh and Compare status lines; each callback
        /// increments it before formatting, so the first status shows #1.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Held while each operation is started and while the control removes itself on close.
        /// </summary>
        private object _syncObject = new object();
        private WatchMeasurementControl _info = new WatchMeasurementControl();
        /// <summary>
        /// Replaced with a new copy in AssignMany rather than changed in place, so later edits to
        /// the caller's list do not reach it.
        /// </summary>
        protected List<string> _lastIPAddress = new List<string>();
        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            // The close button is hidden by default, so setting this to true is what shows it.
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        public ViewMeasurementControl( )
        {
            InitializeComponent( );
        }

        protected override void OnLoad( EventArgs e )
        {
            // Fills the combo box from the enum, with display text from ToDisplayString, before
            // its SelectedValue is bound.
            comboBox1.InitializeEnums<DemoModeA3700Type>( f => f.ToDisplayString( ) );

            BizBinding.AddBindingWithEvents( comboBox1, f => f.SelectedValue, _info.DemoMode, i => i.Parameter );
            // ProviderUshort(0, 1440) limits the timeout to 0 through 1440; the box's description
            // labels the unit as minutes.
            BizBinding.AddBindingWithEvents( userTextBoxSplit2, f => f.Text, _info.DemoModeTimeout, i => i.Parameter, new ProviderUshort( 0, 1440 ), false, null, -1, true );

            // These bindings take each input's and label's background color from the matching
            // watchable.
            BizBinding.AddBindingWithEvents( comboBox1, f => f.BackColor, _info.DemoMode, i => i.BackColor );
            BizBinding.AddBindingWithEvents( userTextBoxSplit2, f => f.BackColor, _info.DemoModeTimeout, i => i.BackColor );
            BizBinding.AddBindingWithEvents( userShape1, f => f.BackColor, _info.DemoMode, i => i.BackColor, null, true );
            BizBinding.AddBindingWithEvents( userShape2, f => f.BackColor, _info.DemoModeTimeout, i => i.BackColor, null, true );

            // One ProviderBoolean instance is shared by all four check-box bindings.
            var provider = new ProviderBoolean( );
            BizBinding.AddBindingWithEvents( checkBox1, f => f.Checked, _info.SubDemandSyncCommand, i => i.Parameter, provider, true );
            BizBinding.AddBindingWithEvents( checkBox2, f => f.Checked, _info.DemandReset, i => i.Parameter, provider, true );
            BizBinding.AddBindingWithEvents( checkBox3, f => f.Checked, _info.MinMaxReset, i => i.Parameter, provider, true );
            BizBinding.AddBindingWithEvents( checkBox4, f => f.Checked, _info.EnergyReset, i => i.Parameter, provider, true );

            base.OnLoad( e );
        }
        /// <summary>
        /// 모든 인스턴스의 IP 주소가 변경됐는지 확인하고, 변경됐다면 true를 반환합니다.
        /// </summary>
        public bool AssignMany( string singleAddress, List<string> addressList )
        {
            // SequenceEqual compares in order, so the same addresses in a new order still count as
            // a change: last [A, B] and new [B, A] returns true and stores [B, A].
            if( addressList.SequenceEqual( _lastIPAddress ) ) //모두 같음 -> 변경 안됨
                return false;
            _lastIPAddress = new List<string>( addressList );
            return true;
        }
        /// <summary>
        /// Watchable의 변경 내용을 장치에 적용합니다.
        /// </summary>
        public void ApplyMany( List<string> ipAddrApply = null )
        {
            lock( _syncObject )
            {
                // A null argument means all stored addresses; a retry passes only the failed ones.
                var target = ipAddrApply == null ? _lastIPAddress : ipAddrApply;

                // True when some stored address is missing from the target: stored [A, B] and
                // retry [B] gives Except = [A], count 1, true. With no argument the lists match
                // and this is false.
                var isDifferent = _lastIPAddress.Except( target ).Count( ) > 0;

                // RunSynchronously runs the button and spinner changes at once, before the handler
                // call below.
                new Task( ( ) => {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                } ).RunSynchronously( );
                WatchableHandler.From( DaldadexType.A3700, 0 ).ApplyChanges( target, _info, GetLambda, SetLambda, isDifferent, ( ts, result, isChanged ) => {
                    usBottom.Text = string.Format( "Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds );
                    usApply.Enabled = true;
                    userLoading.Visible = false;
                    // When the handler reports no change, only the status and buttons are updated.
                    if( !isChanged ) return;
                    if( result.Fail.Count > 0 )
                    {
                        var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        // Yes re-applies to result.Fail only, through a recursive call, which can
                        // prompt again if devices fail again.
                        if( popup.ShowDialog( ) == DialogResult.Yes ){
                            ApplyMany( result.Fail );
                        } else {
                            // Declining, or full success, re-reads every stored address so the
                            // shown values match the devices.
                            WatchableHandler.From( DaldadexType.A3700, 0 ).Refresh( _lastIPAddress, _info, GetLambda, null, true );
                        }
                    } else{
                        WatchableHandler.From( DaldadexType.A3700, 0 ).Refresh( _lastIPAddress, _info, GetLambda, null, true );
                    }
                }, WatchableDiffType.ChangedAndDifferent );
            }
        }
        /// <summary>
        /// 장치로부터 정보를 불러와 Watchable에 반영합니다.
        /// </summary>
        public void RefreshMany( )
        {
            lock( _syncObject )
            {
                new Task( ( ) => {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                } ).RunSynchronously( );
                WatchableHandler.From( DaldadexType.A3700, 0 ).Refresh( _lastIPAddress, _info, GetLambda, ( ts ) => {
                    usBottom.Text = string.Format( "Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds );
                    usReset.Enabled = true;
                    userLoading.Visible = false;
                }, true );
            }
        }
        /// <summary>
        /// 입력 Watchable를 비교합니다.
        /// </summary>
        public void CompareMany( )
        {
            lock( _syncObject )
            {
                new Task( ( ) => {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                } ).RunSynchronously( );
                // The title text is passed as the last argument to Compare.
                WatchableHandler.From( DaldadexType.A3700, 0 ).Compare( _lastIPAddress, _info, GetLambda, ( ts ) => {
                    usBottom.Text = string.Format( "Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds );
                    ubCompare.Enabled = true;
                    userLoading.Visible = false;
                }, usTop.Text );
            }
        }

        private StuffMeasurementControl GetLambda( ModbusTcpClient d )
        {
            // Wraps the client in a new A3700Device to read its measurement-control block.
            return new A3700Device( d ).GetMeasurementControl( );
        }

        private void SetLambda( ModbusTcpClient d, StuffMeasurementControl r )
        {
            // Unlike GetLambda this casts instead of wrapping, so the client given here must
            // already be an A3700Device; both unlocks run before the write.
            var host = (A3700Device)d;
            host.UnlockControl( );
            host.UnlockSetup( );
            host.SetMeasurementControl( r );
        }

        #region WinForm Events
        private void usApply_Click( object sender, EventArgs e )
        {
            // Devices are written only after the warning is answered Yes and the password check
            // returns OK.
            if( MessageBox2.ShowWarning( false ) != DialogResult.Yes ) return;
            if( UserAuthority.CheckPassword( ) != DialogResult.OK ) return;
            ApplyMany( );
        }

        private void usReset_Click( object sender, EventArgs e )
        {
            RefreshMany( );
        }

        private void ubCompare_Click( object sender, EventArgs e )
        {
            CompareMany( );
        }

        private void ubClose_Click( object sender, EventArgs e )
        {
            lock( _syncObject )
            {
                var parent = Parent as Panel;
                // Only a Panel parent is handled; under any other parent the click leaves the
                // control in place.
                if( parent == null ) return;
                parent.Controls.Remove( this );
                Dispose( );
            }
        }
        #endregion

        private void userShape1_Click( object sender, EventArgs e )
        {

        }
    }
}
