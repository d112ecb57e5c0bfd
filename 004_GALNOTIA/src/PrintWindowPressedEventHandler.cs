/*
 * Declares the handler signature for print-window events, which carry plain EventArgs.
 */
using System;

namespace GALNOTIA {
    public delegate void PrintWindowPressedEventHandler(object sender, EventArgs e);
}
