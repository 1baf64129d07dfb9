/*
 * Switches a demand group panel and its two quintuple labels between peak and max wording, running
 * the change on the UI thread when the aggregation object is a WinForms control.
 */
using System;

using System.Windows.Forms;


using ST = System.Threading;
using SW = System.Windows;

using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public static class IMeasAggregationEx
    {
        public static void AlterDemandText(this IMeasAggregation it,
            UserGroupPanel ugpDmd,
            UserLabelQuintupleMulti ulIDmd, UserLabelQuintupleMulti ulPDmd,
            bool isDisplay)
        {
            {
                var ctl = it as Control;
                if (ctl != null)
                {
                    // Off the UI thread, BeginInvoke queues ApplyText without waiting, so the
                    // labels change after this method returns.
                    if (ctl.InvokeRequired)
                        ctl.BeginInvoke(new Action(() => ApplyText()));
                    else
                        ApplyText();
                }
                else
                {
                    // When the object is not a control, ApplyText runs on the calling thread and
                    // any exception it throws is swallowed.
                    try
                    { ApplyText(); }
                    catch { }
                }
            }
            void ApplyText()
            {
                if (isDisplay)
                {
                    // The split flag is set here with underscore-delimited texts, and cleared
                    // below with plain texts.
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
