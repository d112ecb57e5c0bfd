using Nevron.GraphicsCore;
using System;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Describes a tool that allows redirection from the NThinWeb to some standard
	/// browser behavior. This tool should almost always be enabled.
	/// </summary>
	[Serializable]
	public class NBrowserRedirectTool : NTool
	{
		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
        public NBrowserRedirectTool()
		{}

		#endregion
        
        #region Public Properties

        /// <summary>
        /// Gets or sets whether clicking on a link opens it in a new window.
        /// </summary>
        public bool OpenLinkInNewWindow
        {
            get
            {
                return m_bOpenLinkInNewWindow;
            }
            set
            {
                m_bOpenLinkInNewWindow = value;
            }
        }
        #endregion

		#region NTool Overrides

		/// <summary>
		/// Active whenever it is enabled.
		/// </summary>
		internal override bool IsActive()
		{
            return EnabledFlag;
		}

        internal override void AppendCommands(NClientCommandList commandList)
        {
            // Sends only the new-window setting to the client.
            commandList.Add(new NClientCommand(NClientCommand.CreateBrowserRedirectToolCommand, m_bOpenLinkInNewWindow));
        }
        
        #endregion

        #region Fields

        /// <summary>
        /// Defaults to false, so links open in the same window.
        /// </summary>
        bool m_bOpenLinkInNewWindow;
		#endregion
	}
}
