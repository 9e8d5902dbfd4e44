/*
 * Maps fifteen two-digit string codes to their texts. GetValues caches a single lock-guarded
 * dictionary of accented display texts such as "Devolução de Transferência". GetNames returns a
 * fresh dictionary per call of unaccented, space-free forms such as "DevolucaoTransferencia",
 * which match the property names. Each code also has a static DomainKeyPair whose Value and
 * DisplayName repeat the GetValues entry, so code can name a case by property instead of a literal
 * code.
 */
using System.Collections.Generic;
using Beltaro.Tools;
namespace Beltaro.Opl.Integracao.Zenratix.BV.Domains {public class LX_TIPO_NF_RELACAO{private static System.Collections.Generic.Dictionary<string,string>domainValues;private static readonly object domainValuesLock=new object();public static System.Collections.Generic.Dictionary<string,string>GetValues() {lock(domainValuesLock) {if(domainValues == null) {domainValues=new System.Collections.Generic.Dictionary<string,string>();domainValues.Add("60","À Ordem");domainValues.Add("91","À Retornar");domainValues.Add("99","Complementar");domainValues.Add("70","CTRC de NF");domainValues.Add("20","Devolução");domainValues.Add("51","Devolução de Transferência");domainValues.Add("81","Entrega Futura");domainValues.Add("71","Fatura Frete");domainValues.Add("10","Não Relacionada");domainValues.Add("90","NF de Cupom Fiscal");domainValues.Add("82","Recebimento Futuro");domainValues.Add("30","Retorno Físico");domainValues.Add("31","Retorno Simbólico");domainValues.Add("80","Simples Faturamento");domainValues.Add("50","Transferência");}}return domainValues;}public static System.Collections.Generic.Dictionary<string,string>GetNames() {System.Collections.Generic.Dictionary<string,string>domainNames;domainNames=new System.Collections.Generic.Dictionary<string,string>();domainNames.Add("60","aOrdem");domainNames.Add("91","aRetornar");domainNames.Add("99","Complementar");domainNames.Add("70","CTRCdeNF");domainNames.Add("20","Devolucao");domainNames.Add("51","DevolucaoTransferencia");domainNames.Add("81","EntregaFutura");domainNames.Add("71","FaturaFrete");domainNames.Add("10","NaoRelacionada");domainNames.Add("90","NFdeCupomFiscal");domainNames.Add("82","RecebimentoFuturo");domainNames.Add("30","RetornoFisico");domainNames.Add("31","RetornoSimbolico");domainNames.Add("80","SimplesFaturamento");domainNames.Add("50","Transferencia");return domainNames;}
/// <summary>
/// Entries are added in display-text order, not code order, and the properties follow the same
/// order. Dictionary does not promise an enumeration order, so sort by key wherever numeric order
/// matters.
/// </summary>
[FunctionalPoint("Value[60];DisplayName[À Ordem]")]public static Beltaro.Tools.DomainKeyPair aOrdem{get{return _aOrdem;}}private static Beltaro.Tools.DomainKeyPair _aOrdem=new Beltaro.Tools.DomainKeyPair(){Value="60",DisplayName="À Ordem"};
[FunctionalPoint("Value[91];DisplayName[À Retornar]")]public static Beltaro.Tools.DomainKeyPair aRetornar{get{return _aRetornar;}}private static Beltaro.Tools.DomainKeyPair _aRetornar=new Beltaro.Tools.DomainKeyPair(){Value="91",DisplayName="À Retornar"};
/// <summary>
/// "99" is the only code whose property name, display text and GetNames entry are all
/// "Complementar". Every other code differs between accented text and identifier; for example, "91"
/// gives "À Retornar" from GetValues and "aRetornar" from GetNames.
/// </summary>
[FunctionalPoint("Value[99];DisplayName[Complementar]")]public static Beltaro.Tools.DomainKeyPair Complementar{get{return _Complementar;}}private static Beltaro.Tools.DomainKeyPair _Complementar=new Beltaro.Tools.DomainKeyPair(){Value="99",DisplayName="Complementar"};
[FunctionalPoint("Value[70];DisplayName[CTRC de NF]")]public static Beltaro.Tools.DomainKeyPair CTRCdeNF{get{return _CTRCdeNF;}}private static Beltaro.Tools.DomainKeyPair _CTRCdeNF=new Beltaro.Tools.DomainKeyPair(){Value="70",DisplayName="CTRC de NF"};
[FunctionalPoint("Value[20];DisplayName[Devolução]")]public static Beltaro.Tools.DomainKeyPair Devolucao{get{return _Devolucao;}}private static Beltaro.Tools.DomainKeyPair _Devolucao=new Beltaro.Tools.DomainKeyPair(){Value="20",DisplayName="Devolução"};
/// <summary>
/// "51" differs from "50" only in its last digit, as do "30"/"31", "70"/"71" and "80"/"81"/"82".
/// Keys compare as exact strings, so "051" or " 51" won't match.
/// </summary>
[FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]public static Beltaro.Tools.DomainKeyPair DevolucaoTransferencia{get{return _DevolucaoTransferencia;}}private static Beltaro.Tools.DomainKeyPair _DevolucaoTransferencia=new Beltaro.Tools.DomainKeyPair(){Value="51",DisplayName="Devolução de Transferência"};
[FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]public static Beltaro.Tools.DomainKeyPair EntregaFutura{get{return _EntregaFutura;}}private static Beltaro.Tools.DomainKeyPair _EntregaFutura=new Beltaro.Tools.DomainKeyPair(){Value="81",DisplayName="Entrega Futura"};
[FunctionalPoint("Value[71];DisplayName[Fatura Frete]")]public static Beltaro.Tools.DomainKeyPair FaturaFrete{get{return _FaturaFrete;}}private static Beltaro.Tools.DomainKeyPair _FaturaFrete=new Beltaro.Tools.DomainKeyPair(){Value="71",DisplayName="Fatura Frete"};
/// <summary>
/// "10" is the smallest key. GetValues()["10"] returns "Não Relacionada" and GetNames()["10"]
/// returns "NaoRelacionada", both tied to the NaoRelacionada property.
/// </summary>
[FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]public static Beltaro.Tools.DomainKeyPair NaoRelacionada{get{return _NaoRelacionada;}}private static Beltaro.Tools.DomainKeyPair _NaoRelacionada=new Beltaro.Tools.DomainKeyPair(){Value="10",DisplayName="Não Relacionada"};
/// <summary>
/// GetValues()["90"] yields "NF de Cupom Fiscal", and reading a code not among the fifteen through
/// the indexer throws KeyNotFoundException. The two methods and the properties are separate literal
/// lists, so a new code needs an Add in both methods plus a new field and property.
/// </summary>
[FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]public static Beltaro.Tools.DomainKeyPair NFdeCupomFiscal{get{return _NFdeCupomFiscal;}}private static Beltaro.Tools.DomainKeyPair _NFdeCupomFiscal=new Beltaro.Tools.DomainKeyPair(){Value="90",DisplayName="NF de Cupom Fiscal"};
[FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]public static Beltaro.Tools.DomainKeyPair RecebimentoFuturo{get{return _RecebimentoFuturo;}}private static Beltaro.Tools.DomainKeyPair _RecebimentoFuturo=new Beltaro.Tools.DomainKeyPair(){Value="82",DisplayName="Recebimento Futuro"};
[FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]public static Beltaro.Tools.DomainKeyPair RetornoFisico{get{return _RetornoFisico;}}private static Beltaro.Tools.DomainKeyPair _RetornoFisico=new Beltaro.Tools.DomainKeyPair(){Value="30",DisplayName="Retorno Físico"};
[FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]public static Beltaro.Tools.DomainKeyPair RetornoSimbolico{get{return _RetornoSimbolico;}}private static Beltaro.Tools.DomainKeyPair _RetornoSimbolico=new Beltaro.Tools.DomainKeyPair(){Value="31",DisplayName="Retorno Simbólico"};
[FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]public static Beltaro.Tools.DomainKeyPair SimplesFaturamento{get{return _SimplesFaturamento;}}private static Beltaro.Tools.DomainKeyPair _SimplesFaturamento=new Beltaro.Tools.DomainKeyPair(){Value="80",DisplayName="Simples Faturamento"};
/// <summary>
/// The static fields are initialized before any static member is first used, so all fifteen pairs
/// exist before any property is read, and each property returns the same instance every time.
/// </summary>
[FunctionalPoint("Value[50];DisplayName[Transferência]")]public static Beltaro.Tools.DomainKeyPair Transferencia{get{return _Transferencia;}}private static Beltaro.Tools.DomainKeyPair _Transferencia=new Beltaro.Tools.DomainKeyPair(){Value="50",DisplayName="Transferência"};}}
