/*
 * Holds fixed user-facing strings for the export-completed message, its caption and the
 * open-folder label.
 */
using LanvoNix.Presentation;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace LanvoNix.View
{
    internal static class _MyView
    {

        public static readonly string MESSAGE_CSV_DONE = "The Excel file is completely written.";

        public static readonly string TEXT_OPEN_DIRECTORY = "Open folder";
        public static readonly string CAPTION_CSV_DONE_SYSTEM_EVENT = "System Event Data";
    }
}
