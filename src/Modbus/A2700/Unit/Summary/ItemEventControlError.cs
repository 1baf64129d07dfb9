using System;

namespace LanvoNix.Modbus.A2700.Unit.Summary {
    /// <summary> 측정항목을 처리하기 위한 정보 클래스이다. </summary>
    public class ItemEventControlError {

        #region 생성자 
        ///<summary> 생성자 </summary>
        public ItemEventControlError() {
        }

        #endregion 생성자 
        #region 시스템항목 (사용자 선택불가)

        /// <summary> 이벤트 기능여부(기능,대체기능,차단) </summary>
        public DiagnosticType Function { get; set; }

        /// <summary> 발생여부(Occur,Clear) </summary>
        public bool Occurrence { get; set; }

        /// <summary> 알람 발생횟수 </summary>
        public UInt16 AlarmCount { get; set; }

        /// <summary> 고장 발생횟수 </summary>
        public UInt16 FaultCount { get; set; }

        #endregion 시스템항목 (사용자 선택불가)
    }
}
