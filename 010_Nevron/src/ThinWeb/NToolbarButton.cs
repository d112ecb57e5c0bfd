using System;

using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// A standard push button that has an action associated with it.
	/// </summary>
	[Serializable]
	public class NToolbarButton : NToolbarActionItem
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarButton ():base(null)
		{}

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarButton (NAction action):base(action)
		{}

		#endregion

		#region Overrides

        /// <summary>
        /// Needs a non-null action and a set control. The image is disposed when the using block
        /// ends, after it has been turned into a data URL.
        /// </summary>
        internal override void	AppendCommands(NClientCommandList commandList)
		{
            string actionImageSource;
            using (System.Drawing.Bitmap bmp = m_Action.GetImage())
            {
                // For a disabled action the bitmap is grayed in place before it is encoded, so the
                // client shows a disabled look.
                if (!m_Action.IsEnabled())
                {
                    NBitmap nBmp = new NBitmap(bmp);
                    nBmp.SetGrayAlpha(200);

                    // Detaches the wrapper so that it no longer holds the bitmap, which is still
                    // owned and disposed by the using block.
                    nBmp.Detach();
                }

                actionImageSource = m_Control.GetImageDataUrl(new NRasterImage(bmp),
                                                new NPngImageFormat());
            }

            string strName = this.ItemId;

            // Check actions add their checked state to the command; other actions send the plain
            // button command.
            if (m_Action is NCheckAction)
            {
                commandList.Add(new NClientCommand (NClientCommand.CreateToolbarCheckButtonCommand, strName, actionImageSource, 
                                                m_Action.Tooltip, m_Action.GetScript(), m_Action.IsEnabled(),
                                                m_Action.UnpressOnResponse, ((NCheckAction)m_Action).IsChecked()));
            }
            else
            {
                commandList.Add(new NClientCommand (NClientCommand.CreateToolbarButtonCommand, strName, actionImageSource, 
                                                m_Action.Tooltip, m_Action.GetScript(), m_Action.IsEnabled(),
                                                m_Action.UnpressOnResponse));
            }
        }

        /// <summary>
        /// Updates the references to the provider(s).
        /// </summary>
        /// <param name="provider">The provider parameter is set when called for the 
        /// first time, and set to NULL when called for the last time.</param>
        public override void UpdateReferences(INReferenceProvider provider)
        {
            // Resolves the control here as well, since this class reads its own m_Control.
            base.UpdateReferences(provider);

            if (provider != null)
            {
                m_Control = (NAspNetThinWebControl)provider.ProvideReference(typeof(NAspNetThinWebControl));
            }
            else
            {
                m_Control = null;
            }
        }
        #endregion
	}
}
