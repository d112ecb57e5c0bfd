using System.Web;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.CompilerServices;
using log4net;
using Newtonsoft.Json;

namespace GALNOTIA
{
  public static partial class Utils
  {
  }
}
