using System.Drawing;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls
{
    /// <summary>
    /// Label showing an item (its ToString) horizontally or rotated (column headers of the linking grid).
    /// </summary>
    public class ExtendedLabel : Label
    {
        private object _displayItem;
        private Orientation _textOrientation = Orientation.Horizontal;

        public object DisplayItem
        {
            get { return _displayItem; }
            set
            {
                _displayItem = value;
                Text = value == null ? string.Empty : value.ToString();
            }
        }

        public Orientation TextOrientation
        {
            get { return _textOrientation; }
            set { _textOrientation = value; Invalidate(); }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            return _textOrientation == Orientation.Vertical ? new Size(size.Height, size.Width) : size;
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Mono sizes an auto-size label from its text without asking GetPreferredSize
            if (AutoSize && _textOrientation == Orientation.Vertical)
                height = TextRenderer.MeasureText(Text, Font).Width;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_textOrientation == Orientation.Horizontal)
            {
                base.OnPaint(e);
                return;
            }
            e.Graphics.TranslateTransform(0, Height);
            e.Graphics.RotateTransform(-90);
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, 0, 0);
        }
    }
}
