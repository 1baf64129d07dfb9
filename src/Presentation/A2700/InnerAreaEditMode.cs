/*
 * Chooses whether editing an inner area begins on any keystroke or only on F2.
 */
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaEditMode : int
    {
        None = 0,

        EditOnKeystroke = 1,
        EditOnF2 = 2
    }
}
