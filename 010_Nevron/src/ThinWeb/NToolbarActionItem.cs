using System;

using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// A toolbar item that has NAction associated with it.
	/// </summary>
	[Serializable]
	public abstract class NToolbarActionItem : NToolbarItem
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarActionItem ()
		{
			m_Action = null;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolbarActionItem (NAction action)
		{
			m_Action = action;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets this item's action
		/// </summary>
		public virtual NAction	Action
		{
			// The old action is detached before the new one is attached, so only the current
			// action refers to this item.
			set
			{
				if (m_Action != null)
				{
					m_Action.UpdateReferences(null);
				}

				m_Action = value;

				if (m_Action != null)
				{
					m_Action.UpdateReferences(this);
				}
			}
			get{return m_Action;}
		}

		#endregion

		#region NNode Members

        /// <summary>
        /// Updates the field references.
        /// This method is called after UpdateReferences is called, i.e. the current node has valid provider references.
        /// </summary>
        /// <param name="provider">The provider</param>
        public override void UpdateFieldReferences(INReferenceProvider provider)
        {
            // The action gets the same provider as this item, not the item itself as the Action
            // setter passes.
            if (m_Action != null)
            {
                m_Action.UpdateReferences(provider);
            }

            base.UpdateFieldReferences(provider);
        }

        /// <summary>
        /// Creates all none serializable objects.
        /// This method is called after serialization to allow none serializable objects to be created
        /// </summary>
        public override void CreateFieldNonSerializedObjects()
        {
            if (m_Action != null)
            {
                m_Action.CreateNonSerializedObjects();
            }

            base.CreateFieldNonSerializedObjects();
        }
        #endregion

		#region Protected Properties

		/// <summary>
		/// Client id built from the item's position in the toolbar, e.g. "b0" for the first item.
		/// It changes when items are inserted or removed, and it needs m_Toolbar to be set.
		/// </summary>
		internal string	ItemId
		{
			get
			{
				return "b" + m_Toolbar.Items.IndexOf(this).ToString();
			}
		}

		#endregion

		#region Fields

		protected NAction		m_Action;

		#endregion
	}
}
