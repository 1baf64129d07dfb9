/*
 * Keeps a record's header as one text string, set to empty rather than null at construction.
 */
namespace LanvoNix.View.A3700.Comtrade
{
    public class HeaderFile
    {
        #region Property
        public string Contents { get; set; }
        #endregion

        #region Constructor

        public HeaderFile()
        {
            Contents = string.Empty;
        }
        #endregion
    }
}
