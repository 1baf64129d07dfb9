using LanvoNix.Modbus.A2700.Hull.Unit.Chain;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    /// <summary>
    /// <see cref="RingStateLIO"/>에 대한 확장 클래스.
    /// </summary>
    public static class RingStateLIOEx
    {
        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
        public static string ToDisplayString(this RingStateLIO it)
        {
            // Unknown ring states are shown quoted rather than throwing.
            switch (it)
            {
                case RingStateLIO.NoDevice: return "No Device";
                case RingStateLIO.Port1: return "Port 1";
                case RingStateLIO.Port2: return "Port 2";
                case RingStateLIO.PortBoth: return "Port 1, 2";
                case RingStateLIO.Ring: return "Ring";
            }
            return $"'{it}'";
        }
    }
    
    /// <summary>
    /// 전체 데이터 구조.
    /// </summary>
    public class StuffChainLIO
    {
        /// <summary>
        /// Minimum length of the chain buffer; shorter buffers are rejected before any index is
        /// read.
        /// </summary>
        const int DATA_MAX_SIZE = 98;

        //--------------------------
        /// <summary>
        /// 데이터가 유효한지 검사.
        /// </summary>
        public bool IsValid { get; set; }
        public ChangedStateChainLIO ChangedState { get; set; }
        public RingStateLIO SavedRingState { get; set; }
        public RingStateLIO CurrentRingState { get; set; }
        public ushort SavedCount { get; set; }
        public ushort CurrentCount { get; set; }
        public ushort DisplayCount { get; set; }
        //--------------------------
        public ShapeLineLIO LineModuleToMain { get; set; } // Valid if[ DisplayCount == Count ]
        public List<StuffShapeLIO> UnitLIO { get; set; }
        //--------------------------

        /// <summary>
        /// UnitLIO.Add하기 전에, StuffShapeLIO.Body를 미리 넣어야 함.
        /// </summary>
        public StuffChainLIO() { UnitLIO = new List<StuffShapeLIO>(); }


        /// <summary>
        /// 맵 버퍼 파싱.
        /// </summary>
        public static StuffChainLIO MakeStuff(ushort[] buffer1/* LanvoNix.Modbus.A2700.Hull.Address.LMH.MapChain */, ushort[] buffer2/* LanvoNix.Modbus.A2700.Hull.Address.LMH.MapStatus */)
        {
            // Returns null on missing buffers or a short chain buffer. buffer2 only needs at least
            // one element, but its length is not checked.
            if (buffer1 == null || buffer2 == null || buffer1.Length < DATA_MAX_SIZE)
                return null;

            //------------------
            // From LMH_Map Chain
            StuffChainLIO v = new StuffChainLIO(); 
            // Validity comes from the status buffer, not the chain buffer: only a value of 2 in
            // its first word marks the data valid.
            v.IsValid = buffer2[0] == 2;
            v.ChangedState = (ChangedStateChainLIO)buffer1[0];
            v.SavedRingState = (RingStateLIO)buffer1[1];
            v.CurrentRingState = (RingStateLIO)buffer1[2];
            v.SavedCount = buffer1[3];
            v.CurrentCount = buffer1[4];
            v.DisplayCount = buffer1[5];

            // DisplayCount is read from the device and not bounded here; each entry uses 4 words
            // from index 6 and 1 word from index 66, so with the 98-word minimum only counts up to
            // 15 stay inside the shape area without reaching 66.
            for (int i = 0; i < v.DisplayCount; ++i)
            {
                // Module i's shape block starts at 6 + 4i, for example module 2 starts at word 14.
                int offsetShapes = 6 + i * 4; // 4-ushort per module
                // Module i's line word sits at 66 + 2i, for example module 2 at word 70.
                int offsetLines = 66 + i * 2; // 2-ushort per module

                // 0. Fetch data
                StuffShapeLIO unit = new StuffShapeLIO();
                unit.UnitID = buffer1[offsetShapes];
                unit.Type = (ModuleTypeLIO)buffer1[offsetShapes + 1];
                unit.Body = (ShapeBodyLIO)buffer1[offsetShapes + 2];
                unit.Position = buffer1[offsetShapes + 3];
                unit.Line = (ShapeLineLIO)buffer1[offsetLines];
                // Empty bodies are dropped, so UnitLIO can hold fewer entries than DisplayCount
                // and list index does not equal module index.
                if (unit.Body == ShapeBodyLIO.Empty)
                    continue; // skip packing for empty and invalid body.

                // 1. check module port type
                unit.PortType = (unit.Position >= 1 && unit.Position <= 15) ? PortTypeLM.Port1
                    : (unit.Position >= 17 && unit.Position <= 31) ? PortTypeLM.Port2 : PortTypeLM.Invalid;
                if (unit.PortType == PortTypeLM.Invalid)
                    continue; // skip packing for empty and invalid body.

                // 2. OK!
                v.UnitLIO.Add(unit);
            }

            // 3. module-main connection line
            int offsetMainLine = 66 + v.DisplayCount * 2;
            // If the buffer is too short the line keeps its default enum value instead of
            // throwing.
            if (buffer1.Length > offsetMainLine)
                v.LineModuleToMain = (ShapeLineLIO)buffer1[offsetMainLine];
            return v;
        }
    }
    /// <summary>
    /// 한번에 읽는게 Whole, LM은 MainInfo에서만 사용.
    /// </summary>
    public class StuffChainLIOWhole
    {
        /// <summary>
        /// One chain per LM.
        /// </summary>
        public StuffChainLIO LM1 { get; set; }
        public StuffChainLIO LM2 { get; set; }
    }
    /// <summary>
    /// {LM} ~ {LIO}.
    /// </summary>
    public class StuffShapeLIO
    {
        /// <summary>
        /// _〣[_,_]
        /// </summary>
        public ShapeLineLIO Line { get; set; }

        /// <summary>
        /// 입력상태, 데이터량.
        /// </summary>
        public ShapeBodyLIO Body { get; set; }

        /// <summary>
        /// LIO타입.
        /// </summary>
        public ModuleTypeLIO Type { get; set; }

        /// <summary>
        /// Body가 유효하다는 보장은 없음. Parse에서 검사.
        /// </summary>
        public PortTypeLM PortType { get; set; }

        /// <summary>
        /// Body에의존적.
        /// </summary>
        public ushort Position { get; set; }

        /// <summary>
        /// Body에의존적 256 UnitID.
        /// </summary>
        public ushort UnitID { get; set; }
    }
}
