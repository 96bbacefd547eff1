// Stand-in for the Excel automation server (see README): a range of cells and its font, borders
// and interior; whatever is set on them applies to every cell of the range.
using System;

namespace ExcelStandIn
{
    public sealed class Range
    {
        private readonly Worksheet oWorksheet;
        internal readonly Area oArea;

        internal Range(Worksheet oWorksheet, Area oArea)
        {
            this.oWorksheet = oWorksheet;
            this.oArea = oArea;
        }

        /// <summary>Gets the value of the top-left cell; sets the value of every cell.</summary>
        public object Value
        {
            get { return oWorksheet.GetCell(oArea.iRowFrom, oArea.iColFrom, false).Value; }
            set { ForEachCell(oCell => oCell.Value = value); }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        /// <summary>The whole columns of the range.</summary>
        public Range EntireColumn
        {
            get { return new Range(oWorksheet, new Area(1, oArea.iColFrom, Worksheet.iRowMax, oArea.iColTo)); }
        }

        /// <summary>Merges the range into one cell, or each of its rows into one cell when Across
        /// is true (non-zero).</summary>
        public void Merge(object Across)
        {
            if (Convert.ToBoolean(Across))
            {
                for (int iRow = oArea.iRowFrom; iRow <= oArea.iRowTo; iRow++)
                {
                    oWorksheet.listMerges.Add(new Area(iRow, oArea.iColFrom, iRow, oArea.iColTo));
                }
            }
            else
            {
                oWorksheet.listMerges.Add(oArea);
            }
            oWorksheet.OnChanged();
        }

        public void AutoFit()
        {
            oWorksheet.AutoFit(oArea);
        }

        internal Cell TopLeft
        {
            get { return oWorksheet.GetCell(oArea.iRowFrom, oArea.iColFrom, false); }
        }

        internal void ForEachCell(Action<Cell> actionSet)
        {
            for (int iRow = oArea.iRowFrom; iRow <= oArea.iRowTo; iRow++)
            {
                for (int iCol = oArea.iColFrom; iCol <= oArea.iColTo; iCol++)
                {
                    actionSet(oWorksheet.GetCell(iRow, iCol, true));
                }
            }
            oWorksheet.OnChanged();
        }
    }

    public sealed class Font
    {
        private readonly Range oRange;

        internal Font(Range oRange)
        {
            this.oRange = oRange;
        }

        public bool Bold
        {
            get { return oRange.TopLeft.bBold; }
            set { oRange.ForEachCell(oCell => oCell.bBold = value); }
        }

        /// <summary>Size in points.</summary>
        public int Size
        {
            get { return oRange.TopLeft.iSize; }
            set { oRange.ForEachCell(oCell => oCell.iSize = value); }
        }
    }

    /// <summary>The borders of every cell of a range.</summary>
    public sealed class Borders
    {
        private readonly Range oRange;

        internal Borders(Range oRange)
        {
            this.oRange = oRange;
        }

        public int Weight
        {
            get { return oRange.TopLeft.iBorderWeight; }
            set { oRange.ForEachCell(oCell => oCell.iBorderWeight = value); }
        }

        public int LineStyle
        {
            get { return oRange.TopLeft.iLineStyle; }
            set { oRange.ForEachCell(oCell => oCell.iLineStyle = value); }
        }
    }

    public sealed class Interior
    {
        private readonly Range oRange;

        internal Interior(Range oRange)
        {
            this.oRange = oRange;
        }

        /// <summary>Fill pattern number; the window shades cells with any pattern set.</summary>
        public int Pattern
        {
            get { return oRange.TopLeft.iPattern; }
            set { oRange.ForEachCell(oCell => oCell.iPattern = value); }
        }
    }
}
