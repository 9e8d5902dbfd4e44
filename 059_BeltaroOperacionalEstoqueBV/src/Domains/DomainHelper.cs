using System;
using System.Collections.Generic;

namespace Beltaro.Operacional.Estoque.BV.Domains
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
                case "LX_FUNCAO_VENDEDOR": return LX_FUNCAO_VENDEDOR.GetValues();
                case "LX_NATUREZA_EXPORTACAO": return LX_NATUREZA_EXPORTACAO.GetValues();
                case "LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE": return LX_STATUS_PAF_ECF_ESTOQUE_CONTROLE.GetValues();
                case "LX_TIPO_ACEITE": return LX_TIPO_ACEITE.GetValues();
                case "LX_TIPO_COMISSAO": return LX_TIPO_COMISSAO.GetValues();
                case "LX_TIPO_DECLARACAO_EXPORTACAO": return LX_TIPO_DECLARACAO_EXPORTACAO.GetValues();
                case "LX_TIPO_NF_RELACAO": return LX_TIPO_NF_RELACAO.GetValues();
                case "LX_VERSAO_XML": return LX_VERSAO_XML.GetValues();
                case "LxImpostoCritica": return LxImpostoCritica.GetValues();
                case "dmvTipoRelacaoNF": return dmvTipoRelacaoNF.GetValues();
                case "dvmFiltrarSituacaoConferencia": return dvmFiltrarSituacaoConferencia.GetValues();
                case "dvmFiltrarSituacaoConferenciaPedido": return dvmFiltrarSituacaoConferenciaPedido.GetValues();
                default: return new Dictionary<string, string>();
            }
        }
    }
}
