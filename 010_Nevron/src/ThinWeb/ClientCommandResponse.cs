/*
 * Sends a prebuilt list of client commands back as plain text: Process packs the list given at
 * construction and sets it as the request's output.
 */
using Nevron.SPVision.Design;

namespace Nevron.ThinWeb
{
	#region NClientCommandResponse

	internal class ClientCommandResponse : NResponse
	{
		#region Constructors
		
		public ClientCommandResponse(NClientCommandList commandList)
			:
			base()
		{
			this.commandList = commandList;
		}
		
		#endregion
		#region Overridden Methods

		internal override void Process(NRequestContext context)
		{
			context.SetOutput(new NTextResponseOutput(NTextResponseOutput.m_MimePlainText, commandList.Pack()));
		}

		#endregion
		#region Data Members
		
		internal NClientCommandList commandList;
		
		#endregion
	}

	#endregion
}
