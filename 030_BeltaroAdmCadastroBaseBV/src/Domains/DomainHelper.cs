using System;
using System.Collections.Generic;
using System.Reflection;

namespace Beltaro.Adm.CadastroBase.BV.Domains
{
    /// <summary>
    /// The value lists of this module's domains by name, as the sibling modules' DomainHelper gives them to the
    /// client: GetDomainValues (code, label), GetDomainsInfo ("domain#code#label" for a comma-separated list of
    /// names) and GetAllDomainsInfo.
    /// </summary>
    public class DomainHelper
    {
        static readonly string[] DomainNames = { "LX_SINAL", "LX_COLUNA", "LX_CREDITO_DEBITO_CONTABIL", "LX_NATUREZA_CONTA_REF", "LX_CTB_INSTITUICAO_RESPONSAVEL", "LX_TIPO_ATENDIMENTO_INTEGRACAO", "LX_CLASSIFICACAO_REGRA_IMPOSTO", "LX_SITUACAO_REGRA", "LX_TIPO_OPERACAO", "LX_FATOR_STK_MOV", "LX_FINALIDADE_EMISSAO_NF", "LX_INCIDENCIA", "LX_INDICADOR_PRESENCA" };

        /// <summary>"domain#code#label" for every value of the named domains (quotes removed from the labels); unknown names add nothing.</summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> listaInfos = new List<string>();
            foreach (string strDM in (domainNames ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                foreach (KeyValuePair<string, string> kv in GetDomainValues(strDM))
                    listaInfos.Add(strDM + "#" + kv.Key + "#" + kv.Value.Replace("\"", "").Replace("\'", ""));
            }
            return listaInfos.ToArray();
        }

        /// <summary>Every domain of the module that has values, by name.</summary>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            Dictionary<string, Dictionary<string, string>> dmvs = new Dictionary<string, Dictionary<string, string>>();
            foreach (var name in DomainNames)
            {
                Dictionary<string, string> dominio = GetDomainValues(name);
                if (dominio.Count > 0) dmvs.Add(name, dominio);
            }
            return dmvs;
        }

        /// <summary>Code and label of each value of the domain; an unknown name gives an empty dictionary.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            Type domain = typeof(DomainHelper).Assembly.GetType(typeof(DomainHelper).Namespace + "." + (domainName ?? string.Empty).Trim(), false);
            MethodInfo getValues = domain == null ? null : domain.GetMethod("GetValues", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            return getValues == null ? new Dictionary<string, string>() : (getValues.Invoke(null, null) as Dictionary<string, string> ?? new Dictionary<string, string>());
        }
    }
}
