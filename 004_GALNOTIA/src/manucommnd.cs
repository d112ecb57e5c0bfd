/*
 * Shows two fixed designer labels and has no behavior of its own.
 */
using System.Windows.Forms;
using System.Timers;



namespace GALNOTIA
	{
		public partial class manucommnd:UserControl
		{
			public manucommnd()
			{
				InitializeComponent();
			}

		}

}
