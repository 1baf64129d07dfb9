/*
 * Shows the maximum and minimum peak readings, with their timestamps, for six AI channels of one
 * module, split over a left group of channels 1 to 3 and a right group of channels 4 to 6. OnLoad
 * binds each value and timestamp slot, and the title, to a property of one WatchSubPeakAI source
 * through a formatting provider. RefreshData then pushes MeasuredPeakAI data into that source or
 * resets it. The close button only hides the control.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700.Measured.Peak
{
    /// <summary>
    /// Peak Page AI module detail view
    /// </summary>
    [ToolboxItem(false)]
    public partial class ViewSubPeakAI : UserControl, IModulePeak
    {
        private string _lastIPAddress = null;

        /// <summary>
        /// Created at field initialisation so it exists when OnLoad reads its properties. OnLoad
        /// passes the property objects of whatever instance is held then, so a replacement through
        /// ViewSource has to happen before the control loads.
        /// </summary>
        private WatchSubPeakAI _viewSource = new WatchSubPeakAI();

        /// <summary>
        /// Creates new instance of <see cref="ViewSubPeakAI"/>
        /// </summary>
        public ViewSubPeakAI()
        {
            this.InitializeComponent();

            // UInt16.MaxValue marks that no module data is shown yet; RefreshData sets the same
            // value when it receives data that is not AI peak data.
            ModuleID = UInt16.MaxValue;

            // Style Outer Border
            Color cEdgeUp = HSVColorEx.BlendWith(SystemColors.ActiveBorder, BackColor, 50);
            // The border colour is blended from the system border colour and this control's
            // background.
            this.SetStyleRoundedBorder(cEdgeUp);
        }

        protected override void OnLoad(EventArgs e)
        {
            // parser instance to format numeric text with data-type
            var prefixParser = new ProviderSingleStdPrefix();
            // One prefix provider formats all twelve peak values and one timespan provider formats
            // all twelve timestamps; each provider instance is shared by its bindings.
            var timespanParser = new ProviderUint2Timespan();

            // Max values
            uqValueMax.AddBindingWithEvents(f => f.Text1, _viewSource.AI_Channel1_Max, i => i.Parameter, prefixParser);
            uqValueMax.AddBindingWithEvents(f => f.Text2, _viewSource.AI_Channel2_Max, i => i.Parameter, prefixParser);
            uqValueMax.AddBindingWithEvents(f => f.Text3, _viewSource.AI_Channel3_Max, i => i.Parameter, prefixParser);
            uqValueMax2.AddBindingWithEvents(f => f.Text1, _viewSource.AI_Channel4_Max, i => i.Parameter, prefixParser);
            uqValueMax2.AddBindingWithEvents(f => f.Text2, _viewSource.AI_Channel5_Max, i => i.Parameter, prefixParser);
            uqValueMax2.AddBindingWithEvents(f => f.Text3, _viewSource.AI_Channel6_Max, i => i.Parameter, prefixParser);

            // Min values
            uqValueMin.AddBindingWithEvents(f => f.Text1, _viewSource.AI_Channel1_Min, i => i.Parameter, prefixParser);
            uqValueMin.AddBindingWithEvents(f => f.Text2, _viewSource.AI_Channel2_Min, i => i.Parameter, prefixParser);
            uqValueMin.AddBindingWithEvents(f => f.Text3, _viewSource.AI_Channel3_Min, i => i.Parameter, prefixParser);
            uqValueMin2.AddBindingWithEvents(f => f.Text1, _viewSource.AI_Channel4_Min, i => i.Parameter, prefixParser);
            uqValueMin2.AddBindingWithEvents(f => f.Text2, _viewSource.AI_Channel5_Min, i => i.Parameter, prefixParser);
            uqValueMin2.AddBindingWithEvents(f => f.Text3, _viewSource.AI_Channel6_Min, i => i.Parameter, prefixParser);

            // Max Timestamps
            uqValueMax.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AI_Channel1_Max_Timestamp, i => i.Parameter, timespanParser);
            uqValueMax.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AI_Channel2_Max_Timestamp, i => i.Parameter, timespanParser);
            uqValueMax.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AI_Channel3_Max_Timestamp, i => i.Parameter, timespanParser);
            uqValueMax2.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AI_Channel4_Max_Timestamp, i => i.Parameter, timespanParser);
            uqValueMax2.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AI_Channel5_Max_Timestamp, i => i.Parameter, timespanParser);
            uqValueMax2.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AI_Channel6_Max_Timestamp, i => i.Parameter, timespanParser);

            // Min Timestamps
            uqValueMin.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AI_Channel1_Min_Timestamp, i => i.Parameter, timespanParser);
            uqValueMin.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AI_Channel2_Min_Timestamp, i => i.Parameter, timespanParser);
            uqValueMin.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AI_Channel3_Min_Timestamp, i => i.Parameter, timespanParser);
            uqValueMin2.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AI_Channel4_Min_Timestamp, i => i.Parameter, timespanParser);
            uqValueMin2.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AI_Channel5_Min_Timestamp, i => i.Parameter, timespanParser);
            uqValueMin2.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AI_Channel6_Min_Timestamp, i => i.Parameter, timespanParser);

            // parser instance to format label text with module ID
            var moduleIdParser = new ProviderViaFormat("AI Module [{0}]", null);
            // The format string places the module ID in the braces, so the design-time title is
            // replaced by the bound text.
            usTop.AddBindingWithEvents(f => f.Text, _viewSource.ModuleID, i => i.Parameter, moduleIdParser);

            // Called after the bindings so Load event handlers see controls that are already
            // bound.
            base.OnLoad(e);
        }

        #region IModulePeak

        public ModuleTypeInfo ModuleType
        {
            get
            {
                // Fixed to AI no matter which data has been passed to RefreshData.
                return ModuleTypeInfo.AI;
            }
        }
        public ushort ModuleID { set; get; }

        public WatchSubPeakAI ViewSource
        {
            get => _viewSource;
            set => _viewSource = value;
        }

        public void RefreshData(MeasuredPeakModule data)
        {
            // A null argument or data for any other module type fails this test, so the source is
            // reset and ModuleID goes back to the no-module marker.
            if (data is MeasuredPeakAI)
            {
                MeasuredPeakAI newPeakData = (MeasuredPeakAI)data;
                this.ModuleID = newPeakData.ModuleID;
                // ModuleID is set before ApplyChanges, so the property already holds the new
                // module when the source takes the new values.
                _viewSource.ApplyChanges(newPeakData);
            }
            else
            {
                _viewSource.ResetChanges();
                this.ModuleID = UInt16.MaxValue;
            }
        }

        public void Assign(string ipAddress)
        {
            if (_lastIPAddress != ipAddress)
            {
                _lastIPAddress = ipAddress;
            }
        }
        #endregion

        /// <summary>
        /// Handles click at close button
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e)
        {
            // Only hidden, not disposed, so the same instance and its bindings can be shown again.
            this.Visible = false;
        }
    }
}
