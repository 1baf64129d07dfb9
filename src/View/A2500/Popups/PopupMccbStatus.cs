/*
 * Offers three fixed MCCB states as buttons, each tagged with its ModuleMccbStatus. A click copies
 * the button's state into Value and then raises Closing so the host can close the popup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem( false )]
    public class PopupMccbStatus : UserControl, IMenuControl, IMenuData<ModuleMccbStatus>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usFault;
        private UserButton usOnOff;
        private UserButton usNotUsed;

        private IContainer components = null;

        public string Title
        {
            get => usTitle.Text;
            set
            {
                // Blank or whitespace titles are ignored, so the designer text stays.
                if (!string.IsNullOrWhiteSpace( value )) usTitle.Text = value;
            }
        }

        public object Source{ get; set; }

        public ModuleMccbStatus Value{ get; set; }

        public ModuleMccbStatus DefaultValue
        {
            get => ModuleMccbStatus.NotUsed;
        }

        #region Initialize

        public PopupMccbStatus()
        {
            InitializeComponent();

            // Tags are set after InitializeComponent, which creates the buttons; the click handler
            // reads the state back from these tags.
            usNotUsed.Tag = ModuleMccbStatus.NotUsed;
            usOnOff.Tag   = ModuleMccbStatus.OnOff;
            usFault.Tag   = ModuleMccbStatus.Fault;
        }

        #endregion

        #region Closing

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click( object sender, EventArgs e )
        {
            var control = sender as Control;
            if (control == null) return;

            // A control whose Tag is not a ModuleMccbStatus gives null here, so Value falls back
            // to NotUsed.
            var tag = control.Tag as ModuleMccbStatus?;
            Value = tag ?? DefaultValue;

            Closing?.Invoke( this, new ToolStripDropDownClosingEventArgs( ToolStripDropDownCloseReason.ItemClicked ) { Cancel = false } );
        }

        #endregion

        #region IMenuData<T>

        public void WorkOnOpening()
        {
            this.SelectButton( panel1 );
        }

        #endregion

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
            panel1    = new Panel();
            usFault   = new UserButton();
            usNotUsed = new UserButton();
            usOnOff   = new UserButton();
            usTitle   = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add( usFault );
            panel1.Controls.Add( usNotUsed );
            panel1.Controls.Add( usOnOff );
            panel1.Dock     = DockStyle.Fill;
            panel1.Location = new Point( 1, 16 );
            panel1.Name     = "panel1";
            panel1.Padding  = new Padding( 4 );
            panel1.Size     = new Size( 123, 89 );
            panel1.TabIndex = 1;
            // 
            // usFault
            // 
            usFault.BackColor   = SystemColors.ButtonFace;
            usFault.BorderColor = SystemColors.ButtonFace;
            usFault.Location    = new Point( 6, 60 );
            usFault.Margin      = new Padding( 2 );
            usFault.Name        = "usFault";
            usFault.Size        = new Size( 111, 23 );
            usFault.TabIndex    = 2;
            usFault.Text        = "Fault (Trip)";
            usFault.UseMnemonic = false;
            usFault.Click      += UbDefault_Click;
            // 
            // usNotUsed
            // 
            usNotUsed.BackColor   = SystemColors.ButtonFace;
            usNotUsed.BorderColor = SystemColors.ButtonFace;
            usNotUsed.Location    = new Point( 6, 6 );
            usNotUsed.Margin      = new Padding( 2 );
            usNotUsed.Name        = "usNotUsed";
            usNotUsed.Size        = new Size( 111, 23 );
            usNotUsed.TabIndex    = 0;
            usNotUsed.Text        = "Not Used";
            usNotUsed.UseMnemonic = false;
            usNotUsed.Click      += UbDefault_Click;
            // 
            // usOnOff
            // 
            usOnOff.BackColor   = SystemColors.ButtonFace;
            usOnOff.BorderColor = SystemColors.ButtonFace;
            usOnOff.Location    = new Point( 6, 33 );
            usOnOff.Margin      = new Padding( 2 );
            usOnOff.Name        = "usOnOff";
            usOnOff.Size        = new Size( 111, 23 );
            usOnOff.TabIndex    = 1;
            usOnOff.Text        = "On/Off";
            usOnOff.UseMnemonic = false;
            usOnOff.Click      += UbDefault_Click;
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
            usTitle.Size                = new Size( 123, 15 );
            usTitle.TabIndex            = 0;
            usTitle.Text                = "MCCB Status";
            usTitle.UseGraphicPath      = true;
            // 
            // PopupMccbStatus
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor     = SystemColors.AppWorkspace;
            Controls.Add( panel1 );
            Controls.Add( usTitle );
            Font      = new Font( "Segoe UI", 9f );
            ForeColor = Color.FromArgb( 34, 41, 59 );
            Name      = "PopupMccbStatus";
            Padding   = new Padding( 1 );
            Size      = new Size( 125, 106 );
            panel1.ResumeLayout( false );
            ResumeLayout( false );
        }
    }
}
