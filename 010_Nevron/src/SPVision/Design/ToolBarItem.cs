namespace Nevron.SPVision.Design
{
	/// <summary>
	/// Button defines a single button in a toolbar
	/// </summary>
	internal class ToolBarItem
	{
		#region Constructors

		/// <summary>
		/// Construction
		/// </summary>
		internal ToolBarItem(string toolTipText, DesignCommand action, string onClick)
		{
			m_ToolTipText = toolTipText;
			m_Action = action;
			m_OnClick = onClick;
		}
		/// <summary>
		/// Same as the first constructor but also records the HTML element id.
		/// </summary>
		internal ToolBarItem(string toolTipText, DesignCommand action, string onClick, string id)
		{
			m_ToolTipText = toolTipText;
			m_Action = action;
			m_OnClick = onClick;
			m_Id = id;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Text to display
		/// </summary>
		internal string ToolTipText
		{
			get
			{
				return m_ToolTipText;
			}
			set
			{
				m_ToolTipText = value;
			}
		}
		/// <summary>
		/// Image to display
		/// </summary>
		internal DesignCommand Action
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
		/// <summary>
		/// Action to perform
		/// </summary>
		internal string OnClick
		{
			get
			{
				return m_OnClick;
			}
			set
			{
				m_OnClick = value;
			}
		}
		/// <summary>
		/// Id of the html element
		/// </summary>
		internal string Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}

		#endregion

		#region Data Members

		private string m_ToolTipText;
		private DesignCommand m_Action;
		private string m_OnClick;
		private string m_Id;

		#endregion
	}
}
