using Nevron.Dom;
using Nevron.Filters; 
using Nevron.Reflection;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;

namespace Nevron.ThinWeb
{
	#region NNode

	/// <summary>
	/// Represents the base class for all nodes in the tool tree.
	/// </summary>
	[System.Serializable]
	[XmlInclude(typeof(NTool))]
	public class NNode : INNode, INReferenceProvider, INReferenceHolder, System.ICloneable
	{
		#region Public Instance Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NNode()
		{
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Get the parent reference of this node.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public INNode ParentNode
		{
			get
			{
				// A node with no provider has no parent. Otherwise the parent is whatever INNode
				// the provider resolves.
				if (m_Provider == null)
					return null;
				return m_Provider.ProvideReference(typeof(INNode)) as INNode;
			}
		}
		/// <summary>
		/// Get the root node. This is a node that has no parent.
		/// This property provides conveniet access to the node
		/// at the top of the node hierarchy in the tree.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public INNode RootNode
		{
			get
			{
				// Walks up one level per call. A node without a parent returns itself, so the
				// result is never null.
				INNode parentNode = this.ParentNode;
				if (parentNode == null)
					return this;
				return parentNode.RootNode;
			}
		}

		#endregion

		#region Public Instance Methods

		/// <summary>
		/// Implements INReferenceProvider
		/// </summary>
		/// <param name="referenceType"></param>
		/// <returns></returns>
		public virtual object ProvideReference(System.Type referenceType)
		{
			// A node answers for its own type first. That is why ParentNode asks the provider, not
			// this method, for INNode; asking here would return the node itself.
			if (referenceType.IsInstanceOfType(this))
				return this;
			if (m_Provider == null)
				return null;
			return m_Provider.ProvideReference(referenceType);
		}
		/// <summary>
		/// Implements INReferenceProvider 
		/// </summary>
		/// <param name="provider"></param>
		public virtual void UpdateReferences(INReferenceProvider provider)
		{
			// The provider is stored before the reflector pass. Lookups during that pass that this
			// node cannot answer must already reach the new provider.
			m_Provider = provider;
			NReflector.UpdateReferences(this, this);
		}
		/// <summary>
		/// Implements INReferenceProvider
		/// </summary>
		public virtual void CreateNonSerializedObjects()
		{
		}

		/// <summary>
		/// Returns the reference provider.
		/// </summary>
		/// <returns></returns>
		public INReferenceProvider GetReferenceProvider()
		{
			return m_Provider;
		}
		/// <summary>
		/// Returns a deep copy of this object.
		/// </summary>
		public virtual object Clone()
		{
			return NReflector.DeepClone(
				   this, 
				   CloneFlags.WriteFields, 
				   CloneFlags.ReadFields); 
		}

		#region INReferenceHolder Implementation

		/// <summary>
		/// Updates the references, using the specified provider.
		/// </summary>
		public virtual void UpdateFieldReferences(INReferenceProvider provider)
		{
		}

		/// <summary>
		/// Creates the new non serialized objects.
		/// </summary>
		public virtual void CreateFieldNonSerializedObjects()
		{
		}


		#endregion
		#endregion

		#region Non Serialized Fields

		/// <summary>
		/// A reference provider.
		/// </summary>
		[System.NonSerialized]
		[NReferenceField]
		internal INReferenceProvider m_Provider;

		#endregion
	};
	#endregion

	#region NNodeCollection

	/// <summary>
	/// Represents a collection of nodes.
	/// </summary>
	[System.Serializable]
	[XmlInclude(typeof(NToolCollection))]
	public class NNodeCollection : NNodeComposite
	{
		#region Public Instance Constructors

		/// <summary>
		/// Every node inserted must be an instance of type; CanInsertChild checks this.
		/// </summary>
		public NNodeCollection(System.Type type)
		{
			m_Type = type;
		}
		#endregion

		#region Public Instance Properties

		#region ArrayList Interface

		/// <summary>
		/// Gets the number of elements actually contained in the System.Collections.ArrayList.
		/// </summary>
		public int Count
		{
			get
			{
				return m_Impl.Count;
			}
		}

		/// <summary>
		/// Gets a value indicating whether access to the System.Collections.ArrayList is
		/// synchronized (thread safe).
		/// </summary>
		public bool IsSynchronized
		{
			get
			{
				return m_Impl.IsSynchronized;
			}
		}

		/// <summary>
		/// Gets an object that can be used to synchronize access to the System.Collections.ArrayList.
		/// </summary>
		public object SyncRoot
		{
			get
			{
				return m_Impl.SyncRoot;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the list has a fixed size.
		/// </summary>
		public bool IsFixedSize
		{
			get
			{
				return m_Impl.IsFixedSize;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the System.Collections.ArrayList is read-only.
		/// </summary>
		public bool IsReadOnly
		{
			get
			{
				return m_Impl.IsReadOnly;
			}
		}

		/// <summary>
		/// Gets or sets the element at the specified index. In C#, this property is the indexer
		/// for the System.Collections.ArrayList class.
		/// </summary>
		/// <param name="index">The zero-based index of the element to get or set.</param>
		/// <returns>The element at the specified index.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// index is less than zero.-or- index is equal to or greater than System.Collections.ArrayList.Count.
		/// </exception>
		/// <exception cref="System.NotSupportedException">
		/// The property is set and the System.Collections.ArrayList is read-only.
		/// </exception>
		public object this[int index]
		{
			get
			{
				return m_Impl[index];
			}
			set
			{
				// Non-node values, null included, throw NIncompatibleTypeException. The setter
				// removes the child at index, then goes through InsertChild at index.
				INNode node = value as INNode;
				if (node == null)
				{
					throw new NIncompatibleTypeException();
				}
				RemoveChildAt(index);
				InsertChild(index, node);
			}
		}
		#endregion
		#endregion

		#region Public Instance Methods

		#region ArrayList Interface

		/// <summary>
		/// Adds an object to the end of the System.Collections.ArrayList.
		/// </summary>
		/// <param name="value">The object to be added to the end of the System.Collections.ArrayList.
		/// The value can be a null reference.
		/// </param>
		/// <returns>The index at which the value has been added.</returns>
		/// <exception cref="System.NotSupportedException">
		/// The System.Collections.ArrayList is read-only.-or- The System.Collections.ArrayList
		/// has a fixed size.
		/// </exception>
		/// <exception cref="NIncompatibleTypeException">
		/// The node is of incompatible type.
		/// </exception>
		public int Add(object value)
		{
			// Null and non-node values throw NIncompatibleTypeException.
			INNode node = value as INNode;
			if (node == null)
			{
				throw new NIncompatibleTypeException();
			}
			this.AddChild(node);
			// Assumes the node just added is last. For example, a count of 3 after the add returns
			// index 2.
			return m_Impl.Count - 1;
		}

		/// <summary>
		/// Removes all elements from the System.Collections.ArrayList.
		/// </summary>
		/// <exception cref="System.NotSupportedException">
		/// The System.Collections.ArrayList is read-only.-or- The System.Collections.ArrayList
		/// has a fixed size.
		/// </exception>
		public void Clear()
		{
			this.RemoveAllChildren();
		}

		/// <summary>
		/// Determines whether the specified value is an element in the System.Collections.ArrayList.
		/// </summary>
		/// <param name="value">The object to locate in the System.Collections.ArrayList. The value can be a null reference.</param>
		/// <returns>true if the value is found in the System.Collections.ArrayList; otherwise, false.</returns>
		public bool Contains(object value)
		{
			return m_Impl.Contains(value);
		}

		/// <summary>
		/// Searches for the specified object and returns the zero-based index of the first occurrence within
		/// the entire System.Collections.ArrayList.
		/// </summary>
		/// <param name="value">The object to locate in the System.Collections.ArrayList. The value can be a null reference.</param>
		/// <returns>
		/// The zero-based index of the first occurrence of value within the entire System.Collections.ArrayList,
		/// if found; otherwise, -1.
		/// </returns>
		public int IndexOf(object value)
		{
			return m_Impl.IndexOf(value);
		}

		/// <summary>
		/// Inserts an element into the System.Collections.ArrayList at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the value should be inserted.</param>
		/// <param name="value">The object to insert. The value can be a null reference.</param>
		/// <exception cref="System.NotSupportedException">
		/// The System.Collections.ArrayList is read-only.-or- The System.Collections.ArrayList
		/// has a fixed size.
		/// </exception>
		/// <exception cref="NIncompatibleTypeException">
		/// The node is of incompatible type.
		/// </exception>
		public void Insert(int index, object value)
		{
			INNode node = value as INNode;
			if (node == null)
			{
				throw new NIncompatibleTypeException();
			}
			InsertChild(index, node);
		}

		/// <summary>
		/// Removes the first occurrence of a specific object from the System.Collections.ArrayList.
		/// </summary>
		/// <param name="value">
		///  The object to remove from the System.Collections.ArrayList. The value can be a null reference.
		/// </param>
		/// <exception cref="System.NotSupportedException">
		/// The System.Collections.ArrayList is read-only.-or- The System.Collections.ArrayList
		/// has a fixed size.
		/// </exception>
		/// <exception cref="NIncompatibleTypeException">
		/// The node is of incompatible type.
		/// </exception>
		public void Remove(object value)
		{
			INNode node = value as INNode;
			if (node == null)
			{
				throw new NIncompatibleTypeException();
			}
			this.RemoveChild(node);
		}

		/// <summary>
		/// Removes the element at the specified index of the System.Collections.ArrayList.
		/// </summary>
		/// <param name="index">The zero-based index of the element to remove.</param>
		/// <exception cref="System.NotSupportedException">
		/// The System.Collections.ArrayList is read-only.-or- The System.Collections.ArrayList
		/// has a fixed size.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// index is less than zero.-or- index is equal to or greater
		/// than System.Collections.ArrayList.Count.
		/// </exception>
		public void RemoveAt(int index)
		{
			RemoveChildAt(index);
		}

		/// <summary>
		/// Copies the whole System.Collections.ArrayList to a compatible one-dimensional
		/// System.Array, starting at the specified index of the target array.
		/// </summary>
		/// <param name="array">
		/// The one-dimensional System.Array that is the destination of the elements copied
		/// from System.Collections.ArrayList. The System.Array must have zero-based indexing.
		/// </param>
		/// <param name="index">The zero-based index in array at which copying begins.</param>
		/// <exception cref="System.ArgumentException">
		/// array is multidimensional. -or- The number of elements in the source System.Collections.ArrayList
		/// is greater than the available space from index to the end of the destination
		/// array.
		/// </exception>
		/// <exception cref="System.ArgumentOutOfRangeException">index is less than zero.</exception>
		/// <exception cref="System.ArgumentNullException">array is a null reference.</exception>
		public void CopyTo(System.Array array, int index)
		{
			m_Impl.CopyTo(array, index);
		}

		#endregion
		#endregion

		#region Protected Instance Methods
		/// <summary>
		/// Calls the base class, and in addition verifies that the node
		/// if of the imlementation dependent type.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="node"></param>
		/// <returns></returns>
		public override bool CanInsertChild(int index, INNode node)
		{
			// The base check runs first. If it refuses, false is returned without checking the
			// type.
			bool res = base.CanInsertChild(index, node);
			if (!res)
			{
				return false;
			}

			// A type mismatch throws a plain System.Exception rather than returning false. Code
			// that catches only NIncompatibleTypeException will not catch it, although the message
			// is the same.
			if (!m_Type.IsInstanceOfType(node))
			{
				throw new System.Exception("Value is of incompatible type");
			}
			return true;
		}
		#endregion

		#region Fields

		/// <summary>
		/// Set only by the constructor.
		/// </summary>
		protected System.Type m_Type;

		#endregion
	};
	#endregion

	#region NNodeComposite

	/// <summary>
	/// Implements INSNodeComposite. Extends the INSNodeCollection interface
	/// by defining methods for adding and removing children.
	/// </summary>
	[System.Serializable]

	public class NNodeComposite : NNode,
		INNodeComposite,
		INNodeContainer,
		INNode
	{
		#region Public Instance Constructors

		public NNodeComposite()
		{
			// The impl gets this composite as its reference provider, so lookups from its children
			// go through this node.
			m_Impl = new NNodeCompositeImpl();
			m_Impl.UpdateReferences(this);
		}
		#endregion

		#region Public Instance Methods

		#region INNodeCollection

		/// <summary>
		/// Implements INNodeCollection
		/// </summary>
		public void RemoveAllChildren()
		{
			m_Impl.RemoveAllChildren();
		}

		#endregion

		#region INNodeComposite
		/// <summary>
		/// Implements INSNodeComposite.
		/// </summary>
		public void InsertChild(int index, INNode node)
		{
			m_Impl.InsertChild(index, node);
		}

		/// <summary>
		/// Implements INSNodeComposite.
		/// </summary>
		public void AddChild(INNode node)
		{
			m_Impl.AddChild(node);
		}

		/// <summary>
		/// Implements INSNodeComposite.
		/// </summary>
		public bool CanRemoveChild(INNode node)
		{
			return m_Impl.CanRemoveChild(node);
		}

		/// <summary>
		/// Implements INSNodeComposite.
		/// </summary>
		public virtual bool CanInsertChild(int index, INNode node)
		{
			return m_Impl.CanInsertChild(index, node);
		}

		/// <summary>
		/// Implements INSNodeComposite.
		/// </summary>
		public void RemoveChildAt(int index)
		{
			m_Impl.RemoveChildAt(index);
		}

		/// <summary>
		/// Implements INSNodeComposite.
		/// </summary>
		public void RemoveChild(INNode node)
		{
			m_Impl.RemoveChild(node);
		}

		#endregion

		#region INNodeContainer

		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public NNodeList Children(INFilter filter)
		{
			return m_Impl.Children(filter);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public NNodeEnumerator GetEnumerator(INFilter filter)
		{
			return m_Impl.GetEnumerator(filter);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public int IndexOfChild(INNode node)
		{
			return m_Impl.IndexOf(node);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public void AccumulateChildren(INFilter filter, NNodeList list)
		{
			m_Impl.AccumulateChildren(filter, list);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public NNodeList Descendants(INFilter filter, int depth)
		{
			return m_Impl.Descendants(filter, depth);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public bool IsChild(INNode node)
		{
			return m_Impl.Contains(node);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public int ChildrenCount(INFilter filter)
		{
			return m_Impl.ChildrenCount(filter);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public int SetChildIndex(INNode node, int index)
		{
			return m_Impl.SetChildIndex(node, index);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public bool IsDescendant(INNode node, int depth)
		{
			return m_Impl.IsDescendant(node, depth);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public int DescendantsCount(INFilter filter, int depth)
		{
			return m_Impl.DescendantsCount(filter, depth);
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public INNode GetChildAt(int index)
		{
			// Returns null when the stored item is not an INNode.
			return m_Impl[index] as INNode;
		}
		/// <summary>
		/// Implements INNodeContainer.
		/// </summary>
		public void AccumulateDescendants(INFilter filter, int depth, NNodeList list)
		{
			m_Impl.AccumulateDescendants(filter, depth, list);
		}

		#endregion

		/// <summary>
		/// Implements IEnumerable.
		/// </summary>
		/// <returns>An enumerator object to retrieve all nodes of the collection.</returns>
		public IEnumerator GetEnumerator()
		{
			// A null filter selects every child.
			return m_Impl.GetEnumerator(null);
		}

        #endregion

		#region INReferenceHolder Implementation

		/// <summary>
		/// Implements INReferenceHolder. Updates the references, using the internal INReferenceProvider.
		/// </summary>
		public override void UpdateFieldReferences(INReferenceProvider provider)
		{
			// Here the impl gets the incoming provider, not this composite as in the constructor.
			if (m_Impl != null)
				m_Impl.UpdateReferences(provider);
			base.UpdateFieldReferences(provider);
		}
		/// <summary>
		/// Implements INReferenceHolder. Creates the new non serialized objects
		/// </summary>
		public override void CreateFieldNonSerializedObjects()
		{
			if (m_Impl != null)
				m_Impl.CreateNonSerializedObjects();
			base.CreateFieldNonSerializedObjects();
		}
		#endregion

		#region Fields

		[EditorBrowsable(EditorBrowsableState.Never)]
		public NNodeCompositeImpl m_Impl;

		#endregion
	};
	#endregion	
}
