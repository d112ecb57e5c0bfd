using System;
using System.Collections.Generic;
using System.Linq;



namespace Nevron.SPVision.Design
{
	// This class represents any node (i.e. tag, comment, text) in an HTML document.
	// Whenever HTML content is requested, e.g. Render(), there's probably a recursive call
	// to all the children until they return the requested output.
	// Inherited by TextNode and HtmlElement.
	/// <summary>
	/// Base class for any type of node (tag, comment, text).
	/// </summary>
	internal abstract class HtmlNode
	{
		#region Constructor
		/// <summary>
		/// Creates a new instance of the HtmlNode
		/// </summary>
		internal HtmlNode()
		{
			m_Parent = null;
			m_Children = null;
		}
		#endregion

		#region Public methods

		#region Children
		/// <summary>
		/// Adds a new HTML-Node as a child to this node
		/// </summary>
		/// <param name="node">The node to add</param>
		internal void AddChild(HtmlNode node)
		{
			ValidateChild(node);

			if (m_Children == null)
				m_Children = new List<HtmlNode>();

			m_Children.Add(node);

			node.m_Parent = this;
		}
		/// <summary>
		/// Gets the count of the immediate children of this node
		/// </summary>
		/// <returns>The count of the immediate children of this node</returns>
		internal int GetChildrenCount()
		{
			if (m_Children != null)
				return m_Children.Count;

			return 0;
		}
		/// <summary>
		/// Gets the node at the specified index from the children of this node.
		/// </summary>
		/// <param name="index">The index in the children of this node.</param>
		/// <returns>The child node at the specified index.</returns>
		internal HtmlNode GetChildAt(int index)
		{
			// Throws IndexOutOfRangeException when there are no children; otherwise the list
			// throws for a bad index.
			if (m_Children == null)
				throw new IndexOutOfRangeException();

			return m_Children[index];
		}
		/// <summary>
		/// Removes then immiediate children of this node.
		/// </summary>
		internal void RemoveAllChildren()
		{
			// Detaches each child first so the children can be added to another node later.
			if (m_Children == null)
				return;

			for (int i = m_Children.Count - 1; i >= 0; i--)
				m_Children[i].m_Parent = null;

			m_Children.Clear();
			m_Children = null;
		}
		/// <summary>
		/// Gets an enumerator that iterates through the immediate children of this node.
		/// </summary>
		/// <returns>The enumerator.</returns>
		internal IEnumerator<HtmlNode> GetChildEnumerator()
		{
			// Returns an empty enumerator instead of null when there are no children.
			if (m_Children == null)
				return new List<HtmlNode>().GetEnumerator();

			return m_Children.GetEnumerator();
		}
		/// <summary>
		/// Gets the immediate children of this node.
		/// </summary>
		/// <returns>The immediate children of this node.</returns>
		internal List<HtmlNode> GetChildren()
		{
			// Returns a copy, so changing it does not change this node's children.
			if (m_Children == null)
				return new List<HtmlNode>();

			return new List<HtmlNode>(m_Children);
		}
		/// <summary>
		/// Gets all the descendant nodes.
		/// </summary>
		/// <returns>The descendants of this node.</returns>
		internal List<HtmlNode> GetDescendants()
		{
			List<HtmlNode> children = new List<HtmlNode>();

			foreach (HtmlNode child in this.GetChildren())
			{
				children.Add(child);
				children.AddRange(child.GetDescendants());
			}

			return children;
		}
		#endregion

		#region Parent

		/// <summary>
		/// Gets the first anscestor of the specified type.
		/// </summary>
		/// <param name="type">The type of the required anscestor.</param>
		/// <returns>Returns the first anscestor of the specified type if one is found, otherwise returns null.</returns>
		internal HtmlNode GetFirstAncestor(System.Type type)
		{
			HtmlNode parent = this.Parent;
			while (parent != null)
			{
				if (Nevron.Reflection.NReflector.IsTypeOfType(parent.GetType(), type))
					return parent;

				parent = parent.Parent;
			}

			return null;
		}
		#endregion

		#region Rendering

		/// <summary>
		/// Renders the HTML code of this node to the specified writer.
		/// </summary>
		internal virtual void Render(ScriptWriter writer)
		{
			RenderContents(writer);
		}
		/// <summary>
		/// Renders the contents of node to the specified writer.
		/// </summary>
		/// <param name="writer">The writer to render to.</param>
		internal virtual void RenderContents(ScriptWriter writer)
		{
			RenderChildren(writer);
		}
		/// <summary>
		/// Renders the children of this node to the specified writer.
		/// </summary>
		/// <param name="writer">The writer to render to.</param>
		internal virtual void RenderChildren(ScriptWriter writer)
		{
			int count = GetChildrenCount();
			for (int i = 0; i < count; i++)
				RenderChild(writer, m_Children[i]);
		}
		/// <summary>
		/// Renders the specified child HTML node to this node to the specified writer.
		/// </summary>
		internal virtual void RenderChild(ScriptWriter writer, HtmlNode child)
		{
			child.Render(writer);
		}
		#endregion

		#endregion

		#region Implementation

		/// <summary>
		/// Rejects null and nodes that already have a parent. Subclasses add their own rules after
		/// calling this.
		/// </summary>
		internal virtual void ValidateChild(HtmlNode node)
		{
			if (node == null)
				throw new ArgumentNullException("node");

			if (node.m_Parent != null)
				throw new ArgumentException("The node is already added added to another node. Node html:" + node.ToString(), "node");
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets the parent of this node.
		/// </summary>
		internal HtmlNode Parent
		{
			get { return m_Parent; }
		}
		#endregion

		#region Fields
		internal List<HtmlNode> m_Children;
		internal HtmlNode m_Parent;
		#endregion
	}
}
