/*
 * Lets the user pick a font family, style and size, previews the choice as it changes, and hands
 * the result back as one comma-joined string. The constructor fills the family and style lists.
 * Load splits the incoming string to preselect them. Every list or size change redraws the sample,
 * and OK rebuilds the string before closing.
 */
using System;
using System.Drawing;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Grid font picker. returnfont holds the font as "name,style,size" (e.g. "Segoe UI,Bold,8"):
    /// the caller fills it before showing the dialog, and OK writes the choice back; Cancel leaves
    /// it as it was.
    /// </summary>
    public partial class frmfontset : NForm
    {
        public string returnfont { get; set; }

        public frmfontset()
        {
            InitializeComponent();
            // Lists every installed family by its name, which is the form stored in returnfont.
            foreach (FontFamily family in FontFamily.Families)
            {
                cbfont.Items.Add(family.Name);
            }
            // Only these three styles are offered, and ShowSample parses their enum names back.
            cbstyle.Items.AddRange(new object[] { FontStyle.Regular.ToString(), FontStyle.Bold.ToString(), FontStyle.Italic.ToString() });
        }

        private void frmfontset_Load(object sender, EventArgs e)
        {
            // A null returnfont is treated as empty, so Split yields one empty part and no style
            // or size. For example, "Arial,Italic,10" gives three parts and a size of 10.
            string[] font = (returnfont ?? string.Empty).Split(',');
            cbfont.Text = font[0];
            cbstyle.Text = font.Length > 1 ? font[1] : FontStyle.Regular.ToString();
            decimal size;
            // A missing size, a non-number or a size outside 6..20 keeps the designer default of
            // 8. Assigning it straight to Value would throw when it is out of range.
            if (font.Length > 2 && decimal.TryParse(font[2], out size) && size >= numsize.Minimum && size <= numsize.Maximum)
            {
                numsize.Value = size;
            }
            ShowSample(sender, e);
        }

        private void ShowSample(object sender, EventArgs e)
        {
            FontStyle style;
            // Skips the preview while the family is empty or the style text is not a FontStyle
            // name.
            if (string.IsNullOrEmpty(cbfont.Text) || !Enum.TryParse(cbstyle.Text, out style))
            {
                return;
            }
            lblsample.Font = new Font(cbfont.Text, (float)numsize.Value, style);
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbfont.Text) || string.IsNullOrEmpty(cbstyle.Text))
            {
                MyMessagebox.Show("Please select a font and a style");
                return;
            }
            // The size is written as the decimal's own text, so "Arial", "Italic" and 10 give
            // "Arial,Italic,10".
            returnfont = cbfont.Text + "," + cbstyle.Text + "," + numsize.Value.ToString();
            Close();
        }
    }
}
