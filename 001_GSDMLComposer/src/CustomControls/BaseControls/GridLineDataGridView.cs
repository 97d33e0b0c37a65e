/*
 * Fills the empty space below the last row of a DataGridView with painted strips, so the grid
 * looks like it has blank rows down to its bottom edge. After normal painting, it builds two
 * one-row bitmaps, one in the default cell color and one in the alternating-row color. Each has a
 * grid-colored border and vertical lines at the column boundaries, and the bitmaps are tiled
 * alternately.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GsdmlComposer.Gui.CustomControls.BaseControls
{
    internal class GridLineDataGridView : DataGridView
    {
        public GridLineDataGridView()
            : base()
        {
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (true)
            {  

                base.OnPaint(e);


                // visiblearea is where the strips start, assuming every row has the template
                // height. For example, a 23-pixel header and three 22-pixel rows give y=89.
                int rowheight = this.RowTemplate.Height;
                int visiblearea = this.ColumnHeadersHeight + rowheight * RowCount;

                int controlWidth = this.Width - 2;
                Rectangle backgroundRect = new Rectangle(0, 0, controlWidth, rowheight);
                Rectangle bg_fillrect = new Rectangle(1, 1, controlWidth - 2, rowheight);
                Rectangle bg_fillrect2 = new Rectangle(2, 2, this.RowHeadersWidth - 3, rowheight);

                Bitmap part_img_1 = new Bitmap(controlWidth, rowheight);
                Graphics part_img_gridObj = Graphics.FromImage(part_img_1);

                Bitmap part_img_2 = part_img_1.Clone() as Bitmap;
                Graphics part_img_gridObj2 = Graphics.FromImage(part_img_2);

                using (Pen p = new Pen(this.GridColor, 1f))
                {

                    part_img_gridObj.DrawRectangle(p, backgroundRect);
                    part_img_gridObj.FillRectangle(new SolidBrush(this.DefaultCellStyle.BackColor), bg_fillrect);

                    part_img_gridObj2.DrawRectangle(p, backgroundRect);
                    part_img_gridObj2.FillRectangle(new SolidBrush(this.AlternatingRowsDefaultCellStyle.BackColor), bg_fillrect);


                    if (this.RowHeadersVisible)
                        part_img_gridObj.FillRectangle(new SolidBrush(this.RowHeadersDefaultCellStyle.BackColor), bg_fillrect2);

                    if (this.RowHeadersVisible)
                        bg_fillrect.X += this.RowHeadersWidth - 1;

                    // Lines start at the row header's right edge, or at 0 without a header, and
                    // advance by each column's width.
                    int vert_line = this.RowHeadersVisible ? this.RowHeadersWidth - 1 : 0;
                    for (int curCol = 0; curCol < this.ColumnCount; curCol++)
                    {
                        part_img_gridObj.DrawLine(p, new Point(vert_line, 0), new Point(vert_line, rowheight));
                        part_img_gridObj2.DrawLine(p, new Point(vert_line, 0), new Point(vert_line, rowheight));
                        vert_line += this.Columns[curCol].Width;



                    }


                }


                // The extra iteration covers a partial strip at the bottom. For example, a height
                // of 200 gives (200-89)/22=5, so six strips are drawn.
                int total_rows = (this.Height - visiblearea) / rowheight;
                for (int curRow = 0; curRow < total_rows + 1; curRow++)
                {

                    // Parity continues from the real row count so the colors keep alternating.
                    // With three rows, the first strip has index 3, which is odd, so it gets the
                    // alternating color.
                    int _RowCount = RowCount + curRow;
                    e.Graphics.DrawImage((_RowCount % 2 == 0) ? part_img_1 : part_img_2, 1, visiblearea + curRow * rowheight);
                }

                part_img_2.Dispose();
                part_img_1.Dispose();

                part_img_gridObj.Dispose();
                part_img_gridObj2.Dispose();


            }
        }

    }
}
