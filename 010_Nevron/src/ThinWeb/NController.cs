using System;
using System.ComponentModel;

using Nevron.Reflection;
using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents an object that specifies the behavior of an NAspNetThinWebControl control.
	/// - Contains a collection of NTool-derived objects.
	/// </summary>
	[Serializable]
	public abstract class NController : NNode
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public NController ()
		{
			ToolList = new NToolCollection();
			// The tools get this controller as their provider, so each tool can resolve the
			// controller and the control.
			ToolList.UpdateReferences(this);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the a collection of NTool objects.
		/// The NTool class defines the default behavior of the control.
		/// </summary>
		public NToolCollection	Tools
		{
			set
			{
				// A null collection is ignored, so Tools is never null after construction.
				if (value == null)
				{
					return;
				}

				// The old collection is detached first so its tools drop their references.
				if (ToolList != null)
				{
					ToolList.UpdateReferences(null);
				}

				ToolList = value;

				ToolList.UpdateReferences(this);
			}
			get{return ToolList;}
		}

		#endregion

		#region Non Public Properties

		/// <summary>
		/// True as soon as any tool reports itself active; a false result means no tool is active,
		/// or the list is empty.
		/// </summary>
		internal bool			HasActiveTools
		{
			get
			{
				int count = ToolList.Count;
				for(int i = 0; i < count; i++)
				{
					if(((NTool)ToolList[i]).IsActive())
					{
						return true;
					}
				}

				return false;
			}
		}
		/// <summary>
		/// An image map is sent with the image while an active tool (tooltips, redirects) needs it.
		/// </summary>
		internal bool			m_ImageMapEnabled
		{
			get{return HasActiveTools;}
		}
		#endregion

		#region Methods

		internal void WriteCommands(NClientCommandList commandList)
		{
			AppendCommands(commandList);
		}

		/// <summary>
		/// Needs m_Control to be set. The auto-update state is sent first, then client tools are
		/// cleared, then every enabled tool is re-created, so a disabled tool disappears from the
		/// client.
		/// </summary>
		internal virtual void AppendCommands(NClientCommandList commandList)
		{
			int toolCount = ToolList.Count;
			NServerSettings settings = m_Control.ServerSettings;

			commandList.Add(new NClientCommand (NClientCommand.SetAutoUpdateCommand, 
				settings.autoUpdateEnabled, settings.autoUpdateDelay));

			commandList.Add(new NClientCommand (NClientCommand.ClearClientToolsCommand));

			for(int i = 0; i < toolCount; i++)
			{
				NTool tool = (NTool)ToolList[i];
				// Only EnabledFlag is checked here, not IsActive, so enabled tools that report
				// themselves inactive still get their commands.
				if(tool.EnabledFlag)
					tool.AppendCommands(commandList);
			}
		}

		/// <summary>
		/// Every tool is prepared, enabled or not, before commands are written.
		/// </summary>
		internal virtual void PrepareForRender()
		{
			int count = ToolList.Count;
			for(int i = 0; i < count; i++)
			{
				((NTool)ToolList[i]).PrepareForRender();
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
		/// Creates all none serializable objects.
		/// This method is called after serialization to allow none serializable objects to be created
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void CreateNonSerializedObjects()
		{
			// Reflection-based creation of the non-serialized objects for this node.
			NReflector.CreateNonSerializedObjects(this);
		}

        /// <summary>
        /// Updates the field references.
        /// This method is called after UpdateReferences is called, i.e. the current node has valid provider references.
        /// </summary>
        /// <param name="provider">The provider</param>
        public override void UpdateFieldReferences(INReferenceProvider provider)
        {
            // Forwards the provider to the tools after this node's own references are set.
            if (ToolList != null)
            {
                ToolList.UpdateReferences(provider);
            }

            base.UpdateFieldReferences(provider);
        }

        /// <summary>
        /// Creates all none serializable objects.
        /// This method is called after serialization to allow none serializable objects to be created
        /// </summary>
        public override void CreateFieldNonSerializedObjects()
        {
            // Recreates the non-serialized objects of the tools after deserialization.
            if (ToolList != null)
            {
                ToolList.CreateNonSerializedObjects();
            }

            base.CreateFieldNonSerializedObjects();
        }
		#endregion

		#region Fields

		[NonSerialized]
		[NReferenceField]
		internal NAspNetThinWebControl	m_Control;

		/// <summary>
		/// Internal backing field behind Tools; it is kept non-null by the constructor and the
		/// setter.
		/// </summary>
		internal NToolCollection		ToolList;

		#endregion
	}
}
