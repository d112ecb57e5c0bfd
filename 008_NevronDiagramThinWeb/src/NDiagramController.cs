/*
 * Declares a serializable diagram controller that adds nothing beyond its NController base.
 */
using System.Web.UI;

using Nevron.ThinWeb;

namespace Nevron.Diagram.ThinWeb
{
	#region NDiagramController

	[System.Serializable]	
	public class NDiagramController : NController
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NDiagramController()
		{
		}

		#endregion
	}

	#endregion
}
