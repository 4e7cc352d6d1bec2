/*
 * Carries a row's index and texts from TableDataPair to the ValueChanged subscriber, and carries
 * four flags back to the row. All flags start false, so a subscriber that sets nothing clears the
 * highlighting.
 */
using System;

namespace TableLinearizationControls
{
    public class TableEditorEventArgs : EventArgs
    {
        private int index;
        private string xvalue;
        private string yvalue;
        private bool isXChanged;
        private bool isYChanged;

        /// <summary>
        /// Zero-based position of the row, copied from TableDataPair.Index.
        /// </summary>
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public string XValue
        {
            get { return xvalue; }
            set { xvalue = value; }
        }
        public string YValue
        {
            get { return yvalue; }
            set { yvalue = value; }
        }
        public bool IsXChanged
        {
            get { return isXChanged; }
            set { isXChanged = value; }
        }
        public bool IsYChanged
        {
            get { return isYChanged; }
            set { isYChanged = value; }
        }
        public bool IsXNotValid { get; set; }
        public bool IsYNotValid { get; set; }
    }
}
