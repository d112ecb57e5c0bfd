/*
 * Lets the browser post the page back during interaction. PrepareForRender asks the hosting page
 * for a postback script reference to the control, and AppendCommands sends it with the
 * interactive-items flag as one client command. AppendCommands reads the reference that only
 * PrepareForRender sets, so PrepareForRender must run first.
 */
using Nevron.GraphicsCore;
using System;
using System.Web.UI;

namespace Nevron.ThinWeb
{
	/// <summary>
    /// Describes a NTool that allows the server to perform postbacks during interaction with the view.
    /// The NPostbackEvent event is raised on a postback.
	/// </summary>
	[Serializable]
	public class NPostbackTool : NTool
	{
		#region Constructors

		public NPostbackTool ()
		{}

		/// <summary>
		/// Constructor.
		/// </summary>
		public NPostbackTool (bool postbackOnlyOnInteractiveItems)
		{
            m_bPostbackOnlyOnInteractiveItems = postbackOnlyOnInteractiveItems;
		}

		#endregion

		#region Public Properties

		public bool PostbackOnlyOnInteractiveItems
		{
            get
            {
                return m_bPostbackOnlyOnInteractiveItems;
            }
            set
            {
                m_bPostbackOnlyOnInteractiveItems = value;
            }
		}

		#endregion

		#region NTool Overrides

		internal override bool IsActive()
		{
			// Returns false, so this tool alone never makes the controller report active tools.
			return false;
		}

		internal override void PrepareForRender()
		{
			base.PrepareForRender();

			if (m_Control.Page != null)
			{
				m_strReference = m_Control.Page.GetPostBackEventReference(m_Control,"NPostbackEventArguments");
			}
			else
			{
				// With no hosting page the reference is empty, and AppendCommands then adds no
				// command.
				m_strReference = string.Empty;
			}
		}

		internal override void AppendCommands(NClientCommandList commandList)
		{
            if(m_strReference.Length > 0)
            {
			    commandList.Add(new NClientCommand (NClientCommand.CreatePostbackToolCommand, m_strReference,
				    m_bPostbackOnlyOnInteractiveItems));
		    }
		}
		#endregion
		#region Fields

		bool					m_bPostbackOnlyOnInteractiveItems;

		// The postback reference
		private string			m_strReference;
		#endregion
	}
}
