/*
 * Reads, for consigned goods, the outgoing and incoming invoice items that
 * LNF_NOTA_FISCAL_ITEM_RELACIONADA ties together, and how much of each has already gone back the
 * other way. Both item searches share one shape. Null filter lists become empty lists, and the
 * fixed status conditions plus the optional number and date bounds build a single query. A
 * correlated subquery sums the related quantities per item, and the balance still to return is
 * worked out in memory after loading. The incoming search then narrows the loaded list again by
 * entity-search conditions, read by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.Repository
{
    /// <summary>
    /// The invoice searches of the consigned goods' returns (UseCase/SaidaConsignadoUseCase): items of the outgoing
    /// and incoming invoices of the related operations, the incoming invoices an outgoing one returns, and the
    /// quantities already returned symbolically. Like the other members, each clears the context after the call.
    /// </summary>
    public partial class NotaFiscalRepository
    {
        /// <summary>
        /// Items of the authorized outgoing invoices of the filter's operations (statuses to exclude, number and
        /// emission dates narrow it), with the quantity already returned on incoming invoices related to each item.
        /// </summary>
        public List<NotaFiscal> ObterNotasDeSaida(FiltroNotas fn)
        {
            try
            {
                // A null operations list becomes empty, and Contains on an empty list matches
                // nothing, so a filter with no operations returns no items rather than all of
                // them.
                var operacoes = fn.OperacoesRelacionadas ?? new List<int>();
                // A null exclusion list becomes empty and excludes nothing. If the list held the
                // authorized status itself, it would contradict the equality below and no item
                // would pass.
                var excluir = fn.StatusParaExcluir ?? new List<short?>();
                // The relation set is kept as a query and not loaded, so its use inside the
                // projection becomes a correlated subquery of the same SQL statement.
                var relacoes = DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA;

                // Fixed conditions: the invoice's operation is in the list, its status equals
                // LxNfAutorizada, and that status is not in the exclusion list.
                var query = DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(i =>
                    operacoes.Contains(i.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE)
                    && i.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == fn.LxNfAutorizada
                    && !excluir.Contains(i.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE));
                // Each optional bound adds one more Where. The emission dates are inclusive at
                // both ends (>= and <=), and a null bound leaves that side open.
                if (fn.NfNumero != null)
                    query = query.Where(i => i.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO == fn.NfNumero);
                if (fn.DataEmissaoInicial != null)
                    query = query.Where(i => i.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO >= fn.DataEmissaoInicial);
                if (fn.DataEmissaoFinal != null)
                    query = query.Where(i => i.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO <= fn.DataEmissaoFinal);

                // QtdeDevolvida sums QTDE_ITEM_RELACIONADA over the relations that name this item
                // as the related outgoing item and carry an incoming item. The cast to decimal?
                // makes an empty sum null, which ?? turns into 0. Example: relations of 2 and 3
                // give 5, and no relation gives 0. ToList runs inside the try, so the query
                // executes before the finally drops the context.
                var notas = query.Select(i => new NotaFiscal
                {
                    Id = i.ID_NOTA_FISCAL_ITEM_SAIDA,
                    IdNotaFiscal = i.ID_NOTA_FISCAL_SAIDA,
                    IdNotaFiscalItem = i.ID_NOTA_FISCAL_ITEM_SAIDA,
                    EntradaSaida = "Saída",
                    NfNumero = i.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO,
                    NfSerie = i.LNF_NOTA_FISCAL_SAIDA.NF_SERIE,
                    NfDanfeChave = i.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE,
                    DataEmissao = i.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO,
                    LxStatusNfe = i.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE ?? 0,
                    IndicaNotaPropria = true,
                    IdPfjEmissor = i.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_EMISSOR,
                    IdPfjDestinatario = i.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_DESTINATARIO,
                    CnpjCpfEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF,
                    CodigoPfjEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ,
                    RazaoSocialNomeCompletoEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                    NomeFantasiaApelidoEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO,
                    IdIndicadorFiscalPfjEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_INDICADOR_FISCAL_PFJ,
                    IdRegimeTributarioEmissor = i.LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_REGIME_TRIBUTARIO,
                    CnpjCpfDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF,
                    CodigoPfjDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ,
                    RazaoSocialNomeCompletoDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                    NomeFantasiaApelidoDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO,
                    IdIndicadorFiscalPfjDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ,
                    IdRegimeTributarioDestinatario = i.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_REGIME_TRIBUTARIO,
                    IdOperacaoFinalidade = i.ID_OPERACAO_FINALIDADE,
                    IdFinalidade = i.ID_FINALIDADE_ITEM,
                    IdItemFiscal = i.ID_ITEM_FISCAL,
                    ExIdItemFiscal = i.EX_ID_ITEM_FISCAL,
                    CodItemFiscal = i.COD_ITEM_FISCAL,
                    DescItemFiscal = i.DESC_ITEM_FISCAL,
                    Gtin = i.GTIN,
                    IdClassifFiscal = i.ID_CLASSIF_FISCAL,
                    IdOrigemMercadoria = i.ID_ORIGEM_MERCADORIA,
                    IdUnidadeMedida = i.ID_UNIDADE_MEDIDA,
                    QtdeItem = i.QTDE_ITEM,
                    ValorItemOriginal = i.VALOR_ITEM_ORIGINAL,
                    QtdeDevolvida = relacoes.Where(r => r.ID_NOTA_FISCAL_ITEM_SAIDA_RELACIONADA == i.ID_NOTA_FISCAL_ITEM_SAIDA && r.ID_NOTA_FISCAL_ITEM_ENTRADA != null)
                        .Select(r => (decimal?)r.QTDE_ITEM_RELACIONADA).Sum() ?? 0
                }).ToList();

                // Computed per item after loading. Example: QtdeItem 10 with 4 already returned
                // leaves 6 to return, and 10 returned of 10 leaves 0.
                notas.ForEach(n => n.SaldoARetornarFisico = n.QtdeItem - n.QtdeDevolvida);
                return notas;
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// Items of the incoming invoices of the filter's operations whose invoice is authorized or received and
        /// whose receiving is finished (statuses to exclude, number and emission dates narrow it), with the quantity
        /// already returned on outgoing invoices related to each item (physical) and its balance. The entity
        /// searches' conditions narrow the rows by "NotaFiscal" field names (equality on the given value).
        /// </summary>
        public List<NotaFiscal> ObterNotasDeEntrada(FiltroNotas fn, List<EntitySearch> entitySearchList = null)
        {
            try
            {
                // Same defaults as the outgoing search: no operations gives no items, and no
                // exclusions excludes nothing.
                var operacoes = fn.OperacoesRelacionadas ?? new List<int>();
                var excluir = fn.StatusParaExcluir ?? new List<short?>();
                var relacoes = DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA;

                // The invoice's operation id is nullable here, so it is tested for null before
                // .Value is read. The status may be either LxNfAutorizada or
                // LxNfRecebimentoEntrada, and receiving must equal LxRecebFinalizado.
                var query = DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(i =>
                    i.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE != null
                    && operacoes.Contains(i.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE.Value)
                    && (i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == fn.LxNfAutorizada || i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == fn.LxNfRecebimentoEntrada)
                    && i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == fn.LxRecebFinalizado
                    && !excluir.Contains(i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE));
                // Optional number and inclusive emission-date bounds, built the same way as in the
                // outgoing search.
                if (fn.NfNumero != null)
                    query = query.Where(i => i.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO == fn.NfNumero);
                if (fn.DataEmissaoInicial != null)
                    query = query.Where(i => i.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO >= fn.DataEmissaoInicial);
                if (fn.DataEmissaoFinal != null)
                    query = query.Where(i => i.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO <= fn.DataEmissaoFinal);

                // Nullable columns fall back to 0 for the emitter, operation, purpose, origin and
                // unit. The recipient falls back to the invoice's ID_FILIAL_PFJ when
                // ID_PFJ_DESTINATARIO is null. QtdeDevolvida here sums the relations where this is
                // the related incoming item and an outgoing item is set, the mirror of the
                // outgoing search.
                var notas = query.Select(i => new NotaFiscal
                {
                    Id = i.ID_NOTA_FISCAL_ITEM_ENTRADA,
                    IdNotaFiscal = i.ID_NOTA_FISCAL_ENTRADA,
                    IdNotaFiscalItem = i.ID_NOTA_FISCAL_ITEM_ENTRADA,
                    EntradaSaida = "Entrada",
                    NfNumero = i.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                    NfSerie = i.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                    NfDanfeChave = i.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE,
                    DataEmissao = i.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                    LxStatusNfe = i.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE ?? 0,
                    IndicaNotaPropria = i.LNF_NOTA_FISCAL_ENTRADA.INDICA_NF_PROPRIA,
                    VersaoNFeImportacaoNfRelacionada = i.LNF_NOTA_FISCAL_ENTRADA.VERSAO_NFE_IMPORTACAO,
                    IdPfjEmissor = i.LNF_NOTA_FISCAL_ENTRADA.ID_PFJ_EMISSOR ?? 0,
                    IdPfjDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.ID_PFJ_DESTINATARIO ?? i.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ,
                    CnpjCpfEmissor = i.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CNPJ_CPF,
                    CodigoPfjEmissor = i.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.CODIGO_PFJ,
                    RazaoSocialNomeCompletoEmissor = i.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO,
                    NomeFantasiaApelidoEmissor = i.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO,
                    IdIndicadorFiscalPfjEmissor = i.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_INDICADOR_FISCAL_PFJ,
                    IdRegimeTributarioEmissor = i.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_REGIME_TRIBUTARIO,
                    CnpjCpfDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CNPJ_CPF,
                    CodigoPfjDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.CODIGO_PFJ,
                    RazaoSocialNomeCompletoDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO,
                    NomeFantasiaApelidoDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO,
                    IdIndicadorFiscalPfjDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_INDICADOR_FISCAL_PFJ,
                    IdRegimeTributarioDestinatario = i.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_REGIME_TRIBUTARIO,
                    IdOperacaoFinalidade = i.ID_OPERACAO_FINALIDADE ?? 0,
                    IdFinalidade = i.ID_FINALIDADE_ITEM ?? 0,
                    IdItemFiscal = i.ID_ITEM_FISCAL,
                    ExIdItemFiscal = i.EX_ID_ITEM_FISCAL,
                    CodItemFiscal = i.COD_ITEM_FISCAL,
                    DescItemFiscal = i.DESC_ITEM_FISCAL,
                    Gtin = i.GTIN,
                    IdClassifFiscal = i.ID_CLASSIF_FISCAL,
                    IdOrigemMercadoria = i.ID_ORIGEM_MERCADORIA ?? 0,
                    IdUnidadeMedida = i.ID_UNIDADE_MEDIDA ?? 0,
                    QtdeItem = i.QTDE_ITEM,
                    ValorItemOriginal = i.VALOR_ITEM_ORIGINAL,
                    QtdeDevolvida = relacoes.Where(r => r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA == i.ID_NOTA_FISCAL_ITEM_ENTRADA && r.ID_NOTA_FISCAL_ITEM_SAIDA != null)
                        .Select(r => (decimal?)r.QTDE_ITEM_RELACIONADA).Sum() ?? 0
                }).ToList();

                // The unit value is divided once read: SQLite divides whole-number decimals as integers.
                notas.ForEach(n => { n.SaldoARetornarFisico = n.QtdeItem - n.QtdeDevolvida; n.ValorItemOriginal /= n.QtdeItem; });

                // The searches' conditions name NotaFiscal fields ("Field" or "X.Field"); each keeps the rows whose
                // field reads as the condition's value.
                var condicoes = (entitySearchList ?? new List<EntitySearch>()).Where(e => e != null).SelectMany(e => e.GetConditions());
                // Conditions apply one after another, each to the list left by the one before, so
                // together they act as an AND. With no searches, the list is returned as loaded.
                foreach (var condicao in condicoes)
                {
                    // Only the text after the last dot names the property, so "X.IdFinalidade" and
                    // "IdFinalidade" both reach NotaFiscal.IdFinalidade. GetProperty is
                    // case-sensitive, so a name that differs in case or names no public property
                    // yields null.
                    var propriedade = string.IsNullOrEmpty(condicao.Field) ? null : typeof(NotaFiscal).GetProperty(condicao.Field.Split('.').Last());
                    // A condition with an unknown field or a null value is skipped, and the rows
                    // stay as they are.
                    if (propriedade == null || condicao.Value == null)
                        continue;
                    // Both sides are compared as text from Convert.ToString. A condition value of
                    // 5 matches an IdFinalidade of 5 whatever their numeric types. A property
                    // holding null becomes empty text, so that row matches only an empty value.
                    var valor = Convert.ToString(condicao.Value);
                    // This filtering runs in memory on the loaded list, not in SQL, and each pass
                    // builds a new list.
                    notas = notas.Where(n => Convert.ToString(propriedade.GetValue(n)) == valor).ToList();
                }

                return notas;
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// The incoming invoice items that an outgoing invoice returns: the items its items are related to.
        /// </summary>
        public List<NotaFiscal> ObterNotasDeOrigemDaSaida(long idNotaSaida)
        {
            try
            {
                // Returns one row per relation. An incoming item related twice to this outgoing
                // invoice appears twice, each with Id set to the relation's id and QtdeDevolvida
                // set to that relation's quantity alone, while QtdeItem is the incoming item's
                // full quantity. CnpjCpfEmissor is read from the invoice's own CNPJ_EMISSOR
                // column, not from the emitter party as in ObterNotasDeEntrada.
                return DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                    .Where(r => r.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA == idNotaSaida && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null)
                    .Select(r => new NotaFiscal
                    {
                        Id = r.ID_NOTA_FISCAL_ITEM_RELACIONADA,
                        IdNotaFiscal = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA,
                        IdNotaFiscalItem = r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA.Value,
                        EntradaSaida = "Entrada",
                        NfNumero = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO,
                        NfSerie = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE,
                        NfDanfeChave = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE,
                        DataEmissao = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO,
                        LxStatusNfe = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE ?? 0,
                        IdPfjEmissor = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.ID_PFJ_EMISSOR ?? 0,
                        CnpjCpfEmissor = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR,
                        ExIdItemFiscal = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.EX_ID_ITEM_FISCAL,
                        CodItemFiscal = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.COD_ITEM_FISCAL,
                        DescItemFiscal = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.DESC_ITEM_FISCAL,
                        ExIdSku = r.EX_ID_SKU,
                        QtdeItem = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.QTDE_ITEM,
                        QtdeDevolvida = r.QTDE_ITEM_RELACIONADA
                    }).ToList();
            }
            finally
            {
                DbContext = null;
            }
        }

        /// <summary>
        /// Symbolic returns already issued: for each outgoing invoice of the filter's operation, branch(es) and
        /// recipient(s) in the outgoing status, each incoming invoice item it is related to (in the incoming and
        /// receiving statuses), with the related, outgoing and original quantities.
        /// </summary>
        public List<NotasSimbolicas> ConsultarTotaisNotasSimbolicas(FiltroNotasSimbolicas fns)
        {
            try
            {
                // A null list falls back to a list holding the single id, so the filter can use
                // either shape. A non-null empty list matches no branch and returns nothing.
                var filiais = fns.IdsFilialPfj ?? new List<int> { fns.IdFilialPfj };
                // Recipients use the same fallback: a null list becomes the single
                // IdPfjDestinatario.
                var destinatarios = fns.IdsPfjDestinatario ?? new List<int> { fns.IdPfjDestinatario };

                // Both ends of each relation must exist, and each end must meet its own status.
                // The result has one row per relation with quantities not summed, so any totals
                // are left to the caller.
                return DbContext.LNF_NOTA_FISCAL_ITEM_RELACIONADA
                    .Where(r => r.ID_NOTA_FISCAL_ITEM_SAIDA != null && r.ID_NOTA_FISCAL_ITEM_ENTRADA_RELACIONADA != null
                        && r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == fns.IdOperacaoFinalidade
                        && r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE == fns.LxStatusNfeSaida
                        && filiais.Contains(r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ)
                        && destinatarios.Contains(r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.ID_PFJ_DESTINATARIO)
                        && r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE == fns.LxStatusNfeEntrada
                        && r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO == fns.LxStatusRecebimento)
                    .Select(r => new NotasSimbolicas
                    {
                        IdNotaFiscalEntrada = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.ID_NOTA_FISCAL_ENTRADA,
                        IdNotaFiscalSaida = r.LNF_NOTA_FISCAL_ITEM_SAIDA.ID_NOTA_FISCAL_SAIDA,
                        NfNumero = r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO,
                        NfDanfeChave = r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE,
                        LxStatusNfe = r.LNF_NOTA_FISCAL_ITEM_SAIDA.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE ?? 0,
                        ExIdItemFiscal = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.EX_ID_ITEM_FISCAL,
                        QtdeItemRelacionada = r.QTDE_ITEM_RELACIONADA,
                        QtdeItemSaida = r.LNF_NOTA_FISCAL_ITEM_SAIDA.QTDE_ITEM,
                        QtdeOriginal = r.LNF_NOTA_FISCAL_ITEM_ENTRADA1.QTDE_ITEM
                    }).ToList();
            }
            finally
            {
                DbContext = null;
            }
        }
    }
}
