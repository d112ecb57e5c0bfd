/*
 * Holds the server-side plumbing of the thin web control. Client requests arrive as one packed
 * string; ClientRequestList.Parse splits it into named requests through
 * control.ClientResources.Create, and each request's ParamList decodes its typed name=value
 * settings. Process then runs the requests in order against an NRequestContext. Each request may
 * queue control responses or set the single binary or text output. Pack does the reverse of Parse.
 * The file also defines the server image settings, which include an update counter and the image
 * serve mode, and the cached resource containers.
 */
using System;
using System.Security;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web.UI;
using System.Web;
using System.IO;
using System.Web.UI.Design;
using System.Drawing;

using Nevron.GraphicsCore;
using Nevron.Serialization;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Base client interface implementation.
	/// </summary>
	internal abstract class ClientRenderer
	{
		#region Methods
		internal abstract void Register(NAspNetThinWebControl control, ClientScriptManager scriptManager, Type type);
		internal abstract void Render(NAspNetThinWebControl control, StringBuilder builder);
		#endregion
	}

	/// <summary>
	/// NPostbackEventArgs
	/// </summary>
	public class NPostbackEventArgs : EventArgs
	{
		#region Fields

		private NPoint m_MousePosition;
		private NPoint m_PageMousePosition;
		#endregion

		#region Constructors
		public NPostbackEventArgs()
		{
		}
		/// <summary>
		/// The second point is exposed as PageMousePosition.
		/// </summary>
		public NPostbackEventArgs(NPoint mousePosition, NPoint relativeMousePosition)
		{
			this.m_MousePosition = mousePosition;
			this.m_PageMousePosition = relativeMousePosition;
		}
		#endregion

		#region Properties
		public NPoint MousePosition
		{
			get
			{
				return this.m_MousePosition;
			}
		}
		public NPoint PageMousePosition
		{
			get
			{
				return this.m_PageMousePosition;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Expects exactly four comma-separated numbers: the first two give MousePosition and the
		/// last two give PageMousePosition. Any other count, a null text or an unparsable value
		/// yields null instead of an exception.
		/// </summary>
		internal static NPostbackEventArgs Parse(string text)
		{
			try
			{
				string[] coords = text.Split(',');
				if (coords.Length != 4)
					return null;

				int[] icoords = new int[coords.Length];
				for (int i = 0; i < coords.Length; i++)
					icoords[i] = (int)float.Parse(coords[i], CultureInfo.InvariantCulture);

				return new NPostbackEventArgs(new NPoint(icoords[0], icoords[1]), new NPoint(icoords[2], icoords[3]));
			}
			catch (Exception)
			{
				return null;
			}
		}
		#endregion
	}

	/// <summary>
	/// Class: NServerSettings
	/// Represents server image settings, used when processing the resulting image on the server.
	/// </summary>
	[Serializable]
	public class NServerSettings
	{
		#region Fields

		internal bool autoUpdateEnabled;
		internal int autoUpdateDelay;
		private long m_UpdateNumber;
		private int m_TileCacheSize;
		private ImageServeMode m_ImageServeMode;
		private bool m_DisplayErrorMessages;

		private NJQuerySettings m_JQuery;
		private NCssSettings m_Css;
		#endregion

		#region Constructors
		/// <summary>
		/// By default auto update is off with an interval of 1000, errors are displayed, the tile
		/// cache size is 2000, the serve mode is Auto and the update counter starts at 0.
		/// </summary>
		public NServerSettings()
		{
			this.autoUpdateEnabled = false;
			this.autoUpdateDelay = 1000;
			this.m_DisplayErrorMessages = true;

			this.m_TileCacheSize = 2000;
			this.m_ImageServeMode = ImageServeMode.Auto;
			this.m_UpdateNumber = 0;

			this.m_JQuery = new NJQuerySettings();
			this.m_Css = new NCssSettings();
		}
		#endregion

		#region Properties
		public int TileCacheSize
		{
			get
			{
				return this.m_TileCacheSize;
			}
			set
			{
				this.m_TileCacheSize = value;
			}
		}
		public ImageServeMode ImageServeMode
		{
			get
			{
				return this.m_ImageServeMode;
			}
			set
			{
				this.m_ImageServeMode = value;
			}
		}
		public bool EnableAutoUpdate
		{
			get
			{
				return this.autoUpdateEnabled;
			}
			set
			{
				this.autoUpdateEnabled = value;
			}
		}
		public int AutoUpdateInterval
		{
			get
			{
				return this.autoUpdateDelay;
			}
			set
			{
				this.autoUpdateDelay = value;
			}
		}
		public bool DisplayErrorMessages
		{
			get
			{
				return this.m_DisplayErrorMessages;
			}
			set
			{
				this.m_DisplayErrorMessages = value;
			}
		}
		public NJQuerySettings JQuery
		{
			get
			{
				return this.m_JQuery;
			}
			set
			{
				this.m_JQuery = value;
			}
		}
		public NCssSettings Css
		{
			get
			{
				return this.m_Css;
			}
			set
			{
				this.m_Css = value;
			}
		}
		internal long CurrentUpdateNumber
		{
			get
			{
				return this.m_UpdateNumber;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Decides between a separate image request and embedding. Request mode is always true and
		/// Embed mode is always false. Auto mode picks the request only for Internet Explorer below
		/// version 9.
		/// </summary>
		internal bool ShouldRequestImage(int imageSize)
		{
			switch (this.m_ImageServeMode)
			{
				case ImageServeMode.Request:
					return true;

				case ImageServeMode.Embed:
					return false;

				case ImageServeMode.Auto:
					HttpBrowserCapabilities browser = HttpContext.Current.Request.Browser;
					// In Auto mode, IE 7 or older always requests the image. IE 8 requests it only
					// for sizes of 32000 or more, so 40000 gives true and 10000 gives false. Every
					// other browser embeds.
					if (browser.Browser == "IE" && browser.MajorVersion < 9 && (browser.MajorVersion <= 7 || imageSize >= 32000))
						return true;

					return false;
			}

			// A serve mode value outside the three handled cases falls back to embedding.
			return false;
		}
		/// <summary>
		/// Pre-increments, so the first call on fresh settings returns 1, and CurrentUpdateNumber
		/// then reads 1.
		/// </summary>
		internal long NextUpdateNumber()
		{
			return ++this.m_UpdateNumber;
		}
		internal NSize ClampToTileSize(NSize size)
		{
			int w = Math.Max(size.Width, this.m_TileCacheSize);
			int h = Math.Max(size.Height, this.m_TileCacheSize);

			return new NSize(w, h);
		}
		/// <summary>
		/// Starts a new update: images cached for earlier updates are dropped by GetImageUrl.
		/// </summary>
		internal void PrepareUpdate()
		{
			NextUpdateNumber();
		}
		#endregion
	}

	/// <summary>
	/// Class: CachedResource
	/// </summary>
	[Serializable]
	internal class CachedResource
	{
		/// <summary>
		/// A cached payload, made of an id, a MIME type and the encoded bytes; RemoveResource in
		/// ResourceBucket finds entries by m_Id.
		/// </summary>
		internal string m_MimeType;
		internal string m_Id;
		internal byte[] m_Bytes;
		internal int m_Length;

		public CachedResource()
		{ }
		/// <summary>
		/// Copies only the first length bytes, so the caller may pass a larger buffer. A length
		/// greater than bytes.Length makes Array.Copy throw.
		/// </summary>
		public CachedResource(string id, string mimeType, byte[] bytes, int length)
		{
			this.m_Id = id;
			this.m_MimeType = mimeType;

			this.m_Bytes = new byte[length];
			Array.Copy(bytes, m_Bytes, length);
		}
		public CachedResource(string id, string mimeType, INImage image)
		{
			this.m_Id = id;
			this.m_MimeType = mimeType;
			this.m_Bytes = image.SaveToByteArray(NImageFormat.CreateImageFormat(mimeType));
		}
		/// <summary>
		/// Always encodes as PNG, whatever the bitmap's own format, and takes the MIME type from
		/// the PNG format.
		/// </summary>
		public CachedResource(string id, Bitmap bitmap)
		{
			this.m_Id = id;

			// save the bitmap to stream using an image format
			NPngImageFormat pngFormat = new NPngImageFormat();
			using (NRasterImage image = new NRasterImage(bitmap))
			{
				m_MimeType = pngFormat.GetMimeType();
				m_Bytes = image.SaveToByteArray(pngFormat);

				// detach the bitmap from the image,
				// because the bitmap is not owned by the image
				// and its disposal should not be done by it.
				image.Detach();
			}
		}
		public CachedResource(string id, INImage image, INImageFormat format)
		{
			this.m_Id = id;
			this.m_MimeType = format.GetMimeType();
			this.m_Bytes = image.SaveToByteArray(format);
			// Only this constructor fills m_Length, from the encoded byte count.
			this.m_Length = m_Bytes.Length;
		}
	}
	/// <summary>
	/// Class: ResourceBucket
	/// </summary>
	[Serializable]
	internal class ResourceBucket
	{
		/// <summary>
		/// A group of cached resources tagged with the id of the object that owns them.
		/// </summary>
		internal long ownerId;
		internal List<CachedResource> resources;

		public ResourceBucket()
		{
			this.resources = new List<CachedResource>();
		}
		public ResourceBucket(long ownerId)
		{
			this.ownerId = ownerId;
			this.resources = new List<CachedResource>();
		}
		/// <summary>
		/// Removes and returns the first resource whose id matches, or returns null when none does;
		/// later duplicates with the same id stay in the list.
		/// </summary>
		internal CachedResource RemoveResource(string id)
		{
			int count = resources.Count;
			for (int i = 0; i < count; i++)
			{
				CachedResource imageInfo = resources[i];
				if (imageInfo.m_Id == id)
				{
					resources.RemoveAt(i);
					return imageInfo;
				}
			}

			return null;
		}
	}
	/// <summary>
	/// NThinWebControlLoadAssemblyType
	/// </summary>
	public class NThinWebControlLoadAssemblyType
	{
		public NThinWebControlLoadAssemblyType()
		{ }
	}
	/// <summary>
	/// BoolSetting
	/// </summary>
	internal class BoolSetting : ParamSetting
	{
		#region Fields
		public bool m_Value;
		#endregion

		#region Constructors
		public BoolSetting(string name)
			: base(name)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Writes "True" or "False". Boolean.Parse accepts those words in any letter case and
		/// throws on anything else, and ParseParams does not catch that.
		/// </summary>
		public override string ValueString
		{
			get
			{
				return this.m_Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			set
			{
				this.m_Value = Boolean.Parse(value);
			}
		}
		#endregion
	}
	/// <summary>
	/// StringSetting
	/// </summary>
	internal class StringSetting : ParamSetting
	{
		#region Fields
		public string m_Value;
		#endregion

		#region Constructors
		public StringSetting(string name)
			: base(name)
		{
		}
		#endregion

		#region Properties
		public override string ValueString
		{
			get
			{
				// The text travels as NSystem's UTF-16 hex form and is decoded back on parse, so
				// m_Value always holds the plain text.
				return NSystem.ToHexStringUTF16(this.m_Value);
			}
			set
			{
				this.m_Value = NSystem.FromHexStringUTF16(value);
			}
		}
		#endregion
	}
	/// <summary>
	/// IntSetting
	/// </summary>
	internal class IntSetting : ParamSetting
	{
		#region Fields
		public int m_Value;
		#endregion

		#region Constructors
		public IntSetting(string name)
			: base(name)
		{
		}
		#endregion

		#region Properties
		public override string ValueString
		{
			get
			{
				return this.m_Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
			}
			// Tries an integer first, then a double truncated toward zero, so "12" gives 12 and
			// "12.9" gives 12. Text that neither parser accepts leaves the previous value
			// unchanged.
			set
			{
				try
				{
					this.m_Value = Int32.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
				}
				catch (Exception)
				{
					try
					{
						this.m_Value = (int)Double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
					}
					catch (Exception)
					{ }
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Class: ParamSetting
	/// </summary>
	internal abstract class ParamSetting
	{
		#region Fields
		/// <summary>
		/// The key that FindParam matches, with case-sensitive ordinal string equality, and that
		/// Append writes before '='.
		/// </summary>
		public string m_Name;
		#endregion

		#region Constructors
		public ParamSetting(string name)
		{
			this.m_Name = name;
		}
		#endregion

		#region Properties
		public abstract string ValueString
		{
			get;
			set;
		}
		#endregion
	}

	/// <summary>
	/// Class: ParamList
	/// </summary>
	internal class ParamList : List<ParamSetting>
	{
		#region Methods
		/// <summary>
		/// Each typed getter and setter needs a setting of that exact subclass under that name. An
		/// unknown name or another type makes the cast or the field access throw.
		/// </summary>
		internal string GetString(string name)
		{
			PlainStringParam param = (PlainStringParam)FindParam(name);
			return param.m_Value;
		}
		internal void SetString(string name, string value)
		{
			PlainStringParam param = (PlainStringParam)FindParam(name);
			param.m_Value = value;
		}
		internal string GetHexString(string name)
		{
			StringSetting param = (StringSetting)FindParam(name);
			return param.m_Value;
		}
		internal void SetHexString(string name, string value)
		{
			StringSetting param = (StringSetting)FindParam(name);
			param.m_Value = value;
		}
		internal int GetInt(string name)
		{
			IntSetting param = (IntSetting)FindParam(name);
			return param.m_Value;
		}
		internal void SetInt(string name, int value)
		{
			IntSetting param = (IntSetting)FindParam(name);
			param.m_Value = value;
		}
		internal bool GetBool(string name)
		{
			BoolSetting param = (BoolSetting)FindParam(name);
			return param.m_Value;
		}
		internal void SetBool(string name, bool value)
		{
			BoolSetting param = (BoolSetting)FindParam(name);
			param.m_Value = value;
		}

		/// <summary>
		/// The four settings use the fixed names X1, Y1, X2 and Y2, which GetLineParams reads back.
		/// </summary>
		internal void AddLineParams()
		{
			this.Add(new IntSetting(m_X1));
			this.Add(new IntSetting(m_Y1));
			this.Add(new IntSetting(m_X2));
			this.Add(new IntSetting(m_Y2));
		}
		internal void GetLineParams(out int x1, out int y1, out int x2, out int y2)
		{
			x1 = GetInt(m_X1);
			y1 = GetInt(m_Y1);
			x2 = GetInt(m_X2);
			y2 = GetInt(m_Y2);
		}

		internal void AddRectangleParams()
		{
			this.Add(new IntSetting(m_X));
			this.Add(new IntSetting(m_Y));
			this.Add(new IntSetting(m_Width));
			this.Add(new IntSetting(m_Height));
		}
		/// <summary>
		/// Valid only after AddRectangleParams, or after another setup that added IntSettings named
		/// X, Y, Width and Height.
		/// </summary>
		internal NRectangle GetRectangle()
		{
			int x = GetInt(m_X);
			int y = GetInt(m_Y);
			int w = GetInt(m_Width);
			int h = GetInt(m_Height);

			return new NRectangle(x, y, w, h);
		}
		internal void SetRectangle(NRectangle rect)
		{
			SetInt(m_X, rect.X);
			SetInt(m_Y, rect.Y);
			SetInt(m_Width, rect.Width);
			SetInt(m_Height, rect.Height);
		}

		internal void AddSizeParams()
		{
			this.Add(new IntSetting(m_Width));
			this.Add(new IntSetting(m_Height));
		}
		internal NSize GetSize()
		{
			int w = GetInt(m_Width);
			int h = GetInt(m_Height);

			return new NSize(w, h);
		}

		/// <summary>
		/// Writes the settings in list order as "X=1|Y=2|Width=30|Height=40", with no separator
		/// after the last one; ParseParams reads this form.
		/// </summary>
		internal void Append(StringBuilder builder)
		{
			int count = this.Count;
			for (int i = 0; i < count; i++)
			{
				ParamSetting param = this[i];
				builder.Append(param.m_Name + "=" + param.ValueString);

				if (i != count - 1)
					builder.Append('|');
			}
		}

		/// <summary>
		/// An empty string leaves every value as it is. Pieces that do not split into exactly two
		/// parts at '=' are skipped, and so are names with no matching setting, so only known
		/// settings change.
		/// </summary>
		internal void ParseParams(string packedParams)
		{
			if (packedParams.Length == 0)
				return;
			string[] pars = packedParams.Split('|');

			int count = pars.Length;
			for (int i = 0; i < count; i++)
			{
				string[] pair = pars[i].Split('=');
				if (pair.Length == 2)
				{
					ParamSetting param = this.FindParam(pair[0]);
					if (param != null)
						param.ValueString = pair[1];
				}
			}
		}
		/// <summary>
		/// A linear search by name that returns the first match, or null when there is none.
		/// </summary>
		internal ParamSetting FindParam(string name)
		{
			int index = IndexOfParam(name);
			if (index == -1)
				return null;

			return this[index];
		}
		internal int IndexOfParam(string name)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				if (this[i].m_Name == name)
					return i;
			}

			return -1;
		}
		#endregion

		#region Fields

		/// <summary>
		/// Fixed setting names shared by the line, rectangle and size helpers.
		/// </summary>
		private static string m_X1 = "X1";
		private static string m_Y1 = "Y1";
		private static string m_X2 = "X2";
		private static string m_Y2 = "Y2";

		internal static string m_X = "X";
		internal static string m_Y = "Y";
		internal static string m_Width = "Width";
		internal static string m_Height = "Height";
		#endregion
	}
	/// <summary>
	/// PlainStringParam
	/// </summary>
	internal class PlainStringParam : ParamSetting
	{
		#region Fields
		/// <summary>
		/// Stored and sent exactly as given, so the '|' and '=' splitting in ParseParams relies on
		/// the value holding neither character.
		/// </summary>
		public string m_Value;
		#endregion

		#region Constructors
		public PlainStringParam(string name)
			: base(name)
		{
		}
		#endregion

		#region Properties
		public override string ValueString
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// Class: AutoUpdateRequest
	/// </summary>
	internal class AutoUpdateRequest : ClientRequest
	{
		#region Fields
		internal static string m_Name = "AU";
		#endregion

		#region Constructors
		public AutoUpdateRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Forwards the tick to the control's auto-update callback; when none is set, the request
		/// has no effect.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			INAutoUpdateCallback autoUpdateCallback = control.AutoUpdateCallback;
			if (autoUpdateCallback != null)
				autoUpdateCallback.OnAutoUpdate(control);
		}
		#endregion
	}

	/// <summary>
	/// Class: CustomRequest
	/// </summary>
	internal class CustomRequest : ClientRequest
	{
		#region Fields
		private const string ArgParamName	= "Arg";
		internal static string m_Name = "CR";
		#endregion

		#region Constructors

		public CustomRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		internal override ParamList CreateParamList()
		{
			ParamList parameters = base.CreateParamList();
			parameters.Add(new StringSetting(ArgParamName));
			return parameters;
		}
		/// <summary>
		/// The Arg value is hex-decoded by its StringSetting and passed with the context, so the
		/// callback can also set the response output.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			// extract the arguments
			string arg = this.paramList.GetHexString(ArgParamName);
			// call the INCustomRequestCallback
			INCustomRequestCallback client = control.CustomRequestCallback;
			if (client != null)
				client.OnCustomRequestCallback(control, context, arg);
		}
		#endregion
	}

	/// <summary>
	/// Class: UniqueIdRequest
	/// </summary>
	internal class UniqueIdRequest : ClientRequest
	{
		#region Fields
		private static string IdParamName = "Id";
		internal static string m_Name = "EBR";
		private static int	  s_NextId = 0;

		#endregion

		#region Constructors
		/// <summary>
		/// paramList already holds the Id setting here, because the base constructor has run the
		/// CreateParamList override. Each new instance takes the next value of a process-wide
		/// counter, starting at "0".
		/// </summary>
		public UniqueIdRequest()
		{

			// Must assign an id to the event bridge
			paramList.SetString(IdParamName, (s_NextId++).ToString());
		}
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		internal override ParamList CreateParamList()
		{
			ParamList parameters = base.CreateParamList();
			parameters.Add(new PlainStringParam(IdParamName));
			return parameters;
		}
		/// <summary>
		/// Running this request does nothing on the server; it carries only its Id.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
		}
		#endregion
	}

	/// <summary>
	/// Class: ServerMouseEventRequest
	/// </summary>
	internal class ServerMouseEventRequest : ClientRequest
	{
		#region Fields
		private const string MouseEventParamName = "ME";
		private const string XParamName = "X";
		private const string YParamName = "Y";
		private const string ButtonParamName = "MB";

		internal static string m_Name = "FSE";
		#endregion

		#region Constructors
		public ServerMouseEventRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		internal override ParamList CreateParamList()
		{
			ParamList parameters = base.CreateParamList();
			parameters.Add(new IntSetting(MouseEventParamName));
			parameters.Add(new IntSetting(XParamName));
			parameters.Add(new IntSetting(YParamName));
			parameters.Add(new IntSetting(ButtonParamName));
			return parameters;
		}
		/// <summary>
		/// Reads ME as the MouseEvent kind, X and Y as the position and MB as the button, then
		/// raises the event through the controller's NServerMouseEventTool.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			// get the control
			NAspNetThinWebControl control = context.m_Control;
	
			// construct the arguments
			NBrowserMouseEventArgs args = new NBrowserMouseEventArgs(paramList.GetInt(ButtonParamName),
														paramList.GetInt(XParamName),
														paramList.GetInt(YParamName));

			// get the ServerMouseEventTool
			MouseEvent eventKind = (MouseEvent)paramList.GetInt(MouseEventParamName);
			// FindToolOfType gives null when the controller has no such tool, and the event is
			// then dropped.
			NServerMouseEventTool toMouseEvent = (NServerMouseEventTool)control.GetController().Tools.FindToolOfType(typeof(NServerMouseEventTool));

			// trigger the event
			if (toMouseEvent != null)
				toMouseEvent.RaiseMouseEvent(eventKind, args);

		}
		#endregion
	}

	/// <summary>
	/// Class: UpdateStateRequest
	/// </summary>
	internal class UpdateStateRequest : ClientRequest
	{
		#region Fields

		internal static string m_Name = "GUS";
		#endregion

		#region Constructors
		public UpdateStateRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Requests run in list order, so clearing here discards every response queued by earlier
		/// requests in the same batch and leaves only a full update followed by a state save.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			// all responses before this one are considered obsolete
			// and should be removed
			control.Responses.Clear();

			// add a global update response and a save state response
			control.Responses.Add(new UpdateResponse(ControlParts.All));
			control.Responses.Add(new SaveStateResponse());
		}
		#endregion
	}

	/// <summary>
	/// Class: UpdateViewStateRequest
	/// </summary>
	internal class UpdateViewStateRequest : ClientRequest
	{
		#region Fields
		internal static string m_Name = "GUVS";
		#endregion

		#region Constructors
		public UpdateViewStateRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Unlike UpdateStateRequest, this keeps the responses queued so far and appends the full
		/// update and the state save after them.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			control.Responses.Add(new UpdateResponse(ControlParts.All));
			control.Responses.Add(new SaveStateResponse());
		}
		#endregion
	}

	/// <summary>
	/// Class: LoadStateRequest
	/// </summary>
	internal class LoadStateRequest : ClientRequest
	{
		#region Fields
		internal static string m_Name = "LS";
		private const string IdParamName = "Id";
		#endregion

		#region Constructors
		public LoadStateRequest()
		{ }
		/// <summary>
		/// The base constructor has already created the Id setting, so SetString can find it.
		/// </summary>
		public LoadStateRequest(string id)
		{
			this.paramList.SetString(IdParamName, id);
		}
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		public string Id
		{
			get
			{
				return this.paramList.GetString(IdParamName);
			}
		}
		#endregion

		#region Methods
		internal override ParamList CreateParamList()
		{
			ParamList parameters = base.CreateParamList();
			parameters.Add(new PlainStringParam(IdParamName));
			return parameters;
		}
		/// <summary>
		/// Restores the control's state from the session entry named by the Id parameter.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			string id = this.paramList.GetString(IdParamName);
			control.LoadStateFromSession(id, true);
		}
		#endregion
	}

	/// <summary>
	/// Class: ClientRequest
	/// </summary>
	internal abstract class ClientRequest
	{
		#region Fields

		/// <summary>
		/// Created by the constructor through CreateParamList and filled later by InitParamList.
		/// </summary>
		internal ParamList paramList;
		#endregion

		#region Constructors
		/// <summary>
		/// Calls the virtual CreateParamList before any subclass constructor body runs. Overrides
		/// therefore may use only static and constant fields, which is the case for every override
		/// shown.
		/// </summary>
		public ClientRequest()
		{
			this.paramList = CreateParamList();
		}
		#endregion

		#region Properties

		internal abstract string Name
		{
			get;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Fills existing settings from the "name=value|..." text, the part after the ';' in the
		/// packed request.
		/// </summary>
		public void InitParamList(string packedParam)
		{
			if (this.paramList == null)
				return;

			this.paramList.ParseParams(packedParam);
		}
		internal virtual ParamList CreateParamList()
		{
			return new ParamList();
		}
		internal abstract void Process(NRequestContext context);
		#endregion
	}

	/// <summary>
	/// Class: NRequestContext
	/// </summary>
	public class NRequestContext
	{
		#region Fields

		// the control
		public NAspNetThinWebControl m_Control;
		// the output
		public NResponseOutput m_Output;
		#endregion

		#region Constructors
		/// <summary>
		/// Output starts as null; a request that produces its own download or text sets it through
		/// SetOutput.
		/// </summary>
		internal NRequestContext(NAspNetThinWebControl control)
		{
			this.m_Control = control;
			this.m_Output = null;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Each call replaces the previous output, so within one batch the last request that sets
		/// an output wins.
		/// </summary>
		public void SetOutput(NResponseOutput output)
		{
			this.m_Output = output;
		}
		#endregion

	}

	/// <summary>
	/// Class: ClientRequestList
	/// </summary>
	internal class ClientRequestList : List<ClientRequest>
	{
		#region Methods
		/// <summary>
		/// True when any queued LoadStateRequest carries the given id; other request types are
		/// ignored.
		/// </summary>
		public bool ContainsLoadStateForId(string id)
		{
			int count = this.Count;
			for (int i = 0; i < count; i++)
			{
				LoadStateRequest state = this[i] as LoadStateRequest;
				if (state != null && state.Id == id)
					return true;
			}

			return false;
		}
		/// <summary>
		/// Splits requests at '!' and each request at its first ';'. For example, "LS;Id=5!GUS;"
		/// yields a LoadStateRequest with Id 5 and an UpdateStateRequest with no parameters. Pieces
		/// without ';' and names that ClientResources.Create does not know are skipped.
		/// </summary>
		public void Parse(NAspNetThinWebControl control, string text)
		{
			string[] events = text.Split('!');
			int count = events.Length;
			for (int i = 0; i < count; i++)
			{
				string luiEvent = events[i];
				// split into event name and actual data
				int index = luiEvent.IndexOf(';');
				if (index == -1)
					continue;

				string eventName = luiEvent.Substring(0, index);
				ClientRequest request = control.ClientResources.Create(eventName);
				if (request != null)
				{
					request.InitParamList(luiEvent.Substring(index + 1, luiEvent.Length - index - 1));
					this.Add(request);
				}
			}
		}
		/// <summary>
		/// Runs every request against the same context in the order it was parsed or added.
		/// </summary>
		internal void Process(NRequestContext context)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				this[i].Process(context);
			}
		}
		/// <summary>
		/// The reverse of Parse: it writes "Name;params" per request and joins them with '!', so
		/// the text can round-trip through Parse.
		/// </summary>
		public string Pack()
		{
			int count = Count;
			StringBuilder builder = new StringBuilder(200);
			for (int i = 0; i < count; i++)
			{
				if (builder.Length > 0)
					builder.Append('!');

				ClientRequest request = this[i];
				builder.Append(request.Name);
				builder.Append(';');

				request.paramList.Append(builder);
			}
			return builder.ToString();
		}
		#endregion
	}
	/// <summary>
	/// Class: SaveDocumentStateRequest
	/// </summary>
	internal class SaveDocumentStateRequest : ClientRequest
	{
		#region Fields

		internal static string m_Name = "SaveDocumentState";
		internal static string FileNameParamName = "FileName";
		internal static string m_Format = "Format";
		#endregion

		#region Constructors
		public SaveDocumentStateRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		internal override ParamList CreateParamList()
		{
			ParamList parameters = base.CreateParamList();
			parameters.Add(new StringSetting(FileNameParamName));
			parameters.Add(new IntSetting(m_Format));
			return parameters;
		}
		/// <summary>
		/// Serializes the control's state in the requested format and sends it as a download. The
		/// queued responses are cleared so that only the file is returned.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			// get parameters
			string fileName = this.paramList.GetHexString(FileNameParamName);
			PersistencyFormat format = (PersistencyFormat)paramList.GetInt(m_Format);

			// save the document state
			byte[] bytes = control.SerializeState(format);
			control.Responses.Clear();
			// The array holds a header name followed by its value, naming the download after the
			// hex-decoded FileName.
			string[] headers = new string[] { "content-disposition", "attachment; filename=" + fileName };

			context.SetOutput(new NBinaryResponseOutput("", bytes, bytes.Length, 0, headers));
		}
		#endregion
	}

	/// <summary>
	/// Class: SaveImageRequest
	/// </summary>
	internal class SaveImageRequest : ClientRequest
	{
		#region Fields

		internal static string m_Name = "SaveImage";
		internal static string FileNameParamName = "FileName";
		internal static string m_MimeType = "MimeType";
		internal static string m_AutoSize = "AutoSize";
		internal static string m_Width = "Width";
		internal static string m_Height = "Height";

		internal static string m_Resolution = "Resolution";
		#endregion

		#region Constructors
		public SaveImageRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		internal override ParamList CreateParamList()
		{
			ParamList parameters = base.CreateParamList();
			parameters.Add(new StringSetting(FileNameParamName));
			parameters.Add(new StringSetting(m_MimeType));

			parameters.Add(new BoolSetting(m_AutoSize));
			parameters.Add(new IntSetting(m_Width));
			parameters.Add(new IntSetting(m_Height));

			parameters.Add(new IntSetting(m_Resolution));
			return parameters;
		}
		/// <summary>
		/// Renders the control into the requested image format and returns it as a file download.
		/// An unknown MIME type or a null image ends the request without setting any output.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			// get parameters
			string title = this.paramList.GetHexString(FileNameParamName);
			string mimeType = this.paramList.GetHexString(m_MimeType);
			bool autoSize = this.paramList.GetBool(m_AutoSize);
			int width = this.paramList.GetInt(m_Width);
			int height = this.paramList.GetInt(m_Height);
			int resolution = this.paramList.GetInt(m_Resolution);

			// create an image format
			NImageFormat imageFormat = NImageFormat.CreateImageFormat(mimeType);
			if (imageFormat == null)
				return;

			// get size
			NSize size;
			// AutoSize takes the control's content size and ignores the Width and Height
			// parameters.
			if (autoSize)
				size = control.ContentSize;
			else
			{
				size = new NSize(width, height);
			}

			// get the image
			INImage image = control.GetImage(imageFormat, size, new NResolution(resolution, resolution));
			if (image == null)
				return;

			// write the image to stream
			MemoryStream sStream = new MemoryStream();
			image.SaveToStream(sStream, imageFormat);

			// Must clear the list of responses after writing the image.
			// Otherwise the JavaScript will try to reload the image.
			control.Responses.Clear();

			// send as response

			byte[] bytes = sStream.ToArray();
			// The format supplies the file extension, so a title "chart" with PNG gives the file
			// name "chart" plus the PNG extension.
			string fileName = title + imageFormat.GetExtension();

			context.SetOutput(new NBinaryResponseOutput(imageFormat.GetMimeType(), bytes, bytes.Length, -1, 
					new string[] { "content-disposition", "attachment; filename=" + fileName }));
		}

		#endregion
	}

	/// <summary>
	/// Class: SaveCssRequest
	/// </summary>
	internal class SaveCssRequest : ClientRequest
	{
		#region Fields

		internal static string m_Name = "SCSS";
		#endregion

		#region Constructors
		public SaveCssRequest()
		{ }
		#endregion

		#region Properties
		internal override string Name
		{
			get
			{
				return m_Name;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns the CSS selector text built from the control's Css settings as a text/css
		/// output.
		/// </summary>
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			NCssSettings sets = control.ServerSettings.Css;
			context.SetOutput(new NTextResponseOutput("text/css", sets.BuildSelectorText()));
		}
		#endregion
	}
}
