/*
 * Groups one reading into an info part, a main part and a list of module readings.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Measured
{
    public class MeasuredData
    {
        public MeasuredDataInfo Info { get; set; }

        public MeasuredDataMain Main { get; set; }

        public List<MeasuredDataModule> Modules { get; set; }

        /// <summary>
        /// Modules starts empty; Info and Main stay null until assigned.
        /// </summary>
        public MeasuredData()
        {
            Modules = new List<MeasuredDataModule>();
        }
    }
}
