using Nevron.GraphicsCore;
using System.Drawing;

namespace Nevron.ThinWeb
{
using System;

/// <summary>
/// Define action that saves the current image to a file.
/// </summary>
[Serializable]
public class NSaveImageAction : NAction
{
	#region Constructors

	/// <summary>
	/// Default constructor
	/// </summary>
	public NSaveImageAction()
		: base("")
	{
		m_FileName = "Image";
		m_MimeType = "image/png";
		m_AutoSize = true;
		// With autosize on, the zero default size is not used as the output size.
		m_Size = default(NSize);
		m_Resolution = (int)NResolution.ScreenResolution.DpiX;
		
		// The tooltip is derived from the format, so with PNG it reads "Save png image".
		m_Tooltip = GetTooltip();
	}
	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="fileName">The filename to save</param>
	/// <param name="imageFormat">image format while saving</param>
	/// <param name="autoSize">Auto size flag while saving</param>
	/// <param name="size">size while saving</param>
	/// <param name="resolution">The resolution (DPI) of the image while saving</param>
	public NSaveImageAction(string fileName, NImageFormat imageFormat, bool autoSize, NSize size, int resolution)
		: base("")
	{
		m_FileName = fileName;
		m_MimeType = imageFormat.GetMimeType();
		m_AutoSize = autoSize;
		m_Size = size;
		m_Resolution = resolution;

		// The tooltip must be set after m_MimeType, because GetTooltip reads it.
		m_Tooltip = GetTooltip();
	}
	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="fileName">The filename to save</param>
	/// <param name="tooltip">The tooltip for the action</param>
	/// <param name="imageFormat">image format while saving</param>
	/// <param name="autoSize">Auto size flag while saving</param>
	/// <param name="size">size while saving</param>
	/// <param name="resolution">The resolution (DPI) of the image while saving</param>
	public NSaveImageAction(string fileName, string tooltip, NImageFormat imageFormat, bool autoSize, NSize size, int resolution)
		: base("")
	{
		m_FileName = fileName;
		m_MimeType = imageFormat.GetMimeType();
		m_AutoSize = autoSize;
		m_Size = size;
		m_Resolution = resolution;
		m_Tooltip = tooltip;
	}

	#endregion

	#region Properties

	/// <summary>
	/// Unpress the tool mode after the command has been executed?
	/// </summary>
	public override bool UnpressOnResponse
	{
		get
		{
			return false;
		}
	}

	#endregion

	#region Overriden methods

	public override bool IsEnabled()
	{
		return true;
	}
	public override Bitmap GetImage()
	{
		string image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.RasterImageFormat.png";
		// Types not listed here, and any casing other than "image/Tiff", fall back to the raster
		// icon.
		switch(m_MimeType)
		{
			case "image/bmp":
			case "image/gif":
			case "image/jpeg":
			case "image/png":
			case "image/Tiff":
				image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.RasterImageFormat.png";
				break;

			case "application/xaml+xml":
				image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.SilverlightImageFormat.png";
				break;

			case "application/pdf":
				image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.PdfImageFormat.png";
				break;

			case "image/svg+xml":
				image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.SvgImageFormat.png";
				break;

			case "application/x-shockwave-flash":
				image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.FlashImageFormat.png";
				break;

			case "application/dxf":
				image = @"Nevron.ThinWeb.Resources.Icons.Toolbar.DxfImageFormat.png";
				break;
		}

		return ImageResources.GetImageFromResource(typeof(NAction), image);
	}
	public override string GetScript()
	{
		ScriptBuilder sb = m_Control.ScriptBuilder;

		// check host
		sb.AppendHostVar(false, true);

		// add code
		sb.AppendFormatted("host.ExecuteWindowRequest(NRequest.SaveImage(", new object[] { new NHexString(m_FileName), new NHexString(m_MimeType), m_AutoSize, m_Size, m_Resolution }, "))");

		return sb.Flush();
	}

	#endregion

	#region Implementation

	private string GetTooltip()
	{
		// Takes the extension without its dot, so ".png" becomes "png".
		string format = NImageFormat.CreateImageFormat(m_MimeType).GetExtension().Replace(".", "");
		return "Save " + format + " image";
	}

	#endregion

	#region Data Members

	private string m_FileName;
	private string m_MimeType;
	private bool m_AutoSize;
	private NSize m_Size;
	private int m_Resolution;

	#endregion
}
}
