/*
 * Keeps named objects and packs them into a byte array and back. Each ObjectEntry holds an object,
 * its serialized bytes, or both. Entries loaded by FromByteArray keep only bytes until GetObject
 * deserializes them. ToByteArray first reserializes every dirty entry, then writes a count
 * followed by name and byte pairs; isDirty marks that the object, not the stored bytes, holds the
 * current value.
 */
using System;
using System.IO;
using System.Web;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;


namespace Nevron.ThinWeb
{
	/// <summary>
	/// Stores named objects and converts them to and from a byte array.
	/// </summary>
	[Serializable]
	internal class ObjectBag
	{
		public ObjectBag()
		{
			m_Entries = new List<ObjectEntry>();
		}

		public static ObjectBag FromByteArray(byte[] bytes)
		{
			try
			{
				BinaryReader reader = new BinaryReader(new MemoryStream(bytes));

				ObjectBag retVal = new ObjectBag();

				// The layout read here is an Int16 entry count, then for each entry an Int32 name
				// length, that many characters, an Int32 byte count and the bytes; a byte count of
				// 0 means no object. Any read error returns null instead of a partial bag.
				int count = reader.ReadInt16();
				for (int i = 0; i < count; i++)
				{
					int propertyNameLength = reader.ReadInt32();
					string propertyName = new string(reader.ReadChars(propertyNameLength));

					int propertyByteCount = reader.ReadInt32();

					byte[] data;
					if (propertyByteCount == 0)
						data = null;
					else 
						data = reader.ReadBytes(propertyByteCount);
                    
					retVal.m_Entries.Add(new ObjectEntry(propertyName, data));
				}

				return retVal;
			}
			catch (Exception) {return null;}
		}
		public byte[] ToByteArray()
		{
			// 2 bytes for the number of properties
			int size = 4;
			    
			int count = m_Entries.Count;
			for (int i = 0; i < count; i++)
			{
				ObjectEntry sessionProperty = m_Entries[i];
				// Serialize must run before the size is summed, so that Length counts the fresh
				// bytes of changed objects.
				sessionProperty.Serialize();

				// 4 bytes for additional info (property name length + property byte length)
				// 2 bytes per name character
				// data size
				size += sessionProperty.Length;
			}


			byte[] bytes = new byte[size];
			BinaryWriter writer = new BinaryWriter(new MemoryStream(bytes));
		    
			writer.Write((Int16)count);

			for (int i = 0; i < count; i++)
			{
				ObjectEntry sessionProperty = m_Entries[i];
				
				writer.Write(sessionProperty.m_Name.Length);
				writer.Write(sessionProperty.m_Name.ToCharArray());
				
				if (sessionProperty.m_Bytes == null)
				{
					writer.Write(0);
				}
				else 
				{
					writer.Write(sessionProperty.m_Bytes.Length);
					writer.Write(sessionProperty.m_Bytes);
				}
			}

			return bytes;
		}

		/// <summary>
		/// Uses the first entry with exactly this name, deserializing it on first access; an
		/// unknown name gives null.
		/// </summary>
		public object GetObject(string name, NAspNetThinWebControl control)
		{
			int count = m_Entries.Count;
			for (int i = 0; i < count; i++)
				if (m_Entries[i].m_Name == name)
					return m_Entries[i].GetObject(control);

			return null;
		}
		/// <summary>
		/// Adds a new entry, or sets the object of the first entry with this name.
		/// </summary>
		public void SetObject(string name, object obj)
		{
			ObjectEntry session = FindEntry(name);

			if (session == null)
				m_Entries.Add(new ObjectEntry(name, obj));
			else
				session.m_Object = obj;
		}
		
		private List<ObjectEntry> m_Entries;

		internal void AddOrUpdateObject(string name, object obj)
		{
			ObjectEntry session = FindEntry(name);

			if (session == null)
				m_Entries.Add(new ObjectEntry(name, obj));
			else
				session.m_Object = obj;
		}

		internal ObjectEntry FindEntry(string name)
		{
			int count = m_Entries.Count;
			for (int i = 0; i < count; i++)
				if (m_Entries[i].m_Name == name)
                    return m_Entries[i];

			return null;
		}
	}

	[Serializable]
	internal class ObjectEntry
	{
		public ObjectEntry()
		{
			isDirty = false;
		}
		public ObjectEntry(string name, object obj)
		{
			m_Name = name;
			m_Object = obj;
			isDirty = true;
		}
		public ObjectEntry(string name, byte[] bytes)
		{
			m_Name = name;
			m_Bytes = bytes;
		}

		internal int Length
		{
			// Counts 4 bytes for the name length, 2 per name character, 4 for the byte count and
			// then the data: a three-character name with 10 data bytes gives 4 + 6 + 4 + 10 = 24.
			get { return 4 + 2 * m_Name.Length + 4 + (m_Bytes == null ? 0 : m_Bytes.Length);}
		}

		public void Deserialize()
		{
			try
			{
				if (m_Bytes == null)
				{
					m_Object = null;
					return;
				}
			    
				MemoryStream stream = new MemoryStream(m_Bytes);
				
				BinaryFormatter serializer = new  BinaryFormatter();
				m_Object = serializer.Deserialize(stream);
			}
			catch (Exception) {}
		}
        /// <summary>
        /// Only a dirty entry is rebuilt; a clean one keeps the bytes it was loaded with. A null
        /// object leaves no bytes, which ToByteArray writes as a zero count. Serialization errors
        /// are swallowed and leave m_Bytes as it was.
        /// </summary>
        public void Serialize()
		{
			try
			{
				if (isDirty)
				{
					if (m_Object == null)
					{
						m_Bytes = null;
						return;
					}
					MemoryStream stream = new MemoryStream(100000);

					BinaryFormatter serializer = new  BinaryFormatter();
					serializer.Serialize(stream, m_Object);

					m_Bytes = stream.ToArray();
				}
			}
			catch(Exception)
			{}
		}

		public object GetObject(NAspNetThinWebControl control)
		{
			// The first call marks the entry dirty and deserializes it, so later calls return the
			// same object and the next ToByteArray reserializes it.
			if (!isDirty)
			{
				isDirty = true;
				
				Deserialize();

				// A custom deserialization callback takes precedence; only objects without one get
				// their non-serialized parts rebuilt and their references tied to the control.
				Nevron.Serialization.INCustomDeserializationCallback ccb = m_Object as Nevron.Serialization.INCustomDeserializationCallback;
				if (ccb != null)
				{
					ccb.OnCustomDeserialized();
				}
				else if (m_Object is INReferenceHolder)
				{
					INReferenceHolder referenceHolder = (INReferenceHolder)m_Object;
					referenceHolder.CreateNonSerializedObjects();
					referenceHolder.UpdateReferences(control);
				}
			}

			return m_Object;
		}

		[NonSerialized]
		internal bool isDirty;

		[NonSerialized]
		public object m_Object;
	
		public string m_Name;
		public byte[] m_Bytes;
	}
}
