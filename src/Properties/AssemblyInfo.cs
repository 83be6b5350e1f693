using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("NetShop")]
[assembly: AssemblyDescription("ISM - Internet Shop Management")]
[assembly: AssemblyProduct("NetShop")]
[assembly: ComVisible(false)]
[assembly: Guid("6a1d43a2-5c0b-4e8b-9c11-2f3d7b5e9a01")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("NetShop.Tests")]
