using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Developer;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Native;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.Util;
using LanvoNix.View;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    /// <summary>
    /// The window Program.cs opens: a borderless frame (caption with title and version, control
    /// box), the address list on the left, the model's menu beside it and the content panel, which
    /// holds the views opened from the menu one above the other. Each view gets the selected and
    /// the checked addresses whenever they change.
    /// </summary>
    public partial class FormAccuraMain : Form, IUserBorderless, IVersion, ISubstitutable
    {
        private readonly Dictionary<Control, Tuple<MenuOption, object>> _views = new Dictionary<Control, Tuple<MenuOption, object>>();
        private string _textVersion = string.Empty;
        private int _originExStyle = -1;
        private bool _enableAntiFlicker = false;

        protected readonly Panel pbSystem = new Panel { Dock = DockStyle.Top, Height = 30 };
        protected readonly UserShape usTitle = new UserShape { Dock = DockStyle.Fill, Font = new Font("Segoe UI", 11F, FontStyle.Bold), ForeColor = Color.White, BackColor = Color.FromArgb(42, 52, 61), Padding = new Padding(10, 4, 5, 4) };
        protected readonly UserButtonControl ubUpdater = new UserButtonControl { Dock = DockStyle.Right, Width = 110, Text = "Accura Updater", Visible = false, TabStop = false };
        private readonly UserButtonControl ubMinimize = new UserButtonControl { Dock = DockStyle.Right, Width = 30, Font = new Font("Marlett", 9F), Text = "0", TabStop = false };
        private readonly UserButtonControl ubMaximize = new UserButtonControl { Dock = DockStyle.Right, Width = 30, Font = new Font("Marlett", 9F), Text = _MyBorderless.NORMAL, TabStop = false };
        private readonly UserButtonControl ubClose = new UserButtonControl { Dock = DockStyle.Right, Width = 40, Font = new Font("Marlett", 9F), Text = "r", ForeColor = Color.White, BackColor = Color.FromArgb(140, 56, 54), TabStop = false };
        protected readonly Panel pbBorder = new Panel { Dock = DockStyle.Fill, Padding = new Padding(3, 0, 3, 3) };
        protected readonly Panel pLeft = new Panel { Dock = DockStyle.Left, Width = 300 };
        protected readonly Panel pMenu = new Panel { Dock = DockStyle.Left, Width = 230, Visible = false };
        protected readonly Panel pContent = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.FromArgb(213, 222, 235) };

        /// <summary>
        /// The address list; null in a window without one.
        /// </summary>
        public AddressArea Address { get; private set; }

        /// <summary>
        /// Program.cs gave the addresses: the saved list is left as it was.
        /// </summary>
        protected bool IsSubstituted { get; private set; }

        /// <summary>
        /// The model of the menu (AMenuInitializer.MapType): the views it opens read as that model.
        /// </summary>
        public AccuraType MapType { get; set; }

        /// <summary>
        /// Writes the model's settings; called when the window closes.
        /// </summary>
        protected Action SaveSettings { get; set; }

        public FormAccuraMain() : this(null) { }

        public FormAccuraMain(AddressArea address)
        {
            SuspendLayout();
            pbSystem.Controls.Add(usTitle);
            pbSystem.Controls.Add(ubUpdater);
            pbSystem.Controls.Add(ubMinimize);
            pbSystem.Controls.Add(ubMaximize);
            pbSystem.Controls.Add(ubClose);
            pbBorder.Controls.Add(pContent);
            pbBorder.Controls.Add(pMenu);
            pbBorder.Controls.Add(pLeft);
            Controls.Add(pbBorder);
            Controls.Add(pbSystem);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(42, 52, 61);
            Font = new Font("Segoe UI", 9F);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1600, 900);
            Icon = Resources.Accura_Setup_Icon;
            ResumeLayout(false);

            SetAddress(address);

            var paintTitle = _Extensions.MakeHandlerOfBIAndVersion(this);
            usTitle.Paint += (ss, pe) => paintTitle(usTitle, pe);
            pContent.ControlRemoved += (ss, ee) => _views.Remove(ee.Control);

            DoubleBuffered = true;
            _MyBorderless.InitializeBorderCaption(this, usTitle, false);
            _MyBorderless.InitializeBorderCtrlBox(this, ubMaximize, ubMinimize, ubClose);
            _MyBorderless.InitializeBorderTopless(this, pbBorder, false);
        }

        /// <summary>
        /// Puts the address list on the left; without one the left side stays hidden.
        /// </summary>
        protected void SetAddress(AddressArea address)
        {
            Address = address;
            pLeft.Visible = address != null;
            if (address == null) return;
            pLeft.Controls.Add(address);
            address.AddressChanged += (ss, ee) => HandAddressesToViews();
        }

        #region IVersion, IUserBorderless, ISubstitutable

        public bool IsActive { get; private set; }

        public string TextVersion
        {
            get { return _textVersion; }
            set { _textVersion = value ?? string.Empty; usTitle.Invalidate(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; usTitle.Invalidate(); }
        }

        public bool Resizable => true;

        public void SetAntiFlicker(bool enable)
        {
            if (_enableAntiFlicker == enable) return;
            _enableAntiFlicker = enable;
            // The MaximizeBox setter re-applies the styles from CreateParams.
            MaximizeBox = true;
        }

        /// <summary>
        /// Program.cs's address arguments replace the address list.
        /// </summary>
        public void SubstituteAddresses(List<string> ipAddress)
        {
            if (Address == null) return;
            IsSubstituted = true;
            Address.AddAddresses(ipAddress, false);
        }

        #endregion

        #region Views

        /// <summary>
        /// Puts the model's menu beside the address list.
        /// </summary>
        public void SetMenu(Control menu)
        {
            pMenu.Controls.Clear();
            pMenu.Controls.Add(menu);
            pMenu.Visible = true;
        }

        /// <summary>
        /// Opens the view of type at the top of the content panel, or scrolls to it when it is
        /// open, and hands it the addresses. A view without FixedHeight fills the visible height.
        /// </summary>
        public Control OpenView(Type type, MenuOption options, object menu = null)
        {
            var view = pContent.Controls.OfType<Control>().FirstOrDefault(f => f.GetType() == type);
            if (view == null)
            {
                var result = AResult.Try(() => Activator.CreateInstance(type) as Control, true);
                if (!result.IsValid || result.Data == null) return null;
                view = result.Data;
                if (view is IPollable p) p.IsUserDisposable = true;
                else if (view is IPollableRtu r) r.IsUserDisposable = true;
                view.Dock = DockStyle.Top;
                if (!options.HasFlag(MenuOption.FixedHeight)) view.Height = Math.Max(view.Height, pContent.ClientSize.Height);
                _views[view] = Tuple.Create(options, menu);
                if (view is IPollableAlias alias) alias.Alias = MapType;
                pContent.Controls.Add(view);
                HandAddresses(view);
            }
            pContent.ScrollControlIntoView(view);
            return view;
        }

        /// <summary>
        /// Opens the view in a window of its own (FormPopupView); it gets the addresses like the
        /// views of the content panel.
        /// </summary>
        public void PopupView(Type type, MenuOption options, object menu = null)
        {
            var popup = new FormPopupView { SrcType = type, Resizable = options.HasFlag(MenuOption.CanPopupSizable), StartPosition = FormStartPosition.CenterScreen };
            popup.Shown += (ss, ee) =>
            {
                var view = popup.GetTargetControl();
                if (view == null) return;
                _views[view] = Tuple.Create(options, menu);
                if (view is IPollableAlias alias) alias.Alias = MapType;
                HandAddresses(view);
            };
            popup.FormClosed += (ss, ee) =>
            {
                var view = popup.GetTargetControl();
                if (view != null) _views.Remove(view);
            };
            popup.Show(this);
        }

        /// <summary>
        /// The menus of the views in the content panel, in the order they were opened.
        /// </summary>
        public List<object> GetOpenMenus()
        {
            return pContent.Controls.OfType<Control>().Reverse().Where(f => _views.ContainsKey(f)).Select(f => _views[f].Item2).ToList();
        }

        private void HandAddressesToViews()
        {
            foreach (var view in _views.Keys.ToList())
            {
                if (view.IsDisposed) _views.Remove(view);
                else HandAddresses(view);
            }
        }

        /// <summary>
        /// A SingleIPAddr view gets the selected address alone, the others the checked addresses
        /// (or the selected one when none is checked). A view refreshes when its addresses changed.
        /// </summary>
        private void HandAddresses(Control view)
        {
            if (Address == null) return;
            var selected = Address.GetSelectedAddress();
            var list = _views[view].Item1.HasFlag(MenuOption.SingleIPAddr) ? new List<string>() : Address.GetCheckedAddressList();
            if (list.Count == 0 && selected != null) list.Add(selected);
            if (list.Count == 0) return;

            if (view is IPollable p)
            {
                if (p.AssignMany(selected ?? list[0], list)) p.RefreshMany();
            }
            else if (view is IPollableRtu r)
            {
                if (r.AssignMany(selected ?? list[0], list)) r.RefreshMany();
            }
        }

        #endregion

        #region Borderless

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (UserAuthority.Level == AuthorityLevel.Developer) this.AddDeveloperTools();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel) SaveSettings?.Invoke();
        }

        protected override void OnActivated(EventArgs e)
        {
            IsActive = true;
            usTitle.Invalidate();
            base.OnActivated(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            IsActive = false;
            usTitle.Invalidate();
            base.OnDeactivate(e);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The first ExStyle is kept so switching anti-flicker off restores it exactly.
                if (_originExStyle == -1) _originExStyle = base.CreateParams.ExStyle;
                CreateParams cp = base.CreateParams;
                if (_enableAntiFlicker) cp.ExStyle |= NativeConstants.WS_EX_COMPOSITED;
                else cp.ExStyle = _originExStyle;
                // Mono off Windows draws a frame of its own for these bits, over the caption.
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) cp.Style |= NativeConstants.WS_OVERLAPPEDWINDOW;
                return cp;
            }
        }

        protected override void WndProc(ref Message m)
        {
            switch ((WindowMessages)m.Msg)
            {
                case WindowMessages.WM_NCUAHDRAWCAPTION:
                    return;
                case WindowMessages.WM_NCCALCSIZE:
                    _MyBorderless.WmNCCalcSize(this, ref m);
                    return;
                case WindowMessages.WM_NCACTIVATE:
                    if (this.GetMinMaxState() != FormWindowState.Minimized) goto case WindowMessages.WM_NCPAINT;
                    DefWndProc(ref m);
                    return;
                case WindowMessages.WM_NCPAINT:
                    m.Result = NativeConstants.TRUE;
                    return;
                case WindowMessages.WM_WINDOWPOSCHANGED:
                    DefWndProc(ref m);
                    UpdateBounds();
                    _MyBorderless.WmWindowPosChanged(this, ref m);
                    return;
                case WindowMessages.WM_EXITSIZEMOVE:
                    SetAntiFlicker(false);
                    break;
                case WindowMessages.WM_SIZE:
                    ubMaximize.Text = this.GetMinMaxState() == FormWindowState.Maximized ? _MyBorderless.MAXIMIZED : _MyBorderless.NORMAL;
                    break;
            }
            base.WndProc(ref m);
        }

        #endregion
    }
}
