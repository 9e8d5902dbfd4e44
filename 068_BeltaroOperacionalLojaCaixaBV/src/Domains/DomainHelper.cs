// The module's domain lists by name (missing from the first commit; the controllers' GetDomainsInfo/GetDomainValues call
// it). Written like the siblings (Beltaro.Operacional.CadastroBase.BV.Domains.DomainHelper); the lists are the classes
// of this namespace, each with a static GetValues() (its own or the model domain's it derives from).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Beltaro.Operacional.Loja.Caixa.BV.Domains
{
    public class DomainHelper
    {
        /// <summary>One line "list#code#description" per value of each list named in domainNames (comma separated).</summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> domainsInfo = new List<string>();
            foreach (string domainName in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                foreach (KeyValuePair<string, string> domainValue in GetDomainValues(domainName))
                    domainsInfo.Add(domainName + "#" + domainValue.Key + "#" + domainValue.Value.Replace("\"", "").Replace("'", ""));
            }
            return domainsInfo.ToArray();
        }

        /// <summary>The code-to-description pairs of the named list; empty when this module has no such list.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            var type = typeof(DomainHelper).Assembly.GetTypes().FirstOrDefault(t => t.Namespace == typeof(DomainHelper).Namespace && t.Name == domainName);
            var getValues = type?.GetMethod("GetValues", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            return getValues?.Invoke(null, null) as Dictionary<string, string> ?? new Dictionary<string, string>();
        }
    }
}
