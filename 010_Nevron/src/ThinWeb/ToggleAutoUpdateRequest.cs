/*
 * Flips the control's auto-update setting, tells the auto-update callback if one is set, and then
 * updates the control.
 */
namespace Nevron.ThinWeb
{
	#region NActionToggleAutoUpdate

	internal class ToggleAutoUpdateRequest : ClientRequest
	{
		#region Overridden Methods

		internal override string Name
		{
			get {return m_Name;}
		}

		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;
			control.GetController();
			
			control.ServerSettings.EnableAutoUpdate = !control.ServerSettings.EnableAutoUpdate;

			// The callback sees the new value, because the flag is flipped first.
			if (control.AutoUpdateCallback != null)
				control.AutoUpdateCallback.OnAutoUpdateStateChanged(control);

			control.Update();
		}
		
		#endregion

		#region Data Members
		
		internal static string m_Name = "TAU";
		
		#endregion
	}

	#endregion
}
