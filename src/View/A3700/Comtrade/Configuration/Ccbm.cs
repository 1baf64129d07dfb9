/*
 * Pairs a keyword string with a value string; no constructor is declared, so both start null.
 */
namespace LanvoNix.View.A3700.Comtrade.Configuration
{
    public class Ccbm
    {
        #region Property
        public string Keyword { get; set; }
        public string Value { get; set; }
        #endregion

        #region Constructor
        #endregion

        #region Method
        #endregion
    }
}
