namespace LanvoNix.View.A3700.Measured
{
	using System;

	using LanvoNix.Modbus.A3700.Measured;

	/// <summary>
	/// 모듈 정보 구조체.
	/// <para> 1. 모듈 ID 관리 (주기적으로 모듈 체크할 목적) </para>
	/// <para> 2. 모듈 트리 화면 영역 구성 </para>
	/// </summary>
	public class InfoModule : IEquatable<InfoModule>
	{
		/// <summary>
		/// 프로퍼티: 모듈 타입.
		/// </summary>
		public ModuleTypeInfo ModuleType
		{
			get;
			set;
		}

		/// <summary>
		/// 프로퍼티: 모듈 ID.
		/// </summary>
		public ushort ModuleID
		{
			get;
			set;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InfoModule"/> class.
		/// </summary>
		/// <param name="type"> 모듈 타입. </param>
		/// <param name="id"> 모듈 ID. </param>
		public InfoModule(ModuleTypeInfo type, ushort id)
		{
			this.ModuleType = type;
			this.ModuleID = id;
		}

		/// <summary>
		/// IEquatable 구현을 위한 일치 여부 확인 함수.
		/// </summary>
		/// <param name="other"> 비교할 모듈 정보.</param>
		/// <returns> 일치하는 경우 true, 아닌 경우 false.</returns>
		public bool Equals(InfoModule other)
		{
			// Equality needs both ID and type to match; a module swapped for another type under
			// the same ID counts as a change.
			if(this.ModuleID != other.ModuleID)
			{
				return false;
			}

			if(this.ModuleType != other.ModuleType)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 상태바에 표시되는 문자열.
		/// </summary>
		/// <returns> 형식화된 문자열.</returns>
		public override string ToString()
		{
			// Output is the display name followed by the ID in brackets, e.g. a module with ID 3
			// gives "<name> [3]".
			return string.Format(
				"{0} [{1}]",
				this.ModuleType.ToDisplayString(),
				this.ModuleID);
		}
	}
}
