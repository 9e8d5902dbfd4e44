// The domain lists of the purchase screens: the LX_ classes of this folder, then those of the operational model.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Beltaro.Operacional.Compra.BV.Domains
{
    public class DomainHelper
    {
        /// <summary>
        /// Example: "LX_STATUS_ARTIGO,LX_METODO_CALCULO" gives entries such as
        /// "LX_STATUS_ARTIGO#3#Aguardando Liberação"; quotes are stripped from labels, and an
        /// unknown name adds nothing.
        /// </summary>
        public static string[] GetDomainsInfo(string domainNames)
        {
            List<string> listaInfos = new List<string>();
            foreach (string strDM in (domainNames ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                foreach (KeyValuePair<string, string> kv in GetDomainValues(strDM))
                    listaInfos.Add(strDM + "#" + kv.Key + "#" + kv.Value.Replace("\"", "").Replace("\'", ""));
            return listaInfos.ToArray();
        }

        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            var name = (domainName ?? string.Empty).Trim();
            // Looks in this assembly and namespace first, then under
            // Beltaro.Operacional.BM.Domains in LX_TIPO_ITEM's assembly; the first match wins, so
            // a local class hides one of the same name there.
            Type domain = typeof(DomainHelper).Assembly.GetType(typeof(DomainHelper).Namespace + "." + name, false)
                ?? typeof(Beltaro.Operacional.BM.Domains.LX_TIPO_ITEM).Assembly.GetType("Beltaro.Operacional.BM.Domains." + name, false);
            MethodInfo getValues = domain == null ? null : domain.GetMethod("GetValues", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, Type.EmptyTypes, null);
            // A missing type, a missing parameterless static GetValues, or a result of another
            // type all give an empty dictionary.
            return getValues == null ? new Dictionary<string, string>() : (getValues.Invoke(null, null) as Dictionary<string, string> ?? new Dictionary<string, string>());
        }
    }
}
