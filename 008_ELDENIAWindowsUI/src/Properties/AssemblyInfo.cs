using System.Reflection;

// General information about the assembly; frmAbout shows these values.
[assembly: AssemblyTitle("ELDENIA.WindowsUI")]
[assembly: AssemblyDescription("Windows UI library: base form, Eldenia controls, application updater and reports")]
[assembly: AssemblyCompany("ELDENIA")]
[assembly: AssemblyProduct("ELDENIA.WindowsUI")]
[assembly: AssemblyCopyright("Copyright © ELDENIA")]
[assembly: AssemblyTrademark("ELDENIA is a trademark of ELDENIA")]
[assembly: AssemblyVersion("1.0.0.0")]
