/*
 * Adds a hidden developer menu to a form with three shortcut keys: F7 toggles the window between
 * two fixed sizes, F8 saves PNG screenshots, and F9 opens today's screenshot folder under My
 * Documents. Screenshots are copied from the screen pixels with CopyFromScreen, so anything drawn
 * over the form at that moment, such as another window, is captured too. Each file path comes from
 * MakePath, which puts files in a per-day folder and names them by time and control name. Errors
 * from capturing, saving, creating folders and launching Explorer are all swallowed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace LanvoNix.Developer
{
    public static class _ExtensionsDeveloper
    {
        /// <summary>
        /// When true, the capture handler and the public SaveScreenshot also open the folder; as
        /// false, the folder opens only through the F9 item.
        /// </summary>
        static readonly bool OPEN_FOLDER = false;
        /// <summary>
        /// Root folder for screenshots; MakePath and OpenFolder add a per-day subfolder beneath it.
        /// </summary>
        static readonly string PATH_IMAGE = Path.Combine(Util.UserFileSystemAccess.GetMyDocuments(), "Screenshot");
        /// <summary>
        /// F7 switches to this size from any other size and to SIZE_WIDE from this exact size.
        /// </summary>
        static Size SIZE_ORIG = new Size(1600, 900);
        static Size SIZE_WIDE = new Size(1600, 720);

        #region Methods

        /// <summary>
        /// Returns without doing anything on a null or disposed form; calling it twice adds a
        /// second strip with the same shortcuts.
        /// </summary>
        public static void AddDeveloperTools(this Form form)
        {
            if (form == null) return;
            if (form.IsDisposed) return;

            // The strip is hidden so it takes no space on the form; its items are invoked through
            // their shortcut keys.
            MenuStrip strip = new MenuStrip
            {
                Dock = DockStyle.Bottom,
                Visible = false
            };
            ToolStripMenuItem item_ResizeScreen = new ToolStripMenuItem
            {
                ShortcutKeys = Keys.F7,
                Text = "Resize Screen"
            };
            ToolStripMenuItem item_CaptureScreen = new ToolStripMenuItem
            {
                ShortcutKeys = Keys.F8,
                Text = "Capture Screen"
            };
            ToolStripMenuItem item_OpenFolder = new ToolStripMenuItem
            {
                ShortcutKeys = Keys.F9,
                Text = "Open Folder"
            };

            item_ResizeScreen.Click += delegate (object ss, EventArgs ee)
            {
                // Only an exact 1600x900 switches to the wide size; any other size, e.g. a
                // user-resized 1200x800, first goes to 1600x900, and the next press goes to
                // 1600x720.
                if (form.Size != SIZE_ORIG)
                {
                    form.Width = SIZE_ORIG.Width;
                    form.Height = SIZE_ORIG.Height;
                }
                else
                {
                    form.Width = SIZE_WIDE.Width;
                    form.Height = SIZE_WIDE.Height;
                }
            };
            item_CaptureScreen.Click += delegate (object ss, EventArgs ee)
            {
                List<Control> listAllCtrl = form.GetAllControls(false).ToList();
                // Keeps visible user controls that implement any of the three pollable interfaces.
                List<Control> listPollCtrl = listAllCtrl.OfType<UserControl>()
                    .Where(f => f is View.IPollableAlias || f is View.IPollableRtu || f is View.IPollable)
                    .Where(f => f.Visible)
                    .OfType<Control>()
                    .ToList();
                // Picks visible grids whose background is exactly this RGB colour, then captures
                // their parent containers rather than the grids themselves.
                List<Control> listChartCtrl = listAllCtrl.OfType<DataGridView>()
                    .Where(f => f.BackgroundColor == Color.FromArgb(58, 77, 92))
                    .Where(f => f.Visible)
                    .Select(f => f.Parent)
                    .ToList();

                // Saves the whole form first, then each pollable control, then the chart
                // containers; each image is a separate file.
                SaveScreenshot(form);
                // The form's Location and Size give its screen rectangle, so controls lying partly
                // or fully outside the form are skipped.
                SaveScreenshot(listPollCtrl, new Rectangle(form.Location, form.Size));
                if (listChartCtrl.Any()) SaveScreenshot(listChartCtrl, new Rectangle(form.Location, form.Size));

                if (OPEN_FOLDER) OpenFolder();
            };
            item_OpenFolder.Click += delegate (object ss, EventArgs ee)
            {
                OpenFolder();
            };

            strip.Items.Add(item_ResizeScreen);
            strip.Items.Add(item_CaptureScreen);
            strip.Items.Add(item_OpenFolder);
            form.Controls.Add(strip);
        }
        
        /// <summary>
        /// Captures one control at its current screen position; any error in copying or saving is
        /// ignored and no file is written.
        /// </summary>
        public static void SaveScreenshot(Control ctrl)
        {
            String path = MakePath(ctrl.Name);
            // The control's client origin in screen coordinates, used as the copy source.
            Point pp = ctrl.PointToScreen(Point.Empty);

            using (Bitmap bitmap = new Bitmap(ctrl.Width, ctrl.Height))
            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                try
                {
                    gr.CopyFromScreen(pp, Point.Empty, ctrl.Size);
                    bitmap.Save(path, ImageFormat.Png);
                }
                catch { }
            }

            if (OPEN_FOLDER) OpenFolder();
        }

        /// <summary>
        /// Captures the whole form, borders included, starting at its Location, which for a
        /// top-level form is in screen coordinates.
        /// </summary>
        static void SaveScreenshot(Form form)
        {
            String path = MakePath(form.Name);

            using (Bitmap bitmap = new Bitmap(form.Width, form.Height))
            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                try
                {
                    gr.CopyFromScreen(form.Location, Point.Empty, form.Size);
                    bitmap.Save(path, ImageFormat.Png);
                }
                catch { }
            }
        }

        static void SaveScreenshot(List<Control> listCtrl, Rectangle clip)
        {
            foreach (Control ctrl in listCtrl)
            {
                String path = MakePath(ctrl.Name);
                Point pp = ctrl.PointToScreen(Point.Empty);

                // Rectangle.Contains needs the whole control inside the clip: with the form at
                // (0,0) and 1600 wide, a control 200 wide at x 1500 ends at 1700 and is skipped.
                if (!clip.Contains(new Rectangle(pp, ctrl.Size)))
                    continue;

                using (Bitmap bitmap = new Bitmap(ctrl.Width, ctrl.Height))
                using (Graphics gr = Graphics.FromImage(bitmap))
                {
                    try
                    {
                        gr.CopyFromScreen(pp, Point.Empty, ctrl.Size);
                        bitmap.Save(path, ImageFormat.Png);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// For name "panel1" at 14:05:09 the result is PATH_IMAGE\yyyy-MM-dd\14-05-09.panel1.png;
        /// two captures with the same name in the same second overwrite each other.
        /// </summary>
        static String MakePath(String name)
        {
            DateTime now = DateTime.Now;
            String path = Path.Combine(
                PATH_IMAGE,
                $"{now:yyyy\\-MM\\-dd}",
                $"{now:HH\\-mm\\-ss}.{name}.png"
                );

            // folder
            String dir = Path.GetDirectoryName(path);
            // If the folder cannot be created, the error is ignored here and the later save fails
            // inside its own try.
            if (!Directory.Exists(dir))
            {
                try
                {
                    Directory.CreateDirectory(dir);
                }
                catch { }
            }
            return path;
        }

        /// <summary>
        /// Opens only today's folder, so captures made before midnight stay in the previous day's
        /// folder.
        /// </summary>
        static void OpenFolder()
        {
            DateTime now = DateTime.Now;
            String path = Path.Combine(PATH_IMAGE, $"{now:yyyy\\-MM\\-dd}");

            // folder
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch { }
            }

            // open
            if (Directory.Exists(path))
            {
                try
                {
                    // Disposing the Process object only frees its handle; the Explorer window
                    // stays open.
                    using (Process dummy = Process.Start("explorer.exe", path))
                    { }
                }
                catch { }
            }
        }

        #endregion
    }
}
