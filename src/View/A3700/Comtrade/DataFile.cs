/*
 * Holds a record's sample rows as SampleDataUnit items, alongside a list of formatted text lines.
 * The constructor starts both lists empty, so neither is null.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A3700.Comtrade
{
    public class DataFile
    {
        #region Property
        public List<SampleDataUnit> SampleDataList { get; set; }
        public List<string> FormattedData { get; set; }
        #endregion

        #region Constructor

        public DataFile()
        {
            SampleDataList = new List<SampleDataUnit>();
            FormattedData = new List<string>();
        }
        #endregion

        #region Method
        #endregion
    }
}
