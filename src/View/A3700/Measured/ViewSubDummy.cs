/*
 * A title-bar control that displays a module heading with a close button and keeps a WatchSubDummy
 * source in step with measured module data. RefreshData applies a non-null snapshot, or resets the
 * source on null, and the close button only hides the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;


namespace LanvoNix.View.A3700.Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubDummy : UserControl, IModule, ITransform
    {
        private String _lastIPAddress = null;
        private WatchSubDummy _viewSource = new WatchSubDummy();

        public WatchSubDummy ViewSource { get { return _viewSource; } set { _viewSource = value; } }
        public ModuleTypeInfo ModuleType { get; set; }

        public ViewSubDummy()
        {
            InitializeComponent();
            // ModuleID holds 0xFFFF until RefreshData receives non-null data.
            ModuleID = 0xFFFF;
            Color bg = SystemColors.ActiveBorder.BlendWith(BackColor, 50);
            this.SetStyleRoundedBorder(bg, 0, DashStyle.Solid);
        }


        protected override void OnLoad(EventArgs e)
        {
            // The doubled braces keep a literal placeholder, so a display string "AI" gives the
            // format "AI [{0}]".
            ProviderViaFormat prvType = new ProviderViaFormat(
                  String.Format("{0} [{{0}}]", ModuleType.ToDisplayString()), null);

            base.OnLoad(e);
        }

        public void RefreshData(MeasuredDataModule data)
        {
            if (data != null)
            {
                MeasuredDataModule md = data;
                this.ModuleID = md.ModuleID;
                _viewSource.ApplyChanges(md);
            }
            else
                _viewSource.ResetChanges();
        }

        public void Assign(String ipAddress)
        {
            _lastIPAddress = ipAddress;
        }

        public void Transform()
        {
        }

      
#region Properties
        public ushort ModuleID{get;set;}
#endregion

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the control and its source alive, so it can be shown again.
            this.Visible = false; 
        }


    }
}
