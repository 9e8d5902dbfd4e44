using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Loja.Cons01.BV.Domains
{
    /// <summary>
    /// The module's code lists by name, as the other modules' DomainHelper classes serve theirs: the lists its views
    /// name (LX_TIPO_ATENDIMENTO, LX_TIPO_ITEM, LX_STATUS_ATENDIMENTO).
    /// </summary>
    public class DomainHelper
    {
        /// <summary>"name#code#label" for each code of each named list (names separated by commas).</summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            var infos = new List<string>();
            foreach (var name in (domainNames ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (var value in GetDomainValues(name))
                    infos.Add(name + "#" + value.Key + "#" + value.Value.Replace("\"", "").Replace("'", ""));
            return infos.ToArray();
        }

        /// <summary>The codes and labels of the named list; empty for a name the module does not hold.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            switch (domainName)
            {
                case "LX_TIPO_ATENDIMENTO": return LX_TIPO_ATENDIMENTO.GetValues();
                case "LX_TIPO_ITEM": return LX_TIPO_ITEM.GetValues();
                case "LX_STATUS_ATENDIMENTO": return LX_STATUS_ATENDIMENTO.GetValues();
                default: return new Dictionary<string, string>();
            }
        }
    }
}
