/*
 * Picks one element of an inner area. Whole is 3, the sum of ID and Name, though the enum is not
 * marked Flags.
 */
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaElementType : int
    {
        None = 0,

        ID = 1,
        Name = 2,
        Whole = 3
    }
}
