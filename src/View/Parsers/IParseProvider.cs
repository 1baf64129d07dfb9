using System.Collections.Generic;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// After BASE.cs
    /// </summary>
    public interface IParseProvider
    {
        /// <summary>
        /// ==> GmModBusTcpCore.cs
        /// </summary>
        object ParseHandler(object value);

        /// <summary>
        /// ==> PropertyGridEx.cs
        /// </summary>
        object FormatHandler(object value);
    }

    /// <summary>
    /// Range providers add bounds and a default, and the full form adds clamping a value into that
    /// range.
    /// </summary>
    public interface IParseProviderFull : IParseProviderRange
    {
        /// <summary>
        /// 범위에 대한 값을 제공. GmModBusTcpCore.cs의 응용 사용법.
        /// 만약에 픽스된 범위에서 프로퍼티 초기값 또는 GetDefault 프로퍼티 존재 같은 부수적인 것이 필요하면
        /// 클래스 상속 후 명시해서 사용한다.
        /// </summary>
        object FitToRangeHandler(object value);
    }

    public interface IParseProviderParameters : IParseProviderFull
    {
        /// <summary>
        /// Returns the parameters as name and value string pairs.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> GetParameters();
    }

    /// <summary>
    /// Enumeration providers; grids show a drop-down for them instead of a text cell.
    /// </summary>
    public interface IParseEnum : IParseProviderFull
    {
    }

    /// <summary>
    /// A provider whose formatting is left out when values are compared or listed side by side.
    /// </summary>
    public interface IParseSkipComparer : IParseProvider
    {
    }

    public interface IParseProviderRange : IParseProvider
    {
        /// <summary>
        /// Bounds and default are strings, so callers parse them to the value type.
        /// </summary>
        string GetMaxValue();
        string GetMinValue();
        string GetDefault();
    }

    
}
