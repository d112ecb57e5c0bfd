/*
 * Describes commands for the web plugin as a name plus optional arguments, and packs a list of
 * them into one string. Pack walks the list in order and hands each command to a CommandPacker.
 * The packer writes the name and then each argument through the inherited JavaScript string
 * builder, and finally returns the flushed text.
 */
namespace Nevron.ThinWeb
{
/// <summary>
/// A client-side command that can be received by the web plugin
/// </summary>
public sealed class NClientCommand
{
	#region Constructors

	public NClientCommand()
	{
		// The name stays null here. A null argument array means the command is packed as its name
		// alone.
		m_Arguments = null;
	}

	public NClientCommand(string name)
	{
		m_Name = name;
		m_Arguments = null;
	}

	public NClientCommand(string name, params object[] arguments)
	{
		m_Name = name;
		m_Arguments = arguments;
	}

	#endregion

	#region Nested Values

	internal static string ShowErrorCommand = "ShowError";
	internal static string RemoveToolbarCommand = "RemoveToolbar";
	internal static string CreateToolbarCommand = "CreateToolbar";
	internal static string CreateToolbarCheckButtonCommand = "CreateToolbarCheckButton";
    internal static string CreateToolbarButtonCommand = "CreateToolbarButton";
	internal static string CreateToolbarSeparatorCommand = "CreateToolbarSeparator";
	internal static string CreateBrowserRedirectToolCommand = "CreateBrowserRedirectTool";
	internal static string CreateClientMouseEventToolCommand = "CreateClientMouseEventTool";
	internal static string SetAutoUpdateCommand = "SetAutoUpdate";
	internal static string ClearClientToolsCommand = "ClearClientTools";
	internal static string CreateCursorToolCommand = "CreateCursorTool";
	internal static string CreatePostbackToolCommand = "CreatePostbackTool";
	internal static string CreateServerMouseEventToolCommand = "CreateServerMouseEventTool";
	internal static string CreateTooltipToolCommand = "CreateTooltipTool";
    internal static string CustomCommand = "CustomCommand";

	#endregion

	#region Data Members

	public string m_Name;
	public object[] m_Arguments;

	#endregion
}

/// <summary>
/// Command list
/// </summary>
public class NClientCommandList : System.Collections.Generic.List<NClientCommand>
{
	#region Construction

	/// <summary>
	/// Constructor
	/// </summary>
	public NClientCommandList()
	{

	}

	#endregion

	#region Methods

	public string Pack()
	{
		CommandPacker sb = new CommandPacker();

		int count = this.Count;
		for (int i = 0; i < count; i++)
		{
			NClientCommand command = this[i];

			// AppendCommand skips null entries in the list.
			sb.AppendCommand(command);
		}

		return sb.Flush();
	}

	#endregion
}

/// <summary>
/// A string builder that builds the arguments
/// </summary>
internal class CommandPacker : NJSStringBuilder
{
	#region Construction

	public CommandPacker()
		: base(null)
	{
	}

	#endregion

	#region Methods

	public void AppendCommand(NClientCommand command)
	{
		if (command == null)
			return;

		// The cast picks the same object overload of Write that is used for the arguments.
		base.Write((object)command.m_Name);

		object[] arguments = command.m_Arguments;
		if (arguments == null)
			return;

		// Arguments follow the name in array order, and no count is written. For example, name X
		// with arguments 1 and "a" is written as three values in sequence.
		int count = arguments.Length;
		for (int i = 0; i < count; i++)
		{
			base.Write(arguments[i]);
		}
	}

	#endregion
}
}
