/*
 * Adds a checked state to an action, which subclasses report through IsChecked.
 */
namespace Nevron.ThinWeb
{
using System;

[Serializable]
public abstract class NCheckAction : NAction
{
	#region Construction

	public NCheckAction(string tooltip)
		: base(tooltip)
	{
	}

	#endregion

	#region Methods

	public abstract bool IsChecked();

	#endregion
}
}
