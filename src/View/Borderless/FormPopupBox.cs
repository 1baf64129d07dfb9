/*
 * Hosts one caller-supplied control in a borderless popup with its own caption bar, control-box
 * buttons and border panels. Assigning Ctrl resizes the window so the inner panel matches the
 * control's size and docks the control there. On load, a control that implements IPopupSupport
 * runs its prerequisites and supplies the title; on show, the size is applied again and the
 * min/max buttons are hidden unless the control reports Resizable. WndProc takes over non-client
 * painting and sizing through _MyBorderless, and hit testing turns on composited painting until a
 * size or move ends.
 */
using LanvoNix.Native;
using LanvoNix.Properties;
using LanvoNix.Util;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.Borderless
{
    public partial class FormPopupBox : Form, IUserBorderless
    {
        /// <summary>
        /// InitializeComponent must run first so the designer controls exist before
        /// InitializeBorderless and SetStyleBorder use them.
        /// </summary>
        public FormPopupBox()
        {
            InitializeComponent();
            InitializeBorderless();
            this.SetStyleBorder(this.lBorderT, 0, 0, 1, 1);
            this.SetStyleBorder(this.usTitle, 0, 0, 1, 1);
            this.SetStyleBorder(this.ubMinimize, 1, 0, 1, 1);
            this.SetStyleBorder(this.ubMaximize, 1, 0, 1, 1);
            this.SetStyleBorder(this.ubClose, 1, 0, 1, 0);
            this.SetStyleBorder(this.pbBorder, 0, 1, 0, 0);
            this.Icon = Resources.Accura_Setup_Icon;
        }

        #region Class Property
        /// <summary>
        /// Mirrors the form text into the title shape, which draws the visible caption; a null
        /// value becomes an empty string there while base.Text receives it unchanged.
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                this.usTitle.Text = value ?? string.Empty;
            }
        }

        public Control Ctrl
        {
            get
            {
                return this._ctrl;
            }
            set
            {
                if(value != null && !value.IsDisposed)
                {
                    this._ctrlSize = value.Size;
                    // The window grows or shrinks by the gap between the control and pbWindow; for
                    // a 300x200 control and a 392x271 pbWindow, Width changes by -92 and Height by
                    // -71, so the filled inner panel ends up 300x200.
                    this.Width += this._ctrlSize.Width - this.pbWindow.Width;
                    this.Height += this._ctrlSize.Height - this.pbWindow.Height;
                    value.Dock = DockStyle.Fill;
                    this.pbWindow.Controls.Add(value);
                }
                else
                {
                    // OnShown resizes by this stored size, so with no control the inner panel is
                    // driven toward zero size.
                    this._ctrlSize = Size.Empty;
                }

                // The previous control, if still alive, is disposed only after the new one has
                // been added.
                if(this._ctrl != null && !this._ctrl.IsDisposed)
                {
                    this._ctrl.Dispose();
                    this._ctrl = null;
                }

                this._ctrl = value;
            }
        }

        /// <summary>
        /// False when there is no live control or it does not implement IPopupSupport; the check is
        /// repeated under _syncObject before the control's value is read. OnShown, CreateParams and
        /// WM_NCCALCSIZE all depend on it.
        /// </summary>
        public bool Resizable
        {
            get
            {
                IPopupSupport support;
                if(this.Ctrl != null && !this.Ctrl.IsDisposed && (support = this.Ctrl as IPopupSupport) != null)
                {
                    lock(this._syncObject)
                    {
                        if(this.Ctrl != null && !this.Ctrl.IsDisposed && this.Ctrl is IPopupSupport) return support.Resizable;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as Resizable; ProcessCmdKey reads it to decide whether Escape
        /// closes the window.
        /// </summary>
        public bool IgnoreEscape
        {
            get
            {
                IPopupSupport support;
                if(this.Ctrl != null && !this.Ctrl.IsDisposed && (support = this.Ctrl as IPopupSupport) != null)
                {
                    lock(this._syncObject)
                    {
                        if(this.Ctrl != null && !this.Ctrl.IsDisposed && this.Ctrl is IPopupSupport) return support.IgnoreEscape;
                    }
                }
                return false;
            }
        }
        #endregion

        #region Class Methods

        protected override void OnLoad(EventArgs e)
        {
            IPopupSupport support;
            // DoPrerequisites runs before Title is read, and the title is set before base.OnLoad,
            // so Load handlers already see it.
            if(this.Ctrl != null && !this.Ctrl.IsDisposed && (support = this.Ctrl as IPopupSupport) != null)
            {
                support.DoPrerequisites();
                this.Text = this.usTitle.Text = support.Title;
            }

            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            // Without a resizable control, only the close button remains.
            if(!this.Resizable)
            {
                this.ubMaximize.Visible = false;
                this.ubMinimize.Visible = false;
            }
            // Reapplies the Ctrl setter's delta after the handle and borders are laid out; if
            // pbWindow already matches _ctrlSize, both deltas are zero.
            this.Width += this._ctrlSize.Width - this.pbWindow.Width;
            this.Height += this._ctrlSize.Height - this.pbWindow.Height;

            base.OnShown(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with Keys.KeyCode drops modifiers, so Shift+Escape also closes; when Escape
            // is ignored, the key falls through to the F12 check and then to base.
            if(!this.IgnoreEscape && (keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else if((keyData & Keys.KeyCode) == Keys.F12)
            {
                try
                {
                    // Holding Shift is passed as the flag; any failure is swallowed, and F12 still
                    // counts as handled.
                    UserScreenshot.SaveScreenshot(this, ModifierKeys == Keys.Shift);
                }
                catch(Exception)
                {
                    
                }
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // -1 marks the original extended style as not yet captured; caching it lets
                // turning anti-flicker off restore it instead of leaving WS_EX_COMPOSITED set.
                if(this._originExStyle == -1) this._originExStyle = base.CreateParams.ExStyle;
                CreateParams cp = base.CreateParams;
                if(this._enableAntiFlicker) cp.ExStyle |= NativeConstants.WS_EX_COMPOSITED;
                else cp.ExStyle = this._originExStyle;
                if(this.Resizable) cp.Style |= NativeConstants.WS_OVERLAPPEDWINDOW;
                return cp;
            }
        }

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
                // Swallowed entirely, with no default handling.
                case WindowMessages.WM_NCUAHDRAWCAPTION:
                    return;
                case WindowMessages.WM_NCCALCSIZE:
                    _MyBorderless.WmNCCalcSize(this, ref m);
                    // After the helper computes the client area, the top border label is enabled
                    // only while the window is resizable and not maximized.
                    this.lBorderT.Enabled = this.Resizable && this.GetMinMaxState() != FormWindowState.Maximized;
                    return;
                // Goes straight to DefWndProc, bypassing base.WndProc.
                case WindowMessages.WM_SETTEXT:
                    DefWndProc(ref m);
                    return;
                case WindowMessages.WM_NCACTIVATE:
                    // Except when minimized, this is handled like WM_NCPAINT, returning TRUE
                    // without default processing.
                    if(this.GetMinMaxState() != FormWindowState.Minimized) goto case WindowMessages.WM_NCPAINT;
                    DefWndProc(ref m);
                    return;
                case WindowMessages.WM_NCPAINT:
                    m.Result = NativeConstants.TRUE;
                    return;
                case WindowMessages.WM_WINDOWPOSCHANGED:
                    // The default handler runs first so the new position is applied; UpdateBounds
                    // then refreshes the form's bounds before the helper runs.
                    DefWndProc(ref m);
                    this.UpdateBounds();
                    _MyBorderless.WmWindowPosChanged(this, ref m);
                    return;
                case WindowMessages.WM_EXITSIZEMOVE:
                    // Ends the composited painting started by WM_NCHITTEST, and still lets base
                    // process the message.
                    SetAntiFlicker(false);
                    break;
                case WindowMessages.WM_SIZE:
                    this.ubMaximize.Text = this.GetMinMaxState() == FormWindowState.Maximized ? _MyBorderless.MAXIMIZED : _MyBorderless.NORMAL;
                    break;
                case WindowMessages.WM_NCHITTEST:
                    // Hit testing switches on anti-flicker, so compositing stays on while the
                    // mouse interacts until WM_EXITSIZEMOVE.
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
            // Double buffering is set before the helpers wire pbSystem as the caption, the three
            // buttons as the control box, lBorderT as the top border and pbBorder as the remaining
            // border.
            this.SetStyle(ControlStyles.UserPaint |
                          ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.pbWindow.Cursor = Cursors.Default;
            _MyBorderless.InitializeBorderCaption(this, this.pbSystem, false);
            _MyBorderless.InitializeBorderCtrlBox(this, this.ubMaximize, this.ubMinimize, this.ubClose);
            _MyBorderless.InitializeBorderTop(this, this.lBorderT, false);
            _MyBorderless.InitializeBorderTopless(this, this.pbBorder, false);
        }

        public void SetAntiFlicker(bool enable)
        {
            // Acts only on a change; the MaximizeBox assignment makes the form refresh its styles
            // from CreateParams, which picks up the new flag.
            if(this._enableAntiFlicker != enable)
            {
                this._enableAntiFlicker = enable;
                this.MaximizeBox = true;     //意圖在此設定，使自身狀態改變
            }
        }

        /// <summary>以對話框方式顯示 inner 控制項</summary>
        public static DialogResult ShowDialogAlter(Control inner)
        {
            // Uses inner as Ctrl, centres the popup on its parent and returns the modal result.
            FormPopupBox popup = new FormPopupBox{ Ctrl = inner, StartPosition = FormStartPosition.CenterParent };
            return popup.ShowDialog();
        }

        public void RunIf<T>(Action <T> action) where T : Control
        {
            // Does nothing when the action is null or the hosted control is not a T; for example,
            // RunIf<TextBox> skips a hosted Panel.
            if(action == null) return;
            if(!(this.Ctrl is T)) return;
            action((T)Ctrl);
        }
        #endregion

        #region Class Fields
        /// <summary>
        /// Lock object for the Resizable and IgnoreEscape reads.
        /// </summary>
        private readonly object _syncObject = new object();
        private int _originExStyle = -1;
        private bool _enableAntiFlicker = false;
        private Control _ctrl;
        /// <summary>
        /// Recorded by the Ctrl setter and reapplied in OnShown.
        /// </summary>
        private Size _ctrlSize;
        #endregion
    }
}
