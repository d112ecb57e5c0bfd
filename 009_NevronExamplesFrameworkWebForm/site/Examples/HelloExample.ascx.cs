using System;

public partial class HelloExample : System.Web.UI.UserControl
{
	protected void Page_Load(object sender, EventArgs e)
	{
		// the greeting carries the server's time, so each load shows a new one
		Greeting.Text = "Hello from the examples site, " + DateTime.Now.ToString("T");
	}
}
