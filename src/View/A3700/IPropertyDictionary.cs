using System.Collections.Generic;
using System.Reflection;

namespace LanvoNix.View.A3700
{
    /// <summary>
    /// PropertyGridEx 편집 중 PropertyGrid 뷰내 프로퍼티의 이름을 변환할 때 인터페이스 사용.
    /// </summary>
    public interface IPropertyDictionary
    {
        /// <summary>
        /// Maps each property to the display name shown in the PropertyGrid.
        /// </summary>
        Dictionary<PropertyInfo, string> GetDictionary();
    }
}
