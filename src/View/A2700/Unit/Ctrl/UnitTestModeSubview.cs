/*
 * Edits the test mode and exit timeout of one or more A2700 units. OnLoad binds the combo box,
 * text box and labels to the UnitTestModeWatch in ViewSource. Apply merges a list of settings into
 * that watch. Reading LastConfig writes the watch's edits back into the stored list and returns
 * it.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Ctrl
{
    [ToolboxItem(false)]
    public partial class UnitTestModeSubview : UserControl, IView<StuffUnitDemoMode, UnitTestModeWatch>
    {
        #region Constants

        private static readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";

        #endregion

        #region Local Fields

        private List<StuffUnitDemoMode> _lastConfigItem;

        #endregion


        #region Public Properties

        public System.Collections.Generic.List<StuffUnitDemoMode> LastConfig
        {
            get
            {
                // Each read writes ViewSource's pending edits into the stored list, so the items
                // held from Apply are changed in place.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                _lastConfigItem = value;
            }
        }

        public ushort SubunitID { get; set; }             
        public UnitTestModeWatch ViewSource { get; set; } = new UnitTestModeWatch();

        bool IView<StuffUnitDemoMode>.Visible
        {
            get => Visible;
            set => Visible = value;
        }

        #endregion


        #region Construction/Destruction

        public UnitTestModeSubview()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        protected override void OnLoad(EventArgs e)
        {
            // Fills the combo with each UnitDemoMode value and its display string before the
            // SelectedValue binding below is attached.
            cboDemoMode.InitializeEnums<UnitDemoMode>(f => f.ToDisplayString());

            usTop.AddBindingsAlter(ViewSource.SubunitID, o => o.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)), false, "Unit ID");
            cboDemoMode.AddBindingsAlter(ViewSource.DemoMode, c => c.SelectedValue, i => i.Parameter);
            cboDemoMode.AddBindingsAlter(ViewSource.DemoMode, c => c.BackColor, i => i.BackColor);
            usDemoMode.AddBindingsAlter(ViewSource.DemoMode, c => c.BackColor, i => i.BackColor, null, true);
            
            // Timeout text goes through ProviderUshort with the bounds 1 and 10000 and shows a
            // tooltip.
            utbTimeout.AddBindingsAlter(ViewSource.ExitTimeout, o => o.Text, i => i.Parameter, new ProviderUshort(1, 10000), useTooltip: true);
            utbTimeout.AddBindingsAlter(ViewSource.ExitTimeout, c => c.BackColor, i => i.BackColor);
            usTimeout.AddBindingsAlter(ViewSource.ExitTimeout, c => c.BackColor, i => i.BackColor, null, true);
   
            base.OnLoad(e);
        }

        public void Apply(List<StuffUnitDemoMode> data)
        {
            // Null or empty input discards pending edits and stores a fresh empty list, so later
            // reads of LastConfig write into that empty list.
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitDemoMode>();
            }
            else
            {
                // SubunitID changes only when exactly one unit is given; with several units it
                // keeps its previous value.
                if (data.Count == 1)
                    SubunitID = data[0].SubunitID;

                ViewSource.MergeChanges(data);
                _lastConfigItem = data;
            }
        }
        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Closing only hides the control; it keeps its bindings and data.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        #endregion
    }
}
