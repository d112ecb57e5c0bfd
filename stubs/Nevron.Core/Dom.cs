// Stand-in for Nevron.Dom (the node tree behind NNodeComposite). Holds only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Nevron.Filters;

namespace Nevron.Dom
{
    public interface INNode
    {
        INNode ParentNode { get; }
        INNode RootNode { get; }
    }

    public interface INNodeComposite
    {
        void AddChild(INNode node);
        void RemoveChild(INNode node);
    }

    public interface INNodeContainer
    {
        INNode GetChildAt(int index);
        int IndexOfChild(INNode node);
    }

    [Serializable]
    public class NNodeList : List<INNode>
    {
    }

    public class NNodeEnumerator : IEnumerator
    {
        private readonly NNodeList m_List;
        private int m_Index = -1;
        public NNodeEnumerator(NNodeList list) { m_List = list; }
        public object Current { get { return m_List[m_Index]; } }
        public bool MoveNext() { return ++m_Index < m_List.Count; }
        public void Reset() { m_Index = -1; }
    }

    /// <summary>The child list of a composite node; children get the composite as their reference provider.</summary>
    [Serializable]
    public class NNodeCompositeImpl : INReferenceHolder
    {
        private readonly List<object> m_Children = new List<object>();

        [NonSerialized]
        private INReferenceProvider m_Provider;

        public int Count { get { return m_Children.Count; } }
        public bool IsSynchronized { get { return false; } }
        public object SyncRoot { get { return m_Children; } }
        public bool IsFixedSize { get { return false; } }
        public bool IsReadOnly { get { return false; } }
        public object this[int index] { get { return m_Children[index]; } }

        public bool Contains(object value) { return m_Children.Contains(value); }
        public int IndexOf(object value) { return m_Children.IndexOf(value); }
        public void CopyTo(Array array, int index) { ((ICollection)m_Children).CopyTo(array, index); }

        public bool CanInsertChild(int index, INNode node) { return node != null && index >= 0 && index <= m_Children.Count && !m_Children.Contains(node); }
        public bool CanRemoveChild(INNode node) { return m_Children.Contains(node); }

        public void InsertChild(int index, INNode node)
        {
            if (!CanInsertChild(index, node))
                throw new ArgumentException("The node cannot be inserted");
            m_Children.Insert(index, node);
            Attach(node, m_Provider);
        }
        public void AddChild(INNode node) { InsertChild(m_Children.Count, node); }
        public void RemoveChildAt(int index)
        {
            object node = m_Children[index];
            m_Children.RemoveAt(index);
            Attach(node, null);
        }
        public void RemoveChild(INNode node)
        {
            int index = m_Children.IndexOf(node);
            if (index >= 0)
                RemoveChildAt(index);
        }
        public void RemoveAllChildren()
        {
            while (m_Children.Count > 0)
                RemoveChildAt(m_Children.Count - 1);
        }
        public int SetChildIndex(INNode node, int index)
        {
            int old = m_Children.IndexOf(node);
            m_Children.RemoveAt(old);
            m_Children.Insert(index, node);
            return old;
        }

        public NNodeList Children(INFilter filter)
        {
            NNodeList list = new NNodeList();
            AccumulateChildren(filter, list);
            return list;
        }
        public NNodeEnumerator GetEnumerator(INFilter filter) { return new NNodeEnumerator(Children(filter)); }
        public int ChildrenCount(INFilter filter) { return Children(filter).Count; }
        public void AccumulateChildren(INFilter filter, NNodeList list)
        {
            foreach (object child in m_Children)
            {
                if (filter == null || filter.Filter(child))
                    list.Add((INNode)child);
            }
        }
        public NNodeList Descendants(INFilter filter, int depth)
        {
            NNodeList list = new NNodeList();
            AccumulateDescendants(filter, depth, list);
            return list;
        }
        public int DescendantsCount(INFilter filter, int depth) { return Descendants(filter, depth).Count; }
        public bool IsDescendant(INNode node, int depth) { return Descendants(null, depth).Contains(node); }

        /// <summary>A negative depth means no limit.</summary>
        public void AccumulateDescendants(INFilter filter, int depth, NNodeList list)
        {
            foreach (object child in m_Children)
            {
                if (filter == null || filter.Filter(child))
                    list.Add((INNode)child);
                INNodeContainer container = child as INNodeContainer;
                if (container != null && depth != 0)
                {
                    NNodeCompositeImpl impl = child.GetType().GetField("m_Impl")?.GetValue(child) as NNodeCompositeImpl;
                    if (impl != null)
                        impl.AccumulateDescendants(filter, depth - 1, list);
                }
            }
        }

        public void UpdateReferences(INReferenceProvider provider)
        {
            m_Provider = provider;
            foreach (object child in m_Children)
                Attach(child, provider);
        }
        public void CreateNonSerializedObjects()
        {
            foreach (object child in m_Children)
            {
                INReferenceHolder holder = child as INReferenceHolder;
                if (holder != null)
                    holder.CreateNonSerializedObjects();
            }
        }
        public void UpdateFieldReferences(INReferenceProvider provider) { }
        public void CreateFieldNonSerializedObjects() { }

        private static void Attach(object node, INReferenceProvider provider)
        {
            INReferenceHolder holder = node as INReferenceHolder;
            if (holder != null)
                holder.UpdateReferences(provider);
        }
    }
}
