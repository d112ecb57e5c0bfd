using System;

using Nevron.GraphicsCore;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Base class for all toolbar items.
	/// </summary>
	[Serializable]
	public abstract class NToolbarItem : NNode
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarItem ()
		{
			// Default size is 22 by 22; the toolbar height calculation uses m_Size.
			m_Size = new NSize(22, 22);
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the size of the item.
		/// </summary>
		public NSize Size
		{
			get 
			{
				return m_Size;
			}
			set 
			{
				m_Size = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Adds the client commands that create this item; it is called in toolbar order.
		/// </summary>
		internal abstract void	AppendCommands(NClientCommandList commandList);

		#endregion

		#region NNode Members

		/// <summary>
		/// Updates the references to the provider(s).
		/// </summary>
		/// <param name="provider">The provider parameter is set when called for the 
		/// first time, and set to NULL when called for the last time.</param>
		public override void UpdateReferences(INReferenceProvider provider)
		{
			base.UpdateReferences (provider);

			// Both references come from the provider; toolbar items are attached with the toolbar
			// as provider.
			if (provider != null)
			{
				m_Control = (NAspNetThinWebControl)provider.ProvideReference(typeof(NAspNetThinWebControl));

				m_Toolbar = (NControlToolbar)provider.ProvideReference(typeof(NControlToolbar));
			}
			else
			{
				m_Control = null;
				m_Toolbar = null;
			}
		}

        /// <summary>
        /// Updates the field references.
        /// This method is called after UpdateReferences is called, i.e. the current node has valid provider references.
        /// </summary>
        /// <param name="provider">The provider</param>
        public override void UpdateFieldReferences(INReferenceProvider provider)
        {
            base.UpdateFieldReferences(provider);
        }

        /// <summary>
        /// Creates all none serializable objects.
        /// This method is called after serialization to allow none serializable objects to be created
        /// </summary>
        public override void CreateFieldNonSerializedObjects()
        {
            base.CreateFieldNonSerializedObjects();
        }
		#endregion

		#region Fields

		[NonSerialized]
		[NReferenceField]
		protected NAspNetThinWebControl		m_Control;

		[NonSerialized]
		[NReferenceField]
		protected NControlToolbar			m_Toolbar;
			
		/// <summary>
		/// Read directly by the toolbar height calculation.
		/// </summary>
		internal NSize		m_Size;

		#endregion
	}
}
