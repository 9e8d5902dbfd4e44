/*
 * Holds small code tables, each mapping string codes to display texts, plus a helper that reaches
 * any table by its name. DomainHelper.GetDomainValues turns a name string into a call to the
 * same-named class's GetValues, and an unknown name yields an empty dictionary. GetDomainsInfo
 * flattens the requested tables into "domain#code#text" strings, while GetAllDomainsInfo gathers a
 * fixed list into a nested dictionary. Each domain class shown keeps its table in a static field,
 * filled on the first GetValues call under its own lock. Beside it sit GetNames, which builds a
 * fresh code-to-member-name map on every call, and one static DomainKeyPair per code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.Domains
{
    #region "DomainHelper Class"

    /// <summary>
    /// Static entry points only; every table is found by exact name, so a domain class is reachable
    /// through the helper only once its name is added to the switch below.
    /// </summary>
    public class DomainHelper
    {
        /// <summary>
        /// Takes a comma-separated list of domain names. Empty pieces are dropped, but spaces are
        /// kept, so "LX_SINAL, LX_COLUNA" looks up " LX_COLUNA", which matches no case and adds
        /// nothing. A null argument throws on Split. A name given twice is looked up twice, and its
        /// lines appear twice in the result.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> returnList = new List<string>();
            foreach (string domainName in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> domainInfo = GetDomainValues(domainName);
                if (domainInfo.Count > 0)
                {
                    foreach (KeyValuePair<string, string> pair in domainInfo)
                    {
                        // Both kinds of quote are stripped from the display text only; the domain
                        // name and the code pass through unchanged. Example:
                        // LX_TIPO_CLASSIF_FISCAL with entry 2 → "Serviço" gives the line
                        // LX_TIPO_CLASSIF_FISCAL#2#Serviço.
                        returnList.Add(domainName + "#" + pair.Key + "#" + pair.Value.Replace("\"", "").Replace("'", ""));
                    }
                }
            }
            // The array follows the order of the names in the input, and within one domain the
            // dictionary's enumeration order.
            return returnList.ToArray();
        }

        /// <summary>
        /// Uses the same names, in the same order, as the cases of GetDomainValues, so a new domain
        /// has to be added in both places to appear here. A domain with no entries is left out
        /// rather than stored empty. The inner dictionaries are whatever GetValues returns, not
        /// copies.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            Dictionary<string, Dictionary<string, string>> returnValues = new Dictionary<string, Dictionary<string, string>>();
            // Every lookup goes through GetDomainValues by name. A name that matches no case gives
            // an empty table, so that domain is simply absent from the result, with no error.
            Dictionary<string, string> domainInfo = GetDomainValues("LX_CLASSIFICACAO_ALINEA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_CLASSIFICACAO_ALINEA", domainInfo);
            domainInfo = GetDomainValues("LX_SITUACAO_DEVOLUCAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_SITUACAO_DEVOLUCAO", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_AGRUPADOR_REGRA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_AGRUPADOR_REGRA", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_CLASSIF_FISCAL");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_CLASSIF_FISCAL", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_NUMERACAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_NUMERACAO", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_OPERACAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_OPERACAO", domainInfo);
            domainInfo = GetDomainValues("LX_FATOR_STK_MOV");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_FATOR_STK_MOV", domainInfo);
            domainInfo = GetDomainValues("LX_INCIDENCIA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_INCIDENCIA", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_APURACAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_APURACAO", domainInfo);
            domainInfo = GetDomainValues("LX_REGIAO_CFOP");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_REGIAO_CFOP", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_CFOP");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_CFOP", domainInfo);
            domainInfo = GetDomainValues("LX_MODALIDADE_BASE");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_MODALIDADE_BASE", domainInfo);
            domainInfo = GetDomainValues("LX_OPERADOR");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_OPERADOR", domainInfo);
            domainInfo = GetDomainValues("LX_ENTRADA_SAIDA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_ENTRADA_SAIDA", domainInfo);
            // This key is written in mixed case, unlike the others. It has to match the case label
            // exactly, because the string switch and the default dictionary comparer are both
            // case-sensitive.
            domainInfo = GetDomainValues("LxTipoLogradouro");
            if (domainInfo.Count > 0)
                returnValues.Add("LxTipoLogradouro", domainInfo);
            domainInfo = GetDomainValues("LX_PROPRIEDADE_STK");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_PROPRIEDADE_STK", domainInfo);
            domainInfo = GetDomainValues("LX_FINALIDADE_EMISSAO_NF");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_FINALIDADE_EMISSAO_NF", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_NF_RELACAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_NF_RELACAO", domainInfo);
            domainInfo = GetDomainValues("LX_SEPARADOR_EXPRESSAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_SEPARADOR_EXPRESSAO", domainInfo);
            domainInfo = GetDomainValues("LX_INDICADOR_PRESENCA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_INDICADOR_PRESENCA", domainInfo);
            domainInfo = GetDomainValues("LX_CAMPO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_CAMPO", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_RECEITA_DESPESA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_RECEITA_DESPESA", domainInfo);
            domainInfo = GetDomainValues("LX_CODIGO_IDIOMA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_CODIGO_IDIOMA", domainInfo);
            domainInfo = GetDomainValues("LX_GRUPO_CST");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_GRUPO_CST", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_CARTAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_CARTAO", domainInfo);
            domainInfo = GetDomainValues("LX_SINAL");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_SINAL", domainInfo);
            domainInfo = GetDomainValues("LX_COLUNA");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_COLUNA", domainInfo);
            domainInfo = GetDomainValues("LX_CREDITO_DEBITO_CONTABIL");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_CREDITO_DEBITO_CONTABIL", domainInfo);
            domainInfo = GetDomainValues("LX_NATUREZA_CONTA_REF");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_NATUREZA_CONTA_REF", domainInfo);
            domainInfo = GetDomainValues("LX_CTB_INSTITUICAO_RESPONSAVEL");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_CTB_INSTITUICAO_RESPONSAVEL", domainInfo);
            domainInfo = GetDomainValues("LX_TIPO_ATENDIMENTO_INTEGRACAO");
            if (domainInfo.Count > 0)
                returnValues.Add("LX_TIPO_ATENDIMENTO_INTEGRACAO", domainInfo);
            // The map is empty only when every listed domain reports no entries.
            return returnValues;
        }

        /// <summary>
        /// Dispatches a name to the matching class. Matching is exact and case-sensitive, so
        /// "lx_sinal" is not "LX_SINAL". A null name matches no case label and falls to default,
        /// like any unknown name.
        /// </summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            switch (domainName)
            {
                case "LX_CLASSIFICACAO_ALINEA":
                    return LX_CLASSIFICACAO_ALINEA.GetValues();
                case "LX_SITUACAO_DEVOLUCAO":
                    return LX_SITUACAO_DEVOLUCAO.GetValues();
                case "LX_TIPO_AGRUPADOR_REGRA":
                    return LX_TIPO_AGRUPADOR_REGRA.GetValues();
                case "LX_TIPO_CLASSIF_FISCAL":
                    return LX_TIPO_CLASSIF_FISCAL.GetValues();
                case "LX_TIPO_NUMERACAO":
                    return LX_TIPO_NUMERACAO.GetValues();
                case "LX_TIPO_OPERACAO":
                    return LX_TIPO_OPERACAO.GetValues();
                case "LX_FATOR_STK_MOV":
                    return LX_FATOR_STK_MOV.GetValues();
                case "LX_INCIDENCIA":
                    return LX_INCIDENCIA.GetValues();
                case "LX_TIPO_APURACAO":
                    return LX_TIPO_APURACAO.GetValues();
                case "LX_REGIAO_CFOP":
                    return LX_REGIAO_CFOP.GetValues();
                case "LX_TIPO_CFOP":
                    return LX_TIPO_CFOP.GetValues();
                case "LX_MODALIDADE_BASE":
                    return LX_MODALIDADE_BASE.GetValues();
                case "LX_OPERADOR":
                    return LX_OPERADOR.GetValues();
                case "LX_ENTRADA_SAIDA":
                    return LX_ENTRADA_SAIDA.GetValues();
                case "LxTipoLogradouro":
                    return LxTipoLogradouro.GetValues();
                case "LX_PROPRIEDADE_STK":
                    return LX_PROPRIEDADE_STK.GetValues();
                case "LX_FINALIDADE_EMISSAO_NF":
                    return LX_FINALIDADE_EMISSAO_NF.GetValues();
                case "LX_TIPO_NF_RELACAO":
                    return LX_TIPO_NF_RELACAO.GetValues();
                case "LX_SEPARADOR_EXPRESSAO":
                    return LX_SEPARADOR_EXPRESSAO.GetValues();
                case "LX_INDICADOR_PRESENCA":
                    return LX_INDICADOR_PRESENCA.GetValues();
                case "LX_CAMPO":
                    return LX_CAMPO.GetValues();
                case "LX_TIPO_RECEITA_DESPESA":
                    return LX_TIPO_RECEITA_DESPESA.GetValues();
                case "LX_CODIGO_IDIOMA":
                    return LX_CODIGO_IDIOMA.GetValues();
                case "LX_GRUPO_CST":
                    return LX_GRUPO_CST.GetValues();
                case "LX_TIPO_CARTAO":
                    return LX_TIPO_CARTAO.GetValues();
                case "LX_SINAL":
                    return LX_SINAL.GetValues();
                case "LX_COLUNA":
                    return LX_COLUNA.GetValues();
                case "LX_CREDITO_DEBITO_CONTABIL":
                    return LX_CREDITO_DEBITO_CONTABIL.GetValues();
                case "LX_NATUREZA_CONTA_REF":
                    return LX_NATUREZA_CONTA_REF.GetValues();
                case "LX_CTB_INSTITUICAO_RESPONSAVEL":
                    return LX_CTB_INSTITUICAO_RESPONSAVEL.GetValues();
                case "LX_TIPO_ATENDIMENTO_INTEGRACAO":
                    return LX_TIPO_ATENDIMENTO_INTEGRACAO.GetValues();

			// A new empty dictionary on each call, not a shared one. Callers here treat Count == 0
			// as meaning "unknown or empty", which is how unknown names get skipped.
			default:
                    return new Dictionary<string, string>();
            }
        }
    }
    #endregion

    #region "Domain: LX_CLASSIFICACAO_ALINEA"

    /// <summary>
    /// Keys are the string codes "1" to "6". GetValues, GetNames and the DomainKeyPair members each
    /// repeat the same code/text pairs, so changing a code or a text means editing all three
    /// places.
    /// </summary>
    public class LX_CLASSIFICACAO_ALINEA
    {
        /*Dictionary that stores the Domain values*/
        private static Dictionary<string, string> domainValues;
        /// <summary>
        /// One lock object per domain class, so building this table never waits on another domain's
        /// lock.
        /// </summary>
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Builds the table once, under a lock, and then returns the same shared instance, so
        /// callers that modify it change it for everyone.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
           // The null test and the filling both run inside the lock. When two first calls arrive
           // together, the second waits and then finds the field set, instead of building a second
           // table.
           lock (domainValuesLock)
           {
           // Only the first call builds the table; every later call goes straight to the return.
           if (domainValues == null)
           {
               domainValues = new Dictionary<string, string>();
					// Entries are added out of numeric order (4, 3, 1, 5, 6, 2). Dictionary.Add
					// throws on a repeated key, so each code may appear only once.
					domainValues.Add("4", "Apresentação Indevida");			
					domainValues.Add("3", "Cheque com Irregularidade");			
					domainValues.Add("1", "Cheque sem Provisão de Fundos");			
					domainValues.Add("5", "Emissão Indevida");			
					domainValues.Add("6", "A Serem Empregados pela Instituição Financeira");			
					domainValues.Add("2", "Impedimento ao Pagamento");			
            }
           }
            // Read after the lock is released. The field is assigned only in the block above, so
            // once set it always points at the same table.
            return domainValues;
        }
        
        /// <summary>
        /// Maps each code to the name of the static member that holds it. For example, "4" →
        /// "ApresentacaoIndevida", whose Value is "4". Unlike GetValues, this builds a new
        /// dictionary on every call, so callers own the result.
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
				domainNames.Add("4", "ApresentacaoIndevida");				
				domainNames.Add("3", "ChequeIrregular");				
				domainNames.Add("1", "ChequeSemProvisaoFundo");				
				domainNames.Add("5", "EmissaoIndevida");				
				domainNames.Add("6", "EmpregadoPelaInstituicaoFinanceira");				
				domainNames.Add("2", "ImpedimentoPagamento");				
            return domainNames;
        }
        /// <summary>
        /// Value and DisplayName copy entry "4" of GetValues, and the FunctionalPoint text copies
        /// both again. The property below returns this same static instance on every read.
        /// </summary>
        private static DomainKeyPair _ApresentacaoIndevida = new DomainKeyPair() {Value = "4", DisplayName = "Apresentação Indevida"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[4];DisplayName[Apresentação Indevida]")]
        public static DomainKeyPair ApresentacaoIndevida { get { return _ApresentacaoIndevida; } }
        private static DomainKeyPair _ChequeIrregular = new DomainKeyPair() {Value = "3", DisplayName = "Cheque com Irregularidade"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[3];DisplayName[Cheque com Irregularidade]")]
        public static DomainKeyPair ChequeIrregular { get { return _ChequeIrregular; } }
        private static DomainKeyPair _ChequeSemProvisaoFundo = new DomainKeyPair() {Value = "1", DisplayName = "Cheque sem Provisão de Fundos"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[1];DisplayName[Cheque sem Provisão de Fundos]")]
        public static DomainKeyPair ChequeSemProvisaoFundo { get { return _ChequeSemProvisaoFundo; } }
        private static DomainKeyPair _EmissaoIndevida = new DomainKeyPair() {Value = "5", DisplayName = "Emissão Indevida"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[5];DisplayName[Emissão Indevida]")]
        public static DomainKeyPair EmissaoIndevida { get { return _EmissaoIndevida; } }
        private static DomainKeyPair _EmpregadoPelaInstituicaoFinanceira = new DomainKeyPair() {Value = "6", DisplayName = "A Serem Empregados pela Instituição Financeira"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[6];DisplayName[A Serem Empregados pela Instituição Financeira]")]
        public static DomainKeyPair EmpregadoPelaInstituicaoFinanceira { get { return _EmpregadoPelaInstituicaoFinanceira; } }
        private static DomainKeyPair _ImpedimentoPagamento = new DomainKeyPair() {Value = "2", DisplayName = "Impedimento ao Pagamento"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[2];DisplayName[Impedimento ao Pagamento]")]
        public static DomainKeyPair ImpedimentoPagamento { get { return _ImpedimentoPagamento; } }
    }

    #endregion

    #region "Domain: LX_SITUACAO_DEVOLUCAO"

    /// <summary>
    /// Codes "1" to "3", laid out and cached in the same way as LX_CLASSIFICACAO_ALINEA.
    /// </summary>
    public class LX_SITUACAO_DEVOLUCAO
    {
        /*Dictionary that stores the Domain values*/
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, shared and locked caching as LX_CLASSIFICACAO_ALINEA.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
           lock (domainValuesLock)
           {
           if (domainValues == null)
           {
               domainValues = new Dictionary<string, string>();
					// The three keys "1", "2" and "3" must match the ones in GetNames and the
					// DomainKeyPair members below.
					domainValues.Add("1", "Somente Primeira Devolução");			
					domainValues.Add("2", "Somente Segunda Devolução");			
					domainValues.Add("3", "Todos");			
            }
           }
            return domainValues;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
				domainNames.Add("1", "PrimeiraDevolucao");				
				domainNames.Add("2", "SegundaDevolucao");				
				domainNames.Add("3", "Todos");				
            return domainNames;
        }
        private static DomainKeyPair _PrimeiraDevolucao = new DomainKeyPair() {Value = "1", DisplayName = "Somente Primeira Devolução"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[1];DisplayName[Somente Primeira Devolução]")]
        public static DomainKeyPair PrimeiraDevolucao { get { return _PrimeiraDevolucao; } }
        private static DomainKeyPair _SegundaDevolucao = new DomainKeyPair() {Value = "2", DisplayName = "Somente Segunda Devolução"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[2];DisplayName[Somente Segunda Devolução]")]
        public static DomainKeyPair SegundaDevolucao { get { return _SegundaDevolucao; } }
        private static DomainKeyPair _Todos = new DomainKeyPair() {Value = "3", DisplayName = "Todos"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[3];DisplayName[Todos]")]
        public static DomainKeyPair Todos { get { return _Todos; } }
    }

    #endregion

    #region "Domain: LX_TIPO_AGRUPADOR_REGRA"

    /// <summary>
    /// Codes "1" to "4", with the same cached table, fresh GetNames map and per-code members.
    /// </summary>
    public class LX_TIPO_AGRUPADOR_REGRA
    {
        /*Dictionary that stores the Domain values*/
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, shared and locked caching as the other domains.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
           lock (domainValuesLock)
           {
           if (domainValues == null)
           {
               domainValues = new Dictionary<string, string>();
					// Added in the order 2, 4, 3, 1, which follows the display texts
					// alphabetically (Filial, Item Fiscal, Mercadoria, Terceiro), not the codes.
					domainValues.Add("2", "Filial");			
					domainValues.Add("4", "Item Fiscal");			
					domainValues.Add("3", "Mercadoria");			
					domainValues.Add("1", "Terceiro");			
            }
           }
            return domainValues;
        }
        
        /// <summary>
        /// Keys match GetValues; the names drop the space of a display text, as with "4" →
        /// ItemFiscal for "Item Fiscal".
        /// </summary>
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
				domainNames.Add("2", "Filial");				
				domainNames.Add("4", "ItemFiscal");				
				domainNames.Add("3", "Mercadoria");				
				domainNames.Add("1", "Terceiro");				
            return domainNames;
        }
        private static DomainKeyPair _Filial = new DomainKeyPair() {Value = "2", DisplayName = "Filial"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[2];DisplayName[Filial]")]
        public static DomainKeyPair Filial { get { return _Filial; } }
        /// <summary>
        /// Code "4" here must stay equal to the "4" keys in GetValues and GetNames.
        /// </summary>
        private static DomainKeyPair _ItemFiscal = new DomainKeyPair() {Value = "4", DisplayName = "Item Fiscal"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[4];DisplayName[Item Fiscal]")]
        public static DomainKeyPair ItemFiscal { get { return _ItemFiscal; } }
        private static DomainKeyPair _Mercadoria = new DomainKeyPair() {Value = "3", DisplayName = "Mercadoria"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[3];DisplayName[Mercadoria]")]
        public static DomainKeyPair Mercadoria { get { return _Mercadoria; } }
        private static DomainKeyPair _Terceiro = new DomainKeyPair() {Value = "1", DisplayName = "Terceiro"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[1];DisplayName[Terceiro]")]
        public static DomainKeyPair Terceiro { get { return _Terceiro; } }
    }

    #endregion

    #region "Domain: LX_TIPO_CLASSIF_FISCAL"

    /// <summary>
    /// Two codes, "1" and "2"; GetDomainsInfo turns this table into exactly two lines.
    /// </summary>
    public class LX_TIPO_CLASSIF_FISCAL
    {
        /*Dictionary that stores the Domain values*/
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, shared and locked caching as the other domains.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
           lock (domainValuesLock)
           {
           if (domainValues == null)
           {
               // Created fresh only on the first call; after that the same two-entry table is
               // shared by all callers.
               domainValues = new Dictionary<string, string>();
					domainValues.Add("1", "Classificação Fiscal");			
					domainValues.Add("2", "Serviço");			
            }
           }
            return domainValues;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
				domainNames.Add("1", "ClassifFiscal");				
				domainNames.Add("2", "Servico");				
            return domainNames;
        }
        private static DomainKeyPair _ClassifFiscal = new DomainKeyPair() {Value = "1", DisplayName = "Classificação Fiscal"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[1];DisplayName[Classificação Fiscal]")]
        public static DomainKeyPair ClassifFiscal { get { return _ClassifFiscal; } }
        /// <summary>
        /// The display text "Serviço" keeps its accent, while the member name Servico and the
        /// GetNames value drop it.
        /// </summary>
        private static DomainKeyPair _Servico = new DomainKeyPair() {Value = "2", DisplayName = "Serviço"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[2];DisplayName[Serviço]")]
        public static DomainKeyPair Servico { get { return _Servico; } }
    }

    #endregion

    #region "Domain: LX_TIPO_NUMERACAO"

    /// <summary>
    /// A single code, "1". Its table has Count 1, so GetAllDomainsInfo includes it and
    /// GetDomainsInfo yields one line for it.
    /// </summary>
    public class LX_TIPO_NUMERACAO
    {
        /*Dictionary that stores the Domain values*/
        private static Dictionary<string, string> domainValues;
        private static readonly object domainValuesLock = new object();
        /// <summary>
        /// Same lazy, shared and locked caching as the other domains.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
           lock (domainValuesLock)
           {
           if (domainValues == null)
           {
               domainValues = new Dictionary<string, string>();
					// The only entry; its key "1" matches the GetNames entry and the NaoReinicia
					// member below.
					domainValues.Add("1", "Não Reinicia a Numeração");			
            }
           }
            return domainValues;
        }
        
        public static Dictionary<string, string> GetNames()
        {
            Dictionary<string, string> domainNames = new Dictionary<string, string>();
				domainNames.Add("1", "NaoReinicia");				
            return domainNames;
        }
        /// <summary>
        /// The lone member of this domain; its Value "1" and DisplayName repeat the table entry
        /// above.
        /// </summary>
        private static DomainKeyPair _NaoReinicia = new DomainKeyPair() {Value = "1", DisplayName = "Não Reinicia a Numeração"};
        /// <summary>Getter to Value</summary>
		[FunctionalPoint("Value[1];DisplayName[Não Reinicia a Numeração]")]
        public static DomainKeyPair NaoReinicia { get { return _NaoReinicia; } }
    }

    #endregion
}
