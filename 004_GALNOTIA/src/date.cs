/*
 * A thin dark strip with a bold date label in a bordered panel; lbldate is public so callers can
 * set its text.
 */
using GALNOTIA;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class date : UserControl
    {
        public date()
        {
            InitializeComponent();
        }
    }
}
