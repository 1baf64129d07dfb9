using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2300.Measured.Rms
{
    /// <summary>
    /// 기록된 파형(전압) 데이터
    /// </summary>
    public class MeasuredVoltageRms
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
        /// 데이터의 갯수
        /// </summary>
        public ushort NumuberOfValidPoints { get; set; }
        /// <summary>
        /// 전압 A 데이터
        /// </summary>
        public float[] PhaseA { get; set; }
        /// <summary>
        /// 전압 B 데이터
        /// </summary>
        public float[] PhaseB { get; set; }
        /// <summary>
        /// 전압 C 데이터
        /// </summary>
        public float[] PhaseC { get; set; }

        /// <summary>
        /// Marks the record invalid and zeroes each phase array in place; array lengths and
        /// references are kept, so merged or charted copies built later still line up by index.
        /// </summary>
        public void FillInvalidData()
        {
            this.Validity = false;

            // Each phase is checked on its own, so one missing phase does not stop the others from
            // being cleared.
            if (this.PhaseA != null && this.PhaseA.Length != 0)
                Array.Clear(this.PhaseA, 0, this.PhaseA.Length);

            if (this.PhaseB != null && this.PhaseB.Length != 0)
                Array.Clear(this.PhaseB, 0, this.PhaseB.Length);

            if (this.PhaseC != null && this.PhaseC.Length != 0)
                Array.Clear(this.PhaseC, 0, this.PhaseC.Length);
        }
    }

    /// <summary>
    /// 기록된 파형 통합 데이터
    /// </summary>
    public class MeasuredDataIntegrated
    {
        /// <summary>
        /// 각각의 데이터 유효 갯수
        /// </summary>
        public ushort[] ListOfValidPoints { get; set; } = new ushort[0];
        /// <summary>
        /// 데이터 1
        /// </summary>
        public float[] Trend1 { get; set; } = new float[0];
        /// <summary>
        /// 데이터 2
        /// </summary>
        public float[] Trend2 { get; set; } = new float[0];
        /// <summary>
        /// 데이터 3
        /// </summary>
        public float[] Trend3 { get; set; } = new float[0];

        /// <summary>
        /// Index values into the merged trend arrays; both start at 0 and are not set by either
        /// Merge method.
        /// </summary>
        public int IndexEventStart { get; set; } = 0;
        public int IndexEventDuration { get; set; } = 0;
        public EventTrendType TrendType { get; set; } = EventTrendType.VoltageRms;

        /// <summary>
        /// Detect Mode
        /// </summary>
        public EventDetectModeDCM DetectMode { get; set; } = EventDetectModeDCM.NotSupported;

        /// <summary>
        /// 여러 전압 파형에서 통합 전압 파형을 만듦
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        public static MeasuredDataIntegrated Merge(params MeasuredVoltageRms[] result)
        {
            // Records are concatenated in argument order: with two records of 100 and 50 points,
            // Trend1 holds 150 values and ListOfValidPoints is [100, 50], so the counts give the
            // boundaries between records. A record with a null phase array makes SelectMany throw
            // here.
            MeasuredDataIntegrated it = new MeasuredDataIntegrated()
            {
                ListOfValidPoints = result
                    .Select(f => f.NumuberOfValidPoints)
                    .ToArray(),

                Trend1 = result
                    .SelectMany(f => f.PhaseA)
                    .ToArray(),

                Trend2 = result
                    .SelectMany(f => f.PhaseB)
                    .ToArray(),
                Trend3 = result
                    .SelectMany(f => f.PhaseC)
                    .ToArray(),
                DetectMode = EventDetectModeDCM.NotSupported
            };

            // The voltage merge never carries a detect mode, so DetectMode stays NotSupported for
            // RMS data.
            return it;
        }

        /// <summary>
        /// DCM records only merge when all share one detect mode; otherwise null is returned and
        /// callers must handle that.
        /// </summary>
        public static MeasuredDataIntegrated Merge(params MeasuredTrendDcm[] result)
        {
            EventDetectModeDCM detectMode = EventDetectModeDCM.NotSupported;

            try
            {
                // Single throws on zero distinct modes as well as on more than one, so an empty
                // argument list also gives null.
                detectMode = result.Select(f => f.DetectMode).Distinct().Single();
            }
            catch
            {
                // Any exception in the mode check, including a null record, is turned into a null
                // result rather than thrown.
                return null;
            }

            // Trend1 carries voltage and Trend2 current, concatenated in argument order like the
            // RMS merge; Trend3 is left empty because DCM has no third series.
            return new MeasuredDataIntegrated
            {
                ListOfValidPoints = result
                    .Select(f => f.NumuberOfValidPoints)
                    .ToArray(),

                Trend1 = result
                    .SelectMany(f => f.DataVolt)
                    .ToArray(),

                Trend2 = result
                    .SelectMany(f => f.DataCurr)
                    .ToArray(),
                Trend3 = new float[0],
                TrendType = EventTrendType.DcmTrend,

                DetectMode = detectMode
            };
        }
    }

    /// <summary>
    /// 각 위치의 RMS 데이터를 나타냄
    /// </summary>
    public class TrendRmsData
    {
        /// <summary>
        /// 인덱스
        /// </summary>
        public ushort Index { get; set; }
        /// <summary>
        /// 트렌드 만들어지기 시작한 시간
        /// </summary>
        public DateTime StartFrameUtc { get; set; }
        /// <summary>
        /// 트렌드 만들어지고 끝난 시간
        /// </summary>
        public DateTime EndFrameUtc { get; set; }
        /// <summary>
        /// PT RMS
        /// </summary>
        public TrendRmsItem PT { get; set; }
        /// <summary>
        /// CTs RMS
        /// </summary>
        public List<TrendRmsItem> ListCT { get; set; }

        /// <summary>
        /// PT starts null and must be checked before use; ListCT starts as an empty list, never
        /// null.
        /// </summary>
        public TrendRmsData()
        {
            this.PT = null;
            this.ListCT = new List<TrendRmsItem>();
        }
    }

    /// <summary>
    /// 각 트렌드 아이템 값
    /// </summary>
    public class TrendRmsItem
    {
        /// <summary>
        /// Subunit 아이디
        /// </summary>
        public ushort UnitID { get; set; }
        /// <summary>
        /// Subunit 타입
        /// </summary>
        public SubunitTypeInfo UnitType { get; set; }
        /// <summary>
        /// 트렌드 값 A
        /// </summary>
        public float A { get; set; }
        /// <summary>
        /// 트렌드 값 B
        /// </summary>
        public float B { get; set; }
        /// <summary>
        /// 트렌드 값 C
        /// </summary>
        public float C { get; set; }

        /// <summary>
        /// 생성자
        /// </summary>
        public TrendRmsItem()
        {
            // ushort.MaxValue, INVALID and NaN mark an item that was never filled; NaN keeps
            // unread values from looking like real zero readings.
            this.UnitID = ushort.MaxValue;
            this.UnitType = SubunitTypeInfo.INVALID;
            this.A = float.NaN;
            this.B = float.NaN;
            this.C = float.NaN;
        }
    }
}
