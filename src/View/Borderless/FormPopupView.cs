/*
 * Creates an instance of SrcType when loaded, docks it in a borderless, fully bordered popup and
 * sizes the window to it. If the instance implements IPollable, its user-disposable flag is
 * cleared, some of its direct child controls get their colours matched to their background, and
 * the first UserMenuTitle supplies the window text and is passed to the helper as the caption.
 * Non-client messages are handled as in FormPopupBox, except that WM_NCCALCSIZE only calls the
 * helper. Resizable must be set before load, because it controls both the min/max panel and the
 * window style.
 */
using LanvoNix.Native;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.Borderless
{
    public partial class FormPopupView : Form, IUserBorderless, IPopupView
    {
        public FormPopupView()
        {
            InitializeComponent();
            InitializeBorderless();
            this.SetStyleBorder(this.ubMinimize, 1, 0, 1, 1);
            this.SetStyleBorder(this.ubMaximize, 1, 0, 1, 1);
            this.SetStyleBorder(this.ubClose, 1, 0, 1, 0);
            this.SetStyleBorder(this.pbBorder, 0, 0, 0, 0);
            this.Icon = Resources.Accura_Setup_Icon;
        }

        /// <summary>
        /// Must be set before load and must be a Control type that Activator can construct;
        /// otherwise the result is not valid or is null, and OnLoad leaves pbWindow empty.
        /// </summary>
        public Type SrcType { get; set; }

        public bool Resizable { get; set; }

        #region Class支援

        protected override void OnLoad(EventArgs e)
        {
            if(!this.Resizable)
            {
                this.pControl2.Visible = false;
            }

            // base.OnLoad runs before the control is created, so Load handlers see no hosted
            // control.
            base.OnLoad(e);
            AResult<Control> result = AResult.Try<Control>(() => Activator.CreateInstance(this.SrcType) as Control, false);
            if(!result.IsValid || result.Data == null) return;
            Control c = result.Data;
            if(c is IPollable i)
            {
                i.IsUserDisposable = false;
                try
                {
                    // Only direct children are searched; any exception in the colour step is
                    // ignored.
                    List<Control> l = c.Controls.OfType<Control>().ToList();
                    l.OfType<UserMenuTitle>().ToList().ForEach( f => f.BorderColor = f.BackColor);
                    l.OfType<UserSideDock>().ToList().ForEach(f => f.ForeColor = f.BackColor);
                    l.OfType<UserPanelTrail>().ToList().ForEach(f => f.ForeColor = f.BackColor);
                    var t = l.OfType<UserMenuTitle>().FirstOrDefault();
                    if(t != null) Text = t.Text;
                }
                catch { /* ignore */ }

                // Searched again outside the try, so the caption is still wired up even if the
                // colour step threw.
                UserMenuTitle ut = c.Controls.OfType<UserMenuTitle>().FirstOrDefault();
                if(ut != null) _MyBorderless.InitializeBorderCaption(this, ut, false);
            }
            if(c is IPopupSupport pl) pl.DoPrerequisites();
            // pbWindow has zero Padding as laid out, so only the size gap counts; for a 300x200
            // control and a 394x294 pbWindow, Width changes by -94 and Height by -94.
            this.Width += c.Width - pbWindow.Width + pbWindow.Padding.Vertical;
            this.Height += c.Height - pbWindow.Height + pbWindow.Padding.Horizontal;
            c.Dock = DockStyle.Fill;
            pbWindow.Controls.Add(c);
        }

        #endregion

        #region Class方法

        protected override CreateParams CreateParams
        {
            get
            {
                // Caches the original extended style on the first read, so turning anti-flicker
                // off restores it.
                if(_originExStyle == -1) _originExStyle = base.CreateParams.ExStyle;
                CreateParams cp = base.CreateParams;
                if(_enableAntiFlicker) cp.ExStyle |= NativeConstants.WS_EX_COMPOSITED;
                else cp.ExStyle = _originExStyle;
                if(this.Resizable) cp.Style |= NativeConstants.WS_OVERLAPPEDWINDOW;
                return cp;
            }
        }

        /// <summary>
        /// Matches FormPopupBox.WndProc, but there is no top border label to update on
        /// WM_NCCALCSIZE.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if(this.DesignMode)
            {
                base.WndProc(ref m);
                return;
            }

            WindowMessages wm = (WindowMessages)m.Msg;
            switch(wm)
            {
                case WindowMessages.WM_NCUAHDRAWCAPTION:
                    return;
                case WindowMessages.WM_NCCALCSIZE:
                    _MyBorderless.WmNCCalcSize(this, ref m);
                    return;
                case WindowMessages.WM_SETTEXT:
                    DefWndProc(ref m);
                    return;
                case WindowMessages.WM_NCACTIVATE:
                    if(this.GetMinMaxState() != FormWindowState.Minimized) goto case WindowMessages.WM_NCPAINT;
                    DefWndProc(ref m);
                    return;
                case WindowMessages.WM_NCPAINT:
                    m.Result = NativeConstants.TRUE;
                    return;
                case WindowMessages.WM_WINDOWPOSCHANGED:
                    DefWndProc(ref m);
                    this.UpdateBounds();
                    _MyBorderless.WmWindowPosChanged(this, ref m);
                    return;
                case WindowMessages.WM_EXITSIZEMOVE:
                    SetAntiFlicker(false);
                    break;
                case WindowMessages.WM_SIZE:
                    this.ubMaximize.Text = this.GetMinMaxState() == FormWindowState.Maximized ? _MyBorderless.MAXIMIZED : _MyBorderless.NORMAL;
                    break;
                case WindowMessages.WM_NCHITTEST:
                    SetAntiFlicker(true);
                    DefWndProc(ref m);
                    return;
                default:
                    break;
            }
            base.WndProc(ref m);
        }

        private void InitializeBorderless()
        {
            //處理Flicker影像處理效果
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            _MyBorderless.InitializeBorderCtrlBox(this, this.ubMaximize, this.ubMinimize, this.ubClose);
            // No caption panel is wired here; OnLoad may later pass the hosted control's menu
            // title as the caption.
            _MyBorderless.InitializeBorderWhole(this, this.pbBorder, false);
        }

        public void SetAntiFlicker(bool enable)
        {
            // Acts only on a change; the MaximizeBox assignment makes the form re-read
            // CreateParams.
            if(_enableAntiFlicker != enable)
            {
                this._enableAntiFlicker = enable;
                this.MaximizeBox = true;     //意圖在此設定，使自身狀態改變
            }
        }

        #endregion

        #region Class property

        /// <summary>
        /// Explicit interface implementation that forwards to Form.Height.
        /// </summary>
        int IPopupView.Height { get => Height; set => Height = value; }

        #endregion

        #region Class欄位

        private int _originExStyle = -1;
        private bool _enableAntiFlicker = false;
        #endregion

        #region Class私有方法
        /// <summary>
        /// Matches only the exact runtime type of SrcType, so a subclass instance is not found;
        /// returns null before OnLoad adds the control.
        /// </summary>
        public Control GetTargetControl()
        {
            return this.pbWindow.Controls.OfType<Control>().FirstOrDefault(f => f.GetType() == this.SrcType);
        }
        #endregion
    }
}
