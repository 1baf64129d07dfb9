/*
 * Holds the named colors used to draw voltage, current and impedance quantities. Instances can
 * only be built inside the class, because the constructor and every setter are private. Callers
 * reach the shared palette through Default and read colors through its properties. FromRgb turns
 * packed 0xRRGGBB integers into opaque colors.
 */
using System.Drawing;

namespace LanvoNix.View.Common
{
    public class ColorPalette
    {
        private static readonly ColorPalette _previous = new ColorPalette
        {
            VA = Color.Black,
            VB = Color.Red,
            VC = Color.FromArgb(0, 104, 183),
            IA = Color.Gray,
            IB = Color.FromArgb(255, 128, 0),
            IC = Color.FromArgb(128, 255, 255),
            GCT = Color.Green,
            IRes = Color.Gold,
            Z1 = Color.Goldenrod,
            Z2 = Color.Olive,
            Z3 = Color.Green,
            ZRes = Color.Gray
        };

        /// <summary>
        /// Colors here are packed 0xRRGGBB integers decoded by FromRgb; for example 0xFF1D25 gives
        /// red 255, green 29 and blue 37.
        /// </summary>
        private static readonly ColorPalette _current = new ColorPalette
        {
            VA = FromRgb(0x000000),
            VB = FromRgb(0xFF1D25),
            VC = FromRgb(0x0000ff),
            GVT = FromRgb(0x00ffff),
            VRes = FromRgb(0xff00ff),
            IA = FromRgb(0x999999),
            IB = FromRgb(0xFFB4F5),
            IC = FromRgb(0x36AFFF),
            GCT = FromRgb(0xA5D9FF),
            IRes = FromRgb(0x93278F),
            Z1 = FromRgb(0xD9E021),
            Z2 = FromRgb(0xF7931E),
            Z3 = FromRgb(0xC7B299),
            ZRes = FromRgb(0x85AB84)
        };

        public Color VA
        {
            get;
            private set;
        }

        public Color VB
        {
            get;
            private set;
        }

        public Color VC
        {
            get;
            private set;
        }

        public Color GVT
        {
            get;
            private set;
        }

        public Color VRes
        {
            get;
            private set;
        }

        public Color IA
        {
            get;
            private set;
        }

        public Color IB
        {
            get;
            private set;
        }

        public Color IC
        {
            get;
            private set;
        }

        public Color GCT
        {
            get;
            private set;
        }

        public Color IRes
        {
            get;
            private set;
        }

        public Color Z1
        {
            get;
            private set;
        }

        public Color Z2
        {
            get;
            private set;
        }

        public Color Z3
        {
            get;
            private set;
        }

        public Color ZRes
        {
            get;
            private set;
        }

        /// <summary>
        /// Vdcm and Idcm hold no color of their own: they return VA and IA, so editing those
        /// entries also changes these two.
        /// </summary>
        public Color Vdcm => VA;

        public Color Idcm => IA;

        /// <summary>
        /// Every read returns the same shared instance, and since the setters are private, no
        /// caller can change its colors.
        /// </summary>
        public static ColorPalette Default => _current;

        private ColorPalette()
        {
        }

        /// <summary>
        /// Shifts and masks each byte out of the integer, so anything above the low 24 bits is
        /// discarded. Color.FromArgb(r, g, b) makes the color fully opaque. Example: 0x36AFFF gives
        /// 54, 175, 255.
        /// </summary>
        internal static Color FromRgb(int rgb)
            => Color.FromArgb((rgb >> 16) & 255, (rgb >> 8) & 255, rgb & 255);
    }
}
