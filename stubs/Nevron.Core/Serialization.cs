// Stand-in for Nevron.Serialization (document persistency). Holds only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Nevron.Serialization
{
    /// <summary>
    /// Save and load ignore both the format and the options arguments, and serialize or replace the
    /// whole NPersistentDocument with BinaryFormatter.
    /// </summary>
    public interface INCustomDeserializationCallback
    {
        void OnCustomDeserialized();
    }

    [Serializable]
    public class NPersistentSection
    {
        public NPersistentSection(string name, object obj)
        {
            Name = name;
            Object = obj;
        }

        public string Name { get; set; }
        public object Object { get; set; }
    }

    [Serializable]
    public class NPersistentDocument
    {
        public List<NPersistentSection> Sections { get; } = new List<NPersistentSection>();
    }

    /// <summary>Saves and loads a document of named sections (every format is written as binary).</summary>
    public class NPersistencyManager
    {
        public NPersistencyManager()
        {
            PersistentDocument = new NPersistentDocument();
        }

        public NPersistentDocument PersistentDocument { get; private set; }

        public void SaveToStream(Stream stream, PersistencyFormat format, object options)
        {
            new BinaryFormatter().Serialize(stream, PersistentDocument);
        }

        public void LoadFromStream(Stream stream, PersistencyFormat format, object options)
        {
            PersistentDocument = (NPersistentDocument)new BinaryFormatter().Deserialize(stream);
        }
    }
}
