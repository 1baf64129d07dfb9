/*
 * Gives a direction for an inner area: None (0), Left (1) or Right (2).
 */
using System.Windows.Forms;
using LanvoNix.Util;

namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaDirectionType : int
    {
        None = 0,

        Left = 1,
        Right = 2
    }
}
