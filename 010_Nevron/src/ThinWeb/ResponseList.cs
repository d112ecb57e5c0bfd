/*
 * Holds a control's pending responses; Process runs them in Priority order, and the type helpers
 * add or remove a response by its exact type.
 */
using System;
using System.Collections.Generic;

namespace Nevron.ThinWeb
{
	#region NResponseCollection
	/// <summary>
	/// A collection of NResponse objects
	/// </summary>
	internal class ResponseList : List <NResponse>
	{
		#region Methods
		/// <summary>
		/// Processes the reponses in the response list.
		/// </summary>
		/// <param name="context">The context containing the pararameters for response processing.</param>
		internal void Process(NRequestContext context)
		{
			// sort the responses by their priority
			Sort(new PriorityComparer());

			// List.Sort is not stable, so responses of equal priority may run in any order
			// relative to each other.
			int count = Count;
			for (int i = 0; i < count; i++)
				this[i].Process(context);
		}

		public void EnsureHasResponseOfType(Type type)
		{
			GetResponseOfType(type, true);
		}
		public void EnsureHasNoResponseOfType(Type type)
		{
			NResponse response = GetResponseOfType(type, false);
			if (response != null)
				Remove(response);
		}
		public NResponse GetResponseOfType(Type type, bool createIfNotPresent)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				NResponse response = this[i];

				// Matches the exact runtime type, not subclasses, and returns the first match;
				// EnsureHasNoResponseOfType therefore removes only that one response.
				if (response.GetType() == type)
					return response;
			}

			if (!createIfNotPresent)
				return null;

			// Otherwise create it
			NResponse retVal = (NResponse)Activator.CreateInstance(type);
			Add(retVal);

			return retVal;
		}
		
		#endregion 
	}
	#endregion
}
