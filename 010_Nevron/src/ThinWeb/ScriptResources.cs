using System;
using System.Diagnostics;

namespace Nevron.ThinWeb
{
	#region Script and style renderers

	/// <summary>
	/// Renders no script (jQuery supplied by the page).
	/// </summary>
	internal class EmptyScriptResource : EmptyWebResource
	{
	}

	/// <summary>
	/// A script embedded in an assembly and served through the control's service URL.
	/// </summary>
	internal class EmbeddedScriptResource : AssemblyResource
	{
		public EmbeddedScriptResource(string assemblyName, string resourcePath)
			: base(assemblyName, resourcePath)
		{
		}
	}

	/// <summary>
	/// A script included from a URL.
	/// </summary>
	internal class UrlScriptResource : ScriptUrlResource
	{
		public UrlScriptResource(string url)
			: base(url)
		{
		}
	}

	/// <summary>
	/// Renders the css of the control's css settings.
	/// </summary>
	internal class CssRenderer : InlineCssResource
	{
	}

	#endregion

	#region Resource requests

	/// <summary>
	/// Serves a script embedded in an assembly (registered under the name of AssemblyScriptResource).
	/// </summary>
	internal class AssemblyScriptRequest : AssemblyScriptResource
	{
		public AssemblyScriptRequest()
		{
		}

		public AssemblyScriptRequest(string assemblyName, string path)
			: base(assemblyName, path)
		{
		}
	}

	/// <summary>
	/// Serves a style sheet embedded in an assembly.
	/// </summary>
	internal class AssemblyStyleRequest : ResourceRequest
	{
		public AssemblyStyleRequest()
		{
		}

		public AssemblyStyleRequest(string assemblyName, string path)
			: base(assemblyName, path)
		{
		}

		internal override string Name
		{
			get { return m_Name; }
		}

		internal override void Process(NRequestContext context)
		{
			System.IO.Stream stream = GetStreamFromResouce();
			if (stream == null)
			{
				ResourceDiagnostics.ReportMissingResource(paramList.GetString(m_Path));
				return;
			}

			string text = new System.IO.StreamReader(stream).ReadToEnd();
			context.SetOutput(new NTextResponseOutput(NTextResponseOutput.m_MimeCSS, text));
		}

		internal static string m_Name = "SRS";
	}

	/// <summary>
	/// Serves the client script source of the control.
	/// </summary>
	internal class SourceRequest : ClientRequest
	{
		internal override string Name
		{
			get { return m_Name; }
		}

		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			control.Responses.Clear();
			context.SetOutput(new NTextResponseOutput(NTextResponseOutput.m_MimeJavaScript, control.GetClientScriptSource(false)));
		}

		internal static string m_Name = "SRC";
	}

	#endregion

	#region Helpers

	/// <summary>
	/// The script builder the toolbar actions write their scripts with.
	/// </summary>
	internal class NCodeWriter : ScriptBuilder
	{
		public NCodeWriter(NAspNetThinWebControl control)
			: base(control)
		{
		}
	}

	internal static class ResourceDiagnostics
	{
		internal static void ReportMissingResource(string path)
		{
			Trace.WriteLine("Nevron.ThinWeb: the embedded resource [" + path + "] was not found");
		}
	}

	internal static class ClientScript
	{
		/// <summary>
		/// The client function that image map areas call.
		/// </summary>
		internal const string ScriptCallback = "NClientNode.ImageMapCallback";
	}

	#endregion
}
