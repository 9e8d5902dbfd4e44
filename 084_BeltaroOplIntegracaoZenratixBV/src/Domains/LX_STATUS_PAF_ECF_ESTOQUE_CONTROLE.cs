/*
 * Maps the codes "1" and "2" to display texts in three forms: a lazily built, lock-guarded
 * dictionary from GetValues, a new dictionary with identical texts on each GetNames call, and one
 * static key pair per code.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains {public class LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE{private static System.Collections.Generic.Dictionary<string,string>domainValues;private static readonly object domainValuesLock=new object();public static System.Collections.Generic.Dictionary<string,string>GetValues() {lock(domainValuesLock) {if(domainValues == null) {domainValues=new System.Collections.Generic.Dictionary<string,string>();domainValues.Add("2","Aprovado");domainValues.Add("1","Gerado");}}return domainValues;}public static System.Collections.Generic.Dictionary<string,string>GetNames() {System.Collections.Generic.Dictionary<string,string>domainNames;domainNames=new System.Collections.Generic.Dictionary<string,string>();domainNames.Add("2","Aprovado");domainNames.Add("1","Gerado");return domainNames;}
/// <summary>
/// GetValues()["2"] gives "Aprovado", the same text as Aprovado.DisplayName. Reading any code other
/// than "1" or "2" through the indexer throws KeyNotFoundException, so use TryGetValue for
/// unchecked input.
/// </summary>
[FunctionalPoint("Value[2];DisplayName[Aprovado]")]public static Beltaro.Tools.DomainKeyPair Aprovado{get{return _Aprovado;}}private static Beltaro.Tools.DomainKeyPair _Aprovado=new Beltaro.Tools.DomainKeyPair(){Value="2",DisplayName="Aprovado"};
[FunctionalPoint("Value[1];DisplayName[Gerado]")]public static Beltaro.Tools.DomainKeyPair Gerado{get{return _Gerado;}}private static Beltaro.Tools.DomainKeyPair _Gerado=new Beltaro.Tools.DomainKeyPair(){Value="1",DisplayName="Gerado"};}}
