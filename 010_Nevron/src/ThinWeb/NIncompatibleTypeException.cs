namespace Nevron.ThinWeb 
{
	#region NIncompatibleTypeException

	/// <summary>
	/// The exception that is thrown when an attempt is made to assign a value of 
	/// incompatible type to the collection.
	/// </summary>
	public class NIncompatibleTypeException : System.Exception
	{
		#region Constructors

		/// <summary>
		/// Thrown by NNodeCollection when a value is not an INNode, including null.
		/// </summary>
		public NIncompatibleTypeException()  
			: base("Value is of incompatible type")
		{
		}

		#endregion
	};
	#endregion
}
