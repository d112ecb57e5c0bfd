/*
 * Sorts responses so lower Priority values come first; default-priority responses therefore run
 * before SaveStateResponse.
 */
using System.Collections.Generic;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Orders responses by ascending priority.
	/// </summary>
	internal class PriorityComparer : Comparer<NResponse>
	{
		public override int Compare(NResponse x, NResponse y)
		{
			return x.Priority - y.Priority;
		}
	}
}
