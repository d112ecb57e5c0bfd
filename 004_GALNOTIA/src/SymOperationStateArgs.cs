/*
 * Plain holder that pairs a command with a row index, a column index and a shortcut flag; every
 * value starts at its default.
 */
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public class SymOperationStateArgs
    {
        public NCommand symOperation;
        public int rowIndex { get; set; }
        public int colIndex { get; set; }
        public bool accessedViaShortcut { get; set; }
        public SymOperationStateArgs()
        {
        }
    }
}
