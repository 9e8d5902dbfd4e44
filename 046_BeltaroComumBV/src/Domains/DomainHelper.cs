using Beltaro.Comum.BV;
using System.Collections.Generic;
using System;

namespace Beltaro.Comum.BV.Domains
{
    public class DomainHelper
    {
        /// <summary>
        /// Retorna as informações de domínios dos campos passados por parâmetro
        /// </summary>
        /// <param name="domainNames">nome dos campos de domínio desejados</param>
        /// <returns>Retorna um vetor contendo as informações dos campos</returns>
        public static string[] GetDomainsInfo(string domainNames)
        {
            // Entries keep the order of the names passed in, then the order each dictionary
            // yields; duplicate names in the list produce duplicate entries.
            List<string> vetLstDominios = new List<string>();

            // Empty segments are dropped, so "A,,B" and a trailing comma add nothing; a null
            // argument throws here. Names are not trimmed, so " A" is looked up as given.
            foreach (string dominio in domainNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> dic = GetDomainValues(dominio);

                if (dic.Count > 0)
                    foreach (KeyValuePair<string, string> item in dic)
                    {
                        // Each entry is "domain#key#value", e.g. "COR#1#Azul". Quotes are removed
                        // from the value only; a '#' inside a key or value is kept and would add
                        // an extra field.
                        vetLstDominios.Add(dominio + "#" + item.Key + "#" + item.Value.Replace("\"", "").Replace("'", ""));
                    }
            }

            return vetLstDominios.ToArray();
        }

        /// <summary>
        /// Retorna as informações de domínios dos campos passados por parâmetro
        /// </summary>
        /// <returns>Retorna um vetor contendo as informações dos campos</returns>
        public static Dictionary<string, Dictionary<string, string>> GetAllDomainsInfo()
        {
            // Always an empty dictionary, keyed by domain name.
            Dictionary<string, Dictionary<string, string>> vetLstDominios = new Dictionary<string, Dictionary<string, string>>();
            return vetLstDominios;

        }

        /// <summary>
        /// Retorna um dicionário chave-valor do domínio passado por parâmetro
        /// </summary>
        /// <param name="domainName">nome, em maiúsculo, do domínio desejado</param>
        /// <returns>dicionário com os itens disponíveis do domínio</returns>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            Dictionary<string, string> dicRetorno;
            var dominio = domainName;
            // The name is compared upper-cased, so lookups ignore case. With no cases listed,
            // every name falls to the default and gets an empty dictionary, never null.
            switch (dominio.ToUpper())
            {
                default:
                    dicRetorno = new Dictionary<string, string>();
                    break;
            }
            return dicRetorno;
        }
    }
}
