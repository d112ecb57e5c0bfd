using System;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents a collection of toolbar items.
	/// </summary>
	[Serializable]
	public class NToolbarItemCollection : NNodeCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarItemCollection ():base(typeof(NToolbarItem))
		{}

		#endregion
	}
}
