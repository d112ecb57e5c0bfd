/*
 * Builds a themed header div holding a single layout, whose one wrapped grid section receives
 * buttons, other items and separators. Callers must call BeginInit, then add entries, then call
 * EndInit, each init call exactly once. A private state moves from Start to Initializing to
 * Initialized, and the button methods throw outside the Initializing state. Each button carries
 * its client click script in the onbuttonclick attribute.
 */
using System;
namespace Nevron.SPVision.Design
{
	/// <summary>
	/// A toolbar
	/// </summary>
	internal class ToolBar : ThemedControl
	{
		#region States

		/// <summary>
		/// Guards the call order: BeginInit needs Start, while AddButton and EndInit need
		/// Initializing. Nothing returns the state to Start.
		/// </summary>
		private enum State
		{
			Start,
			Initializing,
			Initialized
		};

		#endregion

		#region Construction

		internal ToolBar()
		{
			InitMembers();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Init the button creation process
		/// </summary>
		internal void BeginInit()
		{
			if (m_State != State.Start)
				throw new Exception("Must be in start state (do not call BeginInit or EndInit twice)");
			m_State = State.Initializing;

			// Opens the section that every later AddControl call adds to until EndInit closes it.
			m_Layout.StartGridSection(StackMode.Wrapped);
		}
		internal NButton AddButton(string title, string action, DesignCommand image)
		{
			if (m_State != State.Initializing)
				throw new Exception("Must be in initializing state (call BeginInit first)");

			NButton button = new NButton();
			button.Width = "";
			button.AddClass("NToolBarButton");
			m_Layout.AddControl(button);
			button.Title = title;
			button.OnButtonClick = action;

			SpanElement icon = new SpanElement();
			button.AddChild(icon);
			// The icon class comes from GetImageClass, which throws for any command it does not
			// map.
			icon.SetClass("ui-icon", GetImageClass(image));
			
			return button;
		}
		internal NButton AddButton(string text, string action)
		{
			if (m_State != State.Initializing)
				throw new Exception("Must be in initializing state (call BeginInit first)");

			NButton button = new NButton();
			button.Width = "";
			button.AddClass("NToolBarButton");
			m_Layout.AddControl(button);
			button.AddText(text);
			button.OnButtonClick = action;

			return button;
		}
		internal NButton AddButton(HtmlElement content, string action)
		{
			if (m_State != State.Initializing)
				throw new Exception("Must be in initializing state (call BeginInit first)");

			NButton button = new NButton();
			button.Width = "";
			button.AddClass("NToolBarButton");
			m_Layout.AddControl(button);
			button.AddChild(content);
			button.OnButtonClick = action;

			return button;
		}
		internal NButton AddButton(HtmlElement content, string action, bool enabled)
		{
			if (m_State != State.Initializing)
				throw new Exception("Must be in initializing state (call BeginInit first)");

			NButton button = new NButton();
			button.Width = "";
			button.AddClass("NToolBarButton");
			// A disabled button still gets its click attribute; only the disabled attribute marks
			// it as disabled.
			if(!enabled)
				button.SetAttribute("disabled", "disabled");
			m_Layout.AddControl(button);
			button.AddChild(content);
			button.OnButtonClick = action;

			return button;
		}
		/// <summary>
		/// Unlike AddButton, neither this method nor AddSeparator checks the state.
		/// </summary>
		internal void AddItem(ThemedControl item)
		{
			m_Layout.AddControl(item);
		}
		internal DialogElement AddSeparator()
		{
			DialogElement separator = new DialogElement();
			separator.SetClass("NToolBarSeparator");
			m_Layout.AddControl(separator);

			return separator;
		}
		/// <summary>
		/// End the button creation process
		/// </summary>
		internal void EndInit()
		{
			if (m_State != State.Initializing)
				throw new Exception("Must be in initializing state (do not call BeginInit or EndInit twice)");
			m_State = State.Initialized;

			// An empty DialogElement is added as the last cell before the section is closed.
			m_Layout.AddControl(new DialogElement());
			// EndSection returns the section element, and the 3px cell-padding attribute is set on
			// that element.
			m_Layout.EndSection().SetAttribute("cell-padding", "3px");
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Init the members
		/// </summary>
		private void InitMembers()
		{
			AddClass("ui-widget-header");
			AddClass("NToolBar");
			m_Layout = new LayoutBuilder();
			AddChild(m_Layout);
			m_State = State.Start;
		}
		internal static string GetImageClass(DesignCommand images)
		{
			// Maps each DesignCommand to a CSS icon class name; for example, Save gives NSaveIcon.
			switch(images)
			{
				case DesignCommand.Add:
					return "NAddIcon";

				case DesignCommand.Remove:
					return "NRemoveIcon";

				case DesignCommand.Save:
					return "NSaveIcon";

				case DesignCommand.Load:
					return "NLoadIcon";

				case DesignCommand.Export:
					return "NLoadPredefinedIcon";

				case DesignCommand.Help:
					return "NHelpIcon";

				case DesignCommand.Compile:
					return "NCompileIcon";

				case DesignCommand.Preview:
					return "NMoveUpIcon";

				case DesignCommand.Reset:
					return "NMoveDownIcon";

				default:
					// Any command without a case, such as a newly added one, throws here.
					throw new Exception("New standard image?");
			}
		}

		#endregion

		#region Data Members

		private LayoutBuilder m_Layout;
		private State m_State;

		#endregion
	}
}
