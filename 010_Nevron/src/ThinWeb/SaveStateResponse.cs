/*
 * Stores the control's saved state in the session under its state id. Priority 1 makes it run
 * after all default-priority responses in the list.
 */
using System.Web;

namespace Nevron.ThinWeb
{
	#region NActionSaveState

	internal class SaveStateResponse : NResponse
	{
		#region Constructors

		public SaveStateResponse()
		{
		}
		
		#endregion
		#region Overridden Methods

		internal override int Priority
		{
			get { return 1;}
		}
		
		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			byte[] bytes = control.SaveState();

			HttpContext.Current.Session[control.StateId] = bytes;
		}
		
		#endregion
	}

	#endregion
}
