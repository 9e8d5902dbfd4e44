/*
 * Maps the codes "1" and "2" to their texts. GetValues caches one lock-guarded dictionary,
 * GetNames builds a new one per call, and each code has one static DomainKeyPair.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains {public class LX_TIPO_COMISSAO{private static System.Collections.Generic.Dictionary<string,string>domainValues;private static readonly object domainValuesLock=new object();public static System.Collections.Generic.Dictionary<string,string>GetValues() {lock(domainValuesLock) {if(domainValues == null) {domainValues=new System.Collections.Generic.Dictionary<string,string>();domainValues.Add("1","Oficial");domainValues.Add("2","Simulação");}}return domainValues;}public static System.Collections.Generic.Dictionary<string,string>GetNames() {System.Collections.Generic.Dictionary<string,string>domainNames;domainNames=new System.Collections.Generic.Dictionary<string,string>();domainNames.Add("1","Oficial");domainNames.Add("2","Simulação");return domainNames;}
[FunctionalPoint("Value[1];DisplayName[Oficial]")]public static Beltaro.Tools.DomainKeyPair Oficial{get{return _Oficial;}}private static Beltaro.Tools.DomainKeyPair _Oficial=new Beltaro.Tools.DomainKeyPair(){Value="1",DisplayName="Oficial"};
/// <summary>
/// The property and its field use the accented identifier Simulação, the same spelling as the
/// display text and the GetNames entry, so code must refer to it with that exact spelling.
/// </summary>
[FunctionalPoint("Value[2];DisplayName[Simulação]")]public static Beltaro.Tools.DomainKeyPair Simulação{get{return _Simulação;}}private static Beltaro.Tools.DomainKeyPair _Simulação=new Beltaro.Tools.DomainKeyPair(){Value="2",DisplayName="Simulação"};}}
