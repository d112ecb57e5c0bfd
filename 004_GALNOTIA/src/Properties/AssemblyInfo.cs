using System.Runtime.CompilerServices;

// The panels' reply handlers are internal; their tests call them with a service's reply.
[assembly: InternalsVisibleTo("GALNOTIA.Panels.Tests")]
[assembly: InternalsVisibleTo("GALNOTIA.Jobs.Tests")]
