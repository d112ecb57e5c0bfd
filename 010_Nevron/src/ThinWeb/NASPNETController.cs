using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.Configuration;

using Nevron.Serialization;
using Nevron.GraphicsCore;
using Nevron.SPVision.Design;
using System.Configuration;
using System.Web.UI.WebControls;

namespace Nevron.ThinWeb
{
	//-------------------------------------------------------------------
	public abstract class NAspNetThinWebControl : WebControl, 
		INReferenceProvider, IPostBackEventHandler
	{
		#region Fields

		internal bool IsInitialized;
		internal ResponseList Responses;
		private ClientRequestList m_RequestContainer;
		internal ObjectBag StateBag;
		internal List<NClientCommand> ClientCommands;
		internal List<NClientCommand> DeferredClientCommands;
		private string m_CustomDataCopyScript;
		private string m_ServiceUrl;

		#endregion

		#region Constructor

		public NAspNetThinWebControl()
		{
			Responses = new ResponseList();
			m_RequestContainer = new ClientRequestList();
			StateBag = new ObjectBag();
			m_CustomDataCopyScript = string.Empty;
			this.Init +=new EventHandler(OnInit);
			ControlSize = new NSize(400, 400 );
		}

		#endregion

		#region Public Properties

		public override Unit Width
		{
			get 
			{ 
				// Width and height are stored as whole pixels in state; any unit type on the
				// incoming value is ignored and the fraction is truncated.
				return (Unit)( ControlSize.Width ); 
			}
			set 
			{ 
				ControlSize = new NSize( (int)( value.Value ), ControlSize.Height ); 
			}
		}

		//-------------------------------------------------------------------
		public override Unit Height
		{
			get 
			{ 
				return (Unit)( ControlSize.Height ); 
			}
			set 
			{ 
				ControlSize = new NSize( ControlSize.Width, (int)value.Value ); 
			}
		}

		//-------------------------------------------------------------------
		public bool Initialized
		{
			get{ return IsInitialized; }
		}

		//-------------------------------------------------------------------
		public object CustomData
		{
			get{ return GetState( "CustomData" ); }
			set{ SetState( "CustomData", value ); }
		}

		//-------------------------------------------------------------------
		public INAutoUpdateCallback AutoUpdateCallback
		{
			get
			{ 
				return (INAutoUpdateCallback)GetOrCreateState( "AutoUpdateCallback", 
					typeof(INAutoUpdateCallback) ); 
			}
			set
			{ 
				SetState( "AutoUpdateCallback", value ); 
			}
		}

		//-------------------------------------------------------------------
		public INCustomRequestCallback CustomRequestCallback
		{
			get
			{ 
				return (INCustomRequestCallback)GetOrCreateState( "CustomRequestCallback", 
					typeof(INCustomRequestCallback) ); 
			}
			set
			{ 
				SetState( "CustomRequestCallback", value ); 
			}
		}

		//-------------------------------------------------------------------
		public NControlToolbar Toolbar
		{
			get
			{ 
				return (NControlToolbar)GetOrCreateState( "Toolbar", 
					typeof(NControlToolbar) ); 
			}
			set
			{ 
				SetState( "Toolbar", value ); 
			}
		}

		//-------------------------------------------------------------------
		public string PostbackID
		{
			get
			{
				string uniqueId = UniqueID;
				if( uniqueId == null )
					return null;

				// Ids written with ':' separators are converted to '$' so the postback target
				// matches the server-side unique id format.
				if( uniqueId.IndexOf( ':' ) >= 0 )
					return uniqueId.Replace( ':', '$' );
				return uniqueId;
			}
		}

		//-------------------------------------------------------------------
		public string StateId
		{
			get
			{
				// The first read falls back to UniqueID and stores it in state, so the id stays
				// fixed across requests even if UniqueID later differs. Returns null while no
				// UniqueID exists yet.
				string stateId = (string)GetState( "StateId" );
				if( stateId != null )
					return stateId;

				string uniqueId = UniqueID;
				if( uniqueId != null )
				{
					SetState( "StateId", uniqueId );
					return uniqueId;
				}
				return null;
			}
			set
			{
				SetState("StateId", value); 
			}
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Gets or sets the URL of the service that handles
		/// the requests of the control
		/// </summary>
		public string ServiceUrl
		{
			get
			{
				// An explicitly set non-empty URL wins. Otherwise the handler type name plus
				// ".axd" is used, e.g. a handler type named MyHandler gives "MyHandler.axd".
				if( m_ServiceUrl != null && m_ServiceUrl.Length > 0 )
					return m_ServiceUrl;
				return GetHttpHandlerName( GetHttpHandlerType() );
			}
			set
			{
				m_ServiceUrl = value;
			}
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Gets the URL of the page that hosts
		/// the control. This is a shortcut property
		/// </summary>
		public string PageUrl
		{
			get
			{
				try
				{
					if( Page == null )
						return string.Empty;

					// The escaped form: the URL goes between quotes into the control's script.
					return HttpContext.Current.Request.Url.AbsoluteUri;
				}
				catch 
				{
					return string.Empty;
				}
			}
		}

		#endregion

		#region Internal Properties

		//-------------------------------------------------------------------
		internal NSize ControlSize
		{
			get{ return (NSize)GetOrCreateState( "Dimensions", typeof( NSize ) ); }
			set{ SetState( "Dimensions", value ); }
		}

		//-------------------------------------------------------------------
		internal NSize ContentSize
		{
			get
			{
				// Get request container dimensions
				NSize size = ControlSize;

				// Get toolbar height
				int toolbarHeight = Toolbar.Height;
				// Example: a 400x400 control with a 30px toolbar and a 2x2 CSS border gives a
				// 398x368 content area.
				size.Height -= toolbarHeight;

				// Decrement by the size of the css border
				NSize cssSize = ServerSettings.Css.CssSize;
				size.Width -= cssSize.Width;
				size.Height -= cssSize.Height;
				return size;
			}
		}

		//-------------------------------------------------------------------
		internal NRectangle ViewBounds
		{
			get
			{
				// Get request container dimensions
				NSize size = ControlSize;

				// Get toolbar height
				int toolbarHeight = Toolbar.Height;

				// Decrement by the size of the css border
				NSize cssSize = ServerSettings.Css.CssSize;

				// The view starts below the toolbar at y = toolbarHeight and has the same width
				// and height as ContentSize.
				return new NRectangle( 
					0, 
					toolbarHeight, 
					size.Width - cssSize.Width, 
					size.Height - toolbarHeight - cssSize.Height);
			}
		}

		//-------------------------------------------------------------------
		internal ResourceBucket ImageData
		{
			get{ return (ResourceBucket)GetState( "ImageData" ); }
			set{ SetState( "ImageData", value ); }
		}

		//-------------------------------------------------------------------
		internal bool IsPostBack
		{
			get
			{ 
				try
				{
					return Page.IsPostBack;
				}
				catch
				{
					return false;
				}
			}
		}
		#endregion

		#region Public Methods

		//-------------------------------------------------------------------
		/// <summary>
		/// Clears all responses in the process of being built. The control will 
		/// not exhibit any behavior until the next update
		/// </summary>
		public void ClearResponse()
		{
			Update( ControlParts.None, false );
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Performs a complete update by re-generating the script for the 
		/// view and toolbar update and notifying the update controller
		/// </summary>
		public virtual void Update()
		{
			Update( ControlParts.All, true );
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Updates only the toolbar
		/// </summary>
		public virtual void UpdateToolbar()
		{
			Update( ControlParts.Toolbar, true );
		}
	
		//-------------------------------------------------------------------
		///<summary> Updates only the view </summary>
		public virtual void UpdateView()
		{
			Update( ControlParts.View, true );
		}
		
		//-------------------------------------------------------------------
		private void Update( ControlParts type, bool add )
		{
			// Create an instance of the UpdateScriptResponse
			UpdateResponse updateScriptResponse = 
				(UpdateResponse)Responses.GetResponseOfType( typeof( UpdateResponse ), true );	
			// With add set, the flags for the requested parts are OR-ed onto the pending ones.
			// Otherwise they are replaced, which is how ClearResponse resets them to None.
			if( add )
				updateScriptResponse.flags |= type;
			else
				updateScriptResponse.flags = type;
			
			// Clear all other responses
			Responses.Clear();
			
			// Append the update script response and the Javascript handler response
			Responses.Add( (NResponse)updateScriptResponse );
			Responses.Add( (NResponse) new SaveStateResponse() );
		}

		#endregion

		#region Internal Methods

		//-------------------------------------------------------------------
		internal void AddPreRenderClientCommand( NClientCommand command )
		{
			if( ClientCommands == null )
				ClientCommands = new List<NClientCommand>();
			ClientCommands.Add( command );
			// Queueing a command also forces the Tooltip part into the next update so that the
			// command list gets emitted.
			Update( ControlParts.Tooltip, true );
		}

		//-------------------------------------------------------------------
		internal void AddPostRenderClientCommand( NClientCommand command )
		{
			if( DeferredClientCommands == null )
				DeferredClientCommands = new List<NClientCommand>();
			DeferredClientCommands.Add( command );
			// Deferred commands add the Status part to the next update, unlike pre-render
			// commands, which add Tooltip.
			Update( ControlParts.Status, true );
		}

		#endregion

		#region Public Methods

		//-------------------------------------------------------------------
		/// <summary>
		/// Retrieves an actual image with the size of the view
		/// rendered by the rendering engine
		/// </summary>
		/// <param name="format">The requested image format</param>
		public INImage GetImage(INImageFormat format)
		{
			return GetImage( format, ContentSize, NResolution.ScreenResolution );
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// The control internally stores a client command list which can be 
		/// executed on next update. Add a custom string of script to be evaluated 
		/// and executed on the next update
		/// </summary>
		public void AddCustomClientCommand( string argument )
		{
			AddPostRenderClientCommand( new NClientCommand( NClientCommand.CustomCommand, argument ) );
		}

		//-------------------------------------------------------------------
		public void LoadStateFromSession(string stateId, bool initialized)
		{
			// Load from session
			if ( HttpContext.Current.Session[ stateId ] is byte[] )
			{
				byte[] bytes = (byte[])HttpContext.Current.Session[ stateId ];
				LoadState( bytes );
				// IsInitialized is set only after the state bytes have loaded successfully.
				IsInitialized = initialized;
			}
			else
			{
				// Loading is strict: a missing or non-byte-array session entry throws instead of
				// starting from empty state.
				throw new Exception( "The current session state does not contain state " + 
					"for control with StateId [" + stateId + "]" );
			}
		}

		//-------------------------------------------------------------------
		public void SaveStateToSession()
		{
			byte[] bytes = SaveState();

			// Save to session
			HttpContext.Current.Session[ StateId ] = bytes;
		}

		#endregion

		#region Event Handlers

		//-------------------------------------------------------------------
		private void OnInit(object sender, EventArgs e)
		{
			try
			{
				// Get the request string if any
				string requestString = Page.Request[ "Request" ];

				NRequestContext requestContext = 
					new NRequestContext( this );

				// The first time the request will be empty so we have to load the
				// state from state and create an initial response
				if( requestString == null || requestString.Length == 0 )
				{
					if( IsPostBack )
					{
						// Once we have loaded the state create a tag specifying that the 
						// request should load the state from state for the control with id ...
						m_RequestContainer.Add( new LoadStateRequest( StateId ) );

						// Process the request in order to create the response
						m_RequestContainer.Process( requestContext );
					}

					// Create a response to the initial request
					Responses.Add( new ViewRenderResponse() );

					// Create an initialization JS file response
					Responses.Add( new SaveStateResponse() );
				}
				else // request string contains a valid request
				{
					// Parse the request
					m_RequestContainer.Parse( this, requestString );

					// If the request string does not contain desired behavior
					// clear all responses and exit
					if( !m_RequestContainer.ContainsLoadStateForId( StateId ) )
					{	
						// Clear request and response container
						m_RequestContainer.Clear();
						Responses.Clear();
					}
					else // the request may be valid
					{
						try
						{
							// Process the request to generate the responses
							m_RequestContainer.Process( requestContext );
						}
						catch( Exception )
						{
							// Clear all responses
							Responses.Clear();
							return;
						}
					}
				}
			}
			catch(Exception)
			{}
		}

		//--------------------------------------------------------------------
		protected override void OnPreRender(EventArgs e)
		{		
			Type type = GetType();
			ClientScriptManager clientScriptManager = Page.ClientScript;

			List<ClientRenderer> includes = GetRequiredScripts();
			int includeCount = includes.Count;
			for( int i = 0; i < includeCount; i++ )
			{
				// Scripts are registered in list order: jQuery, then CSS, then the control's
				// bundled script. Derived lists should keep the dependencies first.
				includes[ i ].Register( this, clientScriptManager, type );
			}

			base.OnPreRender( e );
		}

		//-------------------------------------------------------------------
		public override void RenderControl(HtmlTextWriter writer)
		{
			try
			{
				// Check for an AJAX request. If there is no request
				// the control is being loaded for the first time
				bool ajaxRequest = IsInitialized && !IsPostBack;

				if( ajaxRequest )
				{
					// Clear the response - not HTML is to be rendered
					Page.Response.Expires = 1;
					Page.Response.ContentType = "text/plain";
					Page.Response.Clear();
				}
				else
				{
					// Requests should not be cached by the browser
					ConfigureInitialResponse();
				}

				// Create a request context
				NRequestContext requestContext = 
					new NRequestContext( this );

				// Process the response container
				Responses.Process( requestContext );

				// Render html output
				NTextResponseOutput textResponseOutput = requestContext.m_Output as NTextResponseOutput;
				if( textResponseOutput != null )
				{
					if( ajaxRequest )
					{
						Page.Response.Write( textResponseOutput.m_Text );
						// Response.End stops page processing at this point, so the text written
						// above is the whole reply to the script request.
						Page.Response.End();
					}
					else
					{
						writer.Write( textResponseOutput.m_Text );
					}
				}
			}
			catch( Exception )
			{}
		}			

		//-------------------------------------------------------------------
		internal Control FindUpdatePanel()
		{
			Control parent = this;
			string comparedType = "System.Web.UI.UpdatePanel";
			while( parent != null )
			{
				// Check if the current parent is of the required type
				if( parent.GetType().ToString() == comparedType )
					return parent;

				// Set parent equal to the parent of the current one
				parent = parent.Parent;
			}
			return null;
		}

		//-------------------------------------------------------------------
		internal string[] GetUpdatePanelClientIds()
		{
			Control parent = this;
			const string comparedType = "System.Web.UI.UpdatePanel";
			List<string> updatingPanels = new List<string>();
			while( parent != null )
			{
				// Check if the current parent is of the required type
				if( parent.GetType().ToString() == comparedType )
				{
					// An UpdateMode value of 0 on any enclosing panel makes the whole method
					// return null rather than a partial list. Read through reflection, so this
					// assembly needs no reference to the AJAX extensions.
					if( Convert.ToInt32( parent.GetType().GetProperty( "UpdateMode" ).GetValue( parent, null ) ) == 0 )
						return null;
					updatingPanels.Add( parent.ClientID );
				}

				// Set parent equal to the parent of the current one
				parent = parent.Parent;
			}
			return updatingPanels.ToArray();
		}

		//-------------------------------------------------------------------
		internal string BuildUpdateScript( string functionName )
		{
			ScriptBuilder codeWriter = ScriptBuilder;

			// If the function name was not specified create an on load script 
			// otherwise create a full function
			bool functionNameEmpty = functionName == null || functionName.Length == 0;
			if( functionNameEmpty )
				codeWriter.BeginDocumentReady();
			else
				codeWriter.AppendVerbatim( "function " + functionName + "(){" );

			// If no host exists yet for this element, one is created and an update-script request
			// is sent to fill it in; an existing host is left alone.
			codeWriter.AppendHostVar( false, true );
			codeWriter.AppendSoftLine( "if (host == null) {" );
				codeWriter.AppendHostVar( true, false );
				codeWriter.AppendStatement( "var request = NRequest.GetUpdateScriptRequest()" );
				codeWriter.AppendStatement( "host.ExecuteServiceRequest(request)" );
			codeWriter.AppendSoftLine( "}" );

			// If the function name was not specified create an on load script 
			// otherwise create a full function
			if( functionNameEmpty )
				codeWriter.EndDocumentReady();
			else
				codeWriter.AppendVerbatim( "}" );

			return codeWriter.Flush();
		}

		//-------------------------------------------------------------------
		internal void CollectClientCommands( NClientCommandList commandList )
		{
			// Append the toolbar commands
			Toolbar.WriteCommands( commandList );

			// Append the commands of the control
			WriteClientCommands( commandList );

			// Add a call to update the view
			GetController().WriteCommands( commandList );
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Processes a request string. The string is in fact the Javascript command list 
		/// which is to be executed within the JS NRequest object. The request is parsed 
		/// and processed in order to generate the responses.
		/// </summary>
		public NResponseOutput ProcessRequest( string request )
		{
			// Create a new request container
			ClientRequestList thisContainer = new ClientRequestList();

			// Exit if there is no request stirng
			if( request == null || request.Length == 0 )
				return null;

			// Parse and process the request
			try
			{
				// Parse the request
				thisContainer.Parse( this, request );
				
				// Create a request context
				NRequestContext requestContext = 
					new NRequestContext( this );

				// Process the container
				thisContainer.Process( requestContext );

				// Process the responses
				Responses.Process( requestContext );

				// Return the output
				return requestContext.m_Output;
			}
			catch( Exception ex )
			{
				// Once the control is initialized, errors return null unless the settings allow
				// error messages, and RenderRequest then writes nothing. Before initialization the
				// error text is always sent.
				if( Initialized && !ServerSettings.DisplayErrorMessages )
					return null;

				// Create a request context
				NRequestContext requestContext = 
					new NRequestContext( this );

				// Clear all responses and add an alert response
				Responses.Clear();

				// Create an alert response with the error message
				NClientCommandList clientCommandList = new NClientCommandList();
				// The message includes the request text, the exception message and the stack
				// trace, all HTML-encoded, and is shown through a show-error client command.
				clientCommandList.Add( new NClientCommand( 
					NClientCommand.ShowErrorCommand, 
					HttpUtility.HtmlEncode( "An exception occured while processing request [" + 
					request + "]. Exception was [" + ex.Message + "], Stack Trace [" + 
					ex.StackTrace + "]" ) ) );
				new ClientCommandResponse( clientCommandList ).Process( requestContext );
				return requestContext.m_Output;
			}
		}

		//-------------------------------------------------------------------
		internal void RenderRequest( string request )
		{
			NResponseOutput responseOutput = ProcessRequest( request );
			if( responseOutput != null )
			{
				// Render the output
				responseOutput.Render( HttpContext.Current );
			}
		}

		//-------------------------------------------------------------------
		/// <summary>
		/// Processes the response containers and returns the response as a text
		/// </summary>
		public NResponseOutput ProcessResponses()
		{
			// Create a request context
			NRequestContext requestContext = new NRequestContext( this );

			// Process the container
			Responses.Process( requestContext );
			
			return requestContext.m_Output;
		}

		//-------------------------------------------------------------------
		internal virtual List<ClientRenderer> GetRequiredScripts()
		{
			List<ClientRenderer> includes = new List<ClientRenderer>();
			string assemblyName = typeof( NThinWebControlLoadAssemblyType ).Assembly.GetName().Name;
			includes.Add( ServerSettings.JQuery.GetSource() );
			includes.Add( ServerSettings.Css.GetSource() );
			includes.Add( new EmbeddedScriptResource( assemblyName, 
					"Nevron.ThinWeb.Minified.NJScriptAll.js" ) );
			return includes;
		}

		//-------------------------------------------------------------------
		public string GetIncludeScript()
		{
			List<ClientRenderer> includes = GetRequiredScripts();
			int includeCount = includes.Count;
			StringBuilder stringBuilder = new StringBuilder();
			for( int i = 0; i < includeCount; i++ )
			{
				includes[ i ].Render( this, stringBuilder );
			}
			return stringBuilder.ToString();
		}

		//-------------------------------------------------------------------
		internal HtmlElement CreateDesignElement()
		{
			DialogElement mainContainerDiv = new DialogElement();
			mainContainerDiv.Id = StateId;

			NSize size = ControlSize;
			mainContainerDiv.SetStyleText( "margin:0;padding:0;border-width=0;" + 
				"overflow:visible;position:relative;font-size:0px;" + 
				"width:" + size.Width + "px;" + 
				"height:" + size.Height + "px" );
			return mainContainerDiv;
		}

		//-------------------------------------------------------------------
		internal void LoadState(byte[] bytes)
		{
			StateBag = ObjectBag.FromByteArray( bytes );
		}

		//-------------------------------------------------------------------
		internal byte[] SaveState()
		{
			return StateBag.ToByteArray();
		}

		//-------------------------------------------------------------------
		internal object GetOrCreateState( string name, Type type )
		{
			// Get the input object
			object obj = StateBag.GetObject( name, this );

			// Check if we need to create a new object
			if( obj == null )
			{
				// Try and create a new object
				try
				{
					// If the type cannot be created, null is stored under the name, and the next
					// call will try to create it again.
					obj = Activator.CreateInstance( type );
				}
				catch( Exception )
				{}

				// Update references for the object
				if( obj is INReferenceHolder )
					( (INReferenceHolder)obj ).UpdateReferences( this );

				// Set the object in the state container
				StateBag.SetObject( name, obj );
			}
			return obj;
		}

		//-------------------------------------------------------------------
		internal object GetState( string name )
		{
			// Get the input object
			return StateBag.GetObject( name, this );
		}

		//-------------------------------------------------------------------
		internal void SetState( string name, object stateObject )
		{
			// Update the state
			ObjectEntry entry = StateBag.FindEntry( name );
			// An existing entry is marked dirty before its value is replaced, so the change is
			// saved with the state.
			if( entry != null )
				entry.isDirty = true;

			// Set the input object
			StateBag.SetObject( name, stateObject );
		}
		#endregion

		#region INPostbackDataHandler Members

		/// <summary>
		/// When implemented by a class, processes postback data for an ASP.NET server control.
		/// </summary>
		public void RaisePostBackEvent( string eventArgument )
		{
			try
			{
				// Check for an AJAX request. If there is no request
				// the control is being loaded for the first time
				if( Postback != null )
				{
					// Create a request context
					NRequestContext requestContext = 
						new NRequestContext( this );

					// Once we have loaded the state create a tag specifying that the 
					// request should load the state from state for the control with id ...
					m_RequestContainer.Add( new LoadStateRequest( StateId ) );

					// Process the request in order to create the responses
					m_RequestContainer.Process( requestContext );

					// Get the postback event args
					NPostbackEventArgs postbackEventArgs = NPostbackEventArgs.Parse( 
						eventArgument );

					// Call the postback
					Postback( this, postbackEventArgs );
				}
			}
			catch(Exception)
			{
				// A state that did not load (the session holds none) skips the handler, as OnInit goes on
				// without it; an error of the handler itself reaches the page
				if( IsInitialized )
					throw;
			}
		}

		#endregion

		#region Postback

		/// <summary>
		/// Event that occurs when the control is posted back after user interaction on the Web page.
		/// </summary>
		public event NPostbackEventHandler Postback;
		
		#endregion

		#region Script Generation

		//-------------------------------------------------------------------
		internal string GetScriptResourceUrl( string assemblyName, string resourcePath )
		{
			ClientRequestList requestContainer = new ClientRequestList();
			requestContainer.Add( new AssemblyScriptRequest( assemblyName, resourcePath ) );
			return BuildServiceUrl( requestContainer );
		}

		//-------------------------------------------------------------------
		internal string GetStyleResourceUrl( string assemblyName, string resourcePath )
		{
			ClientRequestList requestContainer = new ClientRequestList();
			requestContainer.Add( new AssemblyStyleRequest( assemblyName, resourcePath ) );
			return BuildServiceUrl( requestContainer );
		}

		#endregion

		#region Code Generation

		internal ScriptBuilder ScriptBuilder
		{
			get
			{
				return new ScriptBuilder( this );
			}
		}

		internal ScriptBuilder m_Processor
		{
			get { return ScriptBuilder; }
		}

		internal NCodeWriter CodeWriter
		{
			get { return new NCodeWriter( this ); }
		}


		#endregion

		#region Web Configuration

		//-------------------------------------------------------------------
		protected abstract Type GetHttpHandlerType();

		//-------------------------------------------------------------------
		protected static string GetHttpHandlerName( Type type )
		{
			return type.Name + ".axd";
		}

		//-------------------------------------------------------------------
		protected virtual void RegisterWebConfigHandler( NAspNetThinWebControlDesigner designer)
		{	
			List<Type> list = new List<Type>();
			list.Add( GetHttpHandlerType() );
			// Both the control-specific handler and the shared base handler must be registered,
			// since URLs may point at either.
			list.Add( typeof( NAspNetThinWebControlHttpHandler ) );

			int listCount = list.Count;
			for( int i = 0; i < listCount; i++ )
			{
				Type handlerType = list[ i ];
				string serviceUrl = GetHttpHandlerName( handlerType );
				string handlerName = handlerType.FullName;

				// Create the handler action
				HttpHandlerAction handlerAction = new HttpHandlerAction(
					serviceUrl, handlerName, "*", false);			

				// Check if the http handler is registered in the system.web/httpHandlers section, otherwise try to register it
				if( HttpHandlerConfig.IsHttpHandlerRegistered( this, handlerAction ) == false &&
					HttpHandlerConfig.RegisterHttpHandler( this, handlerAction ) == false )
				{
					throw new Exception( string.Format( "Failed to modify the web.config file. Please modify your web.config file manually to contain the following elements: " + 
						"1. in the \"system.web/httpHandlers\" section: <add verb=\"*\" path=\"{0}\" type=\"{1}\" validate=\"false\"/>; " +
						"2. in the \"system.webServer/handlers\" section: <add name=\"{2}\" preCondition=\"integratedMode\" verb=\"*\" path=\"{0}\" type=\"{1}\"/>",
						serviceUrl, handlerName, Path.GetFileNameWithoutExtension( serviceUrl ) ) );
				}

				// Check if the http handler is registered in the system.webServer/handlers section
				if( HttpHandlerConfig.IsHttpHandlerRegisteredIIS7( this, handlerAction ) == false )
				{
					// Register the http handler
					HttpHandlerConfig.RegisterHttpHandlerIIS7( this, handlerAction );
				}
			}
		}

		#endregion

		internal NServerSettings ServerSettings { get { return ClientSettings; } }
		internal abstract NServerSettings ClientSettings { get; }

		#region Design Time Rendering
		//-------------------------------------------------------------------
		internal abstract void WriteClientCommands( NClientCommandList list );
		internal abstract string GetClientScriptSource( bool declareHostVariable );
		internal abstract byte[] SerializeState( PersistencyFormat format );
		internal abstract void DeserializeState( PersistencyFormat format, byte[] bytes );
		//-------------------------------------------------------------------
		internal abstract RequestFactory ClientResources {get;}
		//-------------------------------------------------------------------
		internal virtual string GetDesignTimeHtml( NAspNetThinWebControlDesigner designer )
		{
			Nevron.SPVision.Design.ScriptWriter htmlTextWriter = new Nevron.SPVision.Design.ScriptWriter();

			// Box with dx x dy
			DialogElement boxContainer = new DialogElement();
			boxContainer.SetStyleText( "border-style:solid;border-width:1px;border-color:Black;" +
				"margin:0px;padding:0px;" );

			boxContainer.Width = ControlSize.Width.ToString() + "px";	
			boxContainer.Height = ControlSize.Height.ToString() + "px";

			// Table
			TableElement tableTh = new TableElement();
			tableTh.SetStyleText( "margin:0px;padding:0px;border-width:0px;" +
							"width:100%;height:100%;" );
			boxContainer.AddChild(tableTh);

			TableRowElement tableTh_Tr1 =  new TableRowElement();
			tableTh.Body.AddChild(tableTh_Tr1);

			TableCellElement tableTh_Tr1_Td = new TableCellElement();
			tableTh_Tr1_Td.SetStyleText( "vertical-align:middle" );
			tableTh_Tr1.AddChild(tableTh_Tr1_Td);

			ParagraphElement spanTh_Tr1_Td = new ParagraphElement();
			spanTh_Tr1_Td.SetStyleText( "text-align:center" );
			try
			{
				// Register the web handler
				RegisterWebConfigHandler( designer );

				spanTh_Tr1_Td.AddText( DesignTimeMessage );
			}
			catch( Exception ex )
			{
				spanTh_Tr1_Td.AddText( HttpUtility.HtmlEncode( ex.Message ) );
			}
			tableTh_Tr1_Td.AddChild(spanTh_Tr1_Td);

			// Render the box contrainer container
			boxContainer.Render( htmlTextWriter );

			// Get the output and return it
			return htmlTextWriter.Flush();
		}

		#endregion

		#region INControl Members

		//-------------------------------------------------------------------
		internal HtmlElement CreateDesignTimeContent()
		{
			NControlToolbar toolbar = Toolbar;

			HtmlElement mainContainerDiv = CreateDesignElement();

			// Inside an update panel the init script is also registered as a named startup
			// function and hooked to endRequest, so it runs again after each partial refresh that
			// replaces the markup.
			if( FindUpdatePanel() == null )
			{
				mainContainerDiv.AddChild( new ScriptElement( 
					BuildUpdateScript( null) ) );
			}
			else
			{
				string funcName = "Init" + StateId;

				// Register a startup script for initialization
				Page.ClientScript.RegisterStartupScript( GetType(), 
					"GetContentFunc" + StateId, 
					BuildUpdateScript( funcName ), true );

				// Bind to the update panel
				// in the end request fucntion to execut the GetMainFunc handler
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("var prm = Sys.WebForms.PageRequestManager.getInstance();");
				sb.AppendLine("prm.add_endRequest(function() { " + funcName  + "(); } );" );

				// Register a startup script for initialization
				Page.ClientScript.RegisterStartupScript( GetType(), 
					"UpdateContent" + StateId, 
					sb.ToString(), true );

				mainContainerDiv.AddChild( new ScriptElement( 
					BuildUpdateScript( null) ) );
			}

			// Prepare the controller for rendering
			GetController().PrepareForRender();

			return mainContainerDiv;
		}

		//-------------------------------------------------------------------
		internal abstract NController GetController();

		#endregion
		#region INClientCommandGenerator Members

		//-------------------------------------------------------------------
		public abstract Nevron.GraphicsCore.INImage GetImage(Nevron.GraphicsCore.INImageFormat format, 
				Nevron.GraphicsCore.NSize size, Nevron.GraphicsCore.NResolution resolution);

		//-------------------------------------------------------------------
		public abstract string GetImageMap();

		//-------------------------------------------------------------------
		internal string GetImageDataUrl( INImage image, INImageFormat format)
		{
			NServerSettings cachingSetting = ServerSettings;

			// Check if the image shouldbe passed as a base 64 encoded string of
			// we should use the server side caching mechanism
			string imageUrl = string.Empty;

			MemoryStream memoryStream = new MemoryStream( 64000 );
			image.SaveToStream( memoryStream, new NPngImageFormat() );
			// GetBuffer can return a buffer longer than the data, so only bytesLength bytes are
			// used from it below.
			int bytesLength = (int)( memoryStream.Length );
		

			// Check whether the image should be requested from the server
			if( cachingSetting.ShouldRequestImage( (int)( memoryStream.Length ) ) )
			{
				// Get the url of the image
				imageUrl = GetImageUrl( "image/png", memoryStream.GetBuffer(), bytesLength );

				// Ensure the state is saved
				Responses.EnsureHasResponseOfType( typeof( SaveStateResponse ) );
			}
			else
			{
				// Get the Base64 encoded string
				imageUrl = @"data:image/png;base64," + 
					Convert.ToBase64String( memoryStream.GetBuffer(), 0, bytesLength );
			}
			return imageUrl;
		}

		//-------------------------------------------------------------------
		internal string GetImageUrl( string mimeType, 
			byte[] bytes, int length )
		{
			ClientRequestList currentRequestContainer = new ClientRequestList();
			currentRequestContainer.Add( new LoadStateRequest( StateId ) );
			// Each cached image gets a fresh GUID key, which the stored-image request carries back
			// to the handler.
			string uniqueId = Guid.NewGuid().ToString();

			// Create a new image data structure if not created
			ResourceBucket imageData = ImageData;
			long updateNumber = ServerSettings.CurrentUpdateNumber;
			// Image buckets are tied to the server's current update number; a bucket from an
			// earlier update is dropped and replaced rather than appended to, so stored images
			// only accumulate within one update.
			if( imageData == null || imageData.ownerId != updateNumber )
			{
				imageData = new ResourceBucket( updateNumber );
			}
				
			imageData.resources.Add( new CachedResource( uniqueId, mimeType, bytes, length ) );

			// Serialize the image data back again
			ImageData = imageData;

			// Set the guid associated with the image
			currentRequestContainer.Add( new StoredImageRequest( uniqueId ) );
			return BuildServiceUrl( currentRequestContainer );
		}

		//-------------------------------------------------------------------
		internal string BuildServiceUrl( ClientRequestList thisContainer )
		{
			// Setup the request url by adding information for the server side 
			// deserializer to access the serialized contents from session
			string requestString = ServiceUrl + "?Request=" + thisContainer.Pack();

			return requestString;
		}

		#endregion

		#region INMediatorCallback Members

		//-------------------------------------------------------------------
		public void ConfigureInitialResponse( )
		{
			// Clear all responses 
			Responses.Clear();

			// Add a responses for the initial script and the completion script
			Responses.EnsureHasResponseOfType( typeof( ViewRenderResponse ) );
			Responses.EnsureHasResponseOfType( typeof( SaveStateResponse ) );
		}
		#endregion

		#region Utility Methods

		//-------------------------------------------------------------------
		internal NHtmlMapContext CreateImageMapContext( )
		{
			return new NHtmlMapContext( "imageMap",  /* ImageMapName */
				"SomeFile", /* fileName */
				5, /* request code */
				ContentSize, /* size */
				NResolution.ScreenResolution, /* resolution */
				string.Empty, /* href */
				ClientScript.ScriptCallback,
				ImageMapMode.ServerSide, /* image mode */
				false);
		}

		//-------------------------------------------------------------------
		internal string GetStateRequestUrl()
		{
			ClientRequestList currentRequestContainer = new ClientRequestList();
			currentRequestContainer.Add( new LoadStateRequest( StateId ) );
			return BuildServiceUrl( currentRequestContainer );
		}

		//-------------------------------------------------------------------
		internal string GetStateSelector()
		{
			// The selector matches the container div, whose id is set to StateId in
			// CreateDesignElement.
			return @"div[id = '" + StateId + "']";
		}

		//-------------------------------------------------------------------
		internal string GetCustomDataScript()
		{
			// The script text is built once per control instance and reused afterwards.
			if( m_CustomDataCopyScript.Length == 0 )
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine( "if (host.CustomData == null) {" );
					sb.AppendLine( "host.CustomData = new Object();" );
				sb.AppendLine( "}" );
				sb.AppendLine( "var customData = host.CustomData;" );
				m_CustomDataCopyScript = sb.ToString();
			}

			return m_CustomDataCopyScript;
		}

		//-------------------------------------------------------------------
		internal abstract string DesignTimeMessage{get;}


		#endregion

		#region INReferenceProvider Members

		/// <summary>
		/// Gets a reference for the specified reference type.
		/// </summary>
		public object ProvideReference( Type referenceType )
		{
			// Supports events
			if( referenceType.IsInstanceOfType( this ) )
				return this;

			return null;
		}

		#endregion

	}

	//-------------------------------------------------------------------
	public class NAspNetThinWebControlDesigner : ControlDesigner, INReferenceProvider
	{
		#region Constructor

		//-------------------------------------------------------------------
		public NAspNetThinWebControlDesigner()
		{
		}

		#endregion

		#region Public Methods

		//-------------------------------------------------------------------
		public override void OnComponentChanged(object sender, 
			System.ComponentModel.Design.ComponentChangedEventArgs ce)
		{
			base.OnComponentChanged (sender, ce);
		}

		//-------------------------------------------------------------------
		public override string GetDesignTimeHtml()
		{
			return WebControl.GetDesignTimeHtml( this );
		}

		//-------------------------------------------------------------------
		[System.ComponentModel.EditorBrowsable( 
			System.ComponentModel.EditorBrowsableState.Never )]
		public virtual object ProvideReference( Type parentType )
		{
			if( parentType.IsInstanceOfType( this ) )
				return this;
			return null;
		}
		
		#endregion

		#region Public Properties

		//-------------------------------------------------------------------
		// Gets the AspNetClient object
		public NAspNetThinWebControl WebControl
		{
			get
			{ 
				return Component as NAspNetThinWebControl;
			}
		}

		#endregion
	}

	/// <summary>
	/// The control the HTTP handler serves requests with: it holds whatever state the request loads.
	/// </summary>
	internal class StubAspNetThinWebControl : NAspNetThinWebControl
	{
		#region Overrides

		protected override Type GetHttpHandlerType()
		{
			return typeof( NAspNetThinWebControlHttpHandler );
		}
		internal override NServerSettings ClientSettings
		{
			get { return (NServerSettings)GetOrCreateState( "ServerSettings", typeof( NServerSettings ) ); }
		}
		internal override NController GetController()
		{
			return (NController)GetState( "Controller" );
		}
		internal override void WriteClientCommands( NClientCommandList list )
		{
		}
		internal override string GetClientScriptSource( bool declareHostVariable )
		{
			return string.Empty;
		}
		internal override byte[] SerializeState( PersistencyFormat format )
		{
			return SaveState();
		}
		internal override void DeserializeState( PersistencyFormat format, byte[] bytes )
		{
			LoadState( bytes );
		}
		public override INImage GetImage( INImageFormat format, NSize size, NResolution resolution )
		{
			return null;
		}
		public override string GetImageMap()
		{
			return string.Empty;
		}
		internal override string DesignTimeMessage
		{
			get { return string.Empty; }
		}

		#endregion

		#region Properties

		//-------------------------------------------------------------------
		internal override RequestFactory ClientResources
		{
			get
			{
				return RequestFactory.Instance;
			}
		}

		#endregion
	}
}
