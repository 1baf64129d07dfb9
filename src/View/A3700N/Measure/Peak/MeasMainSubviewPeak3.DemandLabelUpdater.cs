/*
 * Switches the demand group panel and its current and power labels between peak and maximum
 * wording according to an aggregation type. The owner assigns the four fields and then calls
 * UpdateLabels whenever the type changes; all three controls must be set first, since each is
 * written to.
 */
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public partial class MeasMainSubviewPeak3 : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff
    {
        private sealed class DemandLabelUpdater
        {
            public AggregationType type;
            public UserLabelQuintupleMulti ulIDmd;
            public UserLabelQuintupleMulti ulPDmd;
            public UserGroupPanel ugpDmd;

            internal void UpdateLabels()
            {
                // Only Display gets split labels and the Peak wording; every other AggregationType
                // value takes the Max wording.
                if (type == AggregationType.Display)
                {
                    ulIDmd.IsSplit = true;
                    ulPDmd.IsSplit = true;

                    ugpDmd.Title = "Demand Peak";
                    ulIDmd.Text = "Peak Demand_Current_[A]";
                    ulPDmd.Text = "Peak Demand_Power_[W]";
                }
                else
                {
                    ulIDmd.IsSplit = false;
                    ulPDmd.IsSplit = false;

                    ugpDmd.Title = "Demand Max";
                    ulIDmd.Text = "Demand Current [A]";
                    ulPDmd.Text = "Demand Power [W]";
                }
            }
        }
    }
}
