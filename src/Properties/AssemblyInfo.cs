using System.Reflection;

[assembly: AssemblyCompany(AFRVersionInfo.CompanyName)]
[assembly: AssemblyProduct(AFRVersionInfo.ProductName)]
[assembly: AssemblyCopyright(AFRVersionInfo.LegalCopyright)]
[assembly: AssemblyTrademark(AFRVersionInfo.LegalTrademark)]
[assembly: AssemblyFileVersion(AFRVersionInfo.FileVersion)]
