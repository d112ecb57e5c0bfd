namespace Nevron.Diagram.ThinWeb
{



	// Represents an enumeration of the possible tiling modes for NDiagramServerSettings
	/// Possible values for <b>DiagramTilingMode</b>:
	/// <list type="Table">
	/// <item>
	///		<term><b>Enabled</b></term>
	///		<description> - the image is generated tiled to remove the server transfer limitation</description>
	/// </item>
	/// <item>
	///		<term><b>Disabled</b></term>
	///		<description> - the image is generated as a single tile even if this could exceed the server's transfer limitation</description>
	/// </item>
	/// <item>
	///		<term><b>Auto</b></term>
	///		<description> - the diagram control automatically decides whether to use tiling (only if <b>DiagramSerializationMode</b> is NativeGIF)</description>
	/// </item>
	/// </list>
	public enum DiagramTilingMode
	{
		/// <summary>
		/// Indicates that the control automatically decides whether to use tiling (only if <b>DiagramSerializationMode</b> is NativeGIF)
		/// </summary>
		Auto,

		/// <summary>
		/// Indicates that the control will always enable tiling regardless of the server settings
		/// </summary>
		Enabled,

		/// <summary>
		/// Indicates that the control will always disable tiling regardless of the server settings
		/// </summary>
		Disabled
	}



	// Serves as the root interface for all classes that need to handle diagram XML serialization
	/// <summary>
	/// Serves as the root interface for all classes that need to handle diagram XML serialization in a server environment
	/// </summary>
	public interface INDrawingDocumentSerializationCallback
	{
		// Delegates the XML serialization of the diagram document to the callback object; throws an NException if the serialization fails
		/// <summary>
		/// Delegates the XML serialization of the diagram document to the callback object; throws an NException if the serialization fails
		/// </summary>
		/// <param name="control">The NThinDiagramControl that has invoked the serialization</param>
		/// <param name="document">The NDrawingDocument that needs to be serialized</param>
		void Serialize(NThinDiagramControl control, NDrawingDocument document);



		// Delegates the XML deserialization of the diagram document to the callback object; throws an NException if the deserialization fails
		/// <summary>
		/// Delegates the XML deserialization of the diagram document to the callback object; throws an NException if the deserialization fails
		/// </summary>
		/// <param name="control">The NThinDiagramControl that has invoked the deserialization</param>
		NDrawingDocument Deserialize(NThinDiagramControl control);
	}
}
