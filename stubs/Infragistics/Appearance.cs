// Stand-in for Infragistics.Win, the base of the commercial Infragistics grid controls (no package is served):
// the appearance settings and enumerations the Windows-only summary screens set. Under Mono the program shows
// its DataGridView ("NoWindows") screens instead, so these values are only kept, never drawn.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum GradientStyle { Horizontal, Vertical, Elliptical }

    public enum GradientAlignment { Element }

    public enum HAlign { Center, Right }

    public enum VAlign { Middle }

    public enum HeaderStyle { WindowsXPCommand }

    public enum TextTrimming { EllipsisCharacter }

    public enum UIElementBorderStyle { Solid, Dotted }

    public class Appearance
    {
        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public GradientAlignment BackGradientAlignment { get; set; }

        public Color BorderColor { get; set; }

        public Color ForeColor { get; set; }

        public TextTrimming TextTrimming { get; set; }

        public HAlign TextHAlign { get; set; }

        public string TextHAlignAsString { get; set; }

        public VAlign TextVAlign { get; set; }

        public object Image { get; set; }
    }
}
