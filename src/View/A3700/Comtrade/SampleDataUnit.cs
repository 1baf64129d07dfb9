/*
 * Holds one sample row: index, time stamp, nullable analog values and status values. The
 * constructor starts both lists empty. Index and TimeStamp stay zero until set.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.View.A3700.Comtrade
{
    public class SampleDataUnit
    {
        #region Property
        public Int64 Index { get; set; }
        public Int64 TimeStamp { get; set; }
        public List<int?> AnalogValues { get; set; }
        public List<uint> StatusValues { get; set; }
        #endregion

        #region Constructor

        public SampleDataUnit()
        {
            AnalogValues = new List<int?>();
            StatusValues = new List<uint>();
        }
        #endregion
    }
}
