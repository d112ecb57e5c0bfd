/*
 * Renders the control to an image of the requested size and format and returns it as the binary
 * output of the request. The mime type, position and size travel as named parameters, and
 * CreateParamList fixes their order. Process turns the mime type into an image format, draws the
 * control and writes the image through WriteImage. It then drops the control's pending responses.
 */
using System.IO;

using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	#region NActionSaveImage

	internal class ImageRequest : ClientRequest
	{
		#region Constructor

		public ImageRequest()
		{
		}

		public ImageRequest(string mimeType)
		{
			paramList.SetString(m_Mime, mimeType);
		}

		#endregion

		#region Overridden Methods

		internal override string Name
		{
			get {return m_Name;}
		}
		internal override ParamList CreateParamList()
		{
			// Parameters follow those of the base class, in the order mime, X, Y, width, height.
			ParamList retVal = base.CreateParamList();

			retVal.Add(new PlainStringParam(m_Mime));
			retVal.Add(new IntSetting(m_X));
			retVal.Add(new IntSetting(m_Y));
			retVal.Add(new IntSetting(m_Width));
			retVal.Add(new IntSetting(HeightKey));

			return retVal;
		}
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			NImageFormat format = NImageFormat.CreateImageFormat(paramList.GetString(m_Mime));
			int X = paramList.GetInt(m_X);
			int Y = paramList.GetInt(m_Y);
			int width  = paramList.GetInt(m_Width);
			int height = paramList.GetInt(HeightKey);

			using (INImage image = control.GetImage(format, new NSize(width, height), NResolution.ScreenResolution)) 
				WriteImage(context, image, format);
		
			// Pending responses are discarded once the image output has been set.
			control.Responses.Clear();
		}

		#endregion

		#region Implementation

		internal static void WriteImage(NRequestContext context, INImage image, NImageFormat format)
		{
			// A null image or format leaves the context without output.
			if (image == null || format == null)
				return;
			
			MemoryStream ms = new MemoryStream(65000);
			image.SaveToStream(ms, format);
			// GetBuffer returns the whole internal buffer, which is usually longer than the saved
			// image, so the true length ms.Length is passed with it.
			context.SetOutput(new NBinaryResponseOutput(format.GetMimeType(), ms.GetBuffer(), (int)ms.Length));
		}
		
		#endregion
		
		#region Property Names

		private static string m_Mime = "Mime";
		internal static string m_Name    = "SI";

		internal static string m_X       = "X";
		internal static string m_Y       = "Y";
		internal static string m_Width   = "Width";
		internal static string HeightKey = "Height";
		

		#endregion
	}

	#endregion
}
