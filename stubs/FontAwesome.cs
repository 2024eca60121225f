// Stand-in for FontAwesome.Sharp (WinForms controls that draw Font Awesome icons): the controls are plain
// Button/PictureBox controls that keep the icon settings given to them; no icon glyph is drawn.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    /// <summary>
    /// Font Awesome glyphs by code point (only the ones the forms name).
    /// </summary>
    public enum IconChar
    {
        None = 0,
        Play = 61515,
        Pause = 61516,
        Stop = 61517,
        Forward = 61518,
        Times = 61453,
        VolumeOff = 61478
    }

    public enum FlipOrientation
    {
        Normal,
        Horizontal,
        Vertical
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public int IconSize { get; set; }
        public FlipOrientation Flip { get; set; }
        public double Rotation { get; set; }
    }

    public class IconPictureBox : PictureBox
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
    }
}
