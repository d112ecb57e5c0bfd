/*
 * Renders the control at its content size in the given image format and saves it to a file path on
 * the server; it sets no request output.
 */
using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	#region NActionSaveImage

	internal class SaveImageResponse : NResponse
	{
		public SaveImageResponse(string filePath, string mimeType)
		{
			m_FilePath = filePath;
			m_MimeType    = mimeType;
		}
		
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			NImageFormat format = NImageFormat.CreateImageFormat(m_MimeType);
			NSize size = control.ContentSize;

			using (INImage image = control.GetImage(format, size, NResolution.ScreenResolution)) 
				image.SaveToFile(m_FilePath, format);
		}

		#region Data Members
		
		private string m_FilePath;
		private string m_MimeType;
		
		#endregion
	}

	#endregion
}
