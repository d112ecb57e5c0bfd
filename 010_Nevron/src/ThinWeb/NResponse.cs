/*
 * Base for server-side responses: each one acts on a request context in Process, and Priority
 * orders them before processing.
 */
namespace Nevron.ThinWeb
{
	/// <summary>
	/// Base class for the responses processed by the control.
	/// </summary>
	internal abstract class NResponse
	{
		#region Constructors

		protected NResponse()
		{
		}

		#endregion

		#region Overridable Methods

		internal abstract void Process(NRequestContext context);

		internal virtual int Priority
		{
			get { return 0;}
		}

		#endregion
	}
}
