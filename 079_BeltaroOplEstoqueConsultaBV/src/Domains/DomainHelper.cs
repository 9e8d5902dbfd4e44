using System;
using System.Collections.Generic;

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

        /// <summary>The codes and labels of the named list; empty for a name the module does not hold.</summary>
        public static Dictionary<string, string> GetDomainValues(string domainName)
        {
            switch (domainName)
            {
                case "LX_FATOR_STK_MOV": return LX_FATOR_STK_MOV.GetValues();
                case "LX_NOME_RELATORIO": return LX_NOME_RELATORIO.GetValues();
                case "LX_STATUS_ROMANEIO": return LX_STATUS_ROMANEIO.GetValues();
                case "LX_STATUS_SALDO_ITEM_APROVACAO": return LX_STATUS_SALDO_ITEM_APROVACAO.GetValues();
                case "LX_STATUS_SALDO_LOTE": return LX_STATUS_SALDO_LOTE.GetValues();
                case "LX_TIPO_OPERACAO": return LX_TIPO_OPERACAO.GetValues();
                case "dmvTipoCusto": return dmvTipoCusto.GetValues();
                default: return new Dictionary<string, string>();
            }
        }
    }
}
