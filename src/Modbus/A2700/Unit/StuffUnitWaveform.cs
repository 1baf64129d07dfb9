/*
 * Holds one subunit's waveform data: a validity flag, a rating current that the constructor sets
 * to 5, and two cycle items that the constructor creates so First and Second start non-null.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitWaveform : IStuff
    {
        public ushort SubunitID { get; set; }
        public bool Validity { get; set; }

        #region Waveform Common

        /// <summary>
        /// 3% 단위 (최대 255%)
        /// </summary>
        public ushort RatingCurrent { get; set; }
        #endregion

        #region Waveform Cycle

        public ItemUnitWaveformCycle First { get; set; }
        public ItemUnitWaveformCycle Second { get; set; }

        #endregion

        public StuffUnitWaveform()
        {
            this.RatingCurrent = 5;
            this.First = new ItemUnitWaveformCycle();
            this.Second = new ItemUnitWaveformCycle();
        }
    }
}
