// Domains that DomainHelper names in Beltaro.CadastroBase.BV.Domains but that the module's Domains folder does not
// hold (the first commit reached them through namespaces of its own and of Beltaro.Business.Tools that no part holds).
// Those of the Administrativo model (044) are the same value tables; the others are copied from the sibling BVs'
// Domains folders (named above each). The values of the unlisted ones are in no part of the first commit: they answer
// no values, as a name that DomainHelper does not know does.
using System;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.Domains
{
    public class LX_BANDEIRA_OPERADORA_CARTAO : Beltaro.Administrativo.BM.Domains.LX_BANDEIRA_OPERADORA_CARTAO { }
    public class LX_CAMPO : Beltaro.Administrativo.BM.Domains.LX_CAMPO { }
    public class LX_DI_LOCAL_EXECUCAO : Beltaro.Administrativo.BM.Domains.LX_DI_LOCAL_EXECUCAO { }
    public class LX_DI_TIPO_DECLARACAO : Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_DECLARACAO { }
    public class LX_DI_TIPO_INTERMEDIO : Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_INTERMEDIO { }
    public class LX_DI_TIPO_TRANSPORTE : Beltaro.Administrativo.BM.Domains.LX_DI_TIPO_TRANSPORTE { }
    public class LX_DOCTO_RELACIONADO : Beltaro.Administrativo.BM.Domains.LX_DOCTO_RELACIONADO { }
    public class LX_ENTRADA_SAIDA : Beltaro.Administrativo.BM.Domains.LX_ENTRADA_SAIDA { }
    public class LX_FINALIDADE_EMISSAO_NF : Beltaro.Administrativo.BM.Domains.LX_FINALIDADE_EMISSAO_NF { }
    public class LX_FORMA_IMPORTACAO : Beltaro.Administrativo.BM.Domains.LX_FORMA_IMPORTACAO { }
    public class LX_FORMA_PAGAMENTO_NFE : Beltaro.Administrativo.BM.Domains.LX_FORMA_PAGAMENTO_NFE { }
    public class LX_INDICADOR_FORMA_PGTO : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_FORMA_PGTO { }
    public class LX_INDICADOR_MERCADORIA : Beltaro.Administrativo.BM.Domains.LX_INDICADOR_MERCADORIA { }
    public class LX_MODALIDADE_BASE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_BASE { }
    public class LX_MODALIDADE_FRETE : Beltaro.Administrativo.BM.Domains.LX_MODALIDADE_FRETE { }
    public class LX_NATUREZA_EXPORTACAO : Beltaro.Administrativo.BM.Domains.LX_NATUREZA_EXPORTACAO { }
    public class LX_OPERADOR : Beltaro.Administrativo.BM.Domains.LX_OPERADOR { }
    public class LX_ORIGEM_ENTRADA : Beltaro.Administrativo.BM.Domains.LX_ORIGEM_ENTRADA { }
    public class LX_REGIAO_CFOP : Beltaro.Administrativo.BM.Domains.LX_REGIAO_CFOP { }
    public class LX_STATUS_INTEGRACAO_FISCAL : Beltaro.Administrativo.BM.Domains.LX_STATUS_INTEGRACAO_FISCAL { }
    public class LX_STATUS_NFE : Beltaro.Administrativo.BM.Domains.LX_STATUS_NFE { }
    public class LX_STATUS_RECEBIMENTO : Beltaro.Administrativo.BM.Domains.LX_STATUS_RECEBIMENTO { }
    public class LX_TIPO_AGRUPADOR_REGRA : Beltaro.Administrativo.BM.Domains.LX_TIPO_AGRUPADOR_REGRA { }
    public class LX_TIPO_CFOP : Beltaro.Administrativo.BM.Domains.LX_TIPO_CFOP { }
    public class LX_TIPO_CLASSIF_FISCAL : Beltaro.Administrativo.BM.Domains.LX_TIPO_CLASSIF_FISCAL { }
    public class LX_TIPO_CLASSIF_FISCAL1 : Beltaro.Administrativo.BM.Domains.LX_TIPO_CLASSIF_FISCAL1 { }
    public class LX_TIPO_COND_PAGTO : Beltaro.Administrativo.BM.Domains.LX_TIPO_COND_PAGTO { }
    public class LX_TIPO_CONHECIMENTO_EMBARQUE : Beltaro.Administrativo.BM.Domains.LX_TIPO_CONHECIMENTO_EMBARQUE { }
    public class LX_TIPO_DADO : Beltaro.Administrativo.BM.Domains.LX_TIPO_DADO { }
    public class LX_TIPO_DECLARACAO_EXPORTACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_DECLARACAO_EXPORTACAO { }
    public class LX_TIPO_DECLARACAO_IMPORTACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_DECLARACAO_IMPORTACAO { }
    public class LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO { }
    public class LX_TIPO_METODO : Beltaro.Administrativo.BM.Domains.LX_TIPO_METODO { }
    public class LX_TIPO_MOVIMENTACAO_SALDO : Beltaro.Administrativo.BM.Domains.LX_TIPO_MOVIMENTACAO_SALDO { }
    public class LX_TIPO_NF : Beltaro.Administrativo.BM.Domains.LX_TIPO_NF { }
    public class LX_TIPO_NUMERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_NUMERACAO { }
    public class LX_TIPO_OPERACAO : Beltaro.Administrativo.BM.Domains.LX_TIPO_OPERACAO { }
    public class LX_TIPO_RECEITA_DESPESA : Beltaro.Administrativo.BM.Domains.LX_TIPO_RECEITA_DESPESA { }
    public class LX_VERSAO_XML : Beltaro.Administrativo.BM.Domains.LX_VERSAO_XML { }
    public class LX_VIA_TRANSPORTE_INTERNACIONAL : Beltaro.Administrativo.BM.Domains.LX_VIA_TRANSPORTE_INTERNACIONAL { }
    public class LxImpostoCritica : Beltaro.Administrativo.BM.Domains.LxImpostoCritica { }

    /// <summary>A domain whose value table is in no part: no values and no names.</summary>
    public class UnlistedDomain
    {
        public static Dictionary<string, string> GetValues() { return new Dictionary<string, string>(); }
        public static Dictionary<string, string> GetNames() { return new Dictionary<string, string>(); }
    }
    public class FilterOperator : UnlistedDomain { }
    public class LX_AJUSTE_GERA_EM_PROCESSAMENTO : UnlistedDomain { }
    public class LX_EMBALAGEM : UnlistedDomain { }
    public class LX_ESTADO_CIVIL : UnlistedDomain { }
    public class LX_PRIORIDADE_PROMOCAO : UnlistedDomain { }
    public class LX_STATUS_PONTEIRO : UnlistedDomain { }
    public class LX_TIPO_PONTEIRO : UnlistedDomain { }
    public class LX_TIPO_VALIDACAO : UnlistedDomain { }
    public class OrigemValorParametro : UnlistedDomain { }
    public class TipoArquivo : UnlistedDomain { }
    public class TipoDocumento : UnlistedDomain { }
    public class TipoExtensao : UnlistedDomain { }
    public class TipoObjeto : UnlistedDomain { }
    public class TipoProcedimento : UnlistedDomain { }
    public class TipoValidacaoParametro : UnlistedDomain { }
    public class TipoValorParametro : UnlistedDomain { }
    public class TipoVerboHttp : UnlistedDomain { }

    // from 063_BeltaroOperacionalEstoqueCalculo/src/Domains/dmStatusProcessoCalculaEstoque.cs
    public class dmStatusProcessoCalculaEstoque
    {
        public static Dictionary<string, string> GetValues()
        {
            Dictionary<string, string> vals = new Dictionary<string, string>();
            vals.Add("1", "Em Processamento");
            vals.Add("2", "Processado com Sucesso");
            vals.Add("3", "Processado com Ressalvas");
            vals.Add("4", "Processado com Erro");
            return vals;
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            names.Add("1", "EmProcessamento");
            names.Add("2", "ProcessadoComSucesso");
            names.Add("3", "ProcessadoComResalvas");
            names.Add("4", "ProcessadoComErro");
            return names;
        }

        [FunctionalPoint("Value[1];DisplayName[Em Processamento]")]
        public static DomainKeyPair EmProcessamento { get { return _EmProcessamento; } }

        [FunctionalPoint("Value[2];DisplayName[Processado com Sucesso]")]
        public static DomainKeyPair ProcessadoComSucesso { get { return _ProcessadoComSucesso; } }

        [FunctionalPoint("Value[3];DisplayName[Processado com Ressalvas]")]
        public static DomainKeyPair ProcessadoComResalvas { get { return _ProcessadoComResalvas; } }

        [FunctionalPoint("Value[4];DisplayName[Processado com Erro]")]
        public static DomainKeyPair ProcessadoComErro { get { return _ProcessadoComErro; } }

        private static DomainKeyPair _EmProcessamento = new DomainKeyPair() { Value = "1", DisplayName = "Em Processamento" };
        private static DomainKeyPair _ProcessadoComSucesso = new DomainKeyPair() { Value = "2", DisplayName = "Processado com Sucesso" };
        private static DomainKeyPair _ProcessadoComResalvas = new DomainKeyPair() { Value = "3", DisplayName = "Processado com Ressalvas" };
        private static DomainKeyPair _ProcessadoComErro = new DomainKeyPair() { Value = "4", DisplayName = "Processado com Erro" };
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/FilterCondition.cs
	public class FilterCondition {
		private static Dictionary<String, String> domainValues;
		
		/// <summary>
		/// Label and name tables hold the same text here; both are keyed by the symbol, so
		/// comparisons are exact and case matters only for the values.
		/// </summary>
		public static Dictionary<String, String> GetValues() {
			if (domainValues == null) {
				domainValues = new Dictionary<String, String>();
				domainValues.Add("&&", "And");
				domainValues.Add("!", "Not");
				domainValues.Add("||", "Or");
			}
			return domainValues;
		}
		
		public static Dictionary<String, String> GetNames() {
			Dictionary<String, String> domainNames;
			domainNames = new Dictionary<String, String>();
			domainNames.Add("&&", "And");
			domainNames.Add("!", "Not");
			domainNames.Add("||", "Or");
			return domainNames;
		}
		
		/// <summary>
		/// The symbol appears inside Value[...] of the attribute text; a symbol containing "]" or
		/// ";" would clash with that format.
		/// </summary>
		[FunctionalPoint("Value[&&];DisplayName[And]")]
		public static DomainKeyPair And {
			get {
				return _And;
			}
		}
		
		[FunctionalPoint("Value[!];DisplayName[Not]")]
		public static DomainKeyPair Not {
			get {
				return _Not;
			}
		}
		
		[FunctionalPoint("Value[||];DisplayName[Or]")]
		public static DomainKeyPair Or {
			get {
				return _Or;
			}
		}
		
		/// <summary>
		/// Value holds the operator symbol itself, e.g. And.Value is "&amp;&amp;", which is what
		/// filters store and compare against.
		/// </summary>
		private static DomainKeyPair _And = new DomainKeyPair{ Value ="&&", DisplayName ="And"};
		
		private static DomainKeyPair _Not = new DomainKeyPair{ Value ="!", DisplayName ="Not"};
		
		private static DomainKeyPair _Or = new DomainKeyPair{ Value ="||", DisplayName ="Or"};
	}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_ATENDIMENTO_ORIGEM.cs
    public class LX_ATENDIMENTO_ORIGEM
    {
        /// <summary>
        /// Filled once on first use, then the same instance is returned.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// "0" is a real code here, meaning "Não Identificado". Treating "0" as absent would lose
        /// that entry.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // No synchronization. Racing first calls build equal tables.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Caixa");
                domainValues.Add("0", "Não Identificado");
                domainValues.Add("2", "Mobile");
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Fresh per call. Names are upper case, and code 0's name INDEFINIDO differs from its
            // label.
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("1", "CAIXA");
            domains.Add("0", "INDEFINIDO");
            domains.Add("2", "MOBILE");
            return domains;
        }

        private static Tools.DomainKeyPair _CAIXA = new Tools.DomainKeyPair { Value = "1", DisplayName = "Caixa" };
        /// <summary>Caixa </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[Caixa]")]
        public static Tools.DomainKeyPair CAIXA { get { return _CAIXA; } }
        private static Tools.DomainKeyPair _INDEFINIDO = new Tools.DomainKeyPair { Value = "0", DisplayName = "Não Identificado" };
        /// <summary>Não Identificado </summary>
        [Tools.FunctionalPoint("Value[0];DisplayName[Não Identificado]")]
        public static Tools.DomainKeyPair INDEFINIDO { get { return _INDEFINIDO; } }
        private static Tools.DomainKeyPair _MOBILE = new Tools.DomainKeyPair { Value = "2", DisplayName = "Mobile" };
        /// <summary>Mobile </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[Mobile]")]
        public static Tools.DomainKeyPair MOBILE { get { return _MOBILE; } }
    }
    // from 048_BeltaroFederadoBM/src/Domains/LX_CODIGO_IDIOMA.cs
	/// <summary>
	/// Language list with the single entry "1".
	/// </summary>
	public class LX_CODIGO_IDIOMA {

		public static Dictionary<string, string> GetValues() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Português");
			return result;
		}

		/// <summary>
		/// The entry name has no accent, unlike the display text "Português".
		/// </summary>
		public static Dictionary<string, string> GetNames() {
			var result = new Dictionary<string, string>();
			result.Add("1", "Portugues");
			return result;
		}

		static DomainKeyPair _Portugues = new DomainKeyPair { Value = "1", DisplayName = "Português" };
		[FunctionalPoint("Value[1];DisplayName[Português]")]
		public static DomainKeyPair Portugues {
			get { return _Portugues; }
		}

	}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/domain.cs
    public class LX_CODIGO_ITEM_FISCAL
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("1", "Por Artigo");
                domainValues.Add("3", "Por GTIN");
                domainValues.Add("2", "Por Sku");
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // The names drop the "Por " prefix of the labels. "1" is "Artigo" against the label
            // "Por Artigo", and "3" is "GTIN" against "Por GTIN".
            domainValues.Add("1", "Artigo");
            domainValues.Add("3", "GTIN");
            domainValues.Add("2", "Sku");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _Artigo = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Por Artigo" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Por Artigo]")]
        public static Beltaro.Tools.DomainKeyPair Artigo { get { return LX_CODIGO_ITEM_FISCAL._Artigo; } }

        private static Beltaro.Tools.DomainKeyPair _GTIN = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Por GTIN" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Por GTIN]")]
        public static Beltaro.Tools.DomainKeyPair GTIN { get { return LX_CODIGO_ITEM_FISCAL._GTIN; } }

        private static Beltaro.Tools.DomainKeyPair _Sku = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Por Sku" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Por Sku]")]
        public static Beltaro.Tools.DomainKeyPair Sku { get { return LX_CODIGO_ITEM_FISCAL._Sku; } }
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_COMISSAO_PROCESSO_TIPO.cs
    public class LX_COMISSAO_PROCESSO_TIPO
    {
		/// <summary>
		/// Most types come in one entry per scope, marked by the name suffix: Funcionario,
		/// GrupoEconomico, Loja and UF. The UF entries use codes from 41 upward, while the other
		/// scopes of the same type sit together lower down. Here Governo uses 34, 35 and 36 but UF
		/// uses 53.
		/// </summary>
		[FunctionalPoint("Value[36];DisplayName[Funcionário - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoFuncionario
		{
			// Every call returns the same shared instance held in the private static field below,
			// not a new pair.
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoFuncionario; }
		}
		[FunctionalPoint("Value[34];DisplayName[Grupo Econômico - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoGrupoEconomico; }
		}
		[FunctionalPoint("Value[35];DisplayName[Loja - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoLoja; }
		}
		[FunctionalPoint("Value[53];DisplayName[UF - Adicional - Governo]")]
		public static DomainKeyPair AdicionalGovernoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._AdicionalGovernoUF; }
		}
		[FunctionalPoint("Value[3];DisplayName[Funcionário - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseFuncionario; }
		}
		[FunctionalPoint("Value[1];DisplayName[Grupo Econômico - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseGrupoEconomico; }
		}
		[FunctionalPoint("Value[2];DisplayName[Loja - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseLoja; }
		}
		[FunctionalPoint("Value[4];DisplayName[Grupo Econômico - Comissão Base - Operação]")]
		public static DomainKeyPair ComissaoBaseOperacaoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseOperacaoGrupoEconomico; }
		}
		[FunctionalPoint("Value[5];DisplayName[Loja - Comissão Base - Operação]")]
		public static DomainKeyPair ComissaoBaseOperacaoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseOperacaoLoja; }
		}
		[FunctionalPoint("Value[42];DisplayName[UF - Comissão Base - Operação]")]
		public static DomainKeyPair ComissaoBaseOperacaoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseOperacaoUF; }
		}
		[FunctionalPoint("Value[6];DisplayName[Grupo Econômico - Comissão Base - Promoção]")]
		public static DomainKeyPair ComissaoBasePromocaoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBasePromocaoGrupoEconomico; }
		}
		[FunctionalPoint("Value[7];DisplayName[Loja - Comissão Base - Promoção]")]
		public static DomainKeyPair ComissaoBasePromocaoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBasePromocaoLoja; }
		}
		[FunctionalPoint("Value[43];DisplayName[UF - Comissão Base - Promoção]")]
		public static DomainKeyPair ComissaoBasePromocaoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBasePromocaoUF; }
		}
		[FunctionalPoint("Value[41];DisplayName[UF - Comissão Base]")]
		public static DomainKeyPair ComissaoBaseUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._ComissaoBaseUF; }
		}
		/// <summary>
		/// 98 and 99 stand apart from the scoped codes, which run from 1 to 58. These two types
		/// have no scope in their name or label.
		/// </summary>
		[FunctionalPoint("Value[98];DisplayName[Fonte Externa de Valores]")]
		public static DomainKeyPair FonteExternaValores
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._FonteExternaValores; }
		}
		/// <summary>
		/// Has no scope suffix, like FonteExternaValores, and uses the top code of the catalogue.
		/// </summary>
		[FunctionalPoint("Value[99];DisplayName[Não Elegível]")]
		public static DomainKeyPair NaoElegivel
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._NaoElegivel; }
		}
		[FunctionalPoint("Value[10];DisplayName[Funcionário - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaFuncionario; }
		}
		[FunctionalPoint("Value[8];DisplayName[Grupo Econômico - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaGrupoEconomico; }
		}
		[FunctionalPoint("Value[9];DisplayName[Loja - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaLoja; }
		}
		[FunctionalPoint("Value[44];DisplayName[UF - Prêmio - Meta Loja]")]
		public static DomainKeyPair PremioMetaLojaUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaLojaUF; }
		}
		[FunctionalPoint("Value[13];DisplayName[Funcionário - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorFuncionario; }
		}
		[FunctionalPoint("Value[11];DisplayName[Grupo Econômico - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorGrupoEconomico; }
		}
		[FunctionalPoint("Value[12];DisplayName[Loja - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorLoja; }
		}
		/// <summary>
		/// The Adicional de Superação codes (38 to 40, and 54 for UF) are a separate type from
		/// plain Superação (31 to 33, and 52). Their names differ only by "Adicional", so take care
		/// not to swap them.
		/// </summary>
		[FunctionalPoint("Value[40];DisplayName[Funcionário - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalFuncionario; }
		}
		[FunctionalPoint("Value[38];DisplayName[Grupo Econômico - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalGrupoEconomico; }
		}
		[FunctionalPoint("Value[39];DisplayName[Loja - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalLoja; }
		}
		[FunctionalPoint("Value[54];DisplayName[UF - Prêmio - Adicional de Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarAdicionalUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarAdicionalUF; }
		}
		[FunctionalPoint("Value[33];DisplayName[Funcionário - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarFuncionario; }
		}
		[FunctionalPoint("Value[31];DisplayName[Grupo Econômico - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarGrupoEconomico; }
		}
		[FunctionalPoint("Value[32];DisplayName[Loja - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarLoja; }
		}
		[FunctionalPoint("Value[52];DisplayName[UF - Prêmio - Superação de Meta]")]
		public static DomainKeyPair PremioMetaVendedorSuperarUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorSuperarUF; }
		}
		[FunctionalPoint("Value[45];DisplayName[UF - Prêmio - Meta Vendedor]")]
		public static DomainKeyPair PremioMetaVendedorUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMetaVendedorUF; }
		}
		/// <summary>
		/// The names say Minimo, but the labels do not. Labels show "Quantidade de Cupons" and
		/// "Valor de Cupom" only, so searching by label will not match the name.
		/// </summary>
		[FunctionalPoint("Value[25];DisplayName[Funcionário - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomFuncionario; }
		}
		[FunctionalPoint("Value[23];DisplayName[Grupo Econômico - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomGrupoEconomico; }
		}
		[FunctionalPoint("Value[24];DisplayName[Loja - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomLoja; }
		}
		[FunctionalPoint("Value[49];DisplayName[UF - Prêmio - Quantidade de Cupons]")]
		public static DomainKeyPair PremioMinimoQtdeCupomUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoQtdeCupomUF; }
		}
		[FunctionalPoint("Value[28];DisplayName[Funcionário - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomFuncionario; }
		}
		[FunctionalPoint("Value[26];DisplayName[Grupo Econômico - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomGrupoEconomico; }
		}
		[FunctionalPoint("Value[27];DisplayName[Loja - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomLoja; }
		}
		[FunctionalPoint("Value[50];DisplayName[UF - Prêmio - Valor de Cupom]")]
		public static DomainKeyPair PremioMinimoValorCupomUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioMinimoValorCupomUF; }
		}
		[FunctionalPoint("Value[16];DisplayName[Funcionário - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioFuncionario; }
		}
		[FunctionalPoint("Value[14];DisplayName[Grupo Econômico - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioGrupoEconomico; }
		}
		[FunctionalPoint("Value[15];DisplayName[Loja - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioLoja; }
		}
		[FunctionalPoint("Value[46];DisplayName[UF - Prêmio - Ticket Médio]")]
		public static DomainKeyPair PremioTicketMedioUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTicketMedioUF; }
		}
		/// <summary>
		/// Tipo Pagamento has only GrupoEconomico, Loja and UF entries. No Funcionario code exists
		/// for this type in any of the four lists.
		/// </summary>
		[FunctionalPoint("Value[29];DisplayName[Grupo Econômico - Prêmio - Tipo Pagamento]")]
		public static DomainKeyPair PremioTipoPagamentoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTipoPagamentoGrupoEconomico; }
		}
		[FunctionalPoint("Value[30];DisplayName[Loja - Prêmio - Tipo Pagamento]")]
		public static DomainKeyPair PremioTipoPagamentoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTipoPagamentoLoja; }
		}
		[FunctionalPoint("Value[51];DisplayName[UF - Prêmio - Tipo Pagamento]")]
		public static DomainKeyPair PremioTipoPagamentoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioTipoPagamentoUF; }
		}
		[FunctionalPoint("Value[19];DisplayName[Funcionário - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteFuncionario; }
		}
		[FunctionalPoint("Value[17];DisplayName[Grupo Econômico - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteGrupoEconomico; }
		}
		[FunctionalPoint("Value[18];DisplayName[Loja - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteLoja; }
		}
		[FunctionalPoint("Value[47];DisplayName[UF - Prêmio - Venda Cartão Presente]")]
		public static DomainKeyPair PremioVendaCartaoPresenteUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaCartaoPresenteUF; }
		}
		[FunctionalPoint("Value[57];DisplayName[Funcionário - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeFuncionario; }
		}
		[FunctionalPoint("Value[55];DisplayName[Grupo Econômico - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeGrupoEconomico; }
		}
		[FunctionalPoint("Value[56];DisplayName[Loja - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeLoja; }
		}
		[FunctionalPoint("Value[58];DisplayName[UF - Prêmio - Venda Fidelidade]")]
		public static DomainKeyPair PremioVendaFidelidadeUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaFidelidadeUF; }
		}
		/// <summary>
		/// The Funcionario code here is 37, which breaks the pattern of the other scopes at 20 and
		/// 21. Do not infer one scope's code from another's.
		/// </summary>
		[FunctionalPoint("Value[37];DisplayName[Funcionário - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoFuncionario
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoFuncionario; }
		}
		[FunctionalPoint("Value[20];DisplayName[Grupo Econômico - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoGrupoEconomico
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoGrupoEconomico; }
		}
		[FunctionalPoint("Value[21];DisplayName[Loja - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoLoja
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoLoja; }
		}
		[FunctionalPoint("Value[48];DisplayName[UF - Prêmio - Venda Produto]")]
		public static DomainKeyPair PremioVendaProdutoUF
		{
			get { return LX_COMISSAO_PROCESSO_TIPO._PremioVendaProdutoUF; }
		}

        /// <summary>
        /// Holds the code-to-label map once GetValues has built it. It stays null until the first
        /// call.
        /// </summary>
        static Dictionary<string, string> domainValues;

        /// <summary>
        /// Returns a map from code to display label. Keys are decimal strings with no padding, such
        /// as "1" or "42", so a lookup with "01" or a number formatted another way finds nothing.
        /// The map is built on the first call and the same instance is returned on every later
        /// call.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // The map is filled only while the field is null, so later calls skip every Add below.
            if (LX_COMISSAO_PROCESSO_TIPO.domainValues == null)
            {
				// Dictionary.Add throws ArgumentException on a repeated key. A code listed twice
				// below therefore makes this call throw rather than overwrite the earlier entry.
				LX_COMISSAO_PROCESSO_TIPO.domainValues = new Dictionary<string, string>();
				// Entries are added in the same order as the properties, grouped by type rather
				// than sorted by code. Any ordering a caller sees comes from insertion, not from
				// the code values.
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("36", "Funcionário - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("34", "Grupo Econômico - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("35", "Loja - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("53", "UF - Adicional - Governo");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("3", "Funcionário - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("1", "Grupo Econômico - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("2", "Loja - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("4", "Grupo Econômico - Comissão Base - Operação");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("5", "Loja - Comissão Base - Operação");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("42", "UF - Comissão Base - Operação");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("6", "Grupo Econômico - Comissão Base - Promoção");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("7", "Loja - Comissão Base - Promoção");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("43", "UF - Comissão Base - Promoção");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("41", "UF - Comissão Base");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("98", "Fonte Externa de Valores");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("99", "Não Elegível");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("10", "Funcionário - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("8", "Grupo Econômico - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("9", "Loja - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("44", "UF - Prêmio - Meta Loja");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("13", "Funcionário - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("11", "Grupo Econômico - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("12", "Loja - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("40", "Funcionário - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("38", "Grupo Econômico - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("39", "Loja - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("54", "UF - Prêmio - Adicional de Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("33", "Funcionário - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("31", "Grupo Econômico - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("32", "Loja - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("52", "UF - Prêmio - Superação de Meta");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("45", "UF - Prêmio - Meta Vendedor");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("25", "Funcionário - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("23", "Grupo Econômico - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("24", "Loja - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("49", "UF - Prêmio - Quantidade de Cupons");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("28", "Funcionário - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("26", "Grupo Econômico - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("27", "Loja - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("50", "UF - Prêmio - Valor de Cupom");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("16", "Funcionário - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("14", "Grupo Econômico - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("15", "Loja - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("46", "UF - Prêmio - Ticket Médio");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("29", "Grupo Econômico - Prêmio - Tipo Pagamento");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("30", "Loja - Prêmio - Tipo Pagamento");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("51", "UF - Prêmio - Tipo Pagamento");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("19", "Funcionário - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("17", "Grupo Econômico - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("18", "Loja - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("47", "UF - Prêmio - Venda Cartão Presente");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("57", "Funcionário - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("55", "Grupo Econômico - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("56", "Loja - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("58", "UF - Prêmio - Venda Fidelidade");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("37", "Funcionário - Prêmio - Venda Produto");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("20", "Grupo Econômico - Prêmio - Venda Produto");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("21", "Loja - Prêmio - Venda Produto");
				LX_COMISSAO_PROCESSO_TIPO.domainValues.Add("48", "UF - Prêmio - Venda Produto");
			}
			// The same dictionary object is handed to every caller.
			return LX_COMISSAO_PROCESSO_TIPO.domainValues;
		}
        /// <summary>
        /// Returns a map from code to the name of the matching static property, for example "36" to
        /// "AdicionalGovernoFuncionario". Unlike GetValues, it builds a new dictionary on every
        /// call.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
			// A new local map per call, so changes a caller makes to the result do not reach other
			// callers.
			Dictionary<string, string> d = new Dictionary<string, string>();
			// Each value must match a property name spelled exactly, because the names are plain
			// strings and the compiler does not check them against the properties. A renamed
			// property leaves a stale name here.
			d.Add("36", "AdicionalGovernoFuncionario");
			d.Add("34", "AdicionalGovernoGrupoEconomico");
			d.Add("35", "AdicionalGovernoLoja");
			d.Add("53", "AdicionalGovernoUF");
			d.Add("3", "ComissaoBaseFuncionario");
			d.Add("1", "ComissaoBaseGrupoEconomico");
			d.Add("2", "ComissaoBaseLoja");
			d.Add("4", "ComissaoBaseOperacaoGrupoEconomico");
			d.Add("5", "ComissaoBaseOperacaoLoja");
			d.Add("42", "ComissaoBaseOperacaoUF");
			d.Add("6", "ComissaoBasePromocaoGrupoEconomico");
			d.Add("7", "ComissaoBasePromocaoLoja");
			d.Add("43", "ComissaoBasePromocaoUF");
			d.Add("41", "ComissaoBaseUF");
			d.Add("98", "FonteExternaValores");
			d.Add("99", "NaoElegivel");
			d.Add("10", "PremioMetaLojaFuncionario");
			d.Add("8", "PremioMetaLojaGrupoEconomico");
			d.Add("9", "PremioMetaLojaLoja");
			d.Add("44", "PremioMetaLojaUF");
			d.Add("13", "PremioMetaVendedorFuncionario");
			d.Add("11", "PremioMetaVendedorGrupoEconomico");
			d.Add("12", "PremioMetaVendedorLoja");
			d.Add("40", "PremioMetaVendedorSuperarAdicionalFuncionario");
			d.Add("38", "PremioMetaVendedorSuperarAdicionalGrupoEconomico");
			d.Add("39", "PremioMetaVendedorSuperarAdicionalLoja");
			d.Add("54", "PremioMetaVendedorSuperarAdicionalUF");
			d.Add("33", "PremioMetaVendedorSuperarFuncionario");
			d.Add("31", "PremioMetaVendedorSuperarGrupoEconomico");
			d.Add("32", "PremioMetaVendedorSuperarLoja");
			d.Add("52", "PremioMetaVendedorSuperarUF");
			d.Add("45", "PremioMetaVendedorUF");
			d.Add("25", "PremioMinimoQtdeCupomFuncionario");
			d.Add("23", "PremioMinimoQtdeCupomGrupoEconomico");
			d.Add("24", "PremioMinimoQtdeCupomLoja");
			d.Add("49", "PremioMinimoQtdeCupomUF");
			d.Add("28", "PremioMinimoValorCupomFuncionario");
			d.Add("26", "PremioMinimoValorCupomGrupoEconomico");
			d.Add("27", "PremioMinimoValorCupomLoja");
			d.Add("50", "PremioMinimoValorCupomUF");
			d.Add("16", "PremioTicketMedioFuncionario");
			d.Add("14", "PremioTicketMedioGrupoEconomico");
			d.Add("15", "PremioTicketMedioLoja");
			d.Add("46", "PremioTicketMedioUF");
			d.Add("29", "PremioTipoPagamentoGrupoEconomico");
			d.Add("30", "PremioTipoPagamentoLoja");
			d.Add("51", "PremioTipoPagamentoUF");
			d.Add("19", "PremioVendaCartaoPresenteFuncionario");
			d.Add("17", "PremioVendaCartaoPresenteGrupoEconomico");
			d.Add("18", "PremioVendaCartaoPresenteLoja");
			d.Add("47", "PremioVendaCartaoPresenteUF");
			d.Add("57", "PremioVendaFidelidadeFuncionario");
			d.Add("55", "PremioVendaFidelidadeGrupoEconomico");
			d.Add("56", "PremioVendaFidelidadeLoja");
			d.Add("58", "PremioVendaFidelidadeUF");
			d.Add("37", "PremioVendaProdutoFuncionario");
			d.Add("20", "PremioVendaProdutoGrupoEconomico");
			d.Add("21", "PremioVendaProdutoLoja");
			d.Add("48", "PremioVendaProdutoUF");
			// Has the same keys as GetValues, 58 entries in all. Adding a code to one list but not
			// the other makes the two maps disagree.
			return d;
		}
		/// <summary>
		/// The pairs the properties return. They are static field initializers, so they are set
		/// before any static member of the class is first used, and every getter therefore sees a
		/// filled pair. Value is the code as a string, matching the keys of GetValues and GetNames.
		/// </summary>
		private static DomainKeyPair _AdicionalGovernoFuncionario = new DomainKeyPair() {Value = "36", DisplayName = "Funcionário - Adicional - Governo"};
		private static DomainKeyPair _AdicionalGovernoGrupoEconomico = new DomainKeyPair() {Value = "34", DisplayName = "Grupo Econômico - Adicional - Governo"};
		private static DomainKeyPair _AdicionalGovernoLoja = new DomainKeyPair() {Value = "35", DisplayName = "Loja - Adicional - Governo"};
		private static DomainKeyPair _AdicionalGovernoUF = new DomainKeyPair() {Value = "53", DisplayName = "UF - Adicional - Governo"};
		private static DomainKeyPair _ComissaoBaseFuncionario = new DomainKeyPair() {Value = "3", DisplayName = "Funcionário - Comissão Base"};
		private static DomainKeyPair _ComissaoBaseGrupoEconomico = new DomainKeyPair() {Value = "1", DisplayName = "Grupo Econômico - Comissão Base"};
		private static DomainKeyPair _ComissaoBaseLoja = new DomainKeyPair() {Value = "2", DisplayName = "Loja - Comissão Base"};
		private static DomainKeyPair _ComissaoBaseOperacaoGrupoEconomico = new DomainKeyPair() {Value = "4", DisplayName = "Grupo Econômico - Comissão Base - Operação"};
		private static DomainKeyPair _ComissaoBaseOperacaoLoja = new DomainKeyPair() {Value = "5", DisplayName = "Loja - Comissão Base - Operação"};
		private static DomainKeyPair _ComissaoBaseOperacaoUF = new DomainKeyPair() {Value = "42", DisplayName = "UF - Comissão Base - Operação"};
		private static DomainKeyPair _ComissaoBasePromocaoGrupoEconomico = new DomainKeyPair() {Value = "6", DisplayName = "Grupo Econômico - Comissão Base - Promoção"};
		private static DomainKeyPair _ComissaoBasePromocaoLoja = new DomainKeyPair() {Value = "7", DisplayName = "Loja - Comissão Base - Promoção"};
		private static DomainKeyPair _ComissaoBasePromocaoUF = new DomainKeyPair() {Value = "43", DisplayName = "UF - Comissão Base - Promoção"};
		private static DomainKeyPair _ComissaoBaseUF = new DomainKeyPair() {Value = "41", DisplayName = "UF - Comissão Base"};
		/// <summary>
		/// 98, with its label, must match the attribute on FonteExternaValores and both
		/// dictionaries.
		/// </summary>
		private static DomainKeyPair _FonteExternaValores = new DomainKeyPair() {Value = "98", DisplayName = "Fonte Externa de Valores"};
		/// <summary>
		/// 99 is the top code of the catalogue. Keep it in step with the attribute on NaoElegivel
		/// and both dictionaries.
		/// </summary>
		private static DomainKeyPair _NaoElegivel = new DomainKeyPair() {Value = "99", DisplayName = "Não Elegível"};
		private static DomainKeyPair _PremioMetaLojaFuncionario = new DomainKeyPair() {Value = "10", DisplayName = "Funcionário - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaLojaGrupoEconomico = new DomainKeyPair() {Value = "8", DisplayName = "Grupo Econômico - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaLojaLoja = new DomainKeyPair() {Value = "9", DisplayName = "Loja - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaLojaUF = new DomainKeyPair() {Value = "44", DisplayName = "UF - Prêmio - Meta Loja"};
		private static DomainKeyPair _PremioMetaVendedorFuncionario = new DomainKeyPair() {Value = "13", DisplayName = "Funcionário - Prêmio - Meta Vendedor"};
		private static DomainKeyPair _PremioMetaVendedorGrupoEconomico = new DomainKeyPair() {Value = "11", DisplayName = "Grupo Econômico - Prêmio - Meta Vendedor"};
		private static DomainKeyPair _PremioMetaVendedorLoja = new DomainKeyPair() {Value = "12", DisplayName = "Loja - Prêmio - Meta Vendedor"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalFuncionario = new DomainKeyPair() {Value = "40", DisplayName = "Funcionário - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalGrupoEconomico = new DomainKeyPair() {Value = "38", DisplayName = "Grupo Econômico - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalLoja = new DomainKeyPair() {Value = "39", DisplayName = "Loja - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarAdicionalUF = new DomainKeyPair() {Value = "54", DisplayName = "UF - Prêmio - Adicional de Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarFuncionario = new DomainKeyPair() {Value = "33", DisplayName = "Funcionário - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarGrupoEconomico = new DomainKeyPair() {Value = "31", DisplayName = "Grupo Econômico - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarLoja = new DomainKeyPair() {Value = "32", DisplayName = "Loja - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorSuperarUF = new DomainKeyPair() {Value = "52", DisplayName = "UF - Prêmio - Superação de Meta"};
		private static DomainKeyPair _PremioMetaVendedorUF = new DomainKeyPair() {Value = "45", DisplayName = "UF - Prêmio - Meta Vendedor"};
		/// <summary>
		/// Quantidade de Cupons takes 23 to 25 and UF 49. Valor de Cupom, next, takes 26 to 28 and
		/// UF 50.
		/// </summary>
		private static DomainKeyPair _PremioMinimoQtdeCupomFuncionario = new DomainKeyPair() {Value = "25", DisplayName = "Funcionário - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoQtdeCupomGrupoEconomico = new DomainKeyPair() {Value = "23", DisplayName = "Grupo Econômico - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoQtdeCupomLoja = new DomainKeyPair() {Value = "24", DisplayName = "Loja - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoQtdeCupomUF = new DomainKeyPair() {Value = "49", DisplayName = "UF - Prêmio - Quantidade de Cupons"};
		private static DomainKeyPair _PremioMinimoValorCupomFuncionario = new DomainKeyPair() {Value = "28", DisplayName = "Funcionário - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioMinimoValorCupomGrupoEconomico = new DomainKeyPair() {Value = "26", DisplayName = "Grupo Econômico - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioMinimoValorCupomLoja = new DomainKeyPair() {Value = "27", DisplayName = "Loja - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioMinimoValorCupomUF = new DomainKeyPair() {Value = "50", DisplayName = "UF - Prêmio - Valor de Cupom"};
		private static DomainKeyPair _PremioTicketMedioFuncionario = new DomainKeyPair() {Value = "16", DisplayName = "Funcionário - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTicketMedioGrupoEconomico = new DomainKeyPair() {Value = "14", DisplayName = "Grupo Econômico - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTicketMedioLoja = new DomainKeyPair() {Value = "15", DisplayName = "Loja - Prêmio - Ticket Médio"};
		private static DomainKeyPair _PremioTicketMedioUF = new DomainKeyPair() {Value = "46", DisplayName = "UF - Prêmio - Ticket Médio"};
		/// <summary>
		/// Tipo Pagamento has three pairs only, matching the three properties and the three entries
		/// per dictionary.
		/// </summary>
		private static DomainKeyPair _PremioTipoPagamentoGrupoEconomico = new DomainKeyPair() {Value = "29", DisplayName = "Grupo Econômico - Prêmio - Tipo Pagamento"};
		private static DomainKeyPair _PremioTipoPagamentoLoja = new DomainKeyPair() {Value = "30", DisplayName = "Loja - Prêmio - Tipo Pagamento"};
		private static DomainKeyPair _PremioTipoPagamentoUF = new DomainKeyPair() {Value = "51", DisplayName = "UF - Prêmio - Tipo Pagamento"};
		private static DomainKeyPair _PremioVendaCartaoPresenteFuncionario = new DomainKeyPair() {Value = "19", DisplayName = "Funcionário - Prêmio - Venda Cartão Presente"};
		private static DomainKeyPair _PremioVendaCartaoPresenteGrupoEconomico = new DomainKeyPair() {Value = "17", DisplayName = "Grupo Econômico - Prêmio - Venda Cartão Presente"};
		private static DomainKeyPair _PremioVendaCartaoPresenteLoja = new DomainKeyPair() {Value = "18", DisplayName = "Loja - Prêmio - Venda Cartão Presente"};
		private static DomainKeyPair _PremioVendaCartaoPresenteUF = new DomainKeyPair() {Value = "47", DisplayName = "UF - Prêmio - Venda Cartão Presente"};
		/// <summary>
		/// Fidelidade holds the highest scoped codes, 55 to 58. Here the UF code, 58, comes after
		/// the other scopes rather than in the 41 to 54 range used by the older UF entries.
		/// </summary>
		private static DomainKeyPair _PremioVendaFidelidadeFuncionario = new DomainKeyPair() {Value = "57", DisplayName = "Funcionário - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaFidelidadeGrupoEconomico = new DomainKeyPair() {Value = "55", DisplayName = "Grupo Econômico - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaFidelidadeLoja = new DomainKeyPair() {Value = "56", DisplayName = "Loja - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaFidelidadeUF = new DomainKeyPair() {Value = "58", DisplayName = "UF - Prêmio - Venda Fidelidade"};
		private static DomainKeyPair _PremioVendaProdutoFuncionario = new DomainKeyPair() {Value = "37", DisplayName = "Funcionário - Prêmio - Venda Produto"};
		private static DomainKeyPair _PremioVendaProdutoGrupoEconomico = new DomainKeyPair() {Value = "20", DisplayName = "Grupo Econômico - Prêmio - Venda Produto"};
		private static DomainKeyPair _PremioVendaProdutoLoja = new DomainKeyPair() {Value = "21", DisplayName = "Loja - Prêmio - Venda Produto"};
		private static DomainKeyPair _PremioVendaProdutoUF = new DomainKeyPair() {Value = "48", DisplayName = "UF - Prêmio - Venda Produto"};
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/Domain.2.cs
    public class LX_COND_PAGTO_STATUS {
        private static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues() {
            // Shared lazy table. Adding a status means adding the key here, in GetNames and as a
            // property with a matching attribute.
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("4", "Aprovada");
                domainValues.Add("3", "Em Aprovação Externa");
                domainValues.Add("2", "Em Aprovação Interna");
                domainValues.Add("1", "Em Elaboração");
                domainValues.Add("5", "Reprovada");
            }
            
            return domainValues;
        }

        /// <summary>
        /// Fresh dictionary on each call, with the same keys as GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("4", "Aprovada");
            _domainNames.Add("3", "EmAprovacaoExterna");
            _domainNames.Add("2", "EmAprovacaoInterna");
            _domainNames.Add("1", "EmElaboracao");
            _domainNames.Add("5", "Reprovada");
            return _domainNames;
        }
        
        private static Beltaro.Tools.DomainKeyPair _Aprovada = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Aprovada" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Aprovada]")]
        public static Beltaro.Tools.DomainKeyPair Aprovada { 
            get {return _Aprovada;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmAprovacaoExterna = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Em Aprovação Externa" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Em Aprovação Externa]")]
        public static Beltaro.Tools.DomainKeyPair EmAprovacaoExterna { 
            get {return _EmAprovacaoExterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmAprovacaoInterna = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Em Aprovação Interna" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Em Aprovação Interna]")]
        public static Beltaro.Tools.DomainKeyPair EmAprovacaoInterna { 
            get {return _EmAprovacaoInterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmElaboracao = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Em Elaboração" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static Beltaro.Tools.DomainKeyPair EmElaboracao { 
            get {return _EmElaboracao;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Reprovada = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Reprovada" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Reprovada]")]
        public static Beltaro.Tools.DomainKeyPair Reprovada { 
            get {return _Reprovada;}  
        }
        
    }
    // from 070_BeltaroOperacionalLojaCargaBV/src/Domains/LX_FORMATO_IMPRESSAO.cs
    /// <summary>
    /// Maps stored invoice print layout codes, "0" to "5", to display texts and member names.
    /// </summary>
    public class LX_FORMATO_IMPRESSAO
    {
        /// <summary>
        /// Built once on first use and shared; callers must not change the returned map.
        /// </summary>
        static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Added in display-text order, so "0" ends up last even though it is the lowest
                // code.
                domainValues.Add("4", "DANFE NFCe");
                domainValues.Add("5", "DANFE NFCe Msg Eletronica");
                domainValues.Add("2", "DANFE Paisagem");
                domainValues.Add("1", "DANFE Retrato");
                domainValues.Add("3", "DANFE Simplificado");
                // "0" is a real entry and is stored like any other code.
                domainValues.Add("0", "Sem DANFE");
            }
            return domainValues;
        }

        /// <summary>
        /// Returns a new map on every call. Names use underscores where the display texts have
        /// spaces.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var names = new Dictionary<string, string>();
            names.Add("4", "DANFE_NFCe");
            names.Add("5", "DANFE_NFCe_Msg_Eletronica");
            names.Add("2", "DANFE_Paisagem");
            names.Add("1", "DANFE_Retrato");
            names.Add("3", "DANFE_Simplificado");
            names.Add("0", "SemDANFE");
            return names;
        }

        /// <summary>
        /// Value and DisplayName must match GetValues, GetNames and the attribute on the matching
        /// property.
        /// </summary>
        private static DomainKeyPair _DANFE_NFCe = new DomainKeyPair { Value = "4", DisplayName = "DANFE NFCe" };
        private static DomainKeyPair _DANFE_NFCe_Msg_Eletronica = new DomainKeyPair { Value = "5", DisplayName = "DANFE NFCe Msg Eletronica" };
        private static DomainKeyPair _DANFE_Paisagem = new DomainKeyPair { Value = "2", DisplayName = "DANFE Paisagem" };
        private static DomainKeyPair _DANFE_Retrato = new DomainKeyPair { Value = "1", DisplayName = "DANFE Retrato" };
        private static DomainKeyPair _DANFE_Simplificado = new DomainKeyPair { Value = "3", DisplayName = "DANFE Simplificado" };
        private static DomainKeyPair _SemDANFE = new DomainKeyPair { Value = "0", DisplayName = "Sem DANFE" };

        [FunctionalPoint("Value[4];DisplayName[DANFE NFCe]")]
        public static DomainKeyPair DANFE_NFCe
        {
            get
            {

                return _DANFE_NFCe;
            }
        }

        [FunctionalPoint("Value[5];DisplayName[DANFE NFCe Msg Eletronica]")]
        public static DomainKeyPair DANFE_NFCe_Msg_Eletronica
        {
            get
            {

                return _DANFE_NFCe_Msg_Eletronica;
            }
        }

        [FunctionalPoint("Value[2];DisplayName[DANFE Paisagem]")]
        public static DomainKeyPair DANFE_Paisagem
        {
            get
            {

                return _DANFE_Paisagem;
            }
        }

        [FunctionalPoint("Value[1];DisplayName[DANFE Retrato]")]
        public static DomainKeyPair DANFE_Retrato
        {
            get
            {

                return _DANFE_Retrato;
            }
        }

        [FunctionalPoint("Value[3];DisplayName[DANFE Simplificado]")]
        public static DomainKeyPair DANFE_Simplificado
        {
            get
            {

                return _DANFE_Simplificado;
            }
        }

        /// <summary>
        /// A code of "0" maps to this pair as a real layout choice, not as a default or unset
        /// value.
        /// </summary>
        [FunctionalPoint("Value[0];DisplayName[Sem DANFE]")]
        public static DomainKeyPair SemDANFE
        {
            get
            {

                return _SemDANFE;
            }
        }

    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/domain.cs
    public class LX_GRUPO_RELACAO_TIPO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // Listed by label, so the codes appear out of numeric order: 45, 40, 20, 25, 15,
                // 30, 10, 35.
                domainValues.Add("45", "Comercial Compra");
                domainValues.Add("40", "Comercial Venda");
                domainValues.Add("20", "Relação Empresarial");
                domainValues.Add("25", "Relação Financeira");
                domainValues.Add("15", "Relação Funcional");
                domainValues.Add("30", "Relação Logística ");
                domainValues.Add("10", "Relação Pessoal");
                domainValues.Add("35", "Relação Transporte");
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            // The names say Entrada and Saida while the labels say Compra and Venda. "45" is
            // ComercialEntrada ("Comercial Compra") and "40" is ComercialSaida ("Comercial
            // Venda").
            domainValues.Add("45", "ComercialEntrada");
            domainValues.Add("40", "ComercialSaida");
            domainValues.Add("20", "Empresarial");
            domainValues.Add("25", "Financeira");
            domainValues.Add("15", "Funcional");
            domainValues.Add("30", "Logistica");
            domainValues.Add("10", "Pessoal");
            // Code "35" is named "Transportador" but labelled "Relação Transporte".
            domainValues.Add("35", "Transportador");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _ComercialEntrada = new Beltaro.Tools.DomainKeyPair { Value = "45", DisplayName = "Comercial Compra" };
        [Beltaro.Tools.FunctionalPoint("Value[45];DisplayName[Comercial Compra]")]
        public static Beltaro.Tools.DomainKeyPair ComercialEntrada { get { return LX_GRUPO_RELACAO_TIPO._ComercialEntrada; } }

        private static Beltaro.Tools.DomainKeyPair _ComercialSaida = new Beltaro.Tools.DomainKeyPair { Value = "40", DisplayName = "Comercial Venda" };
        [Beltaro.Tools.FunctionalPoint("Value[40];DisplayName[Comercial Venda]")]
        public static Beltaro.Tools.DomainKeyPair ComercialSaida { get { return LX_GRUPO_RELACAO_TIPO._ComercialSaida; } }

        private static Beltaro.Tools.DomainKeyPair _Empresarial = new Beltaro.Tools.DomainKeyPair { Value = "20", DisplayName = "Relação Empresarial" };
        [Beltaro.Tools.FunctionalPoint("Value[20];DisplayName[Relação Empresarial]")]
        public static Beltaro.Tools.DomainKeyPair Empresarial { get { return LX_GRUPO_RELACAO_TIPO._Empresarial; } }

        private static Beltaro.Tools.DomainKeyPair _Financeira = new Beltaro.Tools.DomainKeyPair { Value = "25", DisplayName = "Relação Financeira" };
        [Beltaro.Tools.FunctionalPoint("Value[25];DisplayName[Relação Financeira]")]
        public static Beltaro.Tools.DomainKeyPair Financeira { get { return LX_GRUPO_RELACAO_TIPO._Financeira; } }

        private static Beltaro.Tools.DomainKeyPair _Funcional = new Beltaro.Tools.DomainKeyPair { Value = "15", DisplayName = "Relação Funcional" };
        [Beltaro.Tools.FunctionalPoint("Value[15];DisplayName[Relação Funcional]")]
        public static Beltaro.Tools.DomainKeyPair Funcional { get { return LX_GRUPO_RELACAO_TIPO._Funcional; } }

        private static Beltaro.Tools.DomainKeyPair _Logistica = new Beltaro.Tools.DomainKeyPair { Value = "30", DisplayName = "Relação Logística " };
        [Beltaro.Tools.FunctionalPoint("Value[30];DisplayName[Relação Logística ]")]
        public static Beltaro.Tools.DomainKeyPair Logistica { get { return LX_GRUPO_RELACAO_TIPO._Logistica; } }

        private static Beltaro.Tools.DomainKeyPair _Pessoal = new Beltaro.Tools.DomainKeyPair { Value = "10", DisplayName = "Relação Pessoal" };
        [Beltaro.Tools.FunctionalPoint("Value[10];DisplayName[Relação Pessoal]")]
        public static Beltaro.Tools.DomainKeyPair Pessoal { get { return LX_GRUPO_RELACAO_TIPO._Pessoal; } }

        private static Beltaro.Tools.DomainKeyPair _Transportador = new Beltaro.Tools.DomainKeyPair { Value = "35", DisplayName = "Relação Transporte" };
        [Beltaro.Tools.FunctionalPoint("Value[35];DisplayName[Relação Transporte]")]
        public static Beltaro.Tools.DomainKeyPair Transportador { get { return LX_GRUPO_RELACAO_TIPO._Transportador; } }
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_ORIGEM_DESCONTO.cs
    public class LX_ORIGEM_DESCONTO
    {
        /// <summary>
        /// Stays null until the first GetValues call, then holds the one shared label table for the
        /// life of the process.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Maps each code string to its display label. The same instance is returned on every call,
        /// so an Add or Remove by a caller changes the labels seen by all later callers.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Lazy fill without a lock: two threads arriving together may each build a table, and
            // the last assignment wins. Both hold the same thirteen entries.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                // Keys are strings, so lookups must use the exact text: "7" matches, "07" or " 7"
                // does not.
                domainValues.Add("10", "Convênio Acréscimo");
                domainValues.Add("11", "Convênio Desconto");
                domainValues.Add("8", "Crediário Acréscimo");
                domainValues.Add("9", "Crediário Desconto");
                domainValues.Add("6", "Fidelidade");
                domainValues.Add("4", "Manual");
                domainValues.Add("5", "Operação");
                domainValues.Add("1", "Pagamento");
                domainValues.Add("2", "Promoção");
                domainValues.Add("3", "Promoção Brinde");
                domainValues.Add("12", "QR Beltaro");
                domainValues.Add("13", "Remarcação Zenratix");
                domainValues.Add("7", "Tabela de Preço");
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Unlike GetValues, this builds a fresh dictionary on every call, so callers may
            // change it freely without affecting anyone else.
            Dictionary<string, string> domains = new Dictionary<string, string>();
            // The keys must stay the same set as in GetValues. A duplicate key makes Add throw
            // ArgumentException.
            domains.Add("10", "ConvenioAcrescimo");
            domains.Add("11", "ConvenioDesconto");
            domains.Add("8", "CrediarioAcrescimo");
            domains.Add("9", "CrediarioDesconto");
            domains.Add("6", "Fidelidade");
            domains.Add("4", "Manual");
            domains.Add("5", "Operacao");
            domains.Add("1", "Pagamento");
            domains.Add("2", "Promocao");
            domains.Add("3", "PromocaoBrinde");
            domains.Add("12", "QRBeltaro");
            domains.Add("13", "RemarcacaoZenratix");
            domains.Add("7", "TabelaPreco");
            return domains;
        }

        /// <summary>
        /// Each pair must carry the same code and label as the matching GetValues entry and the
        /// FunctionalPoint text above its property. Changing one means changing all three.
        /// </summary>
        private static Tools.DomainKeyPair _ConvenioAcrescimo = new Tools.DomainKeyPair { Value = "10", DisplayName = "Convênio Acréscimo" };
        /// <summary>Convênio Acréscimo </summary>
        [Tools.FunctionalPoint("Value[10];DisplayName[Convênio Acréscimo]")]
        public static Tools.DomainKeyPair ConvenioAcrescimo { get { return _ConvenioAcrescimo; } }
        private static Tools.DomainKeyPair _ConvenioDesconto = new Tools.DomainKeyPair { Value = "11", DisplayName = "Convênio Desconto" };
        /// <summary>Convênio Desconto </summary>
        [Tools.FunctionalPoint("Value[11];DisplayName[Convênio Desconto]")]
        public static Tools.DomainKeyPair ConvenioDesconto { get { return _ConvenioDesconto; } }
        private static Tools.DomainKeyPair _CrediarioAcrescimo = new Tools.DomainKeyPair { Value = "8", DisplayName = "Crediário Acréscimo" };
        /// <summary>Crediário Acréscimo </summary>
        [Tools.FunctionalPoint("Value[8];DisplayName[Crediário Acréscimo]")]
        public static Tools.DomainKeyPair CrediarioAcrescimo { get { return _CrediarioAcrescimo; } }
        private static Tools.DomainKeyPair _CrediarioDesconto = new Tools.DomainKeyPair { Value = "9", DisplayName = "Crediário Desconto" };
        /// <summary>Crediário Desconto </summary>
        [Tools.FunctionalPoint("Value[9];DisplayName[Crediário Desconto]")]
        public static Tools.DomainKeyPair CrediarioDesconto { get { return _CrediarioDesconto; } }
        private static Tools.DomainKeyPair _Fidelidade = new Tools.DomainKeyPair { Value = "6", DisplayName = "Fidelidade" };
        /// <summary>Fidelidade </summary>
        [Tools.FunctionalPoint("Value[6];DisplayName[Fidelidade]")]
        public static Tools.DomainKeyPair Fidelidade { get { return _Fidelidade; } }
        private static Tools.DomainKeyPair _Manual = new Tools.DomainKeyPair { Value = "4", DisplayName = "Manual" };
        /// <summary>Manual </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[Manual]")]
        public static Tools.DomainKeyPair Manual { get { return _Manual; } }
        private static Tools.DomainKeyPair _Operacao = new Tools.DomainKeyPair { Value = "5", DisplayName = "Operação" };
        /// <summary>Operação </summary>
        [Tools.FunctionalPoint("Value[5];DisplayName[Operação]")]
        public static Tools.DomainKeyPair Operacao { get { return _Operacao; } }
        private static Tools.DomainKeyPair _Pagamento = new Tools.DomainKeyPair { Value = "1", DisplayName = "Pagamento" };
        /// <summary>Pagamento </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[Pagamento]")]
        public static Tools.DomainKeyPair Pagamento { get { return _Pagamento; } }
        private static Tools.DomainKeyPair _Promocao = new Tools.DomainKeyPair { Value = "2", DisplayName = "Promoção" };
        /// <summary>Promoção </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[Promoção]")]
        public static Tools.DomainKeyPair Promocao { get { return _Promocao; } }
        private static Tools.DomainKeyPair _PromocaoBrinde = new Tools.DomainKeyPair { Value = "3", DisplayName = "Promoção Brinde" };
        /// <summary>Promoção Brinde </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[Promoção Brinde]")]
        public static Tools.DomainKeyPair PromocaoBrinde { get { return _PromocaoBrinde; } }
        private static Tools.DomainKeyPair _QRBeltaro = new Tools.DomainKeyPair { Value = "12", DisplayName = "QR Beltaro" };
        /// <summary>QR Beltaro </summary>
        [Tools.FunctionalPoint("Value[12];DisplayName[QR Beltaro]")]
        public static Tools.DomainKeyPair QRBeltaro { get { return _QRBeltaro; } }
        private static Tools.DomainKeyPair _RemarcacaoZenratix = new Tools.DomainKeyPair { Value = "13", DisplayName = "Remarcação Zenratix" };
        /// <summary>Remarcação Zenratix </summary>
        [Tools.FunctionalPoint("Value[13];DisplayName[Remarcação Zenratix]")]
        public static Tools.DomainKeyPair RemarcacaoZenratix { get { return _RemarcacaoZenratix; } }
        private static Tools.DomainKeyPair _TabelaPreco = new Tools.DomainKeyPair { Value = "7", DisplayName = "Tabela de Preço" };
        /// <summary>Tabela de Preço </summary>
        [Tools.FunctionalPoint("Value[7];DisplayName[Tabela de Preço]")]
        public static Tools.DomainKeyPair TabelaPreco { get { return _TabelaPreco; } }
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/Fat.cs
    public class LX_PEDIDO_ORIGEM
    {
        #region ** Factory **

        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            if (LX_PEDIDO_ORIGEM.domainValues == null)
            {
                LX_PEDIDO_ORIGEM.domainValues = new Dictionary<string, string>();

                // Same lazy, unlocked caching as in LX_TIPO_ITEM. The returned table is shared by
                // all callers.
                LX_PEDIDO_ORIGEM.domainValues.Add("1", "Caixa");

                // Code "0" has the label "Não Identificado" but the name INDEFINIDO. Label and
                // name cannot be derived from each other here.
                LX_PEDIDO_ORIGEM.domainValues.Add("0", "Não Identificado");

                LX_PEDIDO_ORIGEM.domainValues.Add("2", "Microterminal");

                LX_PEDIDO_ORIGEM.domainValues.Add("3", "Mobile");

                // Code "4" is OMS in this domain. In LX_TIPO_OMS, OMS is code "2". Never compare
                // codes across domains.
                LX_PEDIDO_ORIGEM.domainValues.Add("4", "OMS");

                LX_PEDIDO_ORIGEM.domainValues.Add("5", "Showrooming");

                LX_PEDIDO_ORIGEM.domainValues.Add("6", "Smart Sales");
            }

            return LX_PEDIDO_ORIGEM.domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A new Dictionary per call. Names in this domain are upper case, for example "6" maps
            // to "SMARTSALES" while its label is "Smart Sales".
            var domainVlas = new Dictionary<string, string>();

            domainVlas.Add("1", "CAIXA");

            domainVlas.Add("0", "INDEFINIDO");

            domainVlas.Add("2", "MICROTERMINAL");

            domainVlas.Add("3", "MOBILE");

            domainVlas.Add("4", "OMS");

            domainVlas.Add("5", "SHOWROOMING");

            domainVlas.Add("6", "SMARTSALES");

            return domainVlas;
        }
        #endregion

        #region ** Constants **

        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Caixa]")]
        public static Beltaro.Tools.DomainKeyPair CAIXA { get { return _CAIXA; } }
        private static Beltaro.Tools.DomainKeyPair _CAIXA = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "1",
            DisplayName = "Caixa"
        };

        /// <summary>
        /// INDEFINIDO carries code "0". A default-initialized value of 0 read as a code would
        /// resolve to this member.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Não Identificado]")]
        public static Beltaro.Tools.DomainKeyPair INDEFINIDO { get { return _INDEFINIDO; } }
        private static Beltaro.Tools.DomainKeyPair _INDEFINIDO = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "0",
            DisplayName = "Não Identificado"
        };

        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Microterminal]")]
        public static Beltaro.Tools.DomainKeyPair MICROTERMINAL { get { return _MICROTERMINAL; } }
        private static Beltaro.Tools.DomainKeyPair _MICROTERMINAL = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "2",
            DisplayName = "Microterminal"
        };

        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Mobile]")]
        public static Beltaro.Tools.DomainKeyPair MOBILE { get { return _MOBILE; } }
        private static Beltaro.Tools.DomainKeyPair _MOBILE = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "3",
            DisplayName = "Mobile"
        };

        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[OMS]")]
        public static Beltaro.Tools.DomainKeyPair OMS { get { return _OMS; } }
        private static Beltaro.Tools.DomainKeyPair _OMS = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "4",
            DisplayName = "OMS"
        };

        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Showrooming]")]
        public static Beltaro.Tools.DomainKeyPair SHOWROOMING { get { return _SHOWROOMING; } }
        private static Beltaro.Tools.DomainKeyPair _SHOWROOMING = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "5",
            DisplayName = "Showrooming"
        };

        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Smart Sales]")]
        public static Beltaro.Tools.DomainKeyPair SMARTSALES { get { return _SMARTSALES; } }
        private static Beltaro.Tools.DomainKeyPair _SMARTSALES = new Beltaro.Tools.DomainKeyPair()
        {
            Value = "6",
            DisplayName = "Smart Sales"
        };
        #endregion
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_STATUS_ACAO.cs
public class LX_STATUS_ACAO
{
	static Dictionary<string, string> domainValues;
	/// <summary>
	/// Builds the label map once and then returns that same shared instance, so a caller that adds
	/// or removes entries changes it for every later caller.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("2","Aguardando Data de Execução");
			domainValues.Add("5","Cancelada");
			domainValues.Add("3","Em Execução");
			domainValues.Add("1","Em Planejamento");
			domainValues.Add("4","Encerrada");
		}
		return domainValues;
	}

	/// <summary>
	/// Builds a new map on every call, so callers may change it freely. Each code here must match a
	/// key in GetValues.
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("2","Aguardando_Data_Execucao");
		dictionary.Add("5","Cancelada");
		dictionary.Add("3","Em_Execucao");
		dictionary.Add("1","Em_Planejamento");
		dictionary.Add("4","Encerrada");
		return dictionary;
	}

	/// <summary>
	/// The attribute text repeats the Value and DisplayName of the backing field below, so a code
	/// change has to be made in both places.
	/// </summary>
	[FunctionalPoint("Value[2];DisplayName[Aguardando Data de Execução]")]
	public static DomainKeyPair Aguardando_Data_Execucao
	{
		get
		{
			return _Aguardando_Data_Execucao;
		}
	}

	[FunctionalPoint("Value[5];DisplayName[Cancelada]")]
	public static DomainKeyPair Cancelada
	{
		get
		{
			return _Cancelada;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Em Execução]")]
	public static DomainKeyPair Em_Execucao
	{
		get
		{
			return _Em_Execucao;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Em Planejamento]")]
	public static DomainKeyPair Em_Planejamento
	{
		get
		{
			return _Em_Planejamento;
		}
	}

	[FunctionalPoint("Value[4];DisplayName[Encerrada]")]
	public static DomainKeyPair Encerrada
	{
		get
		{
			return _Encerrada;
		}
	}

	private static DomainKeyPair _Aguardando_Data_Execucao = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Aguardando Data de Execução"
	};

	private static DomainKeyPair _Cancelada = new DomainKeyPair
	{
		Value = "5",
		DisplayName = "Cancelada"
	};

	private static DomainKeyPair _Em_Execucao = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Em Execução"
	};

	private static DomainKeyPair _Em_Planejamento = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Em Planejamento"
	};

	private static DomainKeyPair _Encerrada = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Encerrada"
	};
}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/domain.cs
    public class LX_STATUS_ARTIGO
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                domainValues.Add("3", "Aguardando Liberação");
                domainValues.Add("2", "Em Desenvolvimento");
                domainValues.Add("1", "Inativo");
                domainValues.Add("4", "Liberado");
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("3", "AguardandoLiberacao");
            domainValues.Add("2", "EmDesenvolvimento");
            domainValues.Add("1", "Inativo");
            domainValues.Add("4", "Liberado");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _AguardandoLiberacao = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Aguardando Liberação" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Aguardando Liberação]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoLiberacao { get { return LX_STATUS_ARTIGO._AguardandoLiberacao; } }

        private static Beltaro.Tools.DomainKeyPair _EmDesenvolvimento = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Em Desenvolvimento" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Em Desenvolvimento]")]
        public static Beltaro.Tools.DomainKeyPair EmDesenvolvimento { get { return LX_STATUS_ARTIGO._EmDesenvolvimento; } }

        private static Beltaro.Tools.DomainKeyPair _Inativo = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Inativo" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Inativo]")]
        public static Beltaro.Tools.DomainKeyPair Inativo { get { return LX_STATUS_ARTIGO._Inativo; } }

        private static Beltaro.Tools.DomainKeyPair _Liberado = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Liberado" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Liberado]")]
        public static Beltaro.Tools.DomainKeyPair Liberado { get { return LX_STATUS_ARTIGO._Liberado; } }
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/Domain.2.cs
    public class LX_STATUS_ATENDIMENTO {
        private static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues() {
            // Lazy, shared table, as in the other lookup classes. Reading a code that is not
            // present through the indexer throws KeyNotFoundException, so stored values outside
            // 0–3 need TryGetValue.
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("3", "Atendimento Concluído");
                domainValues.Add("1", "Atendimento em Andamento");
                domainValues.Add("2", "Atendimento Suspenso");
                domainValues.Add("0", "Indefinido");
            }
            
            return domainValues;
        }

        /// <summary>
        /// Returns a fresh copy on each call and must keep the same four keys as GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("3", "AtendimentoConcluido");
            _domainNames.Add("1", "AtendimentoEmAndamento");
            _domainNames.Add("2", "AtendimentoSuspenso");
            _domainNames.Add("0", "Indefinido");
            return _domainNames;
        }
        
        private static Beltaro.Tools.DomainKeyPair _AtendimentoConcluido = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Atendimento Concluído" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Atendimento Concluído]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoConcluido { 
            get {return _AtendimentoConcluido;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AtendimentoEmAndamento = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Atendimento em Andamento" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Atendimento em Andamento]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoEmAndamento { 
            get {return _AtendimentoEmAndamento;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AtendimentoSuspenso = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Atendimento Suspenso" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Atendimento Suspenso]")]
        public static Beltaro.Tools.DomainKeyPair AtendimentoSuspenso { 
            get {return _AtendimentoSuspenso;}  
        }
        
        /// <summary>
        /// Code "0" is the default for this domain. A record whose status was never set reads as
        /// Indefinido rather than failing the lookup.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Indefinido = new Beltaro.Tools.DomainKeyPair{ Value="0", DisplayName="Indefinido" };
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static Beltaro.Tools.DomainKeyPair Indefinido { 
            get {return _Indefinido;}  
        }
        
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_STATUS_COLETA.cs
public class LX_STATUS_COLETA
{
	static Dictionary<string, string> domainValues;
	/// <summary>
	/// The map is created on first use and then shared, so edits by one caller are seen by every
	/// later caller.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("4","Coleta Eleita");
			domainValues.Add("2","Coleta Finalizada");
			domainValues.Add("1","Coleta em Andamento");
		}
		return domainValues;
	}

	/// <summary>
	/// Returns a fresh map on every call, keyed by the same codes as GetValues.
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("4","ColetaEleita");
		dictionary.Add("2","ColetaFinalizada");
		dictionary.Add("1","EmAndamento");
		return dictionary;
	}

	/// <summary>
	/// Value and DisplayName in the attribute have to match the backing field _ColetaEleita.
	/// </summary>
	[FunctionalPoint("Value[4];DisplayName[Coleta Eleita]")]
	public static DomainKeyPair ColetaEleita
	{
		get
		{
			return _ColetaEleita;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Coleta Finalizada]")]
	public static DomainKeyPair ColetaFinalizada
	{
		get
		{
			return _ColetaFinalizada;
		}
	}

	[FunctionalPoint("Value[1];DisplayName[Coleta em Andamento]")]
	public static DomainKeyPair EmAndamento
	{
		get
		{
			return _EmAndamento;
		}
	}

	private static DomainKeyPair _ColetaEleita = new DomainKeyPair
	{
		Value = "4",
		DisplayName = "Coleta Eleita"
	};

	private static DomainKeyPair _ColetaFinalizada = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Coleta Finalizada"
	};

	private static DomainKeyPair _EmAndamento = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Coleta em Andamento"
	};
}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_STATUS_COLETA_ITEM.cs
public class LX_STATUS_COLETA_ITEM
{
	static Dictionary<string, string> domainValues;
	/// <summary>
	/// The cached map is shared by all callers. Calling Add twice with the same code would throw,
	/// which is why the fill happens only while the field is null.
	/// </summary>
	public static Dictionary<string,string> GetValues()
	{
		if (domainValues == null)
		{
			domainValues = new Dictionary<string,string>();
			domainValues.Add("1","Coleta em Andamento");
			domainValues.Add("2","Coleta Finalizada");
			domainValues.Add("9","Coleta Processada");
			domainValues.Add("3","Coleta Rejeitada");
		}
		return domainValues;
	}

	/// <summary>
	/// The names here follow the property names in this class, not the display labels. For example,
	/// code 2 maps to "ColetaEleita", while its label is "Coleta Finalizada".
	/// </summary>
	public static Dictionary<string,string> GetNames()
	{
		Dictionary<string,string> dictionary = new Dictionary<string,string>();
		dictionary.Add("1","AguardandoComparacao");
		dictionary.Add("2","ColetaEleita");
		dictionary.Add("9","ColetaProcessada");
		dictionary.Add("3","ColetaRejeitada");
		return dictionary;
	}

	/// <summary>
	/// The attribute mirrors the backing field: Value 1, label "Coleta em Andamento".
	/// </summary>
	[FunctionalPoint("Value[1];DisplayName[Coleta em Andamento]")]
	public static DomainKeyPair AguardandoComparacao
	{
		get
		{
			return _AguardandoComparacao;
		}
	}

	[FunctionalPoint("Value[2];DisplayName[Coleta Finalizada]")]
	public static DomainKeyPair ColetaEleita
	{
		get
		{
			return _ColetaEleita;
		}
	}

	[FunctionalPoint("Value[9];DisplayName[Coleta Processada]")]
	public static DomainKeyPair ColetaProcessada
	{
		get
		{
			return _ColetaProcessada;
		}
	}

	[FunctionalPoint("Value[3];DisplayName[Coleta Rejeitada]")]
	public static DomainKeyPair ColetaRejeitada
	{
		get
		{
			return _ColetaRejeitada;
		}
	}

	private static DomainKeyPair _AguardandoComparacao = new DomainKeyPair
	{
		Value = "1",
		DisplayName = "Coleta em Andamento"
	};

	private static DomainKeyPair _ColetaEleita = new DomainKeyPair
	{
		Value = "2",
		DisplayName = "Coleta Finalizada"
	};

	private static DomainKeyPair _ColetaProcessada = new DomainKeyPair
	{
		Value = "9",
		DisplayName = "Coleta Processada"
	};

	private static DomainKeyPair _ColetaRejeitada = new DomainKeyPair
	{
		Value = "3",
		DisplayName = "Coleta Rejeitada"
	};
}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/Domain.2.cs
    public class LX_STATUS_GALRALIO_PEDIDO {
        private static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues() {
            // The label table is built on the first call and kept in a static field. Every later
            // call returns that same instance, so an entry a caller adds or removes is seen by all
            // later callers, including in other screens.
            if (domainValues == null) {
                // Entries are added in label order, not code order. A dictionary with only
                // additions usually enumerates in that order, but this is not guaranteed, so any
                // list that must be ordered should sort explicitly.
                domainValues = new Dictionary<string, string>();
                // Dictionary.Add throws ArgumentException on a repeated key. A second status may
                // never reuse an existing code here or in GetNames.
                domainValues.Add("4", "Aguardando Recebimento");
                domainValues.Add("3", "Aprovação Externa");
                domainValues.Add("2", "Aprovação Interna");
                domainValues.Add("9", "Cancelado");
                domainValues.Add("1", "Em Elaboração");
                // The code name for this label is "EmTransito", not one derived from the label.
                // Code that builds names from labels will not match this entry.
                domainValues.Add("5", "Já Faturado e em trânsito");
                domainValues.Add("6", "Encerrado");
                domainValues.Add("7", "Não Aprovado Internamente");
            }
            
            return domainValues;
        }

        /// <summary>
        /// Unlike GetValues, this builds a new dictionary on every call, so a caller may change the
        /// result without affecting anyone else. It must hold exactly the same keys as GetValues,
        /// so a code added in one table must also be added in the other.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            // Code names have no spaces or accents and match the static property names below. That
            // lets a name from this table be used to find the matching property.
            _domainNames.Add("4", "AguardandoRecebimento");
            _domainNames.Add("3", "AprovacaoExterna");
            _domainNames.Add("2", "AprovacaoInterna");
            _domainNames.Add("9", "Cancelado");
            _domainNames.Add("1", "EmElaboracao");
            _domainNames.Add("5", "EmTransito");
            _domainNames.Add("6", "Encerrado");
            _domainNames.Add("7", "NaoAprovadoInternamente");
            return _domainNames;
        }
        
        /// <summary>
        /// The same code and label appear three times: in GetValues, in this initializer and in the
        /// FunctionalPoint attribute text. A changed label must be updated in all three, or lookups
        /// by label and by attribute will disagree.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _AguardandoRecebimento = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Aguardando Recebimento" };
        /// <summary>
        /// Attribute text uses the form "Value[code];DisplayName[label]". Brackets or semicolons
        /// inside a label would break that format.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Aguardando Recebimento]")]
        public static Beltaro.Tools.DomainKeyPair AguardandoRecebimento { 
            get {return _AguardandoRecebimento;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AprovacaoExterna = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Aprovação Externa" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Aprovação Externa]")]
        public static Beltaro.Tools.DomainKeyPair AprovacaoExterna { 
            get {return _AprovacaoExterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _AprovacaoInterna = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Aprovação Interna" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Aprovação Interna]")]
        public static Beltaro.Tools.DomainKeyPair AprovacaoInterna { 
            get {return _AprovacaoInterna;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Cancelado = new Beltaro.Tools.DomainKeyPair{ Value="9", DisplayName="Cancelado" };
        [Beltaro.Tools.FunctionalPoint("Value[9];DisplayName[Cancelado]")]
        public static Beltaro.Tools.DomainKeyPair Cancelado { 
            get {return _Cancelado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmElaboracao = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Em Elaboração" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em Elaboração]")]
        public static Beltaro.Tools.DomainKeyPair EmElaboracao { 
            get {return _EmElaboracao;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EmTransito = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Já Faturado e em trânsito" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Já Faturado e em trânsito]")]
        public static Beltaro.Tools.DomainKeyPair EmTransito { 
            get {return _EmTransito;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _Encerrado = new Beltaro.Tools.DomainKeyPair{ Value="6", DisplayName="Encerrado" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Encerrado]")]
        public static Beltaro.Tools.DomainKeyPair Encerrado { 
            get {return _Encerrado;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _NaoAprovadoInternamente = new Beltaro.Tools.DomainKeyPair{ Value="7", DisplayName="Não Aprovado Internamente" };
        [Beltaro.Tools.FunctionalPoint("Value[7];DisplayName[Não Aprovado Internamente]")]
        public static Beltaro.Tools.DomainKeyPair NaoAprovadoInternamente { 
            get {return _NaoAprovadoInternamente;}  
        }
        
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/domain.cs
    public class LX_STATUS_LOJA
    {
        private static System.Collections.Generic.Dictionary<string, string> domainValues;
        public static System.Collections.Generic.Dictionary<string, string> GetValues()
        {
            if(domainValues == null)
            {
                domainValues = new System.Collections.Generic.Dictionary<string, string>();
                // The label keeps a lowercase "fase". Display text comes from this string exactly
                // as written.
                domainValues.Add("1", "Em fase de Abertura");
                domainValues.Add("3", "Fechamento Temporário");
                domainValues.Add("2", "Loja Aberta");
                domainValues.Add("4", "Loja Fechada");
            }

            return domainValues;
        }

        public static System.Collections.Generic.Dictionary<string, string> GetNames()
        {
            var domainValues = new System.Collections.Generic.Dictionary<string, string>();
            domainValues.Add("1", "FaseAbertura");
            domainValues.Add("3", "FechamentoTemporario");
            domainValues.Add("2", "LojaAberta");
            domainValues.Add("4", "LojaFechada");
            return domainValues;
        }

        private static Beltaro.Tools.DomainKeyPair _FaseAbertura = new Beltaro.Tools.DomainKeyPair { Value = "1", DisplayName = "Em fase de Abertura" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Em fase de Abertura]")]
        public static Beltaro.Tools.DomainKeyPair FaseAbertura { get { return LX_STATUS_LOJA._FaseAbertura; } }

        private static Beltaro.Tools.DomainKeyPair _FechamentoTemporario = new Beltaro.Tools.DomainKeyPair { Value = "3", DisplayName = "Fechamento Temporário" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Fechamento Temporário]")]
        public static Beltaro.Tools.DomainKeyPair FechamentoTemporario { get { return LX_STATUS_LOJA._FechamentoTemporario; } }

        private static Beltaro.Tools.DomainKeyPair _LojaAberta = new Beltaro.Tools.DomainKeyPair { Value = "2", DisplayName = "Loja Aberta" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Loja Aberta]")]
        public static Beltaro.Tools.DomainKeyPair LojaAberta { get { return LX_STATUS_LOJA._LojaAberta; } }

        private static Beltaro.Tools.DomainKeyPair _LojaFechada = new Beltaro.Tools.DomainKeyPair { Value = "4", DisplayName = "Loja Fechada" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Loja Fechada]")]
        public static Beltaro.Tools.DomainKeyPair LojaFechada { get { return LX_STATUS_LOJA._LojaFechada; } }
    }
    // from 070_BeltaroOperacionalLojaCargaBV/src/Domains/LX_TIPO_APURACAO.cs
	public class LX_TIPO_APURACAO
	{
		private static Dictionary<string,string> domainValues;
		/// <summary>
		/// Built on first call and shared across callers, with no lock on the null check.
		/// </summary>
		public static Dictionary<string,string> GetValues() {
			if(domainValues == null) {
				domainValues = new Dictionary<string,string>();
				domainValues.Add("1","Apuração Normal");
				domainValues.Add("2","Apuração por UF");
			}
			return domainValues;
		}

		/// <summary>
		/// A new map per call; "2" maps to "ApuracaoUF" for the label "Apuração por UF".
		/// </summary>
		public static Dictionary<string,string> GetNames() {
			Dictionary<string,string> resultado = new Dictionary<string,string>();
			resultado.Add("1","ApuracaoNormal");
			resultado.Add("2","ApuracaoUF");
			return resultado;
		}

		/// <summary>
		/// Value and DisplayName repeat the GetValues entry and must change with it.
		/// </summary>
		private static DomainKeyPair _ApuracaoNormal = new DomainKeyPair{Value="1",DisplayName="Apuração Normal"};
		[FunctionalPoint("Value[1];DisplayName[Apuração Normal]")]
		public static DomainKeyPair ApuracaoNormal {
			get {return _ApuracaoNormal;}
		}

		private static DomainKeyPair _ApuracaoUF = new DomainKeyPair{Value="2",DisplayName="Apuração por UF"};
		[FunctionalPoint("Value[2];DisplayName[Apuração por UF]")]
		public static DomainKeyPair ApuracaoUF {
			get {return _ApuracaoUF;}
		}
	}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_TIPO_CARTAO.cs
    /// <summary>
    /// Card or wallet types. Pix is "4", added after Saldo "3", and is listed here even though it
    /// is not a card.
    /// </summary>
    public class LX_TIPO_CARTAO 
    {

        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Lazily cached and shared by all callers. The first-call check has no lock.
        /// </summary>
        public  static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                // Entries go in label order, so "4" comes before "3". Callers must not rely on
                // enumeration order.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Cartão de Crédito");  
                domainValues.Add("2", "Cartão de Débito");  
                domainValues.Add("4", "Pix");  
                domainValues.Add("3", "Saldo (Moedeiro)");  
                
            }

            return domainValues;
        }

        /// <summary>
        /// Builds a new map on each call. The names are lowercase-joined words such as
        /// Cartaodecredito and must match the property names below.
        /// </summary>
        public  static Dictionary<string, string> GetNames()
        {
            var namesValues = new Dictionary<string, string>();
            namesValues.Add("1","Cartaodecredito");
            namesValues.Add("2","Cartaodedebito");
            namesValues.Add("4","Pix");
            namesValues.Add("3","Saldo");
            
            return namesValues;
        }

        /// <summary>
        /// Value, DisplayName and the attribute text must agree with GetValues.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Cartaodecredito = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Cartão de Crédito" };

        [FunctionalPoint("Value[1];DisplayName[Cartão de Crédito]")]
        public static Beltaro.Tools.DomainKeyPair Cartaodecredito
        {
            get { return _Cartaodecredito;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Cartaodedebito = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Cartão de Débito" };

        [FunctionalPoint("Value[2];DisplayName[Cartão de Débito]")]
        public static Beltaro.Tools.DomainKeyPair Cartaodedebito
        {
            get { return _Cartaodedebito;  }
        }

        private static Beltaro.Tools.DomainKeyPair _Pix = new Beltaro.Tools.DomainKeyPair() { Value = "4", DisplayName = "Pix" };

        [FunctionalPoint("Value[4];DisplayName[Pix]")]
        public static Beltaro.Tools.DomainKeyPair Pix
        {
            get { return _Pix;  }
        }

        /// <summary>
        /// The name is Saldo while the label is "Saldo (Moedeiro)". Only the label carries the
        /// parenthesised part.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Saldo = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Saldo (Moedeiro)" };

        [FunctionalPoint("Value[3];DisplayName[Saldo (Moedeiro)]")]
        public static Beltaro.Tools.DomainKeyPair Saldo
        {
            get { return _Saldo;  }
        }
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_TIPO_CODIGO_BARRA.cs
    public class LX_TIPO_CODIGO_BARRA
    {
        /// <summary>
        /// Filled on the first GetValues call and returned as the same instance afterwards.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Codes 1 to 4 are the GTIN lengths in ascending order, 8, 12, 13 and 14. Code 9 stands
        /// apart for "Próprio".
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // No lock around the lazy fill. A concurrent first call may build a duplicate table
            // with the same contents.
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("2", "GTIN-12");
                domainValues.Add("3", "GTIN-13");
                domainValues.Add("4", "GTIN-14");
                domainValues.Add("1", "GTIN-8");
                domainValues.Add("9", "Próprio");
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // A fresh dictionary per call, whose keys must match GetValues.
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("2", "GTIN12");
            domains.Add("3", "GTIN13");
            domains.Add("4", "GTIN14");
            domains.Add("1", "GTIN8");
            domains.Add("9", "Proprio");
            return domains;
        }

        /// <summary>
        /// Member names drop the hyphen in the label, so GTIN12 pairs with "GTIN-12".
        /// </summary>
        private static Tools.DomainKeyPair _GTIN12 = new Tools.DomainKeyPair { Value = "2", DisplayName = "GTIN-12" };
        /// <summary>GTIN-12 </summary>
        [Tools.FunctionalPoint("Value[2];DisplayName[GTIN-12]")]
        public static Tools.DomainKeyPair GTIN12 { get { return _GTIN12; } }
        private static Tools.DomainKeyPair _GTIN13 = new Tools.DomainKeyPair { Value = "3", DisplayName = "GTIN-13" };
        /// <summary>GTIN-13 </summary>
        [Tools.FunctionalPoint("Value[3];DisplayName[GTIN-13]")]
        public static Tools.DomainKeyPair GTIN13 { get { return _GTIN13; } }
        private static Tools.DomainKeyPair _GTIN14 = new Tools.DomainKeyPair { Value = "4", DisplayName = "GTIN-14" };
        /// <summary>GTIN-14 </summary>
        [Tools.FunctionalPoint("Value[4];DisplayName[GTIN-14]")]
        public static Tools.DomainKeyPair GTIN14 { get { return _GTIN14; } }
        private static Tools.DomainKeyPair _GTIN8 = new Tools.DomainKeyPair { Value = "1", DisplayName = "GTIN-8" };
        /// <summary>GTIN-8 </summary>
        [Tools.FunctionalPoint("Value[1];DisplayName[GTIN-8]")]
        public static Tools.DomainKeyPair GTIN8 { get { return _GTIN8; } }
        private static Tools.DomainKeyPair _Proprio = new Tools.DomainKeyPair { Value = "9", DisplayName = "Próprio" };
        /// <summary>Próprio </summary>
        [Tools.FunctionalPoint("Value[9];DisplayName[Próprio]")]
        public static Tools.DomainKeyPair Proprio { get { return _Proprio; } }
    }
    // from 070_BeltaroOperacionalLojaCargaBV/src/Domains/DomainValues.cs
    /// <summary>
    /// Kinds of complementary invoice: taxes, price or quantity, codes 1 to 3.
    /// </summary>
    public class LX_TIPO_COMPLEMENTAR
    {
         #region "Properties"

        private static Dictionary<string, string> domainValues;

        public static Dictionary<string, string> GetValues()
        {
            if (domainValues == null)
            {
                domainValues = new Dictionary<string, string>();
            
                domainValues.Add("1", "Complementar de Impostos");
                
                domainValues.Add("2", "Complementar de Preço");
                
                domainValues.Add("3", "Complementar de Quantidade");
                
            }
            return domainValues; 
        }

        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> retld =  new Dictionary<string, string>();
            
            retld.Add("1", "ComplementarImposto");
            
            retld.Add("2", "ComplementarPreco");
            
            retld.Add("3", "ComplementarQtde");
            
            return retld;
        }

        #region "Values"
        
        private static DomainKeyPair _ComplementarImposto = new DomainKeyPair { Value = "1", DisplayName = "Complementar de Impostos" };

        [FunctionalPoint("Value[1];DisplayName[Complementar de Impostos]")]
        public static DomainKeyPair ComplementarImposto
        {             
            get
            {
                return _ComplementarImposto;
            }
        }
        
        private static DomainKeyPair _ComplementarPreco = new DomainKeyPair { Value = "2", DisplayName = "Complementar de Preço" };

        [FunctionalPoint("Value[2];DisplayName[Complementar de Preço]")]
        public static DomainKeyPair ComplementarPreco
        {             
            get
            {
                return _ComplementarPreco;
            }
        }
        
        private static DomainKeyPair _ComplementarQtde = new DomainKeyPair { Value = "3", DisplayName = "Complementar de Quantidade" };

        [FunctionalPoint("Value[3];DisplayName[Complementar de Quantidade]")]
        public static DomainKeyPair ComplementarQtde
        {             
            get
            {
                return _ComplementarQtde;
            }
        }
        
        #endregion
        
        #endregion

    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/LX_TIPO_FISCAL.cs
    public class LX_TIPO_FISCAL
    {
        /// <summary>
        /// Filled on first use and shared afterwards.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Codes are three-digit strings from 100 to 105, apart from "99" for "Não se Aplica". A
        /// numeric sort and a string sort of these keys give different orders.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // The lazy fill is unsynchronized. Racing first calls produce equal tables, and the
            // last assignment is kept.
            if (domainValues == null)
            {
                // The Add order here is alphabetical by label, not by code, and enumeration
                // follows insertion order only as long as nothing is removed.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("104", "Desenvolvimento");
                domainValues.Add("100", "ECF");
                domainValues.Add("99", "Não se Aplica");
                domainValues.Add("101", "NFCe");
                domainValues.Add("102", "NFe");
                domainValues.Add("103", "Pré Venda");
                domainValues.Add("105", "SAT");
            }
            return domainValues;
        }

        public static Dictionary<string, string> GetNames()
        {
            // Built anew per call, with the same keys as GetValues.
            Dictionary<string, string> domains = new Dictionary<string, string>();
            domains.Add("104", "Desenvolvimento");
            domains.Add("100", "ECF");
            domains.Add("99", "NaoSeAplica");
            domains.Add("101", "NFCe");
            domains.Add("102", "NFe");
            domains.Add("103", "PreVenda");
            domains.Add("105", "SAT");
            return domains;
        }

        private static Tools.DomainKeyPair _Desenvolvimento = new Tools.DomainKeyPair { Value = "104", DisplayName = "Desenvolvimento" };
        /// <summary>Desenvolvimento </summary>
        [Tools.FunctionalPoint("Value[104];DisplayName[Desenvolvimento]")]
        public static Tools.DomainKeyPair Desenvolvimento { get { return _Desenvolvimento; } }
        private static Tools.DomainKeyPair _ECF = new Tools.DomainKeyPair { Value = "100", DisplayName = "ECF" };
        /// <summary>ECF </summary>
        [Tools.FunctionalPoint("Value[100];DisplayName[ECF]")]
        public static Tools.DomainKeyPair ECF { get { return _ECF; } }
        /// <summary>
        /// "99" sorts after "105" as text, so code order must be compared numerically when that
        /// matters.
        /// </summary>
        private static Tools.DomainKeyPair _NaoSeAplica = new Tools.DomainKeyPair { Value = "99", DisplayName = "Não se Aplica" };
        /// <summary>Não se Aplica </summary>
        [Tools.FunctionalPoint("Value[99];DisplayName[Não se Aplica]")]
        public static Tools.DomainKeyPair NaoSeAplica { get { return _NaoSeAplica; } }
        private static Tools.DomainKeyPair _NFCe = new Tools.DomainKeyPair { Value = "101", DisplayName = "NFCe" };
        /// <summary>NFCe </summary>
        [Tools.FunctionalPoint("Value[101];DisplayName[NFCe]")]
        public static Tools.DomainKeyPair NFCe { get { return _NFCe; } }
        private static Tools.DomainKeyPair _NFe = new Tools.DomainKeyPair { Value = "102", DisplayName = "NFe" };
        /// <summary>NFe </summary>
        [Tools.FunctionalPoint("Value[102];DisplayName[NFe]")]
        public static Tools.DomainKeyPair NFe { get { return _NFe; } }
        private static Tools.DomainKeyPair _PreVenda = new Tools.DomainKeyPair { Value = "103", DisplayName = "Pré Venda" };
        /// <summary>Pré Venda </summary>
        [Tools.FunctionalPoint("Value[103];DisplayName[Pré Venda]")]
        public static Tools.DomainKeyPair PreVenda { get { return _PreVenda; } }
        private static Tools.DomainKeyPair _SAT = new Tools.DomainKeyPair { Value = "105", DisplayName = "SAT" };
        /// <summary>SAT </summary>
        [Tools.FunctionalPoint("Value[105];DisplayName[SAT]")]
        public static Tools.DomainKeyPair SAT { get { return _SAT; } }
    }
    // from 065_BeltaroOperacionalLojaApoioBV/src/Domains/LX_TIPO_MENSAGEM.cs
	public class LX_TIPO_MENSAGEM
	{
		private static Dictionary<String, String> domainValues;

		[FunctionalPoint("Value[1];DisplayName[Pontuação]")]
		public static DomainKeyPair Pontuacao { get { return _Pontuacao; } }

		[FunctionalPoint("Value[2];DisplayName[Resgate]")]
		public static DomainKeyPair Resgate { get { return _Resgate; } }

		public static Dictionary<String, String> GetValues()
		{
			if (domainValues == null)
			{
				domainValues = new Dictionary<String, String>();
				domainValues.Add("1", "Pontuação");
				domainValues.Add("2", "Resgate");
			}
			return domainValues;
		}

		public static Dictionary<String, String> GetNames()
		{
			Dictionary<String, String> names = new Dictionary<String, String>();
			names.Add("1", "Pontuacao");
			names.Add("2", "Resgate");
			return names;
		}

		private static DomainKeyPair _Pontuacao = new DomainKeyPair() { Value = "1", DisplayName = "Pontuação" };

		private static DomainKeyPair _Resgate = new DomainKeyPair() { Value = "2", DisplayName = "Resgate" };
	}
    // from 084_BeltaroOplIntegracaoZenratixBV/src/Domains/LX_TIPO_OFERTA.cs
    public class LX_TIPO_OFERTA
    {
        /// <summary>
        /// Filled lazily on first call to GetValues and then shared. No lock is taken, so two
        /// threads that both see null may each build a dictionary, and the last assignment wins.
        /// </summary>
        private static Dictionary<string, string> domainValues;

        /// <summary>
        /// Returns the same cached, mutable dictionary on every call. A caller that adds or removes
        /// entries changes the list for every later caller.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key. A code repeated here
            // would make this first call fail, and because domainValues is assigned before the
            // adds, the field would be left holding a partly filled dictionary.
            if (domainValues == null)
            {
                // Keys are stored codes as strings, so "07" or " 7" will not match "7". Entries
                // are ordered by label, not by code, so enumeration order is not numeric.
                domainValues = new Dictionary<string, string>();
                domainValues.Add("7", "Brinde Próprio");
                domainValues.Add("8", "Brinde Terceiro");
                domainValues.Add("11", "Campanha Estacionamento");
                domainValues.Add("10", "Campanha Frete");
                domainValues.Add("14", "Comissão Extra");
                domainValues.Add("17", "Cupom Promocional");
                domainValues.Add("2", "Desconto Item");
                domainValues.Add("1", "Desconto Subtotal");
                domainValues.Add("3", "Desconto Subtotal Cupom");
                domainValues.Add("4", "Desconto Subtotal Gift");
                domainValues.Add("9", "Gift Terceiro");
                domainValues.Add("15", "Outras Ofertas");
                domainValues.Add("12", "Pontuação Fidelidade");
                domainValues.Add("13", "Pontuação Vendedor");
                domainValues.Add("16", "Sem Benefício");
                domainValues.Add("6", "Vale Produto Outra Venda");
                domainValues.Add("5", "Vale Produto Venda Atual");
            }
            return domainValues;
        }

        /// <summary>
        /// Unlike GetValues, this builds a new dictionary on every call, so callers may change the
        /// result freely. The keys must match GetValues; the values are the member names of this
        /// class.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            var enumNames = new Dictionary<string, string>();
            enumNames.Add("7", "BrindeProprio");
            enumNames.Add("8", "BrindeTerceiro");
            enumNames.Add("11", "CampanhaEstacionamento");
            enumNames.Add("10", "CampanhaFrete");
            enumNames.Add("14", "ComissaoExtra");
            enumNames.Add("17", "CupomPromocional");
            enumNames.Add("2", "DescontoItem");
            enumNames.Add("1", "DescontoSubtotal");
            enumNames.Add("3", "DescontoSubtotalCupom");
            enumNames.Add("4", "DescontoSubtotalGift");
            enumNames.Add("9", "GiftTerceiro");
            enumNames.Add("15", "OutrasOfertas");
            enumNames.Add("12", "PontuacaoFidelidade");
            enumNames.Add("13", "PontuacaoVendedor");
            enumNames.Add("16", "SemBeneficio");
            enumNames.Add("6", "ValeProdutoOutraVenda");
            enumNames.Add("5", "ValeProdutoVendaAtual");
            return enumNames;
        }

        /// <summary>
        /// The attribute text repeats the Value and DisplayName of the backing field as literal
        /// strings. Keep the two in step when either is edited.
        /// </summary>
        [FunctionalPoint("Value[7];DisplayName[Brinde Próprio]")]
        public static DomainKeyPair BrindeProprio
        {
            get { return _BrindeProprio; }
        }

        [FunctionalPoint("Value[8];DisplayName[Brinde Terceiro]")]
        public static DomainKeyPair BrindeTerceiro
        {
            get { return _BrindeTerceiro; }
        }

        [FunctionalPoint("Value[11];DisplayName[Campanha Estacionamento]")]
        public static DomainKeyPair CampanhaEstacionamento
        {
            get { return _CampanhaEstacionamento; }
        }

        [FunctionalPoint("Value[10];DisplayName[Campanha Frete]")]
        public static DomainKeyPair CampanhaFrete
        {
            get { return _CampanhaFrete; }
        }

        [FunctionalPoint("Value[14];DisplayName[Comissão Extra]")]
        public static DomainKeyPair ComissaoExtra
        {
            get { return _ComissaoExtra; }
        }

        [FunctionalPoint("Value[17];DisplayName[Cupom Promocional]")]
        public static DomainKeyPair CupomPromocional
        {
            get { return _CupomPromocional; }
        }

        [FunctionalPoint("Value[2];DisplayName[Desconto Item]")]
        public static DomainKeyPair DescontoItem
        {
            get { return _DescontoItem; }
        }

        [FunctionalPoint("Value[1];DisplayName[Desconto Subtotal]")]
        public static DomainKeyPair DescontoSubtotal
        {
            get { return _DescontoSubtotal; }
        }

        [FunctionalPoint("Value[3];DisplayName[Desconto Subtotal Cupom]")]
        public static DomainKeyPair DescontoSubtotalCupom
        {
            get { return _DescontoSubtotalCupom; }
        }

        [FunctionalPoint("Value[4];DisplayName[Desconto Subtotal Gift]")]
        public static DomainKeyPair DescontoSubtotalGift
        {
            get { return _DescontoSubtotalGift; }
        }

        [FunctionalPoint("Value[9];DisplayName[Gift Terceiro]")]
        public static DomainKeyPair GiftTerceiro
        {
            get { return _GiftTerceiro; }
        }

        [FunctionalPoint("Value[15];DisplayName[Outras Ofertas]")]
        public static DomainKeyPair OutrasOfertas
        {
            get { return _OutrasOfertas; }
        }

        [FunctionalPoint("Value[12];DisplayName[Pontuação Fidelidade]")]
        public static DomainKeyPair PontuacaoFidelidade
        {
            get { return _PontuacaoFidelidade; }
        }

        [FunctionalPoint("Value[13];DisplayName[Pontuação Vendedor]")]
        public static DomainKeyPair PontuacaoVendedor
        {
            get { return _PontuacaoVendedor; }
        }

        [FunctionalPoint("Value[16];DisplayName[Sem Benefício]")]
        public static DomainKeyPair SemBeneficio
        {
            get { return _SemBeneficio; }
        }

        [FunctionalPoint("Value[6];DisplayName[Vale Produto Outra Venda]")]
        public static DomainKeyPair ValeProdutoOutraVenda
        {
            get { return _ValeProdutoOutraVenda; }
        }

        [FunctionalPoint("Value[5];DisplayName[Vale Produto Venda Atual]")]
        public static DomainKeyPair ValeProdutoVendaAtual
        {
            get { return _ValeProdutoVendaAtual; }
        }

        /// <summary>
        /// Static initializers run before any static member is first used, so the properties never
        /// return null. DomainKeyPair instances are shared, so setting Value or DisplayName on one
        /// changes it for every caller.
        /// </summary>
        private static DomainKeyPair _BrindeProprio = new DomainKeyPair() { Value = "7", DisplayName = "Brinde Próprio" };
        private static DomainKeyPair _BrindeTerceiro = new DomainKeyPair() { Value = "8", DisplayName = "Brinde Terceiro" };
        private static DomainKeyPair _CampanhaEstacionamento = new DomainKeyPair() { Value = "11", DisplayName = "Campanha Estacionamento" };
        private static DomainKeyPair _CampanhaFrete = new DomainKeyPair() { Value = "10", DisplayName = "Campanha Frete" };
        private static DomainKeyPair _ComissaoExtra = new DomainKeyPair() { Value = "14", DisplayName = "Comissão Extra" };
        private static DomainKeyPair _CupomPromocional = new DomainKeyPair() { Value = "17", DisplayName = "Cupom Promocional" };
        private static DomainKeyPair _DescontoItem = new DomainKeyPair() { Value = "2", DisplayName = "Desconto Item" };
        private static DomainKeyPair _DescontoSubtotal = new DomainKeyPair() { Value = "1", DisplayName = "Desconto Subtotal" };
        private static DomainKeyPair _DescontoSubtotalCupom = new DomainKeyPair() { Value = "3", DisplayName = "Desconto Subtotal Cupom" };
        private static DomainKeyPair _DescontoSubtotalGift = new DomainKeyPair() { Value = "4", DisplayName = "Desconto Subtotal Gift" };
        private static DomainKeyPair _GiftTerceiro = new DomainKeyPair() { Value = "9", DisplayName = "Gift Terceiro" };
        private static DomainKeyPair _OutrasOfertas = new DomainKeyPair() { Value = "15", DisplayName = "Outras Ofertas" };
        private static DomainKeyPair _PontuacaoFidelidade = new DomainKeyPair() { Value = "12", DisplayName = "Pontuação Fidelidade" };
        private static DomainKeyPair _PontuacaoVendedor = new DomainKeyPair() { Value = "13", DisplayName = "Pontuação Vendedor" };
        private static DomainKeyPair _SemBeneficio = new DomainKeyPair() { Value = "16", DisplayName = "Sem Benefício" };
        private static DomainKeyPair _ValeProdutoOutraVenda = new DomainKeyPair() { Value = "6", DisplayName = "Vale Produto Outra Venda" };
        private static DomainKeyPair _ValeProdutoVendaAtual = new DomainKeyPair() { Value = "5", DisplayName = "Vale Produto Venda Atual" };
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/Domain.2.cs
    public class LX_TIPO_PARCEIRO {
        private static Dictionary<string, string> domainValues;
        public static Dictionary<string, string> GetValues() {
            if (domainValues == null) {
                domainValues = new Dictionary<string, string>();
                domainValues.Add("1", "Envio de e-mails");
                domainValues.Add("3", "Envio de mala direta");
                domainValues.Add("2", "Envio de SMS");
                domainValues.Add("6", "Fornecedor de Brinde");
                // This label holds two spaces between "de" and "Gift". The initializer and the
                // attribute carry the same text, so label comparisons must keep both spaces or all
                // three places must change together.
                domainValues.Add("4", "Fornecedor de  Gift Card de conteúdo");
                domainValues.Add("5", "Limpeza de dados");
            }
            
            return domainValues;
        }

        /// <summary>
        /// Fresh dictionary on each call, with the same six keys as GetValues.
        /// </summary>
        public static Dictionary<string, string> GetNames() {
            Dictionary<string, string> _domainNames = new Dictionary<string, string>();
            _domainNames.Add("1", "EnvioEmail");
            _domainNames.Add("3", "EnvioMalaDireta");
            _domainNames.Add("2", "EnvioSMS");
            _domainNames.Add("6", "FornecedorBrinde");
            _domainNames.Add("4", "FornecedorGiftCard");
            _domainNames.Add("5", "LimpezaDados");
            return _domainNames;
        }
        
        private static Beltaro.Tools.DomainKeyPair _EnvioEmail = new Beltaro.Tools.DomainKeyPair{ Value="1", DisplayName="Envio de e-mails" };
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Envio de e-mails]")]
        public static Beltaro.Tools.DomainKeyPair EnvioEmail { 
            get {return _EnvioEmail;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EnvioMalaDireta = new Beltaro.Tools.DomainKeyPair{ Value="3", DisplayName="Envio de mala direta" };
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Envio de mala direta]")]
        public static Beltaro.Tools.DomainKeyPair EnvioMalaDireta { 
            get {return _EnvioMalaDireta;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _EnvioSMS = new Beltaro.Tools.DomainKeyPair{ Value="2", DisplayName="Envio de SMS" };
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Envio de SMS]")]
        public static Beltaro.Tools.DomainKeyPair EnvioSMS { 
            get {return _EnvioSMS;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _FornecedorBrinde = new Beltaro.Tools.DomainKeyPair{ Value="6", DisplayName="Fornecedor de Brinde" };
        [Beltaro.Tools.FunctionalPoint("Value[6];DisplayName[Fornecedor de Brinde]")]
        public static Beltaro.Tools.DomainKeyPair FornecedorBrinde { 
            get {return _FornecedorBrinde;}  
        }
        
        /// <summary>
        /// The DisplayName must match the GetValues label character for character, including the
        /// double space.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _FornecedorGiftCard = new Beltaro.Tools.DomainKeyPair{ Value="4", DisplayName="Fornecedor de  Gift Card de conteúdo" };
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Fornecedor de  Gift Card de conteúdo]")]
        public static Beltaro.Tools.DomainKeyPair FornecedorGiftCard { 
            get {return _FornecedorGiftCard;}  
        }
        
        private static Beltaro.Tools.DomainKeyPair _LimpezaDados = new Beltaro.Tools.DomainKeyPair{ Value="5", DisplayName="Limpeza de dados" };
        [Beltaro.Tools.FunctionalPoint("Value[5];DisplayName[Limpeza de dados]")]
        public static Beltaro.Tools.DomainKeyPair LimpezaDados { 
            get {return _LimpezaDados;}  
        }
        
    }
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/RegraAcesso.cs
	public class RegraAcesso
	{
		private static Dictionary<string,string> domainValues;
		/// <summary>
		/// Built once and shared; Add throws if a code is repeated, so each code appears only once.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				// Entries are ordered by label, so string order of the codes ("10" before "2") and
				// insertion order both differ from numeric order; sort numerically where order
				// matters.
				domainValues.Add("1","Acesso Bloqueado");
				domainValues.Add("2","Acesso Total");
				domainValues.Add("5","Alterar");
				domainValues.Add("12","Criar Pesquisa");
				domainValues.Add("10","Criar Relatório");
				domainValues.Add("6","Excluir");
				domainValues.Add("9","Exportar");
				domainValues.Add("8","Imprimir");
				domainValues.Add("4","Incluir");
				domainValues.Add("11","Layout");
				domainValues.Add("7","Pesquisa Especial");
				domainValues.Add("3","Pesquisar");
				// "99" is set apart from the action codes 1 to 12.
				domainValues.Add("99","Regra Transação");

			}
			return domainValues;
		}

		/// <summary>
		/// Fresh dictionary per call, keyed by the same codes as GetValues.
		/// </summary>
		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>() { {"1","AcessoBloqueado"},{"2","AcessoTotal"},{"5","Alterar"},{"12","CriarPesquisa"},{"10","CriarRelatorio"},{"6","Excluir"},{"9","Exportar"},{"8","Imprimir"},{"4","Incluir"},{"11","Layout"},{"7","PesquisaEspecial"},{"3","Pesquisar"},{"99","RegraTransacao"} };
		}

		private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair(){ Value = "1", DisplayName = "Acesso Bloqueado" };
		private static DomainKeyPair _AcessoTotal = new DomainKeyPair(){ Value = "2", DisplayName = "Acesso Total" };
		private static DomainKeyPair _Alterar = new DomainKeyPair(){ Value = "5", DisplayName = "Alterar" };
		private static DomainKeyPair _CriarPesquisa = new DomainKeyPair(){ Value = "12", DisplayName = "Criar Pesquisa" };
		private static DomainKeyPair _CriarRelatorio = new DomainKeyPair(){ Value = "10", DisplayName = "Criar Relatório" };
		private static DomainKeyPair _Excluir = new DomainKeyPair(){ Value = "6", DisplayName = "Excluir" };
		private static DomainKeyPair _Exportar = new DomainKeyPair(){ Value = "9", DisplayName = "Exportar" };
		private static DomainKeyPair _Imprimir = new DomainKeyPair(){ Value = "8", DisplayName = "Imprimir" };
		private static DomainKeyPair _Incluir = new DomainKeyPair(){ Value = "4", DisplayName = "Incluir" };
		private static DomainKeyPair _Layout = new DomainKeyPair(){ Value = "11", DisplayName = "Layout" };
		private static DomainKeyPair _PesquisaEspecial = new DomainKeyPair(){ Value = "7", DisplayName = "Pesquisa Especial" };
		private static DomainKeyPair _Pesquisar = new DomainKeyPair(){ Value = "3", DisplayName = "Pesquisar" };
		private static DomainKeyPair _RegraTransacao = new DomainKeyPair(){ Value = "99", DisplayName = "Regra Transação" };

		[FunctionalPoint("Value[1];DisplayName[Acesso Bloqueado]")]  public static DomainKeyPair AcessoBloqueado { get{ return _AcessoBloqueado; } }
		[FunctionalPoint("Value[2];DisplayName[Acesso Total]")]  public static DomainKeyPair AcessoTotal { get{ return _AcessoTotal; } }
		[FunctionalPoint("Value[5];DisplayName[Alterar]")]  public static DomainKeyPair Alterar { get{ return _Alterar; } }
		[FunctionalPoint("Value[12];DisplayName[Criar Pesquisa]")]  public static DomainKeyPair CriarPesquisa { get{ return _CriarPesquisa; } }
		[FunctionalPoint("Value[10];DisplayName[Criar Relatório]")]  public static DomainKeyPair CriarRelatorio { get{ return _CriarRelatorio; } }
		[FunctionalPoint("Value[6];DisplayName[Excluir]")]  public static DomainKeyPair Excluir { get{ return _Excluir; } }
		[FunctionalPoint("Value[9];DisplayName[Exportar]")]  public static DomainKeyPair Exportar { get{ return _Exportar; } }
		[FunctionalPoint("Value[8];DisplayName[Imprimir]")]  public static DomainKeyPair Imprimir { get{ return _Imprimir; } }
		[FunctionalPoint("Value[4];DisplayName[Incluir]")]  public static DomainKeyPair Incluir { get{ return _Incluir; } }
		[FunctionalPoint("Value[11];DisplayName[Layout]")]  public static DomainKeyPair Layout { get{ return _Layout; } }
		[FunctionalPoint("Value[7];DisplayName[Pesquisa Especial]")]  public static DomainKeyPair PesquisaEspecial { get{ return _PesquisaEspecial; } }
		[FunctionalPoint("Value[3];DisplayName[Pesquisar]")]  public static DomainKeyPair Pesquisar { get{ return _Pesquisar; } }
		[FunctionalPoint("Value[99];DisplayName[Regra Transação]")]  public static DomainKeyPair RegraTransacao { get{ return _RegraTransacao; } }
	}
    // from 032_BeltaroAdmFinConsultaBV/src/Domains/RegraAcessoColuna.cs
	public class RegraAcessoColuna
	{
		private static Dictionary<string,string> domainValues;
		/// <summary>
		/// Built on first call and shared between callers, with no lock on the first build.
		/// </summary>
		public static Dictionary<string, string> GetValues()
		{
			if(domainValues == null)
			{
				domainValues = new Dictionary<string, string>();

				domainValues.Add("1","Acesso Bloqueado");
				domainValues.Add("2","Acesso Total");
				domainValues.Add("4","Alterar");
				domainValues.Add("5","Pesquisar");
				domainValues.Add("99","Regra Transação");
				// "3" (Visualizar) exists only in this column lookup.
				domainValues.Add("3","Visualizar");

			}
			return domainValues;
		}

		public static Dictionary<string, string> GetNames()
		{
			return new Dictionary<string, string>() { {"1","AcessoBloqueado"},{"2","AcessoTotal"},{"4","Alterar"},{"5","Pesquisar"},{"99","RegraTransacao"},{"3","Visualizar"} };
		}

		private static DomainKeyPair _AcessoBloqueado = new DomainKeyPair(){ Value = "1", DisplayName = "Acesso Bloqueado" };
		private static DomainKeyPair _AcessoTotal = new DomainKeyPair(){ Value = "2", DisplayName = "Acesso Total" };
		private static DomainKeyPair _Alterar = new DomainKeyPair(){ Value = "4", DisplayName = "Alterar" };
		private static DomainKeyPair _Pesquisar = new DomainKeyPair(){ Value = "5", DisplayName = "Pesquisar" };
		private static DomainKeyPair _RegraTransacao = new DomainKeyPair(){ Value = "99", DisplayName = "Regra Transação" };
		private static DomainKeyPair _Visualizar = new DomainKeyPair(){ Value = "3", DisplayName = "Visualizar" };

		[FunctionalPoint("Value[1];DisplayName[Acesso Bloqueado]")]  public static DomainKeyPair AcessoBloqueado { get{ return _AcessoBloqueado; } }
		[FunctionalPoint("Value[2];DisplayName[Acesso Total]")]  public static DomainKeyPair AcessoTotal { get{ return _AcessoTotal; } }
		[FunctionalPoint("Value[4];DisplayName[Alterar]")]  public static DomainKeyPair Alterar { get{ return _Alterar; } }
		[FunctionalPoint("Value[5];DisplayName[Pesquisar]")]  public static DomainKeyPair Pesquisar { get{ return _Pesquisar; } }
		[FunctionalPoint("Value[99];DisplayName[Regra Transação]")]  public static DomainKeyPair RegraTransacao { get{ return _RegraTransacao; } }
		[FunctionalPoint("Value[3];DisplayName[Visualizar]")]  public static DomainKeyPair Visualizar { get{ return _Visualizar; } }
	}
}
