/*
 * Holds settings for COMTRADE files. These are the dialog filter, the .CFG and .DAT extensions,
 * and the station, device and voltage values. The file type starts as ASCII.
 */
using System.Windows.Forms;
using System.IO;
using LanvoNix.View.A3700.Comtrade;

namespace LanvoNix.View.A3700.Wide
{
    public class ComtradeInfo
    {
        /// <summary>
        /// Uses the Windows Forms dialog filter format: a description, a bar, then the pattern.
        /// </summary>
        public const string FILE_FILTER_CONFIGURATION = "Configuration File (*.CFG)|*.CFG";

        public const string EXT_DATA = ".DAT";
        public const string EXT_CONFIGURATION = ".CFG";

        public FileType FileType { get; set; }
        public string StationName { get; set; }
        public string DeviceID { get; set; }
        public float PrimaryVoltage { get; set; }
        public float SecondaryVoltage { get; set; }

        public ComtradeInfo()
        {
            // This format applies unless a caller sets another.
            FileType = FileType.ASCII;
        }
    }
}
