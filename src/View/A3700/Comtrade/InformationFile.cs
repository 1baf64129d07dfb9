/*
 * Carries no state; the constructor only creates an empty instance.
 */
namespace LanvoNix.View.A3700.Comtrade
{
    public class InformationFile
    {
        #region Constructor
        public InformationFile()
        {
        }
        #endregion
    }
}
