/*
 * Defines fixed code lists as static classes. Each list maps short string codes to Portuguese
 * labels in three parallel forms. GetValues builds a fresh dictionary from each code to its
 * display label, and GetNames builds one from each code to a second text. The static DomainKeyPair
 * properties expose one pair per code, each returning a private static field set up with the
 * class. No state is shared between classes and no call order is needed. Lookups match the exact
 * string code, so a numeric code must first be turned into its string form, such as 10 into "10".
 */
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using EntityFramework.Utilities;
using Beltaro.Tools;
namespace Beltaro.Federado.BM.Domains
{
    /// <summary>
    /// Arithmetic operator codes. Each key is the operator character itself, so "+" maps to
    /// "Adição".
    /// </summary>
    public class LX_OPERADOR  { 
    
    /// <summary>
    /// Builds a new dictionary on every call, so a caller may add or remove entries without
    /// affecting later calls. The collection initializer calls Add, so a repeated key would throw
    /// ArgumentException when the method runs.
    /// </summary>
    public static Dictionary<string,string> GetValues( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"+","Adição"},
						{"-","Subtração"},
						{"*","Multiplicação"},
						{"/","Divisão"}
					};
     return d;
    }
    
    /// <summary>
    /// Returns the same accented labels as GetValues, so for this list the two methods give
    /// identical pairs. In the other lists the GetNames texts differ from the labels.
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"+","Adição"},
						{"-","Subtração"},
						{"*","Multiplicação"},
						{"/","Divisão"}
					};
     return d;
    }

		/// <summary>
		/// Each attribute repeats the value and label held by the matching backing field below. A
		/// change to a code or label has to be made in the attribute, the field and both
		/// dictionaries to keep all four in step.
		/// </summary>
		[FunctionalPoint("Value[+];DisplayName[Adição]")]
		public static DomainKeyPair Adição=> _Adição;
		[FunctionalPoint("Value[-];DisplayName[Subtração]")]
		public static DomainKeyPair Subtração=> _Subtração;
		[FunctionalPoint("Value[*];DisplayName[Multiplicação]")]
		public static DomainKeyPair Multiplicação=> _Multiplicação;
		[FunctionalPoint("Value[/];DisplayName[Divisão]")]
		public static DomainKeyPair Divisão=> _Divisão;
		/// <summary>
		/// The getters above read these fields when called, so it does not matter that the fields
		/// come after the properties. Static field initializers have run before any of these fields
		/// is first read.
		/// </summary>
		private static DomainKeyPair _Adição=new DomainKeyPair(){Value="+",DisplayName="Adição"};
		private static DomainKeyPair _Subtração=new DomainKeyPair(){Value="-",DisplayName="Subtração"};
		private static DomainKeyPair _Multiplicação=new DomainKeyPair(){Value="*",DisplayName="Multiplicação"};
		private static DomainKeyPair _Divisão=new DomainKeyPair(){Value="/",DisplayName="Divisão"};

    }

    /// <summary>
    /// Direction codes "1" to "3", where the label of "3" names both directions.
    /// </summary>
    public class LX_ENTRADA_SAIDA  { 
    
    /// <summary>
    /// Labels keep their accents, so "2" maps to "Saída".
    /// </summary>
    public static Dictionary<string,string> GetValues( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Entrada"},
						{"2","Saída"},
						{"3","Ambos"}
					};
     return d;
    }
    
    /// <summary>
    /// Differs from GetValues only at "2", which maps here to "Saida" without the accent. A text
    /// match against "Saída" succeeds only on the GetValues result.
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Entrada"},
						{"2","Saida"},
						{"3","Ambos"}
					};
     return d;
    }

		[FunctionalPoint("Value[1];DisplayName[Entrada]")]
		public static DomainKeyPair Entrada=> _Entrada;
		/// <summary>
		/// The property is named Saida, matching the GetNames text, while its label stays "Saída".
		/// </summary>
		[FunctionalPoint("Value[2];DisplayName[Saída]")]
		public static DomainKeyPair Saida=> _Saida;
		[FunctionalPoint("Value[3];DisplayName[Ambos]")]
		public static DomainKeyPair Ambos=> _Ambos;
		private static DomainKeyPair _Entrada=new DomainKeyPair(){Value="1",DisplayName="Entrada"};
		private static DomainKeyPair _Saida=new DomainKeyPair(){Value="2",DisplayName="Saída"};
		private static DomainKeyPair _Ambos=new DomainKeyPair(){Value="3",DisplayName="Ambos"};

    }

    /// <summary>
    /// Stock ownership codes "1" to "4".
    /// </summary>
    public class LX_PROPRIEDADE_STK  { 
    
    public static Dictionary<string,string> GetValues( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Estoque Próprio"},
						{"2","Estoque de Terceiro"},
						{"3","Estoque com Terceiro"},
						{"4","Estoque de Terceiro com Terceiro"}
					};
     return d;
    }
    
    /// <summary>
    /// Maps each code to the name of the property that exposes it, such as "4" to
    /// "DeTerceiroComTerceiro". GetValues instead gives the spelled-out label "Estoque de Terceiro
    /// com Terceiro".
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Proprio"},
						{"2","DeTerceiro"},
						{"3","ComTerceiro"},
						{"4","DeTerceiroComTerceiro"}
					};
     return d;
    }

		[FunctionalPoint("Value[1];DisplayName[Estoque Próprio]")]
		public static DomainKeyPair Proprio=> _Proprio;
		[FunctionalPoint("Value[2];DisplayName[Estoque de Terceiro]")]
		public static DomainKeyPair DeTerceiro=> _DeTerceiro;
		[FunctionalPoint("Value[3];DisplayName[Estoque com Terceiro]")]
		public static DomainKeyPair ComTerceiro=> _ComTerceiro;
		[FunctionalPoint("Value[4];DisplayName[Estoque de Terceiro com Terceiro]")]
		public static DomainKeyPair DeTerceiroComTerceiro=> _DeTerceiroComTerceiro;
		private static DomainKeyPair _Proprio=new DomainKeyPair(){Value="1",DisplayName="Estoque Próprio"};
		private static DomainKeyPair _DeTerceiro=new DomainKeyPair(){Value="2",DisplayName="Estoque de Terceiro"};
		private static DomainKeyPair _ComTerceiro=new DomainKeyPair(){Value="3",DisplayName="Estoque com Terceiro"};
		private static DomainKeyPair _DeTerceiroComTerceiro=new DomainKeyPair(){Value="4",DisplayName="Estoque de Terceiro com Terceiro"};

    }

    /// <summary>
    /// Codes "1" to "4", whose GetValues labels and GetNames texts are not always the same words.
    /// </summary>
    public class LX_FINALIDADE_EMISSAO_NF  { 
    
    public static Dictionary<string,string> GetValues( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Normal / Retorno"},
						{"2","Complementar"},
						{"3","Ajuste"},
						{"4","Devolução"}
					};
     return d;
    }
    
    /// <summary>
    /// These names differ from the labels by more than accents. "1" is "Normal" while its label is
    /// "Normal / Retorno", and "4" is "Devolucao_Retorno" while its label is "Devolução". The
    /// property names follow these texts.
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"1","Normal"},
						{"2","Complementar"},
						{"3","Ajuste"},
						{"4","Devolucao_Retorno"}
					};
     return d;
    }

		[FunctionalPoint("Value[1];DisplayName[Normal / Retorno]")]
		public static DomainKeyPair Normal=> _Normal;
		[FunctionalPoint("Value[2];DisplayName[Complementar]")]
		public static DomainKeyPair Complementar=> _Complementar;
		[FunctionalPoint("Value[3];DisplayName[Ajuste]")]
		public static DomainKeyPair Ajuste=> _Ajuste;
		[FunctionalPoint("Value[4];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao_Retorno=> _Devolucao_Retorno;
		private static DomainKeyPair _Normal=new DomainKeyPair(){Value="1",DisplayName="Normal / Retorno"};
		private static DomainKeyPair _Complementar=new DomainKeyPair(){Value="2",DisplayName="Complementar"};
		private static DomainKeyPair _Ajuste=new DomainKeyPair(){Value="3",DisplayName="Ajuste"};
		private static DomainKeyPair _Devolucao_Retorno=new DomainKeyPair(){Value="4",DisplayName="Devolução"};

    }

    /// <summary>
    /// Relation-type codes are two-digit strings that are not consecutive: 10, 20, 30, 31, 50, 51,
    /// 60, 70, 71, 80, 81, 82, 90 and 91, fourteen in all.
    /// </summary>
    public class LX_TIPO_NF_RELACAO  { 
    
    /// <summary>
    /// Entries are written out of numeric order, for example "91" right after "31". Code that needs
    /// the codes sorted has to sort the keys itself. Because every key has two digits, ordinal
    /// string order matches numeric order, so "31" sorts before "50".
    /// </summary>
    public static Dictionary<string,string> GetValues( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"10","Não Relacionada"},
						{"20","Devolução"},
						{"30","Retorno Físico"},
						{"31","Retorno Simbólico"},
						{"91","À Retornar"},
						{"80","Simples Faturamento"},
						{"60","À Ordem"},
						{"70","CTRC de Nota Fiscal"},
						{"71","Fatura de Frete"},
						{"81","Entrega Futura"},
						{"90","NF de Cupom Fiscal"},
						{"50","Transferência"},
						{"51","Devolução de Transferência"},
						{"82","Recebimento Futuro"}
					};
     return d;
    }
    
    /// <summary>
    /// Each name is the accent-free identifier of the property for that code. The exceptions are
    /// "91" and "60", which start lowercase as "aRetornar" and "aOrdem", and "70", which shortens
    /// to "CTRCdeNF".
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"10","NaoRelacionada"},
						{"20","Devolucao"},
						{"30","RetornoFisico"},
						{"31","RetornoSimbolico"},
						{"91","aRetornar"},
						{"80","SimplesFaturamento"},
						{"60","aOrdem"},
						{"70","CTRCdeNF"},
						{"71","FaturaFrete"},
						{"81","EntregaFutura"},
						{"90","NFdeCupomFiscal"},
						{"50","Transferencia"},
						{"51","DevolucaoTransferencia"},
						{"82","RecebimentoFuturo"}
					};
     return d;
    }

		/// <summary>
		/// Properties appear in the same order as the dictionary entries, not by code value.
		/// </summary>
		[FunctionalPoint("Value[10];DisplayName[Não Relacionada]")]
		public static DomainKeyPair NaoRelacionada=> _NaoRelacionada;
		[FunctionalPoint("Value[20];DisplayName[Devolução]")]
		public static DomainKeyPair Devolucao=> _Devolucao;
		[FunctionalPoint("Value[30];DisplayName[Retorno Físico]")]
		public static DomainKeyPair RetornoFisico=> _RetornoFisico;
		[FunctionalPoint("Value[31];DisplayName[Retorno Simbólico]")]
		public static DomainKeyPair RetornoSimbolico=> _RetornoSimbolico;
		[FunctionalPoint("Value[91];DisplayName[À Retornar]")]
		public static DomainKeyPair aRetornar=> _aRetornar;
		[FunctionalPoint("Value[80];DisplayName[Simples Faturamento]")]
		public static DomainKeyPair SimplesFaturamento=> _SimplesFaturamento;
		[FunctionalPoint("Value[60];DisplayName[À Ordem]")]
		public static DomainKeyPair aOrdem=> _aOrdem;
		[FunctionalPoint("Value[70];DisplayName[CTRC de Nota Fiscal]")]
		public static DomainKeyPair CTRCdeNF=> _CTRCdeNF;
		[FunctionalPoint("Value[71];DisplayName[Fatura de Frete]")]
		public static DomainKeyPair FaturaFrete=> _FaturaFrete;
		[FunctionalPoint("Value[81];DisplayName[Entrega Futura]")]
		public static DomainKeyPair EntregaFutura=> _EntregaFutura;
		[FunctionalPoint("Value[90];DisplayName[NF de Cupom Fiscal]")]
		public static DomainKeyPair NFdeCupomFiscal=> _NFdeCupomFiscal;
		[FunctionalPoint("Value[50];DisplayName[Transferência]")]
		public static DomainKeyPair Transferencia=> _Transferencia;
		[FunctionalPoint("Value[51];DisplayName[Devolução de Transferência]")]
		public static DomainKeyPair DevolucaoTransferencia=> _DevolucaoTransferencia;
		[FunctionalPoint("Value[82];DisplayName[Recebimento Futuro]")]
		public static DomainKeyPair RecebimentoFuturo=> _RecebimentoFuturo;
		/// <summary>
		/// There is one backing field per key in the two dictionaries. Adding a code means adding a
		/// field, a property with its attribute, and an entry in each dictionary.
		/// </summary>
		private static DomainKeyPair _NaoRelacionada=new DomainKeyPair(){Value="10",DisplayName="Não Relacionada"};
		private static DomainKeyPair _Devolucao=new DomainKeyPair(){Value="20",DisplayName="Devolução"};
		private static DomainKeyPair _RetornoFisico=new DomainKeyPair(){Value="30",DisplayName="Retorno Físico"};
		private static DomainKeyPair _RetornoSimbolico=new DomainKeyPair(){Value="31",DisplayName="Retorno Simbólico"};
		private static DomainKeyPair _aRetornar=new DomainKeyPair(){Value="91",DisplayName="À Retornar"};
		private static DomainKeyPair _SimplesFaturamento=new DomainKeyPair(){Value="80",DisplayName="Simples Faturamento"};
		private static DomainKeyPair _aOrdem=new DomainKeyPair(){Value="60",DisplayName="À Ordem"};
		private static DomainKeyPair _CTRCdeNF=new DomainKeyPair(){Value="70",DisplayName="CTRC de Nota Fiscal"};
		private static DomainKeyPair _FaturaFrete=new DomainKeyPair(){Value="71",DisplayName="Fatura de Frete"};
		private static DomainKeyPair _EntregaFutura=new DomainKeyPair(){Value="81",DisplayName="Entrega Futura"};
		private static DomainKeyPair _NFdeCupomFiscal=new DomainKeyPair(){Value="90",DisplayName="NF de Cupom Fiscal"};
		private static DomainKeyPair _Transferencia=new DomainKeyPair(){Value="50",DisplayName="Transferência"};
		private static DomainKeyPair _DevolucaoTransferencia=new DomainKeyPair(){Value="51",DisplayName="Devolução de Transferência"};
		private static DomainKeyPair _RecebimentoFuturo=new DomainKeyPair(){Value="82",DisplayName="Recebimento Futuro"};

    }

    /// <summary>
    /// Expression delimiters, where the opening and closing parenthesis characters are themselves
    /// the codes.
    /// </summary>
    public class LX_SEPARADOR_EXPRESSAO  { 
    
    public static Dictionary<string,string> GetValues( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"(","Abre Expressão"},
						{")","Fecha Expressão"}
					};
     return d;
    }
    
    /// <summary>
    /// Names are the labels with spaces and accents removed, so "Abre Expressão" becomes
    /// "AbreExpressao".
    /// </summary>
    public static Dictionary<string,string> GetNames( )
    {
     Dictionary<string,string> d=new Dictionary<string,string>() {
						{"(","AbreExpressao"},
						{")","FechaExpressao"}
					};
     return d;
    }

		/// <summary>
		/// The attribute text holds the raw parenthesis between the square brackets, as in Value[(]
		/// and Value[)], the same form used for the operator characters above.
		/// </summary>
		[FunctionalPoint("Value[(];DisplayName[Abre Expressão]")]
		public static DomainKeyPair AbreExpressao=> _AbreExpressao;
		[FunctionalPoint("Value[)];DisplayName[Fecha Expressão]")]
		public static DomainKeyPair FechaExpressao=> _FechaExpressao;
		private static DomainKeyPair _AbreExpressao=new DomainKeyPair(){Value="(",DisplayName="Abre Expressão"};
		private static DomainKeyPair _FechaExpressao=new DomainKeyPair(){Value=")",DisplayName="Fecha Expressão"};

    }

}
