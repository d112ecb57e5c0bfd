/*
 * Turns .NET values into JavaScript source and registers or renders the client files a thin web
 * control needs. ScriptBuilder collects script text in one StringBuilder. Its AppendCall and
 * AppendFormatted methods hand each argument to AppendParam, which takes the formatter whose
 * m_Type equals the argument's runtime type from a static table; that formatter writes straight
 * into the shared builder. Block helpers such as BeginIf/EndIf and
 * BeginDocumentReady/EndDocumentReady only emit text, so callers must pair them. The
 * ClientRenderer subclasses either register a resource with the page's ClientScriptManager or
 * write the matching link or script tag into a builder.
 */
namespace Nevron.ThinWeb
{
	/// <summary>
	/// Base for the per-type writers in ScriptBuilder's formatter table; each subclass sets m_Type
	/// in its constructor and casts the param to that type in AppendParam.
	/// </summary>
	internal abstract class ScriptParamFormatter
	{
		#region Constructors

		#region protected
		protected ScriptParamFormatter()
		{
		} 
		#endregion

		#endregion

		#region Public Members

		public abstract void AppendParam(ScriptBuilder writer, object param);
 
		#endregion

		#region Protected Members

		protected static string FormatBoolValue(bool value)
		{
			if(value) return "true";
			else return "false";
		}
		/// <summary>
		/// These helpers use the invariant culture so the text parses as a JavaScript number
		/// whatever the server locale; a double 1.5 is written 1.5, never 1,5.
		/// </summary>
		protected static string FormatIntValue(int value)
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		protected static string FormatFloatValue(float value)
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
		protected static string FormatDoubleValue(double value)
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		} 
		#endregion	

		#region Fields

		/// <summary>
		/// Exact runtime type this formatter handles; ScriptBuilder.AppendParam compares it with
		/// ==, so a derived type never matches.
		/// </summary>
		internal System.Type m_Type;

		#endregion
	};
	internal class StringParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal StringParamFormatter()
		{
			m_Type = typeof(string);
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// The string goes between double quotes, escaped as the command lists write strings.
		/// </summary>
		public override void AppendParam(ScriptBuilder writer, object param)
		{
			new NJSStringBuilder(writer.m_Builder).Write((string)param);
		}

		#endregion
	};
	/// <summary>
	/// Marks a string to be written through the hex conversion instead of as an escaped string
	/// literal; HexStringParamFormatter is chosen by this type.
	/// </summary>
	public class NHexString 
	{
		public NHexString(string value)
		{
			m_Value = value;
		}

		internal string m_Value;
	};
	internal class HexStringParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal HexStringParamFormatter()
		{
			m_Type = typeof(NHexString);
		}
		#endregion
		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			// The converted text is wrapped in double quotes, so the client receives it as a
			// string literal.
			writer.m_Builder.Append("\"");
			writer.m_Builder.Append(NSystem.ToHexStringUTF16((((NHexString)param).m_Value)));
			writer.m_Builder.Append("\"");
		}

		#endregion
	};
	internal class BoolParamFormatter : ScriptParamFormatter
	{
		#region Constructors

		internal BoolParamFormatter()
		{
			m_Type = typeof(bool);
		}

		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			writer.m_Builder.Append(FormatBoolValue((bool)param));
		}

		#endregion
	};
	internal class IntParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal IntParamFormatter()
		{
			m_Type = typeof(int);
		}
		#endregion
		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			writer.m_Builder.Append(FormatIntValue((int)param));
		}

		#endregion
	};
	internal class FloatParamFormatter : ScriptParamFormatter
	{
		#region Constructors

		internal FloatParamFormatter()
		{
			m_Type = typeof(float);
		}

		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			writer.m_Builder.Append(FormatFloatValue((float)param));
		}

		#endregion
	};
	internal class DoubleParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal DoubleParamFormatter()
		{
			m_Type = typeof(double);
		}
		#endregion
		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			writer.m_Builder.Append(FormatDoubleValue((double)param));
		}

		#endregion
	};
	internal class RectangleParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal RectangleParamFormatter()
		{
			m_Type = typeof(Nevron.GraphicsCore.NRectangle);
		}
		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			// Written as new NRect(x, y, width, height), for example new NRect(10, 20, 300, 200).
			Nevron.GraphicsCore.NRectangle value = (Nevron.GraphicsCore.NRectangle)param;

			writer.m_Builder.Append("new NRect(" 
				+ FormatIntValue(value.X) + ", " 
				+ FormatIntValue(value.Y) + ", " 
				+ FormatIntValue(value.Width) + ", " 
				+ FormatIntValue(value.Height) + ")"); 
		}

		#endregion
	};
	internal class RectangleFParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal RectangleFParamFormatter()
		{
			m_Type = typeof(Nevron.GraphicsCore.NRectangleF);
		}
		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			// Each coordinate is truncated to int and then formatted as a float, so X = 10.7 is
			// written 10 and -2.5 is written -2, the same text the integer rectangle would give.
			Nevron.GraphicsCore.NRectangleF value = (Nevron.GraphicsCore.NRectangleF)param;

			writer.m_Builder.Append("new NRect(" 
				+ FormatFloatValue((int)value.X) + ", " 
				+ FormatFloatValue((int)value.Y) + ", " 
				+ FormatFloatValue((int)value.Width) + ", " 
				+ FormatFloatValue((int)value.Height) + ")"); 
		}

		#endregion
	};
	internal class SizeParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal SizeParamFormatter()
		{
			m_Type = typeof(Nevron.GraphicsCore.NSize);
		}
		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			Nevron.GraphicsCore.NSize value = (Nevron.GraphicsCore.NSize)param;

			writer.m_Builder.Append("new NSize(" 
				+ FormatIntValue(value.Width) + ", " 
				+ FormatIntValue(value.Height) + ")"); 
		}

		#endregion
	};
	internal class PointParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal PointParamFormatter()
		{
			m_Type = typeof(Nevron.GraphicsCore.NPoint);
		}
		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			Nevron.GraphicsCore.NPoint value = (Nevron.GraphicsCore.NPoint)param;

			writer.m_Builder.Append("new NPoint(" 
				+ FormatIntValue(value.X) + ", " 
				+ FormatIntValue(value.Y) + ")"); 
		}

		#endregion
	};
	/// <summary>
	/// Wraps a name that must reach the script unquoted, such as a variable name, unlike a string,
	/// which is quoted.
	/// </summary>
	internal struct ScriptIdentifier
	{
		#region Constructors

		internal ScriptIdentifier(string name)
		{
			m_Name = name;
		} 
		#endregion

		public string m_Name;
	};
	internal class ScriptIdentifierParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal ScriptIdentifierParamFormatter()
		{
			m_Type = typeof(ScriptIdentifier);
		}
		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			ScriptIdentifier value = (ScriptIdentifier)param;
			// Appended as is, so the name must already be a valid JavaScript expression.
			writer.m_Builder.Append(value.m_Name);
		}

		#endregion
	};
	internal class GuidParamFormatter : ScriptParamFormatter
	{
		#region Constructors
		internal GuidParamFormatter()
		{
			m_Type = typeof(System.Guid);
		}
		#endregion

		#region Public Methods

		public override void AppendParam(ScriptBuilder writer, object param)
		{
			System.Guid value = (System.Guid)param;

			// Guid.ToString gives the hyphenated 32-digit form, placed between double quotes as a
			// string literal.
			writer.m_Builder.Append("\"");
			writer.m_Builder.Append(value.ToString());
			writer.m_Builder.Append("\"");
		}

		#endregion
	};
	/// <summary>
	/// Collects script text for one control; formatters write into m_Builder directly, and
	/// m_Control supplies the host selector, the client source and the jQuery setting.
	/// </summary>
	internal class ScriptBuilder 
	{
		#region Constructors

		public ScriptBuilder(NAspNetThinWebControl control)
		{
			m_Control = control;
			// The buffer does not have to grow until the text passes 10000 characters.
			m_Builder = new System.Text.StringBuilder(10000);
		}
		#endregion
 
		#region Public Methods

		public void Reset()
		{
			// Clears the text but keeps the allocated capacity, so the same builder can be reused
			// for the next script.
			m_Builder.Length = 0;
		}
		public string Flush()
		{
			// Returns the text so far without clearing it; call Reset before building an unrelated
			// script.
			return m_Builder.ToString();
		}

		public void BeginIf(string statement)
		{
			// Writes if(statement){ and a line break; the condition goes in verbatim and needs a
			// matching EndIf.
			m_Builder.Append("if(");
			m_Builder.Append(statement);
			AppendSoftLine("){");
		}
		public void Else()
		{
			// Closes the if block and opens the else block, so it belongs between BeginIf and
			// EndIf.
			AppendSoftLine("}");
			AppendSoftLine("else {");
		}
		public void EndIf()
		{
			AppendSoftLine("}");
		}

		public void BeginFunction()
		{
			AppendSoftLine("function(){");
		}
		public void BeginFunction(string name)
		{
			// The name goes straight before the brace, so it must carry its own parameter list:
			// "init()" gives function init(){.
			AppendSoftLine("function " + name + "{");
		}
		public void EndFunction()
		{
			AppendSoftLine("}");
		}
		public void EndFunctionStatement()
		{
			// Closes with }; for a function expression that ends an assignment statement, where
			// EndFunction writes only }.
			AppendSoftLine("};");
		}


		/// <summary>
		/// Each fixed-arity overload writes name(, the arguments separated by commas, then ); and a
		/// line break, without allocating an array; AppendCall("f", 1, true) yields f(1,true);.
		/// </summary>
		public void AppendCall(string functionName, object param1, object param2,object param3,object param4,
			object param5,object param6,object param7,object param8,object param9,object param10)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);
			m_Builder.Append(",");
			AppendParam(param5);
			m_Builder.Append(",");
			AppendParam(param6);
			m_Builder.Append(",");
			AppendParam(param7);
			m_Builder.Append(",");
			AppendParam(param8);
			m_Builder.Append(",");
			AppendParam(param9);
			m_Builder.Append(",");
			AppendParam(param10);
	
			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2,object param3,object param4,
			object param5,object param6,object param7,object param8,object param9)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);
			m_Builder.Append(",");
			AppendParam(param5);
			m_Builder.Append(",");
			AppendParam(param6);
			m_Builder.Append(",");
			AppendParam(param7);
			m_Builder.Append(",");
			AppendParam(param8);
			m_Builder.Append(",");
			AppendParam(param9);
	
			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2,object param3,object param4,
			object param5,object param6,object param7,object param8)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);
			m_Builder.Append(",");
			AppendParam(param5);
			m_Builder.Append(",");
			AppendParam(param6);
			m_Builder.Append(",");
			AppendParam(param7);
			m_Builder.Append(",");
			AppendParam(param8);
	
			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2,object param3,object param4,
			object param5,object param6,object param7)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);
			m_Builder.Append(",");
			AppendParam(param5);
			m_Builder.Append(",");
			AppendParam(param6);
			m_Builder.Append(",");
			AppendParam(param7);
	
			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2,object param3,object param4,
			object param5,object param6)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);
			m_Builder.Append(",");
			AppendParam(param5);
			m_Builder.Append(",");
			AppendParam(param6);
	
			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2,object param3,object param4,
			object param5)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);
			m_Builder.Append(",");
			AppendParam(param5);
	
			AppendStatement(")");
		}

		public void AppendCall(string functionName, object param1, object param2,object param3,object param4)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);
			m_Builder.Append(",");
			AppendParam(param4);

			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2,object param3)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);
			m_Builder.Append(",");
			AppendParam(param3);

			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1, object param2)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);
			m_Builder.Append(",");
			AppendParam(param2);

			AppendStatement(")");
		}
		public void AppendCall(string functionName, object param1)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			AppendParam(param1);

			AppendStatement(")");
		}
		public void AppendCall(string functionName, object[] parameters)
		{
			m_Builder.Append(functionName);
			m_Builder.Append("(");

			// For an empty array upperBound is -1, the loop does not run and the output is f();
			// with no arguments.
			int upperBound = parameters.Length - 1;
			for(int i = 0; i <= upperBound; i++)
			{
				AppendParam(parameters[i]);

				// A comma follows every argument except the last.
				if(i != upperBound)
				{
					m_Builder.Append(",");
				}
			}

			AppendStatement(")");
		}

		/// <summary>
		/// Like the array AppendCall but with free text around the list: AppendFormatted("x = [",
		/// {1, 2}, "]") writes x = [1,2]; and a line break.
		/// </summary>
		public void AppendFormatted(string prefix, object[] parameters, string suffix)
		{
			int up = parameters.Length- 1;

			m_Builder.Append(prefix);
			for(int i = 0; i <= up; i++)
			{
				AppendParam(parameters[i]);
				if(i != up) 
				{
					m_Builder.Append(",");
				}
			}
			AppendStatement(suffix);
		}

		public void AppendParam(object param)
		{
			// Null becomes the JavaScript null literal and is not looked up by type.
			if(param == null)
			{
				m_Builder.Append("null");
				return;
			}

			System.Type type = param.GetType();

			int upNum = s_Formatters.Length;
			// Linear search over the static table; each type appears once, so the first match is
			// the only one, and a value whose type has no formatter writes nothing.
			for(int i = 0; i < upNum; i++)
			{
				ScriptParamFormatter formatter = s_Formatters[i];
				if(formatter.m_Type == type)
				{
					formatter.AppendParam(this, param);
					return;
				}
			}
		}
		public void AppendVerbatim(string s)
		{
			m_Builder.Append(s);
		}
		public void AppendStatement(string s)
		{
			// Adds the semicolon and a line break after s; every AppendCall ends through here.
			m_Builder.Append(s);
			m_Builder.Append(";");
			m_Builder.AppendLine();
		}
		public void AppendSoftLine(string s)
		{
			m_Builder.Append(s);
			m_Builder.AppendLine();
		}

		/// <summary>
		/// With create set, the control's full client script source is emitted; otherwise the
		/// script fetches the existing client node from the element matched by the control's state
		/// selector. declareHostVariable picks var host = over host =, the latter for a host
		/// variable already in scope.
		/// </summary>
		public void AppendHostVar(bool create, bool declareHostVariable)
		{
			if(create)
			{
				AppendVerbatim(m_Control.GetClientScriptSource(declareHostVariable));
			}
			else 
			{
				if(declareHostVariable)
				{
					AppendVerbatim("var host = NClientNode.GetFromHtmlElement($(\"" + m_Control.GetStateSelector() + "\")[0]);");
				}
				else
				{
					AppendVerbatim("host = NClientNode.GetFromHtmlElement($(\"" + m_Control.GetStateSelector() + "\")[0]);");
				}
			}
		}


		public void BeginDocumentReady()
		{
			// Begin and End both read this setting, so they match only while it stays unchanged
			// between the calls; when it is set the script runs inside $(document).ready,
			// otherwise inside a plain block.
			if(m_Control.ServerSettings.JQuery.ExecuteAllScriptsInDocumentReady)
			{
				AppendVerbatim("$(document).ready(function() {");
			}
			else
			{
				AppendVerbatim("{");
			}
		} 
		public void EndDocumentReady()
		{
			if(m_Control.ServerSettings.JQuery.ExecuteAllScriptsInDocumentReady)
			{
				// Closes both the ready callback and the ready call with }); plus a line break.
				AppendStatement("})");
			}
			else
			{
				AppendVerbatim("}");
			}
		}

		public void AppendChars(char []chars, int startIndex, int length)
		{
		} 
		#endregion

		#region Fields

		/// <summary>
		/// Shared by all builders, with one formatter per supported argument type, twelve in all.
		/// </summary>
		static ScriptParamFormatter []s_Formatters = new ScriptParamFormatter[]
			{
				new StringParamFormatter(),
				new HexStringParamFormatter(),
				new BoolParamFormatter(),
				new IntParamFormatter(),
				new FloatParamFormatter(),
				new DoubleParamFormatter(),
				new RectangleParamFormatter(),
				new RectangleFParamFormatter(),
				new SizeParamFormatter(),
				new PointParamFormatter(),
				new ScriptIdentifierParamFormatter(),
				new GuidParamFormatter()
			};

		/// <summary>
		/// Internal so the formatters can append to it directly.
		/// </summary>
		internal System.Text.StringBuilder m_Builder;
		private NAspNetThinWebControl       m_Control;

		#endregion
	};
	/// <summary>
	/// Supplies the control's CSS either inline through the page's client script manager or as a
	/// stylesheet link to the control's service URL.
	/// </summary>
	internal class InlineCssResource : ClientRenderer
	{
		#region Constructors

		public InlineCssResource()
		{
		} 
		#endregion

		#region Internal Methods

		internal override void Register(NAspNetThinWebControl control, System.Web.UI.ClientScriptManager clientScript, System.Type type)
		{
			// Embeds the selector text from the server settings in a style block; with a fixed
			// key, ClientScriptManager keeps one block per type even when several controls
			// register.
			string style = control.ServerSettings.Css.BuildSelectorText();
			string src   = "\r\n<style type=\"text/css\">" + style + "</style>";

			clientScript.RegisterClientScriptBlock(type, "Nevron.ThinWeb.Minified.NCssAll.css", src);
		}
		internal override void Render(NAspNetThinWebControl control, System.Text.StringBuilder builder)
		{
			string cssFileURL = GetCssUrl(control);
			builder.AppendLine("<link rel=StyleSheet href=\"" + cssFileURL + "\" type=\"text/css\">");
		}

		private string GetCssUrl(NAspNetThinWebControl control)
		{
			// The URL carries a LoadStateRequest for the control's StateId, a UniqueIdRequest and
			// a SaveCssRequest, in that order; BuildServiceUrl turns them into the link target.
			ClientRequestList parameters = new ClientRequestList();
			parameters.Add(new LoadStateRequest(control.StateId));
			parameters.Add(new UniqueIdRequest());
			parameters.Add(new SaveCssRequest());

			return control.BuildServiceUrl(parameters);
		} 
		#endregion
	};
	/// <summary>
	/// Register and Render both do nothing, so this renderer adds no output to the page.
	/// </summary>
	internal class EmptyWebResource : ClientRenderer
	{
		#region Constructors

		public EmptyWebResource()
		{
		} 
		#endregion

		#region Internal Methods

		internal override void Register(NAspNetThinWebControl control, System.Web.UI.ClientScriptManager clientScript, System.Type type)
		{
		}
		internal override void Render(NAspNetThinWebControl control, System.Text.StringBuilder builder)
		{
		} 
		#endregion

		#region Fields

		protected ContentKind	m_Type;
		protected string		m_Source;

		#endregion
	};
	/// <summary>
	/// Serves a script embedded in a named assembly through the control's service URL, either as a
	/// registered include or as a script tag.
	/// </summary>
	internal class AssemblyResource : ClientRenderer
	{
		#region Constructors
		public AssemblyResource(string assemblyName, string resourcePath)
		{
			m_ResourcePath = resourcePath;
			m_AssemblyName = assemblyName;
		} 
		#endregion

		#region Internal Methods

		internal override void Register(NAspNetThinWebControl control, System.Web.UI.ClientScriptManager clientScript, System.Type type)
		{
			// The resource path is the include key, so two instances with the same path are
			// included once per type.
			clientScript.RegisterClientScriptInclude(type, m_ResourcePath, GetScriptUrl(control));
		}
		internal override void Render(NAspNetThinWebControl control, System.Text.StringBuilder builder)
		{
			builder.AppendLine("<script src=\"" + GetScriptUrl(control) + "\" type=\"text/javascript\"></script>");
		}

		private string GetScriptUrl(NAspNetThinWebControl control)
		{
			ClientRequestList parameters = new ClientRequestList();

			parameters.Add(new AssemblyScriptResource(m_AssemblyName, m_ResourcePath));

			return control.BuildServiceUrl(parameters);
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Returns an empty string when the assembly is not found in the domain or holds no
		/// resource at that path; otherwise returns the whole resource as text.
		/// </summary>
		private string GetResource()
		{
			Nevron.Reflection.NAssemblyInfo assemblyInfo = Nevron.Reflection.NAssemblyInfo.FindAssemblyInDoman(m_AssemblyName);

			if (assemblyInfo == null)
				return string.Empty;

			System.IO.Stream stream = assemblyInfo.Assembly.GetManifestResourceStream(m_ResourcePath);
			if (stream == null) return string.Empty;
			System.IO.StreamReader reader = new System.IO.StreamReader(stream);

			string resource = reader.ReadToEnd();
			return resource;
		} 
		#endregion

		#region Fields
		protected string    m_ResourcePath;
		private string		m_AssemblyName;
		#endregion
	};
	internal class ScriptUrlResource : ClientRenderer
	{
		#region Constructors
		public ScriptUrlResource(string source)
		{
			m_Source = source;
		} 
		#endregion

		#region Internal Methods

		internal override void Register(NAspNetThinWebControl control, System.Web.UI.ClientScriptManager clientScript, System.Type type)
		{
			// The URL also serves as the registration key, so registering the same URL again adds
			// no second include.
			clientScript.RegisterClientScriptInclude(type, m_Source, m_Source);
		}
		internal override void Render(NAspNetThinWebControl control, System.Text.StringBuilder builder)
		{
			builder.AppendLine("<script src=\"" + m_Source + "\" type=\"text/javascript\"></script>");
		} 
		#endregion

		#region Fields
		protected ContentKind	m_Type;
		protected string		m_Source;
		#endregion
	};
}
