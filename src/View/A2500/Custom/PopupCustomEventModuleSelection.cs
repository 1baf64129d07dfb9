/*
 * Shows a popup of buttons, one per module in ListWhole, and returns the clicked module through
 * Value and the Closing event. WorkOnOpening must run before the popup is shown and again whenever
 * the list changes, which UpdateModules does. Each run throws away the previous buttons and builds
 * new ones from ListWhole, Allowed and the current Value. After laying the buttons out, it resizes
 * the whole control to fit them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;
using LanvoNix.View.A2500.Popups;

namespace LanvoNix.View.A2500.Custom
{
    [ToolboxItem( false )]
    public class PopupCustomEventModuleSelection : UserControl, IMenuControl, IMenuData<StuffCustomModule>
    {
        /// <summary>
        /// Designer width, captured after InitializeComponent; WorkOnOpening restores it before
        /// each layout so the panel wraps buttons at the same width, not at the width left by the
        /// previous fit.
        /// </summary>
        private readonly int _widthOrigin;

        private UserShape usTitle;
        private FlowLayoutPanel pMain;

        private IContainer components = null;

        public object Source{ get; set; }

        public StuffCustomModule Value{ get; set; }

        public StuffCustomModule DefaultValue
        {
            get => null;
        }

        public List<StuffCustomModule> ListWhole{ get; set; }

        /// <summary>
        /// Module types whose buttons are enabled; a null or empty list enables every module, and
        /// disallowed modules still get a button, but a disabled one.
        /// </summary>
        public List<CustomEventModuleType> Allowed{ get; set; }

        public PopupCustomEventModuleSelection()
        {
            InitializeComponent();

            _widthOrigin = Width;
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        /// <summary>
        /// Only buttons made by createButton carry a module in Tag and are wired here, so clicking
        /// the invalid-module button never changes Value.
        /// </summary>
        private void UbControl_Click( object sender, EventArgs e )
        {
            var control = sender as Control;
            if (control == null) return;
            var tag = control.Tag as StuffCustomModule;
            if (tag == null) return;

            Value = tag;

            Closing?.Invoke( this, new ToolStripDropDownClosingEventArgs( ToolStripDropDownCloseReason.ItemClicked ) { Cancel = false } );
        }

        public void WorkOnOpening()
        {
            var font = new Font( Font.FontFamily, 8f );
            // An empty module used only for comparison: a list entry Equal to it, or to the last
            // entry, gets a flow break after its button.
            var main = new StuffCustomModule();
            var list = ListWhole?.ToList() ?? new List<StuffCustomModule>();
            var tempLast = list.LastOrDefault();
            // When the list holds exactly one module and it equals Value, the button is 128 wide;
            // otherwise each is 80, e.g. three modules give three 80-wide buttons.
            var width = list.Count == 1 && list.Contains( Value ) ? 128 : 80;
            const int widthTemp = 164;

            UserButton createButton( StuffCustomModule stuff, int w )
            {
                if (stuff == null) return null;

                var bOk = Allowed == null || !Allowed.Any() || Allowed.Contains( stuff.Type );

                var ctrl = new UserButton
                {
                    BackColor          = bOk ? SystemColors.ButtonFace : Color.Empty,
                    BorderColor        = SystemColors.ButtonFace,
                    Enabled            = bOk,
                    Font               = font,
                    Margin             = new Padding( 2 ),
                    Name               = string.Format( "usModule{0:D3}", stuff.ID ),
                    Size               = new Size( w, 23 ),
                    TabIndex           = 33,
                    Tag                = stuff,
                    Text               = stuff.ToString(),
                    UseMnemonic        = false,
                };
                ctrl.Click += UbControl_Click;

                return ctrl;
            }

            UserButton createInvalidButton( StuffCustomModule stuff, int w )
            {
                if (stuff == null) return null;

                return new UserButton
                {
                    BackColor      = Color.Empty,
                    BorderColor    = Color.FromArgb( 217, 217, 217 ),
                    Enabled        = true,
                    Font           = font,
                    ForeColor      = Color.FromArgb( 140, 56, 54 ),
                    FontSub        = font,
                    Margin         = new Padding( 2 ),
                    Name           = string.Format( "usModule{0:D3}", stuff.ID ),
                    Size           = new Size( w, 23 ),
                    TabIndex       = 33,
                    Text           = string.Format( "{0} (Invalid Module)", stuff ),
                    ThemeBackColor = Color.White,
                    UseMnemonic    = false,
                };
            }

            // Each item pairs a button with two flags: selected when its ID matches Value's ID,
            // and a flow break as described for main.
            var defListm = list
                .Select( f => new ModuleButtonItem<bool, bool, Control>(
                    f.ID == Value?.ID,
                    f.Equals( main ) || f.Equals( tempLast ),
                    createButton( f, width )
                ) )
                .ToList();

            // A Value that Contains does not find in the list is still shown, as an extra 164-wide
            // button labelled invalid and flagged selected.
            if (Value != null && !list.Contains( Value ))
            {
                var item = new ModuleButtonItem<bool, bool, Control>(
                    true,
                    false,
                    createInvalidButton( Value, widthTemp )
                );
                defListm.Add( item );
            }

            var workFlag = false;

            // Old buttons are copied out before Clear and disposed afterwards, since Clear only
            // detaches them.
            var oldControls = pMain.Controls.Cast<Control>().ToList();
            pMain.Controls.Clear();
            foreach (var old in oldControls) old.Dispose();
            Width = _widthOrigin;

            foreach (var def in defListm)
            {
                pMain.Controls.Add( def.Ctrl );
                if (def.FlowBreak) pMain.SetFlowBreak( def.Ctrl, true );

                // A disabled button cannot take focus, so only an enabled selected button is
                // focused; if there is none, the title takes focus.
                if (!def.Selected || !def.Ctrl.Enabled) continue;

                def.Ctrl.Select();
                workFlag = true;
            }

            if (!workFlag) usTitle.Select();

            // wd and hd measure the space outside the panel, which is added back onto the buttons'
            // extent; with no buttons the extent falls back to the panel padding.
            var wd = Width - pMain.Width;
            var hd = Height - pMain.Height;

            Height = hd + defListm.Select( f => f.Ctrl.Bottom + f.Ctrl.Margin.Bottom ).DefaultIfEmpty( pMain.Padding.Top ).Max() + pMain.Padding.Bottom;
            Width  = wd + defListm.Select( f => f.Ctrl.Right + f.Ctrl.Margin.Right ).DefaultIfEmpty( pMain.Padding.Left ).Max() + pMain.Padding.Right;
        }

        /// <summary>
        /// A null list is stored as empty, so only a possible invalid-Value button is built.
        /// </summary>
        public void UpdateModules( List<StuffCustomModule> modules )
        {
            ListWhole = modules ?? new List<StuffCustomModule>();
            WorkOnOpening();
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            pMain   = new FlowLayoutPanel();
            usTitle = new UserShape();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = SystemColors.Window;
            pMain.Dock      = DockStyle.Fill;
            pMain.Location  = new Point( 1, 16 );
            pMain.Name      = "pMain";
            pMain.Padding   = new Padding( 4 );
            pMain.Size      = new Size( 388, 251 );
            pMain.TabIndex  = 1;
            // 
            // usTitle
            // 
            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner        = 0;
            usTitle.CustomObject        = null;
            usTitle.Dock                = DockStyle.Top;
            usTitle.Font                = new Font( "Segoe UI", 9f, FontStyle.Bold );
            usTitle.ForeColor           = SystemColors.Window;
            usTitle.Location            = new Point( 1, 1 );
            usTitle.Name                = "usTitle";
            usTitle.Shape               = UserShape.ShapeType.Label;
            usTitle.Size                = new Size( 388, 15 );
            usTitle.TabIndex            = 0;
            usTitle.Text                = "Module Selection";
            usTitle.UseGraphicPath      = true;
            // 
            // PopupCustomEventModuleSelection
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor     = SystemColors.AppWorkspace;
            Controls.Add( pMain );
            Controls.Add( usTitle );
            Font      = new Font( "Segoe UI", 9f );
            ForeColor = Color.FromArgb( 34, 41, 59 );
            Name      = "PopupCustomEventModuleSelection";
            Padding   = new Padding( 1 );
            Size      = new Size( 390, 268 );
            ResumeLayout( false );
        }
    }
}
