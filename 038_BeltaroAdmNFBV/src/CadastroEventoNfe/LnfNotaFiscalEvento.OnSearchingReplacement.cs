/*
 * Builds the event screen's rows straight from LNF_NOTA_FISCAL_EVENTO: an optional Entity SQL
 * filter first, then one projection that copies the event's own columns and pulls the invoice's
 * data through the event's two nullable invoice keys. The result stays a deferred IQueryable, so
 * callers can keep composing on it and the database runs the whole thing as one query.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalEvento
    {
        /// <summary>
        /// The events that satisfy dynQuery (an expression over LNF_NOTA_FISCAL_EVENTO with its parameters; none
        /// when null), each with the invoice it refers to: the outgoing one when the event names it, else the
        /// incoming one (branch, third party, number, series, key and issue date come from that invoice).
        /// </summary>
        public static IQueryable<LnfNotaFiscalEvento> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Typed as IQueryable rather than the set's own type, so the filtered query can
            // replace the whole set in the same variable.
            IQueryable<LNF_NOTA_FISCAL_EVENTO> eventos = context.LNF_NOTA_FISCAL_EVENTO;
            // A null or empty dynQuery keeps every event; null parameters are passed as an empty
            // array, so the dynamic Where always gets an array.
            if (!string.IsNullOrEmpty(dynQuery))
                eventos = eventos.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());

            // Every invoice column tests ID_NOTA_FISCAL_SAIDA first. An event whose outgoing key
            // is null and whose incoming key is 7 gets TipoNota "Entrada", and its branch, number,
            // series, access key and issue date come from invoice 7, with the third party being
            // that invoice's issuer. With both keys null, TipoNota is null, the joined columns
            // come back null, and IdPfj falls to 0 through its int? cast and the ?? operator.
            return eventos.Select(e => new LnfNotaFiscalEvento
            {
                IdNotaFiscalEvento = e.ID_NOTA_FISCAL_EVENTO,
                IdNotaFiscalSaida = e.ID_NOTA_FISCAL_SAIDA,
                IdNotaFiscalEntrada = e.ID_NOTA_FISCAL_ENTRADA,
                IdTipoEvento = e.ID_TIPO_EVENTO ?? 0,
                DescricaoEvento = e.LNF_NOTA_FISCAL_TIPO_EVENTO.DESCRICAO_EVENTO,
                DataEmissaoEvento = e.DATA_EMISSAO,
                DataEvento = e.DATA_EVENTO,
                DataInativacao = e.DATA_INATIVACAO,
                Descricao = e.DESCRICAO,
                Inativo = e.INATIVO,
                LxStatusEvento = e.LX_STATUS_EVENTO,
                ProtocoloEvento = e.PROTOCOLO_EVENTO,
                // "Saída"/"Entrada": inferred labels of the invoice kind (the lookup shows the same).
                TipoNota = e.ID_NOTA_FISCAL_SAIDA != null ? "Saída" : (e.ID_NOTA_FISCAL_ENTRADA != null ? "Entrada" : null),
                CodigoFilial = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL : e.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL : e.LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.NOME_FILIAL,
                IdPfj = (e.ID_NOTA_FISCAL_SAIDA != null ? (int?)e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ : (int?)e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ) ?? 0,
                CodigoPfj = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ,
                RazaoSocialNomeCompleto = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO : e.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                NfDanfeChave = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE : e.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE,
                NumeroNota = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO : e.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                Serie = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.NF_SERIE : e.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                DataEmissaoNota = e.ID_NOTA_FISCAL_SAIDA != null ? e.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO : e.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO
            });
        }
    }
}
