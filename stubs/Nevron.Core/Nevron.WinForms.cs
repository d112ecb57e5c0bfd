// Stand-in for Nevron's types in namespace Nevron that the Windows Forms program (004) calls: the licence types
// and NPen. It holds only the members this project calls: the manager stores the licence it is given and unlocks
// nothing.
using System.Drawing;

namespace Nevron
{
    /// <summary>A pen description (color and width); ToPen gives the GDI+ pen.</summary>
    public class NPen
    {
        public Color Color { get; set; }
        public float Width { get; set; }

        public NPen() : this(Color.Black, 1f)
        {
        }

        public NPen(Color color, float width)
        {
            Color = color;
            Width = width;
        }

        public Pen ToPen()
        {
            return new Pen(Color, Width);
        }
    }

    public class NLicense
    {
        public string Key { get; private set; }

        public NLicense(string key)
        {
            Key = key;
        }
    }

    public class NLicenseManager
    {
        public static NLicenseManager Instance { get; } = new NLicenseManager();

        public NLicense License { get; private set; }

        /// <summary>Once locked, SetLicense no longer replaces the stored licence.</summary>
        public bool LockLicense { get; set; }

        public void SetLicense(NLicense license)
        {
            if (!LockLicense)
            {
                License = license;
            }
        }
    }
}
