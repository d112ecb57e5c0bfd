// Stand-in for Add-in Express's common library, which no registry serves. It holds only the members that
// 001_AddinExpressRTD calls: the string list of a topic, the toolbox attribute, the RefreshData delegate and the base
// class of a module.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace AddinExpress.Projects.Common
{
    /// <summary>
    /// A list that compares equal to another list holding the same items in the same order.
    /// </summary>
    public class EquatableList<T> : List<T>, IEquatable<EquatableList<T>>
    {
        public bool Equals(EquatableList<T> other)
        {
            if (other == null || other.Count != this.Count)
            {
                return false;
            }
            for (int i = 0; i < this.Count; i++)
            {
                if (!EqualityComparer<T>.Default.Equals(this[i], other[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EquatableList<T>);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (T item in this)
            {
                hash = hash * 31 + (item == null ? 0 : item.GetHashCode());
            }
            return hash;
        }
    }
}

namespace AddinExpress.RTD
{
    /// <summary>
    /// Handler of a topic's RefreshData: returns the value to show in the cell.
    /// </summary>
    public delegate object ADXRefreshData_EventHandler(object sender);

    /// <summary>
    /// Names the component and its toolbox bitmaps for the designer; nothing reads it at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ADXToolBoxItemAttribute : Attribute
    {
        public ADXToolBoxItemAttribute(Type componentType, string[] bitmaps)
        {
            this.ComponentType = componentType;
            this.Bitmaps = bitmaps;
        }

        public Type ComponentType { get; private set; }

        public string[] Bitmaps { get; private set; }
    }

    /// <summary>
    /// Base of a module: a component that holds the components (topics) placed on it.
    /// </summary>
    public class ADXBaseModule : Component
    {
        protected readonly IContainer components = new Container();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
