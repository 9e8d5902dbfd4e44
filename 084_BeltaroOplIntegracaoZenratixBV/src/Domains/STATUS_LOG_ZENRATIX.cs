/*
 * Maps the codes "1" to "3" to texts. GetValues caches one lock-guarded dictionary of display
 * texts. GetNames builds a new dictionary per call, and its texts match the property names.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains {public class STATUS_LOG_ZENRATIX{private static System.Collections.Generic.Dictionary<string,string>domainValues;private static readonly object domainValuesLock=new object();public static System.Collections.Generic.Dictionary<string,string>GetValues() {lock(domainValuesLock) {if(domainValues == null) {domainValues=new System.Collections.Generic.Dictionary<string,string>();domainValues.Add("1","Com Erro");domainValues.Add("2","Enviado");domainValues.Add("3","Procesado");}}return domainValues;}public static System.Collections.Generic.Dictionary<string,string>GetNames() {System.Collections.Generic.Dictionary<string,string>domainNames;domainNames=new System.Collections.Generic.Dictionary<string,string>();domainNames.Add("1","Erro");domainNames.Add("2","Enviado");domainNames.Add("3","Processado");return domainNames;}
/// <summary>
/// The two dictionaries differ here: for "1", GetValues gives "Com Erro" and GetNames gives "Erro",
/// the property name. DisplayName follows GetValues.
/// </summary>
[FunctionalPoint("Value[1];DisplayName[Com Erro]")]public static Beltaro.Tools.DomainKeyPair Erro{get{return _Erro;}}private static Beltaro.Tools.DomainKeyPair _Erro=new Beltaro.Tools.DomainKeyPair(){Value="1",DisplayName="Com Erro"};
[FunctionalPoint("Value[2];DisplayName[Enviado]")]public static Beltaro.Tools.DomainKeyPair Enviado{get{return _Enviado;}}private static Beltaro.Tools.DomainKeyPair _Enviado=new Beltaro.Tools.DomainKeyPair(){Value="2",DisplayName="Enviado"};
/// <summary>
/// Likewise, Processado carries the DisplayName "Procesado" from GetValues, while GetNames gives
/// "Processado", so compare display text and name against the matching source.
/// </summary>
[FunctionalPoint("Value[3];DisplayName[Procesado]")]public static Beltaro.Tools.DomainKeyPair Processado{get{return _Processado;}}private static Beltaro.Tools.DomainKeyPair _Processado=new Beltaro.Tools.DomainKeyPair(){Value="3",DisplayName="Procesado"};}}
