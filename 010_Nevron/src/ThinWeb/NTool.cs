using System;

using Nevron.GraphicsCore;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Abstract base class for all controller tools.
	/// </summary>
	[Serializable]
	public abstract class NTool : NNode
	{
		#region Constructors

		/// <summary>
		/// Tools start enabled and not exclusive.
		/// </summary>
		public NTool ()
		{
			EnabledFlag = true;
			ExclusiveFlag = false;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets a value indicating whether or not this NTool is enabled.
		/// </summary>
		public bool Enabled
		{
			get	
			{
				return EnabledFlag; 
			}
			set				
			{
				EnabledFlag = value; 
			}
		}

        /// <summary>
        /// Gets or sets whether this tool discards the other tools
        /// </summary>
		public bool Exclusive
		{
			get	
			{
				return ExclusiveFlag; 
			}
			set				
			{
				ExclusiveFlag = value; 
			}
        }
		#endregion

		#region Non public methods

		/// <summary>
		/// The default is inactive; tools override this to report activity.
		/// </summary>
		internal virtual bool IsActive()
		{
			return false;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Runs on every tool, enabled or not, before any commands are written.
		/// </summary>
		internal virtual void PrepareForRender()
		{
		}

		internal abstract void	AppendCommands(NClientCommandList commandList);

		#endregion

		#region INNode Members

		/// <summary>
		/// Updates the references to the provider(s).
		/// </summary>
		/// <param name="provider">The provider parameter is set when called for the 
		/// first time, and set to NULL when called for the last time.</param>
		public override void UpdateReferences(INReferenceProvider provider)
		{
			base.UpdateReferences (provider);

			if (provider != null)
			{
				m_Controller = (NController)provider.ProvideReference(typeof(NController));

				m_Control = (NAspNetThinWebControl)provider.ProvideReference(typeof(NAspNetThinWebControl));
			}
			else
			{
				m_Controller = null;
				m_Control = null;
			}
		}
		#endregion

		#region Fields

		internal bool				EnabledFlag;
		internal bool				ExclusiveFlag;

		/// <summary>
		/// The controller and control are not serialized; they are restored through
		/// UpdateReferences.
		/// </summary>
		[NonSerialized]
		[NReferenceField]
		private NController			m_Controller;

		[NonSerialized]
		[NReferenceField]
		protected NAspNetThinWebControl	m_Control;
		#endregion
	}
}
