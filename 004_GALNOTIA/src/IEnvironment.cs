/*
 * Exposes read-only details of the client environment: character set, language, plugin
 * information, and screen and viewport sizes.
 */
namespace GALNOTIA {
    public interface IEnvironment {

        // misc
        string CharacterSet { get; }

        string LanguageCode { get; }

        string FlashVersion { get; }
        /// <summary>
        /// Nullable, so an implementation can return no value instead of true or false.
        /// </summary>
        bool? JavaEnabled { get; }

        // screen
        uint ScreenColorDepth { get; }
        uint ScreenHeight { get; }
        uint ScreenWidth { get; }

        // Viewport or webbrowser window
        uint ViewportHeight { get; }
        uint ViewportWidth { get; }

    }
}
