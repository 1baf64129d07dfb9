using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Native;

namespace LanvoNix.Main
{
    /// <summary>
    /// TreeView that paints double-buffered (TVS_EX_DOUBLEBUFFER), so the owner-drawn nodes do not
    /// flicker when the tree refreshes. Off Windows the message is not sent and the tree stays as
    /// it is.
    /// </summary>
    [DesignerCategory("code")]
    public class BufferedTreeView : TreeView
    {
        private const int TVM_SETEXTENDEDSTYLE = 0x1100 + 44;
        private const int TVS_EX_DOUBLEBUFFER = 0x0004;

        protected override void OnHandleCreated(EventArgs e)
        {
            // The wParam mask and the lParam value both name the double-buffer bit, so only that
            // extended style is switched on.
            NativeMethods.SendMessage(Handle, TVM_SETEXTENDEDSTYLE, (IntPtr)TVS_EX_DOUBLEBUFFER, (IntPtr)TVS_EX_DOUBLEBUFFER);
            base.OnHandleCreated(e);
        }
    }
}
