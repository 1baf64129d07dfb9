using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// F12 in the popups: saves a picture of the window as PNG under the Screenshot folder of the
    /// documents location (UserFileSystemAccess.GetMyDocuments), named by the time; with Shift the
    /// picture goes to the clipboard instead.
    /// </summary>
    public static class UserScreenshot
    {
        public static void SaveScreenshot(Control ctrl, bool toClipboard)
        {
            if (ctrl == null || ctrl.IsDisposed || ctrl.Width <= 0 || ctrl.Height <= 0) return;

            using (var bitmap = new Bitmap(ctrl.Width, ctrl.Height))
            {
                // The control draws itself, so windows lying over it are not in the picture.
                ctrl.DrawToBitmap(bitmap, new Rectangle(Point.Empty, ctrl.Size));
                if (toClipboard)
                {
                    Clipboard.SetImage(bitmap);
                    return;
                }

                var folder = Path.Combine(UserFileSystemAccess.GetMyDocuments(), _ConstantsUnit.SCREENSHOT);
                if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                var name = string.IsNullOrEmpty(ctrl.Name) ? ctrl.GetType().Name : ctrl.Name;
                bitmap.Save(Path.Combine(folder, $"{DateTime.Now:yyyy\\-MM\\-dd HH\\-mm\\-ss}.{name}.png"), ImageFormat.Png);
            }
        }
    }
}
