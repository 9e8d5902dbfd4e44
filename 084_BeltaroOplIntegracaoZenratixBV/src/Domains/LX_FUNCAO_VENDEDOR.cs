/*
 * Maps the codes "1" to "3" to display texts and gives each code a static DomainKeyPair. GetValues
 * fills one shared dictionary under a lock on its first call and returns that same instance
 * afterwards. GetNames builds a new dictionary with the same texts on every call.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains {public class LX_FUNCAO_VENDEDOR{private static System.Collections.Generic.Dictionary<string,string>domainValues;private static readonly object domainValuesLock=new object();public static System.Collections.Generic.Dictionary<string,string>GetValues() {lock(domainValuesLock) {if(domainValues == null) {domainValues=new System.Collections.Generic.Dictionary<string,string>();domainValues.Add("3","Caixa");domainValues.Add("2","Gerente");domainValues.Add("1","Vendedor");}}return domainValues;}public static System.Collections.Generic.Dictionary<string,string>GetNames() {System.Collections.Generic.Dictionary<string,string>domainNames;domainNames=new System.Collections.Generic.Dictionary<string,string>();domainNames.Add("3","Caixa");domainNames.Add("2","Gerente");domainNames.Add("1","Vendedor");return domainNames;}
/// <summary>
/// Each property returns the pair created when the type is initialized, so every read gives the
/// same object; GetValues()["3"] and Caixa.DisplayName both yield "Caixa".
/// </summary>
[FunctionalPoint("Value[3];DisplayName[Caixa]")]public static Beltaro.Tools.DomainKeyPair Caixa{get{return _Caixa;}}private static Beltaro.Tools.DomainKeyPair _Caixa=new Beltaro.Tools.DomainKeyPair(){Value="3",DisplayName="Caixa"};
[FunctionalPoint("Value[2];DisplayName[Gerente]")]public static Beltaro.Tools.DomainKeyPair Gerente{get{return _Gerente;}}private static Beltaro.Tools.DomainKeyPair _Gerente=new Beltaro.Tools.DomainKeyPair(){Value="2",DisplayName="Gerente"};
/// <summary>
/// A duplicate key makes Dictionary.Add throw ArgumentException, so each code is added once per
/// method.
/// </summary>
[FunctionalPoint("Value[1];DisplayName[Vendedor]")]public static Beltaro.Tools.DomainKeyPair Vendedor{get{return _Vendedor;}}private static Beltaro.Tools.DomainKeyPair _Vendedor=new Beltaro.Tools.DomainKeyPair(){Value="1",DisplayName="Vendedor"};}}
