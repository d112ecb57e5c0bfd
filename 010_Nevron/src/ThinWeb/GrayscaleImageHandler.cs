namespace Nevron.ThinWeb
{
	/// <summary>
	/// Request handler class. Responsible for serving embedded resource images converted to grayscale.
	/// </summary>
	internal class GrayscaleImageHandler : ResourceRequest
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GrayscaleImageHandler() { }
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="assemblyName">Assembly name</param>
		/// <param name="path">Path</param>
		public GrayscaleImageHandler(string assemblyName, string path)
			: base(assemblyName, path)
		{
		}

		#region Overrides

		internal override string Name
		{
			get
			{
				return GrayscaleImageHandler.m_Name;
			}
		}

		internal override void Process(NRequestContext context)
		{
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(this.GetStreamFromResouce()))
			{
				// The wrapper acts on the same bitmap that is saved below, so the grayscale result
				// reaches the output. It is detached before saving.
				Nevron.GraphicsCore.NBitmap nevronBitmap = new Nevron.GraphicsCore.NBitmap(bitmap);
				nevronBitmap.ConvertToGrayScale();
				nevronBitmap.Detach();

				System.IO.MemoryStream stream = new System.IO.MemoryStream();
				// Always encodes as PNG, whatever the resource's format, so the bytes match the
				// image/png content type.
				bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				context.SetOutput(new NBinaryResponseOutput("image/png", stream.ToArray()));
			}
		}

		#endregion

		#region Fields

		internal static string m_Name = "SRIG";

		#endregion
	}
}
