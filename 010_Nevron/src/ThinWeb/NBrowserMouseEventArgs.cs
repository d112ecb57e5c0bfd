using Nevron.GraphicsCore;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Describes the position of mouse pointer and the state of the mouse buttons.
	/// This class is NOT serializable!!!
	/// </summary>
	public class NBrowserMouseEventArgs
	{
        #region Constructor

        /// <summary>
        /// Leaves the button code and coordinates at 0.
        /// </summary>
        public NBrowserMouseEventArgs ()
		{}

		public NBrowserMouseEventArgs (int mouseButton, int x, int y)
		{
            // The code is stored as given, without checking it against the MouseButton values.
            MouseButtonCode = mouseButton;
			m_X = x;
			m_Y = y;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the x-coordinate of the mouse on the browser.
		/// </summary>
		public int X
		{
			get
			{
				return m_X;
			}
		}

		/// <summary>
		/// Gets the y-coordinate of the mouse on the browser.
		/// </summary>
		public int Y
		{
			get
			{
				return m_Y;
			}
		}

		/// <summary>
		/// Casts the stored code, so a code outside Left, Middle and Right yields an undefined
		/// MouseButton value.
		/// </summary>
		public MouseButton MouseButton
		{
			get {return (MouseButton)MouseButtonCode;}
		}

		#endregion

		#region Fields
        internal int MouseButtonCode;

		internal int m_X;
		internal int m_Y;

		#endregion
	}
}
