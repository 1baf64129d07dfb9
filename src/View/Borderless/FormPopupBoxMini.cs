/*
 * Hosts one caller-supplied control inside a borderless pop-up window with a title strip and a
 * close button, and sizes the window around that control. Assigning Ctrl docks the control into
 * the content panel, grows or shrinks the form to fit it, and disposes any control it replaces. If
 * the control implements IPopupSupport, it supplies the title, gets a DoPrerequisites call at
 * load, and can block Escape from closing the form. Custom non-client message handling and
 * CreateParams replace the standard frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Native;

namespace LanvoNix.View.Borderless
{
    public partial class FormPopupBoxMini : Form, IUserBorderless
    {
        /// <summary>
        /// Taken only while IgnoreEscape reads the hosted control.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// -1 means the base extended style has not yet been captured by CreateParams.
        /// </summary>
        private int _originExStyle = -1;
        private bool _enableAntiFlicker = false;
        private bool _forceResizeVerti = false; // Ubtuk fixed font size

        private Control _ctrl = null;
        private Size _ctrlSize = default(Size);

        public Control Ctrl
        {
            get
            {
                return _ctrl;
            }
            // The new control is added before the old one is disposed, so the content panel is
            // never left empty during the swap.
            set
            {
                // Hitung Ukuran Pop-up box
                if (value != null && !value.IsDisposed)
                {
                    _ctrlSize = value.Size;

                    // The form grows by the gap between the control and the content panel. With
                    // pbWindow at 394x277 and a 500x300 control, Width rises by 106 and Height by
                    // 23.
                    Width += _ctrlSize.Width - pbWindow.Width;
                    Height += _ctrlSize.Height - pbWindow.Height;

                    value.Dock = DockStyle.Fill;
                    pbWindow.Controls.Add(value);
                }
                else
                {
                    _ctrlSize = default(Size);
                }

                // Dispose Lama
                if (_ctrl != null && !_ctrl.IsDisposed)
                {
                    _ctrl.Dispose();
                    _ctrl = null;
                }

                // Set Baru
                _ctrl = value;
            }
        }

        public bool Resizable
        {
            get
            {
                return false;
            }
        }

        public bool IgnoreEscape
        {
            get
            {
                // The check is repeated under the lock so Ctrl is not read in a half-finished
                // state. Without a control that implements IPopupSupport, the result is false and
                // Escape closes the form.
                if (Ctrl != null && !Ctrl.IsDisposed)
                {
                    if (Ctrl is IPopupSupport)
                    {
                        lock (_syncObject)
                        {
                            if (Ctrl != null && !Ctrl.IsDisposed)
                            {
                                if (Ctrl is IPopupSupport)
                                {
                                    return ((IPopupSupport)Ctrl).IgnoreEscape;
                                }
                            }
                        }
                    }
                }

                return false;
            }
        }

        public FormPopupBoxMini()
            : this(false)
        {
        }

        public FormPopupBoxMini(bool forceResize)
        {
            _forceResizeVerti = forceResize;

            // InitializeBorderless uses the designer's panels and the close button, so it must run
            // after InitializeComponent.
            InitializeComponent();
            InitializeBorderless();

            this.SetStyleBorder(lBorderT, 0, 0, 1, 1);
            this.SetStyleBorder(usTitle, 0, 1, 1, 1);
            this.SetStyleBorder(ubClose, 1, 0, 1, 0);
            this.SetStyleBorder(pbBorder, 0, 1, 1, 0);
            this.SetStyleBorder(lBorderB, 0, 1, 0, 0);

            Icon = Properties.Resources.Accura_Setup_Icon;
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // A null title becomes an empty string on the title shape.
                usTitle.Text = value ?? string.Empty;
            }
        }

        #region Override Method

        protected override void OnLoad(EventArgs e)
        {
            if (Ctrl != null && !Ctrl.IsDisposed)
            {
                if (Ctrl is IPopupSupport)
                {
                    // The control's own title replaces any Text set earlier. Its prerequisites run
                    // before base.OnLoad, so Load handlers see a prepared control.
                    usTitle.Text = ((IPopupSupport)Ctrl).Title;
                    ((IPopupSupport)Ctrl).DoPrerequisites();
                }
            }

            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // The size difference is applied again once the form is shown, in case pbWindow's size
            // has changed since Ctrl was assigned.
            Width += _ctrlSize.Width - pbWindow.Width;
            Height += _ctrlSize.Height - pbWindow.Height;

            base.OnShown(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with Keys.KeyCode removes modifiers, so Shift+Escape or Ctrl+Escape also
            // close the form.
            if (!IgnoreEscape && (keyData & Keys.KeyCode) == Keys.Escape)
            {
                Close();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F12)
            {
                try
                {
                    // Holding Shift passes true. Any failure is swallowed and F12 is still treated
                    // as handled.
                    Util.UserScreenshot.SaveScreenshot(this, ModifierKeys == Keys.Shift);
                }
                catch (Exception) { }

                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The first call captures the unmodified extended style, so turning anti-flicker
                // off can restore it exactly.
                if (_originExStyle == -1) _originExStyle = base.CreateParams.ExStyle;

                CreateParams ret = base.CreateParams;
                if (_enableAntiFlicker) ret.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                else ret.ExStyle = _originExStyle;

                // Resizable always returns false, so the overlapped-window style is never added
                // here.
                if (Resizable)
                {
                    ret.Style |= NativeConstants.WS_OVERLAPPEDWINDOW;
                }

                return ret;
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (DesignMode)
            {
                base.WndProc(ref m);
            }
            else
            {
                switch ((WindowMessages)m.Msg)
                {
                    // This message is dropped, so the default caption is not drawn.
                    case WindowMessages.WM_NCUAHDRAWCAPTION:
                        break;

                    case WindowMessages.WM_NCCALCSIZE:
                        _MyBorderless.WmNCCalcSize(this, ref m);
                        break;

                    case WindowMessages.WM_SETTEXT:
                        this.DefWndProc(ref m);
                        break;

                    // Except while minimized, the message returns TRUE without default processing,
                    // so activation changes do not repaint the native frame.
                    case WindowMessages.WM_NCACTIVATE:
                        if (NativeExtensions.GetMinMaxState(this) == FormWindowState.Minimized)
                        {
                            this.DefWndProc(ref m);
                        }
                        else
                        {
                            m.Result = NativeConstants.TRUE;
                        }
                        break;

                    case WindowMessages.WM_NCPAINT:
                        m.Result = NativeConstants.TRUE;
                        break;

                    case WindowMessages.WM_WINDOWPOSCHANGED:
                        this.DefWndProc(ref m);
                        // UpdateBounds runs after default handling so the form's Bounds match the
                        // new window position before the borderless handler reads them.
                        UpdateBounds();
                        _MyBorderless.WmWindowPosChanged(this, ref m);
                        break;

                    case WindowMessages.WM_EXITSIZEMOVE:
                        // Anti-flicker is turned off when a move or resize ends.
                        SetAntiFlicker(false);
                        base.WndProc(ref m);
                        break;

                    default:
                        base.WndProc(ref m);
                        break;
                }
            }
        }

        private void InitializeBorderless()
        {
            DoubleBuffered = true;
            SetStyle(
                ControlStyles.ResizeRedraw |
                ControlStyles.UserPaint |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);

            pbWindow.Cursor = Cursors.Default;

            // Init Normal Box
            _MyBorderless.InitializeBorderCaption(this, pbSystem, false);

            // Init Control Box
            _MyBorderless.InitializeBorderCtrlBox(this, null, null, ubClose);

            // Init Border
            _MyBorderless.InitializeBorderTop(this, lBorderT, _forceResizeVerti);
            // _forceResizeVerti is passed to both the top and bottom border setup.
            _MyBorderless.InitializeBorderBottom(this, lBorderB, _forceResizeVerti);
        }

        #endregion Override Method

        // https://stackoverflow.com/a/2612887
        public void SetAntiFlicker(bool enable)
        {
            // Nothing happens if the state is unchanged. CreateParams reads the new flag to add or
            // remove WS_EX_COMPOSITED.
            if (_enableAntiFlicker != enable)
            {
                _enableAntiFlicker = enable;
                MaximizeBox = true;
            }
        }

        public void RunIf<T>(Action<T> action) where T : Control
        {
            if (action == null) return;
            // A null or differently typed Ctrl fails this test, so the action is skipped.
            if (!(Ctrl is T)) return;

            action((T)Ctrl);
        }
    }
}
