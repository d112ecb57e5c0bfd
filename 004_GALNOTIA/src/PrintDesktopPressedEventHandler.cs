/*
 * Declares the handler signature for print-desktop events, which carry plain EventArgs.
 */
using System;

namespace GALNOTIA {
    public delegate void PrintDesktopPressedEventHandler(object sender, EventArgs e);
}
