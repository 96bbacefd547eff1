// Stand-in for the Excel automation server (see README): the window that shows the first
// worksheet of a workbook as a grid of rows and columns.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ExcelStandIn
{
    internal sealed class SheetWindow : Form
    {
        private const int iMinRows = 40;
        private const int iMinColumns = 12;
        private const int iDefaultWidth = 64;

        private readonly DataGridView gridCells;
        private Worksheet oWorksheet;
        private bool bUpdatePending;

        public SheetWindow()
        {
            Text = "Excel stand-in";
            Size = new Size(900, 600);
            gridCells = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersWidth = 50,
                Visible = false
            };
            gridCells.CellPainting += OnCellPainting;
            Controls.Add(gridCells);
        }

        /// <summary>Shows the first worksheet of the workbook; nothing while there is none.</summary>
        internal void ShowWorkbook(Workbook oWorkbook)
        {
            if (oWorkbook == null)
            {
                return;
            }
            if (oWorksheet != null)
            {
                oWorksheet.Changed -= OnWorksheetChanged;
            }
            oWorksheet = oWorkbook.Worksheets[1];
            oWorksheet.Changed += OnWorksheetChanged;
            Text = oWorkbook.sName + " - Excel stand-in";
            gridCells.Visible = true;
            UpdateGrid();
        }

        /// <summary>Changes come one cell at a time; the grid is updated once they pause.</summary>
        private void OnWorksheetChanged(object sender, EventArgs e)
        {
            if (!bUpdatePending && IsHandleCreated)
            {
                bUpdatePending = true;
                BeginInvoke((MethodInvoker)UpdateGrid);
            }
        }

        private void UpdateGrid()
        {
            bUpdatePending = false;
            if (IsDisposed)
            {
                return;
            }

            int iColumns = Math.Max(iMinColumns, oWorksheet.LastColumn + 1);
            while (gridCells.Columns.Count < iColumns)
            {
                string sName = Worksheet.ColumnName(gridCells.Columns.Count + 1);
                gridCells.Columns.Add(sName, sName);
                gridCells.Columns[gridCells.Columns.Count - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (DataGridViewColumn oColumn in gridCells.Columns)
            {
                oColumn.Width = oWorksheet.dictWidths.TryGetValue(oColumn.Index + 1, out int iWidth) ? iWidth : iDefaultWidth;
            }

            gridCells.RowCount = Math.Max(iMinRows, oWorksheet.LastRow + 1);
            // Rows grow to the largest font written in them.
            int[] arrHeights = new int[gridCells.RowCount];
            foreach (KeyValuePair<(int, int), Cell> pair in oWorksheet.Cells)
            {
                if (pair.Value.Value != null)
                {
                    arrHeights[pair.Key.Item1 - 1] = Math.Max(arrHeights[pair.Key.Item1 - 1], pair.Value.Font.Height + 6);
                }
            }
            for (int i = 0; i < arrHeights.Length; i++)
            {
                int iHeight = Math.Max(gridCells.RowTemplate.Height, arrHeights[i]);
                if (gridCells.Rows[i].Height != iHeight)
                {
                    gridCells.Rows[i].Height = iHeight;
                }
            }
            gridCells.Invalidate();
        }

        private int ColumnWidth(int iCol)
        {
            return iCol <= gridCells.Columns.Count ? gridCells.Columns[iCol - 1].Width : 0;
        }

        private int RowHeight(int iRow)
        {
            return iRow <= gridCells.RowCount ? gridCells.Rows[iRow - 1].Height : 0;
        }

        /// <summary>Paints row numbers and cells: fill, grid lines, the text of the cell (or of
        /// its merged area, clipped to the cell) and borders.</summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (oWorksheet == null || e.RowIndex < 0)
            {
                return;
            }

            Graphics g = e.Graphics;
            Rectangle rectCell = e.CellBounds;
            e.Handled = true;

            if (e.ColumnIndex < 0)
            {
                g.FillRectangle(SystemBrushes.Control, rectCell);
                g.DrawRectangle(SystemPens.ControlDark, rectCell.X, rectCell.Y, rectCell.Width - 1, rectCell.Height - 1);
                TextRenderer.DrawText(g, (e.RowIndex + 1).ToString(), gridCells.Font, rectCell, SystemColors.ControlText,
                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }

            int iRow = e.RowIndex + 1;
            int iCol = e.ColumnIndex + 1;
            Area oBlock = oWorksheet.GetMerge(iRow, iCol) ?? new Area(iRow, iCol, iRow, iCol);
            Cell oCell = oWorksheet.GetCell(iRow, iCol, false);
            Cell oFirst = oWorksheet.GetCell(oBlock.iRowFrom, oBlock.iColFrom, false);

            // The whole merged area (or the cell alone), placed relative to this cell.
            Rectangle rectBlock = rectCell;
            for (int c = oBlock.iColFrom; c < iCol; c++)
            {
                rectBlock.X -= ColumnWidth(c);
            }
            for (int r = oBlock.iRowFrom; r < iRow; r++)
            {
                rectBlock.Y -= RowHeight(r);
            }
            for (int c = oBlock.iColFrom; c <= oBlock.iColTo; c++)
            {
                rectBlock.Width += c != iCol ? ColumnWidth(c) : 0;
            }
            for (int r = oBlock.iRowFrom; r <= oBlock.iRowTo; r++)
            {
                rectBlock.Height += r != iRow ? RowHeight(r) : 0;
            }

            g.FillRectangle(oCell.iPattern > 0 ? Brushes.LightGray : Brushes.White, rectCell);
            if (iCol == oBlock.iColTo)
            {
                g.DrawLine(Pens.Gainsboro, rectCell.Right - 1, rectCell.Top, rectCell.Right - 1, rectCell.Bottom - 1);
            }
            if (iRow == oBlock.iRowTo)
            {
                g.DrawLine(Pens.Gainsboro, rectCell.Left, rectCell.Bottom - 1, rectCell.Right - 1, rectCell.Bottom - 1);
            }

            if (oFirst.Value != null)
            {
                GraphicsState oState = g.Save();
                // Each cell clips the text to its own bounds, so a merged area's text is put
                // together piece by piece from its cells, and text never runs on past its cell or
                // area; Excel instead lets text overflow into empty cells to its right.
                g.SetClip(rectCell, CombineMode.Intersect);
                rectBlock.Inflate(-3, 0);
                using (StringFormat oFormat = new StringFormat(StringFormatFlags.NoWrap))
                {
                    // Text sits left, numbers right.
                    oFormat.Alignment = oFirst.Value is string ? StringAlignment.Near : StringAlignment.Far;
                    oFormat.LineAlignment = StringAlignment.Center;
                    g.DrawString(oFirst.Text, oFirst.Font, Brushes.Black, rectBlock, oFormat);
                }
                g.Restore(oState);
            }

            // A border is drawn only when both LineStyle and Weight are positive, and it is always
            // a solid line; Excel's constants xlMedium for weight and xlDash or xlDouble for style
            // are negative, so they give no border here, unlike Excel.
            if (oCell.iLineStyle > 0 && oCell.iBorderWeight > 0)
            {
                using (Pen oPen = new Pen(Color.Black, Math.Max(1, oCell.iBorderWeight - 1)))
                {
                    // Edges inside a merged area are not drawn.
                    if (iCol == oBlock.iColFrom)
                    {
                        g.DrawLine(oPen, rectCell.Left, rectCell.Top, rectCell.Left, rectCell.Bottom - 1);
                    }
                    if (iCol == oBlock.iColTo)
                    {
                        g.DrawLine(oPen, rectCell.Right - 1, rectCell.Top, rectCell.Right - 1, rectCell.Bottom - 1);
                    }
                    if (iRow == oBlock.iRowFrom)
                    {
                        g.DrawLine(oPen, rectCell.Left, rectCell.Top, rectCell.Right - 1, rectCell.Top);
                    }
                    if (iRow == oBlock.iRowTo)
                    {
                        g.DrawLine(oPen, rectCell.Left, rectCell.Bottom - 1, rectCell.Right - 1, rectCell.Bottom - 1);
                    }
                }
            }
        }
    }
}
