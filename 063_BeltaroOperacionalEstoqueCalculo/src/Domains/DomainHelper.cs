using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.Calculo.BV.Domains
{
    /// <summary>The module's code lists by name, as the other modules' DomainHelper classes serve theirs.</summary>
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
            switch (domainName)
            {
                case "dmStatusProcessoCalculaEstoque": return dmStatusProcessoCalculaEstoque.GetValues();
                case "LX_FATOR_STK_MOV": return LX_FATOR_STK_MOV.GetValues();
                default: return new Dictionary<string, string>();
            }
        }
    }
}
