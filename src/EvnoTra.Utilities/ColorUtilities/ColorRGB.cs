/*
 * A mutable RGBA colour with byte channels that converts to and from System.Drawing.Color. It
 * builds colours from hue, saturation and lightness given as fractions, and reads those values
 * back through Color's own hue, saturation and brightness methods.
 */
using System;
using System.Drawing;

namespace EvnoTra.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// The default is opaque white, with all four channels at 255.
        /// </summary>
        public ColorRGB()
        {
            R = 255;
            G = 255;
            B = 255;
            A = 255;
        }

        public ColorRGB(System.Drawing.Color value)
        {
            R = value.R;
            G = value.G;
            B = value.B;
            A = value.A;
        }

        public static implicit operator System.Drawing.Color(ColorRGB rgb)
        {
            return System.Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }
        public static explicit operator ColorRGB(System.Drawing.Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return ColorRGB.FromHSLA(H, S, L, 1.0);
        }
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only values above 1 are clamped. A negative alpha, or any channel that computes
            // outside 0 to 1, makes Convert.ToByte throw an OverflowException.
            if (A > 1.0)
            {
                A = 1.0;
            }

            double r = L;
            double g = L;
            double b = L;
            double v = L;

            // v is the largest channel value. For example, L 0.5 and S 1 give v = 1. When S is 0,
            // v equals L, so m also equals L and the result is grey.
            if (L <= 0.5)
            {
                v = (L * (1.0 + S));
            }
            else
            {
                v = (L + S - L * S);
            }
            // When v is 0, which happens at L 0, the channels stay at L and the result is black.
            if (v > 0)
            {
                double m;
                double sv;
                int sextant;
                double fract, vsf, mid1, mid2;

                m = L + L - v;
                sv = (v - m) / v;
                // H is a fraction of a full turn. 1.25 wraps to 0.25, which becomes 1.5 and so
                // sextant 1. A negative H keeps its sign under %, gives a negative sextant that
                // matches no case, and leaves the channels at L.
                H = (H % 1.0) * 6.0;
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                // Example: H 0, S 1, L 0.5 gives v 1, m 0 and sextant 0, so r 1, g 0 and b 0,
                // which is pure red.
                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }

            // Convert.ToByte rounds the scaled double to the nearest byte rather than truncating
            // it.
            return new ColorRGB()
            {
                R = Convert.ToByte(r * 255.0f),
                G = Convert.ToByte(g * 255.0f),
                B = Convert.ToByte(b * 255.0f),
                A = Convert.ToByte(A * 255.0f)
            };
        }

        /// <summary>
        /// Color.GetHue returns degrees, so dividing by 360 gives the same 0 to 1 scale that
        /// FromHSLA takes.
        /// </summary>
        public float H
        {
            get { return ((System.Drawing.Color)this).GetHue() / 360.0f; }
        }
        public float S
        {
            get { return ((System.Drawing.Color)this).GetSaturation(); }
        }
        public float L
        {
            get { return ((System.Drawing.Color)this).GetBrightness(); }
        }
    }
}
