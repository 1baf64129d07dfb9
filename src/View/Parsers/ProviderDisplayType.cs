namespace LanvoNix.View.Parsers
{
    public enum ProviderDisplayType
    {
        /// <summary>
        /// 그럼 뭐가 나오나?
        /// => FormatHandler => string 형태 반환.
        /// </summary>
        None,

        /// <summary>
        /// Each name lists the parts the formatted string includes.
        /// </summary>
        Digits,
        Digits_Prefix,
        Digits_Prefix_Unit,
        Digits_Prefix_Unit_Brackets,
        Digits_Prefix_Unit_Brackets_Split,
        Prefix,
        Prefix_Unit,
        Prefix_Unit_Brackets
    }
}
