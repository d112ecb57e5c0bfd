using System;
using System.ComponentModel;

using Nevron.GraphicsCore;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents the toolbar of an NAspNetThinWebControl control.
	/// </summary>
	[Serializable]
	public class NControlToolbar : NNode
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NControlToolbar ()
		{
			// Create the items
			m_Items = new NToolbarItemCollection();
			// The items get this toolbar as their reference provider, so each item can resolve the
			// toolbar and the control.
			m_Items.UpdateReferences(this);

			// Set some initial states
			VisibleFlag = true;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets a boolean indicating whether the toolbar should be rendered.
		/// </summary>
		public bool Visible
		{
			get 
			{
				return VisibleFlag;
			}
			set 
			{
				VisibleFlag = value;
			}
		}

		/// <summary>
		/// Gets or sets the collection of toolbar items.
		/// </summary>
		public NToolbarItemCollection Items
		{
			get 
			{
				return m_Items;
			}
			set 
			{
				// A null collection is ignored, so Items is never null after construction.
				if (value == null)
				{
					return;
				}

				// The old collection is detached first so its items drop their references to this
				// toolbar and the control.
				if (m_Items != null)
				{
					m_Items.UpdateReferences(null);
				}

				m_Items = value;
                // A collection assigned from outside may carry no non-serialized objects yet, so
                // they are created before the references are wired.
                m_Items.CreateNonSerializedObjects();

				m_Items.UpdateReferences(this);
			}
		}

		#endregion

		#region ProtectedProperties

		internal bool HasItems
		{
			get 
			{
                // A hidden toolbar counts as having no items, so it takes no height and is not
                // created on the client.
                return VisibleFlag && m_Items.Count > 0;
			}
		}

		#endregion

		#region Methods

        internal void WriteCommands(NClientCommandList list)
        {
            // The old toolbar is always removed first, so a hidden or empty toolbar clears
            // whatever the client showed before.
            list.Add(new NClientCommand (NClientCommand.RemoveToolbarCommand));

            if (HasItems)
            {
                // The height sent excludes the view background height; see PreferredHeight.
                list.Add(new NClientCommand (NClientCommand.CreateToolbarCommand, m_Control.Toolbar.PreferredHeight));

                int count = m_Items.Count;
                for(int i = 0; i < count; i++)
                {
                    NToolbarItem item = (NToolbarItem)m_Items[i];
                    item.AppendCommands(list);
                }
            }
        }

        /// <summary>
        /// Toolbar height minus the view background height, or 0 with no items. Example: rows of 22
        /// plus a background height of 4 give 26 - 4 = 22.
        /// </summary>
        internal int PreferredHeight
		{
            get 
			{
                int iHeight = Height;
                if (iHeight == 0)
                {
                    return 0;
                }

                return iHeight - m_Control.ServerSettings.Css.ViewBackground.Height;
			}
		}

		/// <summary>
		/// Simulates wrapping of the items into rows across the control width and sums the row
		/// heights, plus the view background height.
		/// </summary>
		internal int Height
		{
            get 
			{
                if (!HasItems)
                {
                    return 0;
                }

                int iWidth = m_Control.ControlSize.Width;

                int count = m_Items.Count;

                // Width left for items after the view background width is taken off.
                int availableWidth = iWidth - m_Control.ServerSettings.Css.ViewBackground.Width;
                
                int currentWidth = 0, currentMaxHeight = 0;
                int totalHeight = 0;
                for (int i = 0; i < count; i++)
                {
                    NToolbarItem currentItem = (NToolbarItem)m_Items[i];
                    // The row closes before the item that overflows, so that item starts the next
                    // row. Example: available width 50 and three 22-wide items give 22, 44, 66;
                    // the third item starts row two, so total height is 44 plus the background height.
                    if (currentWidth > 0 && currentWidth + currentItem.m_Size.Width > availableWidth)
                    {
                        totalHeight += currentMaxHeight;
                        
                        currentMaxHeight = 0;
                        currentWidth = 0;
                    }

                    currentWidth += currentItem.m_Size.Width;
                    currentMaxHeight = Math.Max(currentItem.m_Size.Height, currentMaxHeight);
                }

                // Adds the last, unfinished row.
                totalHeight += currentMaxHeight;

                return totalHeight + m_Control.ServerSettings.Css.ViewBackground.Height;
			}
		}

		#endregion

		#region INNode Members

		/// <summary>
		/// Updates the references to the provider(s).
		/// </summary>
		/// <param name="provider">The provider parameter is set when called for the 
		/// first time, and set to NULL when called for the last time.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UpdateReferences(INReferenceProvider provider)
		{
			base.UpdateReferences (provider);

			// A null provider means the toolbar is being detached, so the control reference is
			// cleared.
			if (provider != null)
			{
				m_Control = (NAspNetThinWebControl)provider.ProvideReference(typeof(NAspNetThinWebControl));
			}
			else
			{
				m_Control = null;
			}
		}

        /// <summary>
        /// Updates the field references.
        /// This method is called after UpdateReferences is called, i.e. the current node has valid provider references.
        /// </summary>
        /// <param name="provider">The provider</param>
        public override void UpdateFieldReferences(INReferenceProvider provider)
        {
            // Forwards the provider to the items after this node's own references are set.
            if (m_Items != null)
            {
                m_Items.UpdateReferences(provider);
            }

            base.UpdateFieldReferences(provider);
        }

        /// <summary>
        /// Creates all none serializable objects.
        /// This method is called after serialization to allow none serializable objects to be created
        /// </summary>
        public override void CreateFieldNonSerializedObjects()
        {
            // Recreates the non-serialized objects of the items after deserialization, before the
            // base does the same for this node.
            if (m_Items != null)
            {
                m_Items.CreateNonSerializedObjects();
            }

            base.CreateFieldNonSerializedObjects();
        }
		#endregion

		#region Fields

		internal bool				VisibleFlag;

		private NToolbarItemCollection		m_Items;

		/// <summary>
		/// The control is not serialized; it is restored through UpdateReferences.
		/// </summary>
		[NonSerialized]
		[NReferenceField]
		protected NAspNetThinWebControl		m_Control;

		#endregion
	}
}
