using Nevron.GraphicsCore;
using Nevron.ThinWeb;

namespace Nevron.Diagram.ThinWeb
{
	#region NDiagramServerSettings

	/// <summary>
	/// Server-side tiling settings. By default tiling is Auto, the threshold is 800 and tiles are
	/// 400 x 400, so an image wider or taller than 800 is tiled.
	/// </summary>
	[System.Serializable]
	public class NDiagramServerSettings : NServerSettings
	{
		#region Constructors

		/// <summary>
		/// Constructor overload
		/// </summary>
		public NDiagramServerSettings()
		{
			m_TilingMode               = DiagramTilingMode.Auto;
			m_AutoTilingThreshold      = 800;
			m_TileSize                 = new NSize(400, 400);
		}
		
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets whether to show loader images
		/// </summary>
		public bool ShowLoaderImages
		{
			get
			{
				return m_ShowLoaderImages;
			}
			set
			{
				m_ShowLoaderImages = value;
			}
		}
		/// <summary>
		/// Gets or sets the tiling mode of the image
		/// </summary>
		public DiagramTilingMode TilingMode
		{
			get
			{
				return m_TilingMode;
			}
			set
			{
				m_TilingMode = value;
			}
		}
		/// <summary>
		/// Gets or sets the threshold for auto-tiling. If the requested image is hithger or wider than the treshold the diagram is automatically tiled.
		/// </summary>
		public int AutoTilingThreshold
		{
			get
			{
				return m_AutoTilingThreshold;
			}
			set
			{
				m_AutoTilingThreshold = value;
			}
		}
		/// <summary>
		/// Gets or sets the tile size in pixels for the tiling mode
		/// </summary>
		public NSize TileSize
		{
			get
			{
				return m_TileSize;
			}
			set
			{
				m_TileSize = value;
			}
		}
		
		#endregion
		
		#region Fields

		private DiagramTilingMode m_TilingMode;
		private int m_AutoTilingThreshold;
		private NSize m_TileSize;
		/// <summary>
		/// Loader images are off unless enabled, since bool fields start false.
		/// </summary>
		private bool m_ShowLoaderImages;
		
		#endregion
	}

	#endregion
}
