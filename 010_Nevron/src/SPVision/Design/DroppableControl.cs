/*
 * Wraps content in a themed div that acts as a drop target. After its end tag it emits a client
 * NInitDroppable call carrying its id and the Action text.
 */
namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A Html control where a draggable control can be dropped
	/// </summary>
	internal class DroppableControl : ThemedControl
	{
		#region Construction

		internal DroppableControl()
		{
			IdMode = ShowPolicy.Always;
		}

		#endregion

		#region Overridden Methods

		internal override void RenderEndTag(ScriptWriter writer)
		{
			base.RenderEndTag(writer);
			// Action is inserted as raw script text in the second argument. A null Action formats
			// as nothing, so the call then has an empty second argument.
			writer.Emit("NInitDroppable(\"{0}\",{1});", Id, m_Action);
		}

		#endregion

		#region Data Members

		private string m_Action;

		#endregion

		#region Properties

		internal string Action
		{
			get
			{
				return m_Action;
			}
			set
			{
				m_Action = value;
			}
		}

		#endregion
	}
}
