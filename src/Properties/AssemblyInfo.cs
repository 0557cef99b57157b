using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("ALX-B1xx Configuration Tool")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Selvorio")]
[assembly: AssemblyProduct("Selvorio ALX-B1xx Configuration Tool")]
[assembly: AssemblyCopyright("Copyright © Selvorio 2026")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]

[assembly: Guid("3f1b6c2e-8d4a-4e57-9b2f-6a0c1d7e5b94")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
