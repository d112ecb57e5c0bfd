/*
 * Renders the control's design-time content through a script writer and returns the resulting
 * markup as the request's HTML output.
 */
using System.Xml.Serialization;
using Nevron.SPVision.Design;

namespace Nevron.ThinWeb
{
	#region NResponseControl

	internal class ViewRenderResponse : NResponse
	{
		#region Constructors
		
		public ViewRenderResponse()
			:
			base()
		{
		}

		#endregion
		#region Overridden Methods

		internal override void Process(NRequestContext context)
		{
			ScriptWriter source = new ScriptWriter();

			context.m_Control.CreateDesignTimeContent().Render(source);
			string output = source.Flush();

			context.SetOutput(new NTextResponseOutput(NTextResponseOutput.m_MimeHTML, output));
		}
		
		#endregion
	}

	#endregion
}
