/*
 * Colour helpers for A3300EN views. GetForeColorOnlyA3300EN picks a text colour by device type:
 * A3000F and A3300EN get the menu device colour blended toward white, and every other value,
 * including null, gets the disabled foreground colour. SetHeaderColor3Phase paints three-phase
 * header labels with the palette's phase colours and white text.
 */
using System.Windows;
using LanvoNix.Menu;
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using GDI = System.Drawing;

namespace LanvoNix.View.A3300EN
{
    public static class BizDataA3300ENEx
    {
        public static GDI.Color GetForeColorOnlyA3300EN(this AccuraType? alias)
        {
            switch (alias)
            {
                case AccuraType.A3000F:
                case AccuraType.A3300EN:
                    var ret = AMenuInitializer<MenuTypeA3300EN, MenuConfigA3300EN>.MenuColorDev;
                    // The device colour is blended with white using a factor of 60.
                    return ret.BlendWith(GDI.Color.White, 60);
                default:
                    // A null AccuraType also falls through to here.
                    return AMenuInitializer<MenuTypeA3300EN, MenuConfigA3300EN>.MainForeColorDisabled;
            }
        }
    }

    public static class _ExtensionsView
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;
        public static readonly GDI.Color Boarder = GDI.Color.FromArgb(213, 222, 235);

        public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list)
        {
            foreach (var itm in list)
            {
                // Null or disposed labels are skipped so that setting their colours does not
                // throw.
                if (itm == null) continue;
                if (itm.IsDisposed) continue;

                // Columns one to three take the palette's VA, VB and VC phase colours in that
                // order.
                itm.BackColor1 = _palette.VA;
                itm.BackColor2 = _palette.VB;
                itm.BackColor3 = _palette.VC;
                itm.ForeColor1 = GDI.Color.White;
                itm.ForeColor2 = GDI.Color.White;
                itm.ForeColor3 = GDI.Color.White;
            }
        }
    }
}
