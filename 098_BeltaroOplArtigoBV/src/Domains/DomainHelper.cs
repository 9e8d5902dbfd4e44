using System;
using System.Collections.Generic;
using System.Reflection;

namespace Beltaro.Opl.Artigo.BV.Domains
{
    /// <summary>
    /// The domain tables (LX_.../Dmv...) the screens ask for by name: this module's domain classes
    /// (Beltaro.Opl.Artigo.BV.Domains), else the operational model's (Beltaro.Operacional.BM.Domains),
    /// else Adm.Fin.Consulta's (Beltaro.Adm.Fin.Consulta.BV.Domains, e.g. LX_TIPO_CODIGO_BARRA), read through their GetValues().
    /// </summary>
    public class DomainHelper
    {
        /// <summary>"table#code#label" for each value of each comma-separated table name (quotes removed from labels).</summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> listaInfos = new List<string>();
            foreach (string strDM in (domainNames ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (KeyValuePair<string, string> kv in GetDomainValues(strDM))
                    listaInfos.Add(strDM + "#" + kv.Key + "#" + kv.Value.Replace("\"", "").Replace("\'", ""));
            return listaInfos.ToArray();
        }

        /// <summary>Codes and labels of the named domain table; empty for an unknown name.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            string name = (domainName ?? string.Empty).Trim();
            Type domain = typeof(DomainHelper).Assembly.GetType("Beltaro.Opl.Artigo.BV.Domains." + name, false)
                ?? typeof(Beltaro.Operacional.BM.Domains.LX_TABELA_ATRIBUTO).Assembly.GetType("Beltaro.Operacional.BM.Domains." + name, false)
                ?? typeof(Beltaro.Adm.Fin.Consulta.BV.Domains.LX_TIPO_CODIGO_BARRA).Assembly.GetType("Beltaro.Adm.Fin.Consulta.BV.Domains." + name, false);
            MethodInfo getValues = domain == null ? null : domain.GetMethod("GetValues", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            return getValues == null ? new Dictionary<string, string>() : (getValues.Invoke(null, null) as Dictionary<string, string> ?? new Dictionary<string, string>());
        }
    }
}
