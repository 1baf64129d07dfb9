using System;

namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    /// <summary>
    /// 기록된 파형 데이터
    /// </summary>
    public sealed class MeasuredTrendDcm
    {
        /// <summary>
        /// 기록된 파형 정보
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
        /// <summary>
        /// 유효성
        /// </summary>
        public bool Validity { get; set; }

        /// <summary>
        /// Detect Mode
        /// </summary>
        public EventDetectModeDCM DetectMode { get; set; }
        /// <summary>
        /// 데이터의 갯수
        /// </summary>
        public ushort NumuberOfValidPoints { get; set; }
        /// <summary>
        /// 전압 데이터
        /// </summary>
        public float[] DataVolt { get; set; }
        /// <summary>
        /// 전류 데이터
        /// </summary>
        public float[] DataCurr { get; set; }

        /// <summary>
        /// Marks the record invalid and zeroes both arrays in place, keeping their lengths so
        /// callers that index by position still work.
        /// </summary>
        public void FillInvalidData()
        {
            this.Validity = false;

            // Null or empty arrays are skipped, so this can run on a record whose data was never
            // read.
            if (this.DataVolt != null && this.DataVolt.Length != 0)
                Array.Clear(this.DataVolt, 0, this.DataVolt.Length);

            if (this.DataCurr != null && this.DataCurr.Length != 0)
                Array.Clear(this.DataCurr, 0, this.DataCurr.Length);
        }
    }
}
