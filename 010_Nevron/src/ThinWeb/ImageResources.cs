/*
 * Builds JavaScript text fragments for the thin web client and turns images into PNG data URIs.
 * The script helpers join values into client calls such as new NRect(...). The image helpers save
 * or read image bytes and put the PNG data-URI prefix before the Base64 text, and resource images
 * come from the manifest of the given type's assembly.
 */
namespace Nevron.ThinWeb
{
	internal class ImageResources
	{
		#region Public Methods

		public static string GetSelectorVariable(string variableName, string selector)
		{
			return  "var " + variableName + " = $(\"" + selector + "\")[0];";
		}

		public static string GetNewRectScript(Nevron.GraphicsCore.NRectangle rect)
		{
			return "new NRect(" + rect.X + ", " + rect.Y + ", " + rect.Width + ", " + rect.Height + ")"; 
		}
		public static string GetNewRectFScript(Nevron.GraphicsCore.NRectangleF rect)
		{
			return "new NRect(" + (int)rect.X + ", " + (int)rect.Y + ", " + (int)rect.Width + ", " + (int)rect.Height + ")"; 
		}
		public static string GetNewSizeScript(Nevron.GraphicsCore.NSize size)
		{
			return "new NSize(" + size.Width + ", " + size.Height + ")"; 
		}

		public static string GetDocumentReadyBegin()
		{
			return string.Empty;
		}
		public static string GetDocumentReadyEnd()
		{
			return string.Empty;
		}

		public static void GetAssignTiledImageCellCommand(NClientCommandList commandList, string clientId, string base64image, string imageMap)
		{
		}

		public static string FormatBool(bool value)
		{
			if (value) return "true";
			else return "false";
		}

		#region Image to Base64 Conversion

		public static string EncodeImageAsBase64Png(System.Drawing.Image image)
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream(64000);

			image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);

			string base64Image = "data:image/png;base64,";
			base64Image += System.Convert.ToBase64String(stream.GetBuffer(), 0, (int)stream.Length, 
				System.Base64FormattingOptions.None);

			return base64Image;
		}

		public static string EncodeStreamAsBase64Png(System.IO.Stream stream)
		{
			int pos = (int)stream.Length;

			byte[] bytes = new byte[pos];

			stream.Read(bytes, 0, pos);

			string base64Image = "data:image/png;base64,";

			base64Image += System.Convert.ToBase64String(bytes, 0, pos, System.Base64FormattingOptions.None);

			return base64Image;
		}

		public static System.Drawing.Bitmap GetImageFromResource(System.Type type, string resourcePath)
		{
			System.IO.Stream stream = GetStreamFromResouce(type, resourcePath);
			if (stream == null)
				return null;

			return (System.Drawing.Bitmap)System.Drawing.Image.FromStream(stream);
		}
		protected static System.IO.Stream GetStreamFromResouce(System.Type type, string resourcePath)
		{
			try
			{
				return type.Assembly.GetManifestResourceStream(resourcePath);
			}
			catch (System.Exception)
			{
			}

			return null;
		} 
		#endregion

		#endregion
	};
}
