// FontAwesome.Sharp の代役（スタブ）：NuGet で配布されていないため、KMQuick が使う分だけを書いたもの。
// アイコンフォントの代わりに、アイコンに近い文字を IconColor・IconSize で描く。
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    // アイコン（値は描く文字）
    public enum IconChar
    {
        Question = '?',
        ArrowsAltV = '↕'
    }

    public enum FlipOrientation
    {
        Normal
    }

    // アイコンの付いたボタン
    public class IconButton : Button
    {
        public FlipOrientation Flip { get; set; }
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public int IconSize { get; set; }
        /// <summary>
        /// Rotation and Flip are stored but ignored in this stub, while FontAwesome.Sharp's
        /// IconButton applies them when drawing the icon.
        /// </summary>
        public double Rotation { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            IconPictureBox.DrawIcon(e.Graphics, ClientRectangle, IconChar, IconColor, IconSize);
        }
    }

    // アイコンを表示するピクチャーボックス
    public class IconPictureBox : PictureBox
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public int IconSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawIcon(e.Graphics, ClientRectangle, IconChar, IconColor, IconSize);
        }

        // アイコンの文字を、領域の中央に size ピクセルの高さで描く
        internal static void DrawIcon(Graphics g, Rectangle bounds, IconChar icon, Color color, int size)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
            using (Brush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(((char)icon).ToString(), font, brush, bounds, format);
            }
        }
    }
}
