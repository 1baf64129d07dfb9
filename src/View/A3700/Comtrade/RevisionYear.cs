/*
 * COMTRADE revision years; each value equals its year, so (int)Rev1999 is 1999.
 */
namespace LanvoNix.View.A3700.Comtrade
{
    public enum RevisionYear
    {
        Rev1991 = 1991,
        Rev1999 = 1999,
        Rev2013 = 2013
    }
}
