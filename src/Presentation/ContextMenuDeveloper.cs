/*
 * Holds one static, settable callback that takes a Control, shared process-wide.
 */
using System;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
	public static class ContextMenuDeveloper
	{
		public static Action<Control> CaptureControl { get; set; }
	}
}
