// Stand-in for Nevron's Nevron.UI.WinForm.Input namespace. It holds only the members this project calls.
// The values are those of System.Windows.Forms.Keys.
using System;

namespace Nevron.UI.WinForm.Input
{
    [Flags]
    public enum InputKeys
    {
        None = 0,
        A = 65, B = 66, C = 67,
        Add = 107, Subtract = 109,
        F1 = 112, F2 = 113, F6 = 117,
        Shift = 0x10000, Control = 0x20000, Alt = 0x40000
    }
}
