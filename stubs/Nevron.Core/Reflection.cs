// Stand-in for Nevron.Reflection (reference fields, deep cloning, assembly lookup).
// Holds only the members this project calls.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace Nevron.Reflection
{
    /// <summary>Marks a field that refers to an object owned elsewhere (not cloned, restored after loading).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class NReferenceFieldAttribute : Attribute
    {
    }

    public enum CloneFlags
    {
        ReadFields = 1,
        WriteFields = 2
    }

    public static class NReflector
    {
        /// <summary>Lets the holder pass the provider on to the objects it owns.</summary>
        public static void UpdateReferences(object obj, INReferenceProvider provider)
        {
            INReferenceHolder holder = obj as INReferenceHolder;
            if (holder != null)
                holder.UpdateFieldReferences(provider);
        }

        public static void CreateNonSerializedObjects(object obj)
        {
            INReferenceHolder holder = obj as INReferenceHolder;
            if (holder != null)
                holder.CreateFieldNonSerializedObjects();
        }

        /// <summary>A copy through binary serialization; reference fields ([NonSerialized]) are left empty.</summary>
        public static object DeepClone(object obj, CloneFlags writeFlags, CloneFlags readFlags)
        {
            if (obj == null)
                return null;
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                object clone = formatter.Deserialize(stream);
                CreateNonSerializedObjects(clone);
                return clone;
            }
        }

        public static bool IsTypeOfType(Type type, Type baseType)
        {
            return baseType.IsAssignableFrom(type);
        }
    }

    public class NAssemblyInfo
    {
        private NAssemblyInfo(Assembly assembly)
        {
            Assembly = assembly;
        }

        public Assembly Assembly { get; private set; }

        /// <summary>The loaded assembly with the given simple name, or null.</summary>
        public static NAssemblyInfo FindAssemblyInDoman(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == name)
                    return new NAssemblyInfo(assembly);
            }
            return null;
        }
    }
}
