/*
 * Maps the short request names sent by the client to request classes and creates a fresh request
 * for a given name. The constructor registers every built-in request under the m_Name of its
 * class. Create scans the registrations in order and instantiates the first whose name matches.
 * Instance lazily builds one shared factory on first use.
 */
using System;
using System.Web;
using System.Collections.Generic;

using Nevron.GraphicsCore;

namespace Nevron.ThinWeb
{
	/// <summary>
	/// Pairs a request name with the ClientRequest type to instantiate for it.
	/// </summary>
	internal struct RequestRegistration
	{
		internal string m_Name;
		internal Type  m_Type;
		
		public RequestRegistration(string name, Type type)
		{
			m_Name = name;
			m_Type = type;
		}
	}
	
	internal class RequestFactory
	{
		#region Constructor

		public RequestFactory()
		{
			m_Registrations = new List<RequestRegistration>();

			RegisterRequest(UpdateStateRequest.m_Name, typeof(UpdateStateRequest));
			RegisterRequest(UpdateViewStateRequest.m_Name, typeof(UpdateViewStateRequest));
			RegisterRequest(AutoUpdateRequest.m_Name, typeof(AutoUpdateRequest));
			RegisterRequest(ImageRequest.m_Name, typeof(ImageRequest));
			RegisterRequest(SourceRequest.m_Name, typeof(SourceRequest));
			RegisterRequest(AssemblyScriptRequest.m_Name, typeof(AssemblyScriptRequest));
			RegisterRequest(SaveCssRequest.m_Name, typeof(SaveCssRequest));
			RegisterRequest(AssemblyStyleRequest.m_Name, typeof(AssemblyStyleRequest));
			RegisterRequest(SaveImageRequest.m_Name, typeof(SaveImageRequest));
			RegisterRequest(StoredImageRequest.m_Name, typeof(StoredImageRequest));
			RegisterRequest(LoadStateRequest.m_Name, typeof(LoadStateRequest));
			RegisterRequest(UniqueIdRequest.m_Name, typeof(UniqueIdRequest));
			RegisterRequest(SaveDocumentStateRequest.m_Name, typeof(SaveDocumentStateRequest));
			RegisterRequest(ServerMouseEventRequest.m_Name, typeof(ServerMouseEventRequest));
			RegisterRequest(ToggleToolRequest.m_Name, typeof(ToggleToolRequest));
			RegisterRequest(ToggleToolEnabledRequest.m_Name, typeof(ToggleToolEnabledRequest));
			RegisterRequest(ToggleAutoUpdateRequest.m_Name, typeof(ToggleAutoUpdateRequest));
			RegisterRequest(CustomRequest.m_Name, typeof(CustomRequest));
		}

		#endregion

		public ClientRequest Create(string name)
		{
			int count = m_Registrations.Count;

			// The scan is linear, so the earliest registration of a name wins and a later
			// RegisterRequest cannot replace it. Each match creates a new instance through the
			// type's parameterless constructor, and an unknown name returns null.
			for (int i = 0; i < count; i++)
				if (m_Registrations[i].m_Name == name)
					return (ClientRequest)Activator.CreateInstance(m_Registrations[i].m_Type);

			return null;	
		}
		
		public void RegisterRequest(string name, Type requestType)
		{
			// Names are not checked for duplicates; the type must derive from ClientRequest and
			// have a parameterless constructor, or Create fails for it.
			m_Registrations.Add(new RequestRegistration(name, requestType));			
		}

		#region Properties

		internal static RequestFactory Instance
		{
			get
			{ 
				if (m_Instance == null)
					m_Instance = new RequestFactory();

				return m_Instance; 
			}
		}
		
		#endregion
		#region Data Members
		
		private List<RequestRegistration> m_Registrations;
		private static RequestFactory m_Instance;
		
		#endregion
	}
}
