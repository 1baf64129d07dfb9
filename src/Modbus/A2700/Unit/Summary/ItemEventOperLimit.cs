using System;

namespace LanvoNix.Modbus.A2700.Unit.Summary {
	/// <summary> 측정항목을 처리하기 위한 정보 클래스이다. </summary>
	public class ItemEventOperLimit {

		/// <summary>
		/// Unlike the other event items, this has no alarm or fault counts, so operating-limit rows
		/// show only the function and an active marker.
		/// </summary>
		public ItemEventOperLimit() {
		}

		/// <summary> 기능(경고,경보) </summary>
		public EventEnable Function { get; set; }

		/// <summary> 발생여부(Occur,Clear) </summary>
		public Boolean Occurrence { get; set; }

	}
}
