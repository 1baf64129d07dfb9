/*
 * Paints a two-tier DataGridView header cell and resolves column captions. The cell gets a
 * 22-pixel top band with a shared caption, spanning the sum of the given widths. Below it, one
 * area is drawn side by side for each width, with its own caption, using the grid's header colors,
 * grid color and font. GetDisplayName reads the DisplayNameAttribute from the bound property of T
 * and falls back to the column's HeaderText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Module {
  public static class InnerColumnRenderer {
    public const string TextCurrentRated = "Rated Current [A]";
    public const string TextPhaseSelection = "Phase Selection";
    public const string TextFd1 = "Fd.1";
    public const string TextFd2 = "Fd.2";
    public const string TextFd3 = "Fd.3";
    public const string Text3P = "Default";
    public const string TextZctResistor = "ZCT Resistor [Ω]";
    public const string TextZctBurden = "Burden";
    public const string TextZctInternal = "Internal";

    public static void PaintCurrentRated(DataGridView dv, Graphics graphics, Rectangle cellBounds, string common, List<string> listText, List<int> listWidth) {
      // Each sub-area starts after the sum of the widths before it; for widths [40, 60], the
      // second area begins at X + 40. A missing text entry yields null, which ends up as an empty
      // caption.
      var listData = Enumerable.Range(0, listWidth.Count).Select(ii => {
        var r = new Rectangle {
          X = cellBounds.X + listWidth.Take(ii).Sum(),
          Y = cellBounds.Y + 22,
          Width = listWidth.ElementAtOrDefault(ii),
          Height = cellBounds.Height - 22,
        };
        return new AreaText<Rectangle, string>(r, listText.ElementAtOrDefault(ii));
      }).ToList();

      listData.Add(new AreaText<Rectangle, string>(
        new Rectangle(cellBounds.X, cellBounds.Y, listWidth.Sum(), 22),
        common
      ));

      // Only the right and bottom edges are stroked, one pixel up and left of the area, so
      // neighbouring borders line up.
      var list = listData.Select(r => new AreaTextPoints<Rectangle, string, Point[]>(r.Area, r.Text ?? string.Empty, new[] {
        new Point(r.Area.Right - 1, r.Area.Top - 1),
        new Point(r.Area.Right - 1, r.Area.Bottom - 1),
        new Point(r.Area.Left - 1, r.Area.Bottom - 1),
      })).ToList();

      var colorGrid = dv.GridColor;
      var colorHeaderBg = dv.ColumnHeadersDefaultCellStyle.BackColor;
      var colorHeaderFg = dv.ColumnHeadersDefaultCellStyle.ForeColor;

      using (var bg = new SolidBrush(colorHeaderBg)) {
        using (var lineBorder = new Pen(colorGrid, 1.0f)) {
          foreach (var item in list) {
            graphics.FillRectangle(bg, item.Area);
            graphics.DrawLines(lineBorder, item.Points);
            // Whitespace-only captions get background and border but no text.
            if (!string.IsNullOrWhiteSpace(item.Text)) TextRenderer.DrawText(graphics, item.Text, dv.Font, item.Area, colorHeaderFg, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
          }
        }
      }
    }

    public static string GetDisplayName<T>(DataGridViewColumn dvc) {
      // Attributes are read with inheritance included; the first DisplayNameAttribute found wins.
      var da = typeof(T).GetProperty(dvc.DataPropertyName).GetCustomAttributes(true).OfType<DisplayNameAttribute>().FirstOrDefault();
      return da?.DisplayName ?? dvc.HeaderText;
    }
  }
}
