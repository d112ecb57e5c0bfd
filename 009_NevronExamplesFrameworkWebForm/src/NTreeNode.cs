/*
 * Holds a navigation tree of books, content pages and examples read from XML, and turns it into
 * ASP.NET TreeNode objects whose links come from a pluggable formatter. CreateFromXml walks an
 * element's children, creates one node per known element and recurses into it. CreateTreeNode then
 * recurses the model, and each subclass tags its TreeNode and asks the formatter for its URL.
 * Nodes can also be addressed by dotted index paths built from their position among siblings, and
 * GetExampleNodes flattens the examples into a list.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using System.Xml;

namespace Nevron.Examples.Framework.WebForm
{
	public class NSSRSTreeNodeTargetFormatter : NTreeNodeTargetFormatter
	{
		public override string FormatBookUrl(string navigateUrl, string title)
		{
			// navigateUrl is inserted unchanged while the title is URL-encoded, so a title "Bar
			// Charts" is sent as Title=Bar+Charts.
			return "NExampleFrame.aspx?ExampleUrl=" + navigateUrl + "&ShowTabs=false&Title="
				+ System.Web.HttpUtility.UrlEncode(title);
		}

		public override string FormatContentUrl(string navigateUrl, string title)
		{
			return "NExampleFrame.aspx?ExampleUrl=" + navigateUrl + "&ShowTabs=false&Title="
				+ System.Web.HttpUtility.UrlEncode(title);
		}

		public override string FormatExampleUrl(string navigateUrl)
		{
			// Unlike the web form formatter, example links here also hide tabs and carry the fixed
			// title "Example".
			return "NExampleFrame.aspx?ExampleUrl=" + navigateUrl  +"&ShowTabs=false&Title="
				+ System.Web.HttpUtility.UrlEncode("Example");
		}
	}

	// this class represents a custom TreeNode that overrides
	// the rendering so that we can add custom pre and post text
	public class NCustomTreeNode : TreeNode
	{
		public NCustomTreeNode()
		{
		}
		protected override void RenderPreText(System.Web.UI.HtmlTextWriter writer)
		{
			base.RenderPreText (writer);
		}
		protected override void RenderPostText(System.Web.UI.HtmlTextWriter writer)
		{
			base.RenderPostText (writer);
		}
	}

	// this class represents a content node (page on the web site)
	public class NContentNode : NTreeNode
	{
		public string m_sNavigateUrl;
		public string m_sTitle;

		public NContentNode(string name, string title, NTreeNode parent) : base(name, parent)
		{
			this.m_sNavigateUrl = "";
			this.m_sTitle = title;
		}
		public override TreeNode CreateTreeNode(NTreeNodeTargetFormatter formatter)
		{
			TreeNode node = base.CreateTreeNode (formatter);
			node.Value = "Example";
			node.SelectAction = TreeNodeSelectAction.Select;

			node.NavigateUrl = formatter.FormatContentUrl(this.m_sNavigateUrl, this.m_sTitle);

			node.Target = "ExampleViewFrame";

			return node;
		}

		public override void CreateFromXml(XmlNode xmlParentNode)
		{
			// The NavigateUrl attribute must be present: the attribute indexer returns null for a
			// missing one, so reading Value throws. It is read before the base call, which only
			// adds the child nodes.
			this.m_sNavigateUrl = xmlParentNode.Attributes["NavigateUrl"].Value;
			base.CreateFromXml (xmlParentNode);
		}
	}

	// this class represents a book node(a folder that has a NavigateUrl)
	public class NBookNode : NTreeNode
	{
		public bool m_Expanded;
		public bool m_Selected;
		public string m_sNavigateUrl;
		public string m_sTitle;
		
		public NBookNode(string name, string title, NTreeNode parent) : base(name, parent)
		{
			this.m_sTitle = title;
		}
		public override TreeNode CreateTreeNode(NTreeNodeTargetFormatter formatter)
		{
			TreeNode node = base.CreateTreeNode (formatter);
			node.Value = "Book";
			// Expanded is set from m_Expanded right after this, so only the XML "expanded"
			// attribute decides the final state.
			node.Collapse();
			// A book with a NavigateUrl opens a page when clicked; one without it only toggles its
			// children.
			if(m_sNavigateUrl != null && this.m_sNavigateUrl != String.Empty)
			{
				node.NavigateUrl = formatter.FormatBookUrl(this.m_sNavigateUrl, this.m_sTitle);
				node.SelectAction = TreeNodeSelectAction.Select;
			}
			else
			{
				node.SelectAction = TreeNodeSelectAction.Expand;
			}

			node.Expanded = this.m_Expanded;
			
			if(this.m_Selected == true)
			{
				// m_Selected comes from the XML "selected" attribute, and NTreeView also sets it
				// on its root.
				node.Select();
			}
			node.Target = "ExampleViewFrame";

			return node;
		}
		public override void CreateFromXml(XmlNode xmlParentNode)
		{
			if(xmlParentNode.Attributes["NavigateUrl"] != null)
				this.m_sNavigateUrl = xmlParentNode.Attributes["NavigateUrl"].Value;
			base.CreateFromXml (xmlParentNode);
		}
	}

	// this class represents an example node
	public class NExampleNode : NTreeNode
	{
		public string m_sNavigateUrl;
		public NExampleNode(string name, NTreeNode parent) : base(name, parent)
		{
			m_sNavigateUrl = "";
		}

		public override TreeNode CreateTreeNode(NTreeNodeTargetFormatter formatter)
		{
			TreeNode node = base.CreateTreeNode (formatter);
			node.Value = "Example";
			node.SelectAction = TreeNodeSelectAction.Select;

			node.NavigateUrl = formatter.FormatExampleUrl(this.m_sNavigateUrl);

			node.Target = "ExampleViewFrame";

			return node;
		}
		public override void CreateFromXml(XmlNode xmlParentNode)
		{
			this.m_sNavigateUrl = xmlParentNode.Attributes["NavigateUrl"].Value;
			base.CreateFromXml (xmlParentNode);
		}
	}
	public class NMvcTreeNodeTargetFormatter : NTreeNodeTargetFormatter
	{
		public override string FormatBookUrl(string navigateUrl, string title)
		{
			return "/Examples/Example?url=" + navigateUrl + "&title=" + System.Web.HttpUtility.UrlEncode(title);
		}

		public override string FormatContentUrl(string navigateUrl, string title)
		{
			return "/Examples/Example?url=" + navigateUrl + "&title=" + System.Web.HttpUtility.UrlEncode(title);
		}

		public override string FormatExampleUrl(string navigateUrl)
		{
			return "/Examples/Example?url=" + navigateUrl;
		}
	}

	public abstract class NTreeNode
	{
		public static string PathToRoot = "../";

		public ArrayList m_ChildNodes;
		public NTreeNode m_Parent;
		public string m_sName;
		public string m_sExamplePath;

		public NTreeNode(string name, NTreeNode parent)
		{
			m_sName = name;
			m_Parent = parent;
			m_ChildNodes = new ArrayList();
		}

		public string GetTreeNodeIndex()
		{
			if (m_Parent == null)
			{
				return "0";
			}

			// Builds the path from the root down: the root is "0", its first child "0.0", and that
			// child's third child "0.0.2".
			return m_Parent.GetTreeNodeIndex() + "." + m_Parent.m_ChildNodes.IndexOf ( this );
		}

		/// <summary>
		/// Walks down from this node and skips the first segment, which stands for the starting
		/// node, so "0.0.2" called on the root takes child 0 and then child 2. Returns null when a
		/// segment is out of range; a non-numeric segment makes int.Parse throw.
		/// </summary>
		public NTreeNode GetNodeFromIndex(string sIndex)
		{
			char[] splitChar = {'.'};

			string[] arrIndices = sIndex.Split (splitChar);
			int	nIndex;

			NTreeNode currentNode = this;
			for (int i = 1; i < arrIndices.Length; i++)
			{
				nIndex = int.Parse(arrIndices[i]);
				if (nIndex >= currentNode.m_ChildNodes.Count || nIndex < 0)
				{
					return null;
				}

				currentNode = (NTreeNode)currentNode.m_ChildNodes[nIndex];
			}

			return currentNode;

		}

		/// <summary>
		/// Depth-first pre-order: each example is added before its descendants, and the walk enters
		/// every node type, so examples nested anywhere are collected in tree order.
		/// </summary>
		public static void GetExampleNodes(NTreeNode parent, ArrayList nodes)
		{
			int nCount = parent.m_ChildNodes.Count;
			NTreeNode treeNode;
			for (int i = 0; i < nCount; i++)
			{
				treeNode = (NTreeNode)parent.m_ChildNodes[i];
				if (treeNode is NExampleNode)
				{
					nodes.Add(treeNode);
				}

				GetExampleNodes(treeNode, nodes);
			}
		}

		public virtual TreeNode CreateTreeNode(NTreeNodeTargetFormatter formatter)
		{
			// Children are built before the subclass override sets Value, URL and target on this
			// node.
			TreeNode node = new NCustomTreeNode();
			node.Text		= this.m_sName;
			foreach(NTreeNode n in this.m_ChildNodes )
			{
				node.ChildNodes.Add(n.CreateTreeNode(formatter));
			}
			return node;
		}

		// create from xml
		public virtual void CreateFromXml(XmlNode xmlNode)
		{
			NTreeNode node;
			// Iterates every XML child node, including text and comment nodes, whose names fall to
			// the default case.
			foreach(XmlNode xmlParentNode in xmlNode.ChildNodes)
			{
				switch(xmlParentNode.Name)
				{
					case "bookNode":	
						// Title is optional and falls back to Name; Name itself must be present.
						string Title = xmlParentNode.Attributes["Name"].Value;
						if(xmlParentNode.Attributes["Title"] != null)
							Title = xmlParentNode.Attributes["Title"].Value;
						node = new NBookNode(xmlParentNode.Attributes["Name"].Value, Title, this);
						// Only the exact string "true" counts; "True" or "1" leaves the flag
						// false.
						if(xmlParentNode.Attributes["expanded"] != null
								&& xmlParentNode.Attributes["expanded"].Value == "true")
							((NBookNode)node).m_Expanded = true;
						if(xmlParentNode.Attributes["selected"] != null
							&& xmlParentNode.Attributes["selected"].Value == "true")
							((NBookNode)node).m_Selected = true;

						break;
					case "exampleNode":	
						node = new NExampleNode(xmlParentNode.Attributes["Name"].Value, this); 
						break;
					case "contentNode":	
						string ContentTitle = xmlParentNode.Attributes["Name"].Value;
						if(xmlParentNode.Attributes["Title"] != null)
							ContentTitle = xmlParentNode.Attributes["Title"].Value;
						node = new NContentNode(xmlParentNode.Attributes["Name"].Value, ContentTitle, this); 
						break;
					default:			
						// Unknown elements are skipped together with everything nested in them.
						node = null; 
						break;
				}
				if(node != null)
				{
					// The node is attached before its own XML children are read, so siblings keep
					// document order and their indices match it.
					m_ChildNodes.Add(node);
					node.CreateFromXml(xmlParentNode);
				}
			}

		}
	}

	// pure virtual base class for , NTreeView to use to format node
	// targets depending on the environment
	public abstract class NTreeNodeTargetFormatter
	{
		protected NTreeNodeTargetFormatter()
		{
		}

		// pure virtual functions
		public abstract string	FormatBookUrl(string navigateUrl, string title);
		public abstract string	FormatContentUrl(string navigateUrl, string title);
		public abstract string	FormatExampleUrl(string navigateUrl);
	}

	// derived class to handle formatting of links within the web form example
	public class NWebFormTreeNodeTargetFormatter : NTreeNodeTargetFormatter
	{
		public override string FormatBookUrl(string navigateUrl, string title)
		{
			return "NExampleFrame.aspx?ExampleUrl=" + navigateUrl + "&ShowTabs=false&Title="
				+ System.Web.HttpUtility.UrlEncode(title);
		}

		public override string FormatContentUrl(string navigateUrl, string title)
		{
			return "NExampleFrame.aspx?ExampleUrl=" + navigateUrl + "&ShowTabs=false&Title="
				+ System.Web.HttpUtility.UrlEncode(title);
		}

		public override string FormatExampleUrl(string navigateUrl)
		{
			// Example links here carry only the URL; book and content links also hide tabs and
			// pass the encoded title.
			return "NExampleFrame.aspx?ExampleUrl=" + navigateUrl;
		}
	}
}
