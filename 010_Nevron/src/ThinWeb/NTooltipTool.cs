using Nevron.GraphicsCore;
using System;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Describes the tooltip tool.
	/// </summary>
	[Serializable]
	public class NTooltipTool : NTool
	{
		public NTooltipTool ()
		{
			// Defaults in milliseconds: 5000 shown, 1000 before showing, 500 each fade, 0 before
			// reshow.
			m_iPopDelay    = 5000;
			m_iInitialDelay = 1000;
			m_iFadeInDelay = 500;
			m_iFadeOutDelay = 500;
			m_iReshowDelay  = 0; 
			m_bFollowMouse   = false;
		}

		#region Public Properties
		/// <summary>
		/// Gets or sets the number of milliseconds the tooltip will remain on the screen.
		/// The Default Value is 5000 milliseconds.
		/// </summary>
		public int PopDelay
		{
			get 
			{
				return m_iPopDelay;
			}
			set 
			{
				// Stored as given, without a range check; the value is passed to the client
				// unchanged.
				m_iPopDelay = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of milliseconds before the tooltip is displayed.
		/// The default value is 1000 milliseconds.
		/// </summary>
		public int InitialDelay
		{
			get 
			{
				return m_iInitialDelay;
			}
			set 
			{
				m_iInitialDelay = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of milliseconds the tooltip appears using the fade-in animation.
		/// The default value is 500 milliseconds.
		/// </summary>
		public int FadeInDelay
		{
			get 
			{
				return m_iFadeInDelay;
			}
			set 
			{
				m_iFadeInDelay = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of milliseconds the tooltip appears using the fade-out animation.
		/// The default value is 500 milliseconds.
		/// </summary>
		public int FadeOutDelay
		{
			get 
			{
				return m_iFadeOutDelay;
			}
			set 
			{
				m_iFadeOutDelay = value;
			}
		}

		/// <summary>
		/// Gets or sets the number of milliseconds before a tooltip reappears if the mouse pointer is over a different tool.
		/// The default value is 0 milliseconds.
		/// </summary>
		public int ReshowDelay
		{
			get 
			{
				return m_iReshowDelay;
			}
			set 
			{
				m_iReshowDelay = value;
			}
		}

		/// <summary>
		/// Gets or sets a Boolean value indicating whether the tooltip changes its position to match the current mouse position.
		/// The default value is false.
		/// </summary>
		public bool FollowMouse
		{
			get 
			{
				return m_bFollowMouse;
			}
			set 
			{
				m_bFollowMouse = value;
			}
		}
		#endregion

		#region Override
		internal override bool IsActive()
		{
			return EnabledFlag;
		}

		internal override void AppendCommands(NClientCommandList commandList)
		{
            // The argument order is fixed: pop, initial, fade in, fade out, reshow, follow mouse.
            commandList.Add(new NClientCommand (NClientCommand.CreateTooltipToolCommand,
                                            m_iPopDelay, 
                                            m_iInitialDelay, 
                                            m_iFadeInDelay,
                                            m_iFadeOutDelay,
                                            m_iReshowDelay,
                                            m_bFollowMouse));
		}
		#endregion
		#region Fields

		int                 m_iPopDelay;
		int				    m_iInitialDelay;
		int				    m_iFadeInDelay;
		int				    m_iFadeOutDelay;
		int				    m_iReshowDelay;
		bool				m_bFollowMouse;

        #endregion
    }
}
