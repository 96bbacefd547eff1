// Stand-in for the Excel automation server (see README): a worksheet keeps its cells, merged
// areas and column widths, addressed by A1 references.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExcelStandIn
{
    public sealed class Worksheet
    {
        /// <summary>Last row of a worksheet, the bottom of an entire column.</summary>
        internal const int iRowMax = 65536;

        private readonly Dictionary<(int, int), Cell> dictCells = new Dictionary<(int, int), Cell>();
        internal readonly List<Area> listMerges = new List<Area>();
        /// <summary>Widths in pixels of the columns that were fitted.</summary>
        internal readonly Dictionary<int, int> dictWidths = new Dictionary<int, int>();

        /// <summary>Raised after cells, merges or widths change, so a window can repaint.</summary>
        internal event EventHandler Changed;

        /// <summary>The range spanned by two cell references such as "B7", "B7" or "A1", "E1".</summary>
        [IndexerName("Range")]
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                ParseCell(Convert.ToString(Cell1), out int iRow1, out int iCol1);
                ParseCell(Convert.ToString(Cell2), out int iRow2, out int iCol2);
                return new Range(this, new Area(iRow1, iCol1, iRow2, iCol2));
            }
        }

        /// <summary>Reads back the value of one cell, e.g. GetValue("C3"); null for an empty cell.</summary>
        public object GetValue(string sCell)
        {
            ParseCell(sCell, out int iRow, out int iCol);
            return GetCell(iRow, iCol, false).Value;
        }

        internal IEnumerable<KeyValuePair<(int, int), Cell>> Cells
        {
            get { return dictCells; }
        }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        /// <summary>The stored cell, or (bCreate false) an empty one that is not stored.</summary>
        internal Cell GetCell(int iRow, int iCol, bool bCreate)
        {
            if (!dictCells.TryGetValue((iRow, iCol), out Cell oCell))
            {
                oCell = new Cell();
                if (bCreate)
                {
                    dictCells.Add((iRow, iCol), oCell);
                    LastRow = Math.Max(LastRow, iRow);
                    LastColumn = Math.Max(LastColumn, iCol);
                }
            }
            return oCell;
        }

        /// <summary>The merged area holding a cell, if any.</summary>
        internal Area? GetMerge(int iRow, int iCol)
        {
            foreach (Area oMerge in listMerges)
            {
                if (oMerge.Contains(iRow, iCol))
                {
                    return oMerge;
                }
            }
            return null;
        }

        /// <summary>Fits each column of the area to the widest text in the area's rows; cells
        /// merged across columns do not count.</summary>
        internal void AutoFit(Area oArea)
        {
            for (int iCol = oArea.iColFrom; iCol <= oArea.iColTo; iCol++)
            {
                int iWidth = 0;
                foreach (KeyValuePair<(int, int), Cell> pair in dictCells)
                {
                    int iRow = pair.Key.Item1;
                    Area? oMerge = GetMerge(iRow, iCol);
                    if (pair.Key.Item2 == iCol && oArea.Contains(iRow, iCol) && pair.Value.Value != null
                        && (oMerge == null || oMerge.Value.iColFrom == oMerge.Value.iColTo))
                    {
                        iWidth = Math.Max(iWidth, TextRenderer.MeasureText(pair.Value.Text, pair.Value.Font).Width + 6);
                    }
                }
                if (iWidth > 0)
                {
                    dictWidths[iCol] = iWidth;
                }
            }
            OnChanged();
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Splits an A1 reference into its 1-based row and column.</summary>
        internal static void ParseCell(string sCell, out int iRow, out int iCol)
        {
            int i = 0;
            iCol = 0;
            while (i < sCell.Length && char.ToUpperInvariant(sCell[i]) >= 'A' && char.ToUpperInvariant(sCell[i]) <= 'Z')
            {
                iCol = iCol * 26 + char.ToUpperInvariant(sCell[i]) - 'A' + 1;
                i++;
            }
            if (iCol == 0 || !int.TryParse(sCell.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out iRow) || iRow < 1)
            {
                throw new ArgumentException("Not a cell reference: " + sCell);
            }
        }

        /// <summary>The letters of a 1-based column: 1 is A, 27 is AA.</summary>
        internal static string ColumnName(int iCol)
        {
            string sName = string.Empty;
            while (iCol > 0)
            {
                iCol--;
                sName = (char)('A' + iCol % 26) + sName;
                iCol /= 26;
            }
            return sName;
        }
    }

    /// <summary>A rectangle of cells, corners in any order.</summary>
    internal struct Area
    {
        public readonly int iRowFrom, iColFrom, iRowTo, iColTo;

        public Area(int iRow1, int iCol1, int iRow2, int iCol2)
        {
            iRowFrom = Math.Min(iRow1, iRow2);
            iRowTo = Math.Max(iRow1, iRow2);
            iColFrom = Math.Min(iCol1, iCol2);
            iColTo = Math.Max(iCol1, iCol2);
        }

        public bool Contains(int iRow, int iCol)
        {
            return iRow >= iRowFrom && iRow <= iRowTo && iCol >= iColFrom && iCol <= iColTo;
        }
    }

    /// <summary>One cell: its value and format.</summary>
    internal sealed class Cell
    {
        internal const int iDefaultSize = 10;
        private static readonly Dictionary<(int, bool), System.Drawing.Font> dictFonts = new Dictionary<(int, bool), System.Drawing.Font>();

        public object Value;
        public bool bBold;
        public int iSize = iDefaultSize;
        public int iPattern;
        public int iBorderWeight;
        public int iLineStyle;

        public string Text
        {
            get { return Convert.ToString(Value, CultureInfo.CurrentCulture); }
        }

        public System.Drawing.Font Font
        {
            get
            {
                if (!dictFonts.TryGetValue((iSize, bBold), out System.Drawing.Font oFont))
                {
                    oFont = new System.Drawing.Font(FontFamily.GenericSansSerif, iSize, bBold ? FontStyle.Bold : FontStyle.Regular);
                    dictFonts.Add((iSize, bBold), oFont);
                }
                return oFont;
            }
        }
    }
}
