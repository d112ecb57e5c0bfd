/*
 * Routes browser mouse events to server callbacks, holding one optional INMouseEventCallback per
 * event kind. While client commands are built, AppendCommands tells the browser which kinds have a
 * callback, as eight flags. When an event comes back, RaiseMouseEvent picks the matching callback
 * and calls it with the owning control. A null callback both clears its flag and makes that event
 * do nothing on the server.
 */
using System;

using Nevron.GraphicsCore;
using Nevron.Reflection;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Describes a NTool that allows the server to be notified whenever a mouse event is received through the browser.
	/// </summary>
	[Serializable]
	public class NServerMouseEventTool : NTool
	{
		#region Constructors

		/// <summary>
		/// Leaves every callback null, so AppendCommands sends all eight flags as false until
		/// callbacks are set.
		/// </summary>
		public NServerMouseEventTool ()
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public NServerMouseEventTool (INMouseEventCallback mouseDown, 
			INMouseEventCallback mouseMove, 
			INMouseEventCallback mouseUp,
			INMouseEventCallback mouseEnter, 
			INMouseEventCallback mouseLeave, 
            INMouseEventCallback mouseHover,
            INMouseEventCallback mouseClick,
            INMouseEventCallback mouseDoubleClick)
		{
			m_MouseDown = mouseDown;
			m_MouseMove = mouseMove;
			m_MouseUp   = mouseUp;
            m_MouseLeave = mouseLeave;
            // The hover callback is stored in m_MouseOver, which MouseOver exposes and
            // RaiseMouseEvent uses for MouseEvent.MouseHover.
            m_MouseOver  = mouseHover;
            m_MouseEnter = mouseEnter;
            m_MouseClick = mouseClick;
            m_MouseDoubleClick = mouseDoubleClick;
		}
		#endregion

		#region Public Properties

		public INMouseEventCallback MouseDown
		{
			get
			{
				return m_MouseDown;
			}
			set
			{
				m_MouseDown = value;
			}
		}

		public INMouseEventCallback MouseMove
		{
			get
			{
				return m_MouseMove;
			}
			set
			{
				m_MouseMove = value;
			}
		}

        public INMouseEventCallback MouseUp
		{
			get
			{
				return m_MouseUp;
			}
			set
			{
				m_MouseUp = value;
			}
		}

		public INMouseEventCallback MouseLeave
		{
			get
			{
				return m_MouseLeave;
			}
			set
			{
				m_MouseLeave = value;
			}
		}
        
        public INMouseEventCallback MouseOver
		{
			get
			{
				return m_MouseOver;
			}
			set
			{
				m_MouseOver = value;
			}
		}

		public INMouseEventCallback MouseEnter
		{
			get
			{
				return m_MouseEnter;
			}
			set
			{
				m_MouseEnter = value;
			}
		}

        public INMouseEventCallback MouseClick
        {
            get
            {
                return m_MouseClick;
            }
            set
            {
                m_MouseClick = value;
            }
        }

        public INMouseEventCallback MouseDoubleClick
        {
            get
            {
                return m_MouseDoubleClick;
            }
            set
            {
                m_MouseDoubleClick = value;
            }
        }
		#endregion

		#region NTool Overrides

		/// <summary>
		/// Returns false, so this tool alone never makes the controller report active tools, even
		/// when callbacks are set.
		/// </summary>
		internal override bool IsActive()
		{
			return false;
		}

		internal override void AppendCommands(NClientCommandList commandList)
		{
            // A flag is true only where a callback is set. For example, with only MouseDown and
            // MouseClick set, the command carries true, false, false, false, false, false, true,
            // false.
            bool bMouseDown = m_MouseDown != null;
            bool bMouseMove = m_MouseMove != null;
            bool bMouseUp =   m_MouseUp != null;
            bool bMouseEnter = m_MouseEnter != null;
            bool bMouseLeave = m_MouseLeave != null;
            bool bMouseHover = m_MouseOver != null;
            bool bMouseClick = m_MouseClick != null;
            bool bMouseDoubleClick = m_MouseDoubleClick != null;

			// The flags go in the order down, move, up, leave, hover, enter, click, double click,
			// which differs from the constructor's enter, leave, hover order. Any change here must
			// match the code that reads this command.
			commandList.Add(new NClientCommand (NClientCommand.CreateServerMouseEventToolCommand,
                                            bMouseDown,
                                            bMouseMove,
                                            bMouseUp,
                                            bMouseLeave, 
                                            bMouseHover, 
                                            bMouseEnter,
                                            bMouseClick, 
                                            bMouseDoubleClick));

		}
		#endregion

		#region Non Public Behavior
		/// <summary>
		/// The switch maps each of the eight MouseEvent values to its own field, so MouseHover goes
		/// to m_MouseOver.
		/// </summary>
		internal void RaiseMouseEvent(MouseEvent mouseEvent, NBrowserMouseEventArgs e)
		{
            // Starting from null means that a value outside the switch, or a kind with no
            // callback, ends without a call.
            INMouseEventCallback callback = null;

			switch(mouseEvent)
			{
                case MouseEvent.MouseDown:
                    {
                        callback = m_MouseDown;
                        break;
                    }
                case MouseEvent.MouseMove:
                    {
                        callback = m_MouseMove;
                        break;
                    }
                case MouseEvent.MouseUp:
                    {
                        callback = m_MouseUp;
                        break;
                    }
                case MouseEvent.MouseLeave:
                    {
                        callback = m_MouseLeave;
                        break;
                    }
                case MouseEvent.MouseHover:
                    {
                        callback = m_MouseOver;
                        break;
                    }
                case MouseEvent.MouseEnter:
                    {
                        callback = m_MouseEnter;
                        break;
                    }
                case MouseEvent.MouseClick:
                    {
                        callback = m_MouseClick;
                        break;
                    }
                case MouseEvent.MouseDoubleClick:
                    {
                        callback = m_MouseDoubleClick;
                        break;
                    }
			}

            if (callback != null)
            {
                // m_Control is the control supplied through NTool.UpdateReferences, and it is null
                // while the tool has no provider.
                callback.OnMouseEvent(m_Control, e);
            }
		}
		#endregion

		#region Fields

		INMouseEventCallback				m_MouseDown;
		INMouseEventCallback				m_MouseMove;
		INMouseEventCallback				m_MouseUp;
		INMouseEventCallback				m_MouseEnter;
		INMouseEventCallback				m_MouseLeave;
        INMouseEventCallback                m_MouseOver;
        INMouseEventCallback                m_MouseClick;
        INMouseEventCallback                m_MouseDoubleClick;
		#endregion
	}
}
