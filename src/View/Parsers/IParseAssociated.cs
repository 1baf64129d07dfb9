namespace LanvoNix.View.Parsers
{
    public interface IParseAssociated
    {
        /// <summary>
        /// FormatHandler가 형식화 방식, 또는 형식화 자체에 대한 변경 기능.
        /// </summary>
        /// <param name="items">'format {0}' 해당 포맷을 지칭.</param>
        void SetFormat(params object[] items);
        /// <summary>
        /// ResetFormat undoes SetFormat.
        /// </summary>
        void ResetFormat();
    }
}
