/*
 * Maps an XObjectState to the Color used to draw it.
 */
using System.Drawing;

namespace LanvoNix.View
{
	internal delegate Color GetColorDelegate(XObjectState state);
}
