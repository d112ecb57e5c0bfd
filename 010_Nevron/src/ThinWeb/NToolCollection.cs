using System;
using System.Runtime.InteropServices;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Represents a collection of NTool objects.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class NToolCollection : NNodeCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public NToolCollection ()
			:base(typeof(NTool))
		{}
		#endregion

		#region Methods

		/// <summary>
		/// Returns a tool of a given type, or null if not found.
		/// </summary>
		public NTool FindToolOfType(Type type)
		{
			int count = this.Count;
			for(int i = 0; i < count; i++)
			{
				NTool aTool = (NTool)this[i];
				// Exact type match only, so a subclass of the given type is not found. The first
				// match wins.
				if(aTool.GetType() == type)
				{
					return aTool;
				}
			}

			return null;
		}

		/// <summary>
		/// Disables every exclusive tool; the tools stay in the list.
		/// </summary>
		internal void DisableExclusiveTools()
		{
			int count = this.Count;
			for(int i = 0; i < count; i++)
			{
				NTool aTool = (NTool)this[i];
				if(aTool.ExclusiveFlag)
				{
					aTool.EnabledFlag = false;
				}
			}
		}

		/// <summary>
		/// Creating a missing tool requires the type to have a public parameterless constructor. An
		/// existing instance, even a disabled one, is returned as is.
		/// </summary>
		internal NTool GetOrAddTool(Type type)
		{
			NTool tool = FindToolOfType(type);
			if(tool == null)
			{
				tool = (NTool)Activator.CreateInstance(type);
				this.Add(tool);
			}
			return tool;
		}

		#endregion
	}
}
