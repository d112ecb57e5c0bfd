/*
 * Declares the handler signature for hot-key events, which carry HotKeyPressedEventArgs.
 */
namespace GALNOTIA {
    public delegate void HotKeyPressedEventHandler(object sender, HotKeyPressedEventArgs e);
}
