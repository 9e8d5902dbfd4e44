using System;
using System.Collections.Generic;

namespace Beltaro.Adm.LGPD.BV.Domains
{
    /// <summary>
    /// The value lists of this module's domains by name, as the sibling modules' DomainHelper gives them to the
    /// client: GetDomainValues (code, label), GetDomainsInfo ("domain#code#label" for a comma-separated list of
    /// names) and GetAllDomainsInfo.
    /// </summary>
    public class DomainHelper
    {
        static readonly string[] DomainNames = { "LX_TIPO_DADO_RECEBIDO", "LX_TIPO_SOLICITACAO", "LX_STATUS_SOLICITACAO", "LX_STATUS_TEMPORALIDADE", "LX_MODO_ACAO", "LX_TIPO", "TipoCampo" };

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
            Dictionary<string, string> dominio;
            switch (domainName)
            {
                case "LX_TIPO_DADO_RECEBIDO": dominio = LX_TIPO_DADO_RECEBIDO.GetValues(); break;
                case "LX_TIPO_SOLICITACAO": dominio = LX_TIPO_SOLICITACAO.GetValues(); break;
                case "LX_STATUS_SOLICITACAO": dominio = LX_STATUS_SOLICITACAO.GetValues(); break;
                case "LX_STATUS_TEMPORALIDADE": dominio = LX_STATUS_TEMPORALIDADE.GetValues(); break;
                case "LX_MODO_ACAO": dominio = LX_MODO_ACAO.GetValues(); break;
                case "LX_TIPO": dominio = LX_TIPO.GetValues(); break;
                case "TipoCampo": dominio = TipoCampo.GetValues(); break;
                default: dominio = new Dictionary<string, string>(); break;
            }
            return dominio;
        }
    }
}
