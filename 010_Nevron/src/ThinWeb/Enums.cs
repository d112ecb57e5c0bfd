namespace Nevron.ThinWeb
{
	/// <summary>
	/// Specifies how images are provided.
	/// </summary>
	public enum ImageMode
	{
		TempFile = 0,
		Service = 1,
	}

	/// <summary>
	/// Specifies how images are served to the browser.
	/// </summary>
	public enum ImageServeMode
	{
		Request = 0,
		Embed = 1,
		Auto = 2,
	}

	/// <summary>
	/// Specifies where the jQuery script is taken from.
	/// </summary>
	public enum JQuerySourceType
	{
		None = 0,
		Embedded = 1,
		Url = 2,
	}

	/// <summary>
	/// Specifies a mouse button.
	/// </summary>
	public enum MouseButton
	{
		/// <summary>
		/// Values start at 1; NBrowserMouseEventArgs casts its raw code to this type.
		/// </summary>
		Left = 1,
		Middle = 2,
		Right = 3,
	}

	/// <summary>
	/// Specifies a mouse event.
	/// </summary>
	public enum MouseEvent
	{
		/// <summary>
		/// These values pick the callback in NServerMouseEventTool.RaiseMouseEvent.
		/// </summary>
		MouseDown = 0,
		MouseMove = 1,
		MouseUp = 2,
		MouseLeave = 3,
		MouseHover = 4,
		MouseEnter = 5,
		MouseClick = 6,
		MouseDoubleClick = 7,
	}

	internal enum ResourceLocation
	{
		Resource = 0,
		Url = 1,
	}

	internal enum ContentKind
	{
		Text = 0,
		JavaScript = 1,
	}

	/// <summary>
	/// Flag values that can be combined with bitwise OR.
	/// </summary>
	internal enum ControlParts
	{
		None = 0,
		View = 1,
		Toolbar = 2,
		Tooltip = 4,
		Status = 8,
		/// <summary>
		/// All covers only View and Toolbar (1 | 2 = 3), not Tooltip or Status.
		/// </summary>
		All = 3,
	}
}
