/*
 * Returns a stored image by id, once: the resource is removed from the control's image bucket and
 * sent as binary output, and the bucket is dropped when it becomes empty.
 */
namespace Nevron.ThinWeb
{
	internal class StoredImageRequest : ClientRequest
	{
		#region Constructor
		
		public StoredImageRequest()
			:
			base()
		{
		}
		
		public StoredImageRequest(string id)
		{
			paramList.SetString(m_Id, id);
		}

		#endregion
		
		#region Overridden Methods

		internal override string Name
		{
			get {return m_Name;}
		}
		
		internal override ParamList CreateParamList()
		{
			ParamList retVal = base.CreateParamList();

			retVal.Add(new PlainStringParam(m_Id));

			return retVal;
		}

		internal override void Process(NRequestContext context)
		{
			NAspNetThinWebControl control = context.m_Control;

			string id = paramList.GetString(m_Id);

			ResourceBucket data = control.ImageData;

			// A missing bucket or an unknown id leaves the request without output.
			if (data == null)
				return;

			CachedResource resource = data.RemoveResource(id);

			if (resource == null)
				return;

			context.SetOutput(new NBinaryResponseOutput(resource.m_MimeType, resource.m_Bytes));

			if (data.resources.Count == 0)
				control.ImageData = null;

			// All pending responses are replaced by a single SaveStateResponse, so the state is
			// saved after the image has been taken out.
			control.Responses.Clear();
			control.Responses.Add(new SaveStateResponse());
		}

		#endregion

		#region Property Names

		internal static string m_Id   = "Id";
		internal static string m_Name = "SSI";

		#endregion
	}
}
