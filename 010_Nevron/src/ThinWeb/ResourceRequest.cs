/*
 * Base for requests that serve a resource embedded in an assembly. The assembly's simple name and
 * the resource path travel as parameters. GetStreamFromResouce uses them to open the resource that
 * subclasses send back.
 */
using System;
using System.Reflection;
using System.IO;

using Nevron.SPVision.Design;
using Nevron.SPVision;

namespace Nevron.ThinWeb
{
	#region NActionEmbeddedResource

	internal abstract class ResourceRequest : ClientRequest
	{
		#region Constructor
		
		public ResourceRequest()
			:
			base()
		{
		}
		
		public ResourceRequest(string assemblyName, string path)
		{
			paramList.SetString(AssemblyNameKey, assemblyName);
			paramList.SetString(m_Path, path);
		}

		#endregion

		#region Overridden Methods

		internal override ParamList CreateParamList()
		{
			ParamList retVal = base.CreateParamList();

			retVal.Add(new PlainStringParam(AssemblyNameKey));
			retVal.Add(new PlainStringParam(m_Path));

			return retVal;
		}

		
		#endregion

		#region Implementation

		protected Stream GetStreamFromResouce() 
		{
			try
			{
				string assemblyName = paramList.GetString(AssemblyNameKey);
				string resourcePath = paramList.GetString(m_Path);
		
				// Searches only assemblies already loaded into the domain and uses the first with
				// a matching simple name; a missing assembly, a missing resource or any failure
				// gives null.
				Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
				int count = assemblies.Length;
				for (int i = 0; i < count; i++)
				{
					Assembly assembly = assemblies[i];
					AssemblyName name = assembly.GetName();

					if (name.Name == assemblyName)
						return assembly.GetManifestResourceStream(resourcePath);
				}
				
				return null;
			}
			catch(Exception)
			{
			}
			return null;
		}

		#endregion

		#region Property Names

		internal static string AssemblyNameKey    = "AssemblyName";
		internal static string m_Path       = "Path";

		#endregion
	}

	#endregion
}
