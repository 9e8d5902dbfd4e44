using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Meta.BV.Domains
{
    /// <summary>The module's code lists by name, as the other modules' DomainHelper classes serve theirs; the first commit holds none of this module's lists.</summary>
    public class DomainHelper
    {
        /// <summary>"name#code#label" for each code of each named list (names separated by commas).</summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            var infos = new List<string>();
            foreach (var name in domainNames.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (var value in GetDomainValues(name))
                    infos.Add(name + "#" + value.Key + "#" + value.Value.Replace("\"", "").Replace("'", ""));
            return infos.ToArray();
        }

        /// <summary>The codes and labels of the named list; empty for a name the module does not hold.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            return new Dictionary<string, string>();
        }
    }
}
