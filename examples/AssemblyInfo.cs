using System.Reflection;

// The version AppUpdater reports to the update service (Application.ProductVersion).
[assembly: AssemblyProduct("Examples")]
[assembly: AssemblyVersion("1.2.0.0")]
[assembly: AssemblyFileVersion("1.2.0.0")]
