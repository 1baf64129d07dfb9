/*
 * Stands in for a unit whose supercapacitor view is not supported. It shows only a header with the
 * subunit ID, marked "Not Supported", and a close button.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitNoop : UserControl
    {
        public ushort SubunitID { get; set; }
        private SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        public SupercapSubviewUnitNoop()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Menu Header
            BizBinding.AddBindingsAlter(this.usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter
                , new LanvoNix.View.Parsers.ProviderViaFormat("Accura 2750 [{0}] ― Not Supported", null)
                );

            base.OnLoad(e);
        }

        /// <summary>
        /// Keeps the same Apply signature as the supported view. Only SubunitID from the data is
        /// actually displayed.
        /// </summary>
        public void Apply(StuffUnitSupercapData data)
        {
            SubunitID = data.SubunitID;

            _viewSource.ApplyChanges(data);
        }

        /// <summary>
        /// Disposes the control itself, as the supported view does.
        /// </summary>
        void ubClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
