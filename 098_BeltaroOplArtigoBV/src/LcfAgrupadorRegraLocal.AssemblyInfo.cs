using System;
using System.Reflection;
//*---
//*--- Classe: AssemblyInfo
//*--- Observação: As informações gerais relativas a um assembly são controladas através do seguinte 
//*--- conjunto de atributos. Altere estes valores de atributo para modificar as informações
//*--- associadas a um assembly.
//*---

[assembly: AssemblyTitle("Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal")] 
[assembly: AssemblyDescription("Beltaro - Administração do Agrupador de Regras Locais")] 

#if DEBUG
[assembly: AssemblyConfiguration("Debug")] 
#else
[assembly: AssemblyConfiguration("Release")] 
#endif

[assembly: AssemblyCompany("BELTARO")] 
[assembly: AssemblyProduct("ERP 3.0: Produto")] 
[assembly: AssemblyCopyright("Copyright BELTARO © 2015")] 
[assembly: AssemblyTrademark("")] 
[assembly: AssemblyCulture("")] 

[assembly: CLSCompliant(true)]


[assembly: AssemblyVersion("5.0.9046.34445")] 
