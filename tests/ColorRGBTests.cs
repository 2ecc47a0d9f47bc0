/*
 * Tests ColorRGB's HSL-to-RGB conversion on fixed hues, alpha clamping, and a round trip through
 * System.Drawing.Color.
 */
using System.Drawing;
using EvnoTra.Utilities.ColorUtilities;
using Xunit;

public class ColorRGBTests
{
    static void AssertRgba(ColorRGB color, byte r, byte g, byte b, byte a)
    {
        Assert.Equal(new[] { r, g, b, a }, new[] { color.R, color.G, color.B, color.A });
    }

    [Fact]
    public void FromHSLGivesThePrimariesAndGrey()
    {
        AssertRgba(ColorRGB.FromHSL(0.0, 1.0, 0.5), 255, 0, 0, 255);
        AssertRgba(ColorRGB.FromHSL(1.0 / 3.0, 1.0, 0.5), 0, 255, 0, 255);
        AssertRgba(ColorRGB.FromHSL(2.0 / 3.0, 1.0, 0.5), 0, 0, 255, 255);
        // Saturation 0 gives grey at any hue. Lightness 0.5 of 255 is 127.5, and the expected 128
        // means it rounds up.
        AssertRgba(ColorRGB.FromHSL(0.5, 0.0, 0.5), 128, 128, 128, 255);
        // Hue 1.0 wraps round to the same red as hue 0.
        AssertRgba(ColorRGB.FromHSL(1.0, 1.0, 0.5), 255, 0, 0, 255);
    }

    [Fact]
    public void FromHSLAClampsAlphaAboveOne()
    {
        AssertRgba(ColorRGB.FromHSLA(0.0, 1.0, 0.5, 2.0), 255, 0, 0, 255);
    }

    [Fact]
    public void RoundTripsThroughSystemDrawingColorWithHueSaturationAndLightness()
    {
        var color = (ColorRGB)Color.FromArgb(200, 255, 128, 0);

        // Alpha is passed as a 0..1 fraction, so 200 / 255.0 should map back to byte 200.
        ColorRGB back = ColorRGB.FromHSLA(color.H, color.S, color.L, 200 / 255.0);

        Assert.Equal(Color.FromArgb(200, 255, 128, 0), (Color)back);
    }
}
