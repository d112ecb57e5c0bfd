/*
 * Two request handlers serve a stream taken from the base class's GetStreamFromResouce, either as
 * "image/png" bytes or as "text/plain" text, and pass the result to the context through SetOutput.
 * Each handler returns a fixed short name through Name.
 */
namespace Nevron.ThinWeb
{
    internal class PngResourceHandler : ResourceRequest
    {
        public PngResourceHandler()
            : base()
        {
        }

        public PngResourceHandler(string assemblyName, string path)
            : base(assemblyName, path)
        {
        }

        internal override string Name 
        {
            get { return m_Name; } 
        }

        internal override void Process(NRequestContext context)
        {
            try
            {
                System.IO.Stream ls = GetStreamFromResouce();

                // The stream length is cast to int so the whole resource fits one buffer. Any
                // exception here or later is caught, and the context is left without output.
                int length = (int)ls.Length;
                byte[] trace = new byte[length];
                ls.Read(trace, 0, length);

                context.SetOutput(new NBinaryResponseOutput("image/png", trace));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Name returns this static field, so every instance shares the same value.
        /// </summary>
        internal static string m_Name = "SRI";
    }

    internal class AssemblyScriptResource : ResourceRequest
    {
        public AssemblyScriptResource()
            : base()
        {
        }

        public AssemblyScriptResource(string assemblyName, string path)
            : base(assemblyName, path)
        {
        }

        internal override string Name
        {
            get { return m_Name; }
        }

        internal override void Process(NRequestContext context)
        {
            System.IO.Stream stream = GetStreamFromResouce();

            // A null stream is reported with the path, and no output is set.
            if (stream == null)
            {
                ResourceDiagnostics.ReportMissingResource(m_Path);
                return;
            }

            // StreamReader is built without an encoding, so it decodes as UTF-8 unless the stream
            // starts with a byte order mark.
            string text = new System.IO.StreamReader(stream).ReadToEnd();
            context.SetOutput(new NTextResponseOutput("text/plain", text));
        }

        internal static string m_Name = "SRT";
    }

}
