/*
 * Builds a vertical search form out of this table's rows and lists matching examples as links
 * below it. OnInit adds the look-for box, the match-mode list, the optional scope check boxes, the
 * button and an empty results table, in that order, so the rows appear top to bottom that way. A
 * button click runs PopulateResults and sets "Searched" in view state. On each later postback
 * OnLoad sees that flag and searches again with the posted text, so the results table is rebuilt
 * every time. The searched nodes come from the "ExampleNodes" session entry that NTreeView stores.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;


namespace Nevron.Examples.Framework.WebForm
{
	// the control that displays the search UI and performs searching
	public class NSearchControl : Table
	{
		internal TextBox		m_SearchText;
		internal DropDownList	m_SearchOptions;
		internal CheckBox		m_SearchInTitlesCheck;
		internal CheckBox		m_SearchInDescriptionsCheck;
		internal CheckBox		m_SearchInSourceCodeCheck;
		internal Button			m_SearchButton;
		internal Table			m_ResultsList;
		/// <summary>
		/// Search engine object; PopulateResults sets its node list, scope flags and server before
		/// each PerformSearch call.
		/// </summary>
		internal NSearch		m_Search;


		// constructor
		public NSearchControl()
		{
			this.m_SearchText				= new TextBox();
			this.m_SearchOptions			= new DropDownList();
			this.m_SearchInTitlesCheck		= new CheckBox();
			this.m_SearchInDescriptionsCheck= new CheckBox();
			this.m_SearchInSourceCodeCheck	= new CheckBox();
			this.m_SearchButton				= new Button();
			this.m_ResultsList				= new Table();
			this.m_Search					= new NSearch();
		}


		/// <summary>
		/// Child controls are created here, before post data is loaded, so the text box, list and
		/// check boxes get their posted values back before OnLoad and the click handler read them.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit (e);

			// create the text box for entering the text to look for
			this.InitializeSearchText();
			this.InitializeMatchCombo();
			this.InitializeCheckBoxes();
			this.InitializeSearchButton();
			this.InitializeResultsList();
		}


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Null until the first search click on this page; the flag then travels in view state
			// with each postback.
			object obj = this.ViewState[ "Searched" ];

			if (obj == null)
				return;

			// check that a search has been done
			if ((bool)obj == true) 
			{
				// populate the results
				this.PopulateResults();
			}
		}


		protected virtual void InitializeSearchText()
		{
			TableCell	cellLabel	= new TableCell();
			TableRow	rowLabel	= new TableRow();

			cellLabel.Text		= "<nobr>Look For:</nobr>";
			cellLabel.CssClass	= "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);

			cellLabel	= new TableCell();
			rowLabel	= new TableRow();

			m_SearchText.CssClass = "TextBox";
			cellLabel.Controls.Add (m_SearchText);
			cellLabel.CssClass = "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);
		}

		protected virtual void InitializeMatchCombo()
		{
			TableCell	cellLabel	= new TableCell();
			TableRow	rowLabel	= new TableRow();

			cellLabel.Text		= "<nobr>Match Words:</nobr>";
			cellLabel.CssClass	= "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);

			cellLabel	= new TableCell();
			rowLabel	= new TableRow();

			m_SearchOptions.CssClass = "ComboBox";
			// Adds one item per enum value, in the order Enum.GetValues returns them;
			// PopulateResults casts SelectedIndex back to SearchMatch, which gives the matching
			// value when the enum's values run 0, 1, 2 in that order.
			foreach(SearchMatch sMatch in Enum.GetValues( typeof( SearchMatch ) ))
			{
				m_SearchOptions.Items.Add(sMatch.ToString());
			}
			m_SearchOptions.SelectedIndex = 0;

			cellLabel.Controls.Add (m_SearchOptions);
			cellLabel.CssClass = "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);
		}

		/// <summary>
		/// When full search is off, none of the three check boxes is added to the page and
		/// PopulateResults ignores them, searching titles only.
		/// </summary>
		protected virtual void InitializeCheckBoxes()
		{
			// IsFullSearchEnabled is read from the application settings
			if(!this.IsFullSearchEnabled())
				return;

			// title search check box
			TableCell	cellLabel	= new TableCell();
			TableRow	rowLabel	= new TableRow();

			m_SearchInTitlesCheck.CssClass		= "CheckBox";
			m_SearchInTitlesCheck.Text			= "Search In Titles";
			m_SearchInTitlesCheck.Checked		= true;
			cellLabel.Controls.Add (m_SearchInTitlesCheck);
			cellLabel.CssClass = "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);

			cellLabel	= new TableCell();
			rowLabel	= new TableRow();

			m_SearchInDescriptionsCheck.CssClass	= "CheckBox";
			m_SearchInDescriptionsCheck.Text		= "Search In Descriptions";
			cellLabel.Controls.Add (m_SearchInDescriptionsCheck);
			cellLabel.CssClass = "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);

			cellLabel	= new TableCell();
			rowLabel	= new TableRow();

			m_SearchInSourceCodeCheck.CssClass	= "CheckBox";
			m_SearchInSourceCodeCheck.Text		= "Search In Source Code";
			cellLabel.Controls.Add (m_SearchInSourceCodeCheck);
			cellLabel.CssClass = "ControlHostCell";
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);
		}

		protected virtual void InitializeSearchButton()
		{
			TableCell	cellButton	= new TableCell();
			TableRow	rowButton	= new TableRow();

			m_SearchButton.CssClass = "Button";
			// Click fires after OnLoad in the page cycle, so once "Searched" is set, a click runs
			// PopulateResults a second time in the same request.
			m_SearchButton.Click +=new EventHandler(this.OnSearchButtonClick);
			if(this.IsFullSearchEnabled())
				m_SearchButton.Text	= "Search";
			else
				m_SearchButton.Text	= "Search in Titles";
			m_SearchButton.Attributes.Add("onmouseover", "this.className='ButtonHot'");
			m_SearchButton.Attributes.Add("onmouseout", "this.className='Button'");

			cellButton.Controls.Add(m_SearchButton);
			cellButton.CssClass = "ControlHostCell";
			rowButton.Cells.Add (cellButton);
			this.Rows.Add (rowButton);

		}

		protected virtual void InitializeResultsList()
		{
			TableCell	cellLabel	= new TableCell();

			cellLabel.CssClass = "ResultsListCell";
			cellLabel.VerticalAlign = VerticalAlign.Top;

			// add a label
			TableRow	rowLabel	= new TableRow();
			Panel panelResults = new Panel();
			panelResults.CssClass = "ListBox";
			panelResults.ID = "ResultsHolderListBox";
			m_ResultsList.CssClass = "ResultsTable";
			panelResults.Controls.Add(m_ResultsList);
			cellLabel.Controls.Add (panelResults);
			rowLabel.Cells.Add (cellLabel);
			this.Rows.Add (rowLabel);
		}

		/// <summary>
		/// Returns without touching the table when the box is empty. Otherwise it clears the table,
		/// which matters because OnLoad may already have filled it earlier in the same request. It
		/// then passes the session's example nodes and the scope flags to m_Search and writes a
		/// rule row followed by one link row per result.
		/// </summary>
		protected virtual void PopulateResults()
		{
			// check that we have some text to search for
			if (m_SearchText.Text.Length == 0)
				return;

			// clear the old results
			m_ResultsList.Rows.Clear();
			
			// set the properties of the search object
			m_Search.m_arrExampleNodes = this.Page.Session ["ExampleNodes"] as ArrayList;

			// IsFullSearchEnabled is read from the application settings
			if(this.IsFullSearchEnabled())
			{
				m_Search.m_bSearchCode = m_SearchInSourceCodeCheck.Checked;
				m_Search.m_bSearchDescriptions = m_SearchInDescriptionsCheck.Checked;
				m_Search.m_bSearchTitles = m_SearchInTitlesCheck.Checked;
			}
			else
			{
				m_Search.m_bSearchCode = false;
				m_Search.m_bSearchDescriptions = false;
				m_Search.m_bSearchTitles = true;
			}

			m_Search.m_Server = this.Page.Server;

			// do the actual searching
			ArrayList arrResults = m_Search.PerformSearch(m_SearchText.Text, (SearchMatch)m_SearchOptions.SelectedIndex);
			
			// display the results
			int nResultCount = arrResults.Count;

			// With no results the table stays empty, without even the rule row.
			if (arrResults.Count == 0)
				return;
			
			// add the horizontal line
			TableRow	row = new TableRow();
			TableCell	cell;
			cell	= new TableCell();
			cell.CssClass = "ResultCell";
			cell.Text = "<hr />";
			row.Cells.Add (cell);
			m_ResultsList.Rows.Add (row);

			// display each node, the link navigates NExampleFrame.aspx with
			// the url of the example
			for (int i = 0; i < nResultCount; i++)
			{
				// add a search result
				NExampleNode resultNode = ((NSearchResult)arrResults[i]).Node;
				row = new TableRow();
				cell	= new TableCell();
				cell.CssClass = "ResultCell";
				// Each link opens NExampleFrame.aspx in the frame named ExampleViewFrame, passing
				// the node's m_sNavigateUrl as ExampleUrl and showing its m_sName.
				cell.Text = "<nobr><a class='ResultLink' href='NExampleFrame.aspx?ExampleUrl=" + resultNode.m_sNavigateUrl + 
					"' target='ExampleViewFrame'>" + resultNode.m_sName + "</a></nobr>";
				row.Cells.Add (cell);
				m_ResultsList.Rows.Add (row);
			}
		}

		/// <summary>
		/// A missing "fullSearch" key makes GetValue throw, and the catch turns that into true. A
		/// present value goes through bool.TryParse, so "False" gives false, and an unparsable
		/// value such as "yes" also gives false because a failed TryParse sets the out value to
		/// false.
		/// </summary>
		protected bool IsFullSearchEnabled()
		{
			try
			{
				bool bFullSearch = true;
				AppSettingsReader reader = new AppSettingsReader();
	
				// the "fullSearch" application setting
				object fullSearch = reader.GetValue("fullSearch", typeof(string));
	
				if(fullSearch != null)
					bool.TryParse(fullSearch as string, out bFullSearch);
	
				return bFullSearch;
			}
			catch
			{
				return true;
			}
		}

	    #region Event Handlers

		private void OnSearchButtonClick(object sender, EventArgs e)
		{
			// get the results
			this.PopulateResults();
			// Set after the search so that OnLoad on the next postback knows to rebuild the
			// results.
			this.ViewState.Add("Searched", true);
		}

		#endregion

	}
}
