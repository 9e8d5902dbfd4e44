using System;
using System.Collections.Generic;
using System.Reflection;

namespace Beltaro.Opl.Estoque.Consulta.BV.Domains
{
    /// <summary>The module's code lists by name, as the other modules' DomainHelper classes serve theirs.</summary>
    public class DomainHelper
    {
        /// <summary>"name#code#label" for each code of each named list (names separated by commas).</summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            var infos = new List<string>();
            foreach (var name in (domainNames ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (var value in GetDomainValues(name.Trim()))
                    infos.Add(name.Trim() + "#" + value.Key + "#" + value.Value.Replace("\"", "").Replace("'", ""));
            return infos.ToArray();
        }

        /// <summary>The codes and labels of the named list; empty for a name that neither the module nor the operational model holds.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            var name = (domainName ?? string.Empty).Trim();
            Type domain = typeof(DomainHelper).Assembly.GetType(typeof(DomainHelper).Namespace + "." + name, false)
                ?? typeof(Beltaro.Operacional.BM.Domains.LX_TIPO_ITEM).Assembly.GetType("Beltaro.Operacional.BM.Domains." + name, false);
            MethodInfo getValues = domain == null ? null : domain.GetMethod("GetValues", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            return getValues == null ? new Dictionary<string, string>() : (getValues.Invoke(null, null) as Dictionary<string, string> ?? new Dictionary<string, string>());
        }
    }
}
