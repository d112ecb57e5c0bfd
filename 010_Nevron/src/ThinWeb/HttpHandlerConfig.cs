/*
 * Checks for and adds an ASP.NET HTTP handler registration in the web.config of the web project
 * that hosts a designer-sited NAspNetThinWebControl. It reaches the file through the designer's
 * IWebApplication service. The classic pair works on the typed system.web/httpHandlers section.
 * The IIS7 pair parses the raw XML of system.webServer, looks in its handlers element and writes
 * the edited XML back. The check methods open the configuration read-only; the register methods
 * open it writable and save only modified settings.
 */
using System;
using System.Web.UI;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Xml;
using System.Web.UI.Design;
using System.Web;
using System.Web.Configuration;
using System.Configuration;
using System.IO;
using System.Xml.Serialization;

using Nevron.GraphicsCore;
using Nevron.Serialization;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// HttpHandlerConfig
	/// </summary>
	internal class HttpHandlerConfig
	{
		#region Public methods
		/// <summary>
		/// Returns true only when the designer service, the configuration and the httpHandlers
		/// section all exist and the section's handler collection already holds the action; any
		/// missing piece reports false.
		/// </summary>
		internal static bool IsHttpHandlerRegistered(NAspNetThinWebControl webControl, HttpHandlerAction Action)
		{
			// Open the web.config.
			IWebApplication iWebApplication = webControl.Site.GetService(typeof(IWebApplication)) as IWebApplication;
			// Outside a design host that offers IWebApplication there is no web.config to inspect,
			// so the handler counts as not registered.
			if (iWebApplication == null)
				return false;

			// The argument true opens the configuration read-only, which is enough for a lookup.
			System.Configuration.Configuration webConfig = iWebApplication.OpenWebConfiguration(true);
			if (webConfig == null)
				return false;

			// Get the root http handler register section.
			HttpHandlersSection handlersSection = webConfig.GetSection("system.web/httpHandlers") as HttpHandlersSection;
			// A missing section and an index of -1 both mean the action is not there.
			if (handlersSection != null && handlersSection.Handlers.IndexOf(Action) >= 0)
				return true;

			return false;
		}
		/// <summary>
		/// Adds the action to system.web/httpHandlers and saves; it returns false only when the
		/// service or configuration is unavailable, and true after saving.
		/// </summary>
		internal static bool RegisterHttpHandler(NAspNetThinWebControl webControl, HttpHandlerAction Action)
		{
			// Open the web.config.
			IWebApplication iWebApplication = webControl.Site.GetService(typeof(IWebApplication)) as IWebApplication;
			if (iWebApplication == null)
				return false;

			// The argument false opens a writable configuration, because this method saves it.
			System.Configuration.Configuration webConfig = iWebApplication.OpenWebConfiguration(false);
			if (webConfig == null)
				return false;
			
			// Get the root http handler register section.
			HttpHandlersSection handlersSection = webConfig.GetSection("system.web/httpHandlers") as HttpHandlersSection;
			// A web.config without an httpHandlers section gets a new one before the action is
			// added.
			if (handlersSection == null)
			{
				handlersSection = new HttpHandlersSection();

				// Get the system.web section group
				ConfigurationSectionGroup systemWeb = webConfig.GetSectionGroup("system.web");
				if (systemWeb == null)
					webConfig.SectionGroups.Add("system.web", new ConfigurationSectionGroup());

				systemWeb.Sections.Add("httpHandlers", handlersSection);
			}

			// Add the action and save configuration.
			handlersSection.Handlers.Add(Action);
			// Modified mode writes back only the settings that changed, leaving the rest of the
			// file as it was.
			webConfig.Save(ConfigurationSaveMode.Modified);
		
			return true;
		}
		/// <summary>
		/// Looks for an add element under system.webServer/handlers whose type attribute equals the
		/// action's type; the verb and path are not compared.
		/// </summary>
		internal static bool IsHttpHandlerRegisteredIIS7(NAspNetThinWebControl webControl, HttpHandlerAction Action)
		{
			// Open the web.config.
			IWebApplication iWebApplication = webControl.Site.GetService(typeof(IWebApplication)) as IWebApplication;
			if (iWebApplication == null)
				return false;

			System.Configuration.Configuration webConfig = iWebApplication.OpenWebConfiguration(true);
			if (webConfig == null)
				return false;

			// Get the root http handler register section.
			ConfigurationSection handlersSection = webConfig.GetSection("system.webServer");
			// The IIS7 section is not read as a typed section here, so its SectionInformation is
			// needed to get at the raw XML.
			if (handlersSection == null || handlersSection.SectionInformation == null)
				return false;

			// Get the raw XML of the system.webServer section
			string systemWebServerXml = handlersSection.SectionInformation.GetRawXml();
			if (systemWebServerXml == null)
				return false;

			// Create an xml fragment from the system.webServer section XML.
			XmlDocumentFragment systemWebServerXmlFrag = new XmlDocument().CreateDocumentFragment();
			// Assigning InnerXml parses the section text into the fragment, with system.webServer
			// as the fragment's top element; malformed XML throws here, since nothing catches it.
			systemWebServerXmlFrag.InnerXml = systemWebServerXml;

			// the handlers must be stored in the system.webServer/handlers section
			XmlNode handlersNode = systemWebServerXmlFrag.SelectSingleNode("system.webServer/handlers");
			if (handlersNode != null && handlersNode.SelectSingleNode(string.Format("add[@type=\"{0}\"]", Action.Type)) != null)
				return true;

			return false;
		}
		/// <summary>
		/// Edits the raw system.webServer XML so that validation is relaxed and a single add
		/// element for the action exists, then saves; it returns true only when it saved.
		/// </summary>
		internal static bool RegisterHttpHandlerIIS7(NAspNetThinWebControl webControl, HttpHandlerAction action)
		{
			// Open the web.config.
			IWebApplication webApplication = webControl.Site.GetService(typeof(IWebApplication)) as IWebApplication;
			if (webApplication == null)
				return false;

			System.Configuration.Configuration webConfig = webApplication.OpenWebConfiguration(false);
			if (webConfig == null)
				return false;

			// Get the root http handler register section.
			ConfigurationSection handlersSection = webConfig.GetSection("system.webServer");
			if (handlersSection == null || handlersSection.SectionInformation == null)
				return false;

			// Get the raw XML of the system.webServer section
			string systemWebServerXml = handlersSection.SectionInformation.GetRawXml();
			if (systemWebServerXml == null)
				return false;

			// Create the document
			XmlDocument xmlDocument = new XmlDocument();

			// Create an xml fragment from the system.webServer section XML.
			XmlDocumentFragment systemWebServerXmlFrag = xmlDocument.CreateDocumentFragment();
			systemWebServerXmlFrag.InnerXml = systemWebServerXml;

			// the handlers must be stored in the system.webServer/handlers section
			XmlNode handlersNode = systemWebServerXmlFrag.SelectSingleNode("system.webServer/handlers");
			// False covers two cases: there is no handlers element to edit, or an add with the
			// same type already exists. So a false result does not always mean failure.
			if (handlersNode == null || handlersNode.SelectSingleNode(string.Format("add[@type=\"{0}\"]", action.Type)) != null)
				return false;

			// when plugging into the IIS7 pipeline we need to disable
			// the validate managed/unmanaged setting.
			XmlNode systemWebServer = systemWebServerXmlFrag.SelectSingleNode("system.webServer");
			// system.webServer cannot be null here because the handlers element was just found
			// beneath it.
			XmlNode validationNode = systemWebServer.SelectSingleNode("validation");
			if (validationNode != null)
				systemWebServer.RemoveChild(validationNode);

			// Any earlier validation element was removed above, so after this insert there is
			// exactly one, and it is the first child of system.webServer.
			validationNode = xmlDocument.CreateElement("validation");
			AddAttribute(xmlDocument, validationNode, "validateIntegratedModeConfiguration", "false");

			// Add the node
			systemWebServer.InsertBefore(validationNode, systemWebServer.FirstChild);

			// Add our handler to the system.webServer/handlers section.
			string name = Path.GetFileNameWithoutExtension(action.Path);

			// Add a <remove> node if not present
			if (handlersNode.SelectSingleNode(string.Format("remove[@name=\"{0}\"]",name)) == null)
			{
				// The handler name is the path's file name without its extension. For example,
				// path "Chart.axd" gives the name "Chart", and the remove element then clears a
				// same-named handler inherited from a parent configuration.
				XmlNode removeNode = xmlDocument.CreateElement("remove");
				AddAttribute(xmlDocument, removeNode, "name", name);

				// The remove goes before the first add so that it takes effect ahead of every
				// addition in the list; when there is no add yet, it is simply appended.
				XmlNode addNode = handlersNode.SelectSingleNode("add[1]");
				if (addNode != null)
					handlersNode.InsertBefore(removeNode, addNode);
				else
					handlersNode.AppendChild(removeNode);
			}

			// Remove <add> node if present
			XmlNode xmlnodeByName = handlersNode.SelectSingleNode(string.Format("add[@name=\"{0}\"]", name));
			// An existing add with the same name is dropped first, so running this again replaces
			// the entry instead of adding a second one.
			if (xmlnodeByName != null)
				handlersNode.RemoveChild(xmlnodeByName);

			// Add <add> node
			XmlNode newNode = xmlDocument.CreateElement("add");
			// The new element becomes add name="Chart" preCondition="integratedMode" verb, path
			// and type taken from the action, so it applies only to the integrated pipeline.
			AddAttribute(xmlDocument, newNode, "name", name);
			AddAttribute(xmlDocument, newNode, "preCondition", "integratedMode");
			AddAttribute(xmlDocument, newNode, "verb", action.Verb);
			AddAttribute(xmlDocument, newNode, "path", action.Path);
			AddAttribute(xmlDocument, newNode, "type", action.Type);
			
			// Add the node
			handlersNode.AppendChild(newNode);

			// update the Raw XML and save the config
			handlersSection.SectionInformation.SetRawXml(systemWebServerXmlFrag.InnerXml);
			// SetRawXml must come before Save; otherwise the edits made to the detached fragment
			// would never reach the configuration object.
			webConfig.Save(ConfigurationSaveMode.Modified);

			return true;
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Creates the attribute through the same XmlDocument that owns the node, because
		/// attributes from another document cannot be appended to it.
		/// </summary>
		private static void AddAttribute(XmlDocument xmlDocument, XmlNode xmlNode, string name, string value)
		{
			XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(name);
			xmlAttribute.Value = value;

			xmlNode.Attributes.Append(xmlAttribute);
		}
		#endregion
	}
}
