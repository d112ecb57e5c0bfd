/*
 * Shows the navigation tree as an ASP.NET TreeView built from an XML file. During OnInit it
 * applies default settings and, if the control is on a page and XmlFilePath is set, loads the
 * file, builds the NBookNode model and its TreeNodes through the formatter, and stores the model
 * and the flat example list in session under "NavigationTree" and "ExampleNodes"; NSearchControl
 * reads the latter. Rendering appends a script that calls ReprogramTree with the tree's client ID.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Xml;

namespace Nevron.Examples.Framework.WebForm
{
	public class NTreeView : TreeView
	{
		internal string m_sXmlFilePath;
		internal NBookNode m_TreeStructure;
		private NTreeNodeTargetFormatter m_Formatter = null;
		public NTreeView(NTreeNodeTargetFormatter formatter)
		{
			m_Formatter = formatter;
		}

		protected override void OnInit (EventArgs e)
		{
			base.OnInit (e);

			Initialize();

			// XmlFilePath must be set before Init for the tree to load.
			if(this.Page != null && m_sXmlFilePath != null)
				LoadFromXml();
		}

		protected override void Render(HtmlTextWriter writer)
		{
			base.Render (writer);

			// reprogram the tree here
			string strScript = @"
			<script type=""text/javascript"">
			<!--
				ReprogramTree(""{0}"");
			//-->
			</script>
			";

			writer.Write(strScript, this.ClientID);
		}

		protected virtual void LoadFromXml()
		{
			// set the image set
			this.ImageSet			= TreeViewImageSet.Custom;
			// This custom image set replaces the one Initialize set, since Initialize runs first.
			this.NoExpandImageUrl	= "../Images/white1px.gif";

			// create a new xmldoc
			XmlDocument xmlTree = new XmlDocument();

			// load the xml file
			xmlTree.Load(this.Page.MapPath(m_sXmlFilePath));

			// create the tree structure
			m_TreeStructure = new NBookNode ("Contents", null, null);
			m_TreeStructure.CreateFromXml (xmlTree.DocumentElement);
			// Set after CreateFromXml but before CreateTreeNode, so the root TreeNode comes out
			// selected.
			m_TreeStructure.m_Selected = true;

			// create the treeview using the tree structure
			TreeNode	rootNode;
			rootNode	= m_TreeStructure.CreateTreeNode (m_Formatter);
			this.Nodes.Add(rootNode);

			ArrayList arrExampleNodes = new ArrayList();
			NTreeNode.GetExampleNodes(m_TreeStructure, arrExampleNodes);
	
			this.Page.Session.Add("NavigationTree", m_TreeStructure);
			this.Page.Session.Add("ExampleNodes", arrExampleNodes);

			rootNode.Expand();
		}

		protected virtual void Initialize()
		{
			this.ImageSet			= TreeViewImageSet.Msdn;
			this.EnableClientScript	= true;
		}

		public string XmlFilePath
		{
			get { return m_sXmlFilePath; }
			set { m_sXmlFilePath = value; }
		}
	}
}
