/*
 * Turns domain names into their value-to-label tables and flattens several tables into delimited
 * strings. GetDomainsInfo splits the name list, asks GetDomainValues for each name and writes one
 * "name#value#label" string per pair. GetDomainValues is a fixed switch: three names go to this
 * module's own domain classes, the rest to classes in Beltaro.Federado.BM.Domains. Any other name
 * gives an empty dictionary, so an unknown name adds no entries instead of failing.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.Apoio.Federado.BV.Domains
{
    /// <summary>
    /// Maps the domain names of the module's views (LX_...) to their value and label tables: the module's own
    /// domains and those of the federated model (Beltaro.Federado.BM.Domains).
    /// </summary>
    public class DomainHelper
    {
        /// <summary>
        /// Takes a comma-separated list of domain names and returns "name#value#label" entries; unknown names add nothing.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> returnList = new List<string>();
            // Empty pieces are dropped but names are not trimmed. "LX_SINAL,,LX_TIPO_CFOP" gives
            // two names, while "LX_SINAL, LX_TIPO_CFOP" passes " LX_TIPO_CFOP" with its leading
            // space, which matches no case. A null argument throws NullReferenceException here.
            foreach (string domainName in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Keys go in unchanged; only double and single quotes are removed from the label,
                // so d'água becomes dágua. For LX_ENTRADA_SAIDA one entry is
                // "LX_ENTRADA_SAIDA#1#Entrada". A name listed twice gives its entries twice.
                foreach (KeyValuePair<string, string> pair in GetDomainValues(domainName))
                    returnList.Add(domainName + "#" + pair.Key + "#" + pair.Value.Replace("\"", "").Replace("'", ""));
            }
            return returnList.ToArray();
        }

        /// <summary>
        /// Value-to-label table of one domain; a null or unknown name gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            // The match is exact and case-sensitive, so "lx_sinal" falls through to the default.
            switch (domainName)
            {
                // These three cases resolve to the classes in this module's Domains namespace. For
                // LX_ENTRADA_SAIDA and LX_MODALIDADE_BASE the result is one cached dictionary
                // shared by all callers, so changing it changes it everywhere.
                case "LX_ENTRADA_SAIDA":
                    return LX_ENTRADA_SAIDA.GetValues();
                case "LX_MODALIDADE_BASE":
                    return LX_MODALIDADE_BASE.GetValues();
                case "LX_TIPO_ATENDIMENTO_INTEGRACAO":
                    return LX_TIPO_ATENDIMENTO_INTEGRACAO.GetValues();
                // From here on, names go to the federated model's classes through fully qualified
                // names.
                case "LX_CAMPO":
                    return Beltaro.Federado.BM.Domains.LX_CAMPO.GetValues();
                case "LX_CLASSIFICACAO_ALINEA":
                    return Beltaro.Federado.BM.Domains.LX_CLASSIFICACAO_ALINEA.GetValues();
                case "LX_CODIGO_IDIOMA":
                    return Beltaro.Federado.BM.Domains.LX_CODIGO_IDIOMA.GetValues();
                case "LX_COLUNA":
                    return Beltaro.Federado.BM.Domains.LX_COLUNA.GetValues();
                case "LX_CREDITO_DEBITO_CONTABIL":
                    return Beltaro.Federado.BM.Domains.LX_CREDITO_DEBITO_CONTABIL.GetValues();
                case "LX_CTB_INSTITUICAO_RESPONSAVEL":
                    return Beltaro.Federado.BM.Domains.LX_CTB_INSTITUICAO_RESPONSAVEL.GetValues();
                case "LX_FATOR_STK_MOV":
                    return Beltaro.Federado.BM.Domains.LX_FATOR_STK_MOV.GetValues();
                case "LX_GRUPO_CST":
                    return Beltaro.Federado.BM.Domains.LX_GRUPO_CST.GetValues();
                case "LX_INCIDENCIA":
                    return Beltaro.Federado.BM.Domains.LX_INCIDENCIA.GetValues();
                case "LX_INDICADOR_PRESENCA":
                    return Beltaro.Federado.BM.Domains.LX_INDICADOR_PRESENCA.GetValues();
                case "LX_NATUREZA_CONTA_REF":
                    return Beltaro.Federado.BM.Domains.LX_NATUREZA_CONTA_REF.GetValues();
                case "LX_REGIAO_CFOP":
                    return Beltaro.Federado.BM.Domains.LX_REGIAO_CFOP.GetValues();
                case "LX_SINAL":
                    return Beltaro.Federado.BM.Domains.LX_SINAL.GetValues();
                case "LX_SITUACAO_DEVOLUCAO":
                    return Beltaro.Federado.BM.Domains.LX_SITUACAO_DEVOLUCAO.GetValues();
                case "LX_TIPO_AGRUPADOR_REGRA":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_AGRUPADOR_REGRA.GetValues();
                case "LX_TIPO_APURACAO":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_APURACAO.GetValues();
                case "LX_TIPO_CARTAO":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_CARTAO.GetValues();
                case "LX_TIPO_CFOP":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_CFOP.GetValues();
                case "LX_TIPO_CLASSIF_FISCAL":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_CLASSIF_FISCAL.GetValues();
                case "LX_TIPO_NUMERACAO":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_NUMERACAO.GetValues();
                case "LX_TIPO_OPERACAO":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_OPERACAO.GetValues();
                case "LX_TIPO_RECEITA_DESPESA":
                    return Beltaro.Federado.BM.Domains.LX_TIPO_RECEITA_DESPESA.GetValues();
                // A new empty dictionary on each miss, so a caller may add to it without affecting
                // anyone else.
                default:
                    return new Dictionary<string, string>();
            }
        }
    }
}
