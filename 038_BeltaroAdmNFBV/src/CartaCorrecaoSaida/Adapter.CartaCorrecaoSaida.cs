/*
 * Replaces a caller's query over correction-letter rows with a reshaped in-memory list.
 * OnSearching turns the search criteria into a dynamic where clause and reads the matching
 * LNF_NOTA_FISCAL_CC rows to learn which incoming and outgoing invoice ids are involved. It then
 * runs the caller's own query, narrowed to those ids and to an invoice status of Autorizado. Rows
 * whose letter status is Autorizada or Rejeitada are collapsed per invoice into the one with the
 * latest event date, and that row carries every such letter's correction text joined together.
 * Rows in any other letter status pass through one by one. The two private enums supply the
 * numeric codes used in both comparisons and in the Portuguese status labels set on each output
 * row.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Entity;
using Beltaro.Administrativo.BM;
using Beltaro.Ensemble.Component;
using System.Data.Entity.Core.Objects;
using Beltaro.Documento.BM;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class LnfNotaFiscalCc
    {
        /// <summary>
        /// Byte codes compared against LxStatusCc. Autorizada and Rejeitada are the two statuses
        /// the search treats as final and groups per invoice. Every other code is listed row by
        /// row.
        /// </summary>
        private enum StatusCartaCorrecao : byte
        {
            /// <summary>
            /// The label chains map each of these six values to a Portuguese label. A stored
            /// LxStatusCc outside 1 to 6 gets an empty label, and since it is neither Autorizada
            /// nor Rejeitada, that row is still listed individually.
            /// </summary>
            Cadastrada = 1,
            EmProcessamento = 2,
            /// <summary>
            /// Together with Rejeitada, this is the status whose rows are reduced to one per
            /// invoice, at the latest DataEvento.
            /// </summary>
            Autorizada = 3,
            /// <summary>
            /// Grouped together with Autorizada. A rejected letter's text is joined into the same
            /// combined Correcao as the authorized ones.
            /// </summary>
            Rejeitada = 4,
            ProblemaNoEnvio = 5,
            /// <summary>
            /// Not final in this search, so a replaced letter is shown as its own row with its own
            /// correction text.
            /// </summary>
            Substituida = 6
        }

        /// <summary>
        /// Short codes compared against LxStatusNfe. Only Autorizado takes part in filtering; the
        /// other values appear only in the label chain for LxStatusNfeName.
        /// </summary>
        private enum StatusNotaEletronica : short
        {
            /// <summary>
            /// Values run from 1 to 16 without gaps. A code outside that range yields an empty
            /// LxStatusNfeName.
            /// </summary>
            SolicitarXml = 1,
            ErroSolicitaXml = 2,
            SolicitandoXml = 3,
            PendenteDeAutorizacao = 4,
            Autorizando = 5,
            PendenteDeConsulta = 6,
            Consultando = 7,
            /// <summary>
            /// Every branch that builds dts keeps only rows whose LxStatusNfe equals this value. As
            /// a result, the LxStatusNfeName chain resolves to "Autorizado" for each row the search
            /// outputs.
            /// </summary>
            Autorizado = 8,
            ErroNaComunicacao = 9,
            ErroSefaz = 10,
            Cancelado = 11,
            Inutilizado = 12,
            Denegado = 13,
            AguardandoInformacoes = 14,
            RecebimentoNfeEntrada = 15,
            NaoEletronica = 16
        }

        /// <summary>
        /// On entry, searchDefinition is the caller's query over the full row shape, including
        /// addresses, keys and XML. It is executed here by ToList. On return it is replaced by a
        /// queryable over the freshly built rows. A null searchList means no criteria, so the table
        /// read is unfiltered.
        /// </summary>
        public static void OnSearching(ref IQueryable<LnfNotaFiscalCc> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            // Stays empty if searchList is null or if the criteria produce no expression. The
            // check below then turns it into "true".
            string whereExpression = string.Empty;
            // Holds the named values that the where string refers to. It is passed to the query as
            // an array in the same call.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Accumulates the output rows. If no letter qualifies, it stays empty and the caller
            // receives an empty query.
            List<LnfNotaFiscalCc> lstView = new List<LnfNotaFiscalCc>();


            if (searchList != null)
            {
                // The criteria are passed to ReplaceFieldToFilterDataKey together with the
                // LnfNotaFiscalCc type. The list it returns, not searchList itself, is what
                // becomes the where string.
                List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LnfNotaFiscalCc), true);
                // Fills whereExpression through ref and adds to the parameters list it is handed.
                // Both are consumed together by the Where call below.
                newList.GetEntityQueryExpression(ref whereExpression, parameters);
            }

            // "true" makes the dynamic Where accept every row. A missing or empty search therefore
            // reads every correction letter in the table.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";

            // A new context is created on each call. The letter rows read through it are projected
            // and materialized before any further work begins.
            var db = new BeltaroAdministrativo();

            // The where clause is a string parsed at run time. A field name or parameter that does
            // not fit the LNF_NOTA_FISCAL_CC entity shows up only when the query executes, not at
            // compile time.
            var qry = db.LNF_NOTA_FISCAL_CC.Where(whereExpression, parameters.ToArray());
            // Only five columns are projected. They supply the invoice ids used for narrowing,
            // plus the status, date and text used later to build the joined Correcao. All other
            // output fields come from the caller's rows in dts.
            var lst = qry.Select(entity => new LnfNotaFiscalCc
            {
                IdNotaFiscalEntrada = entity.ID_NOTA_FISCAL_ENTRADA,
                IdNotaFiscalSaida = entity.ID_NOTA_FISCAL_SAIDA,
                Correcao = entity.CORRECAO,
                DataEvento = entity.DATA_EVENTO,
                LxStatusCc = entity.LX_STATUS_CC
            }).ToList();

            // ToList never returns null, so the count decides. When no letter matches the
            // criteria, this whole block is skipped and searchDefinition ends up empty.
            if (lst != null && lst.Count() > 0)
            {
                // Only non-null incoming ids are kept. Duplicates are left in, which does no harm
                // because the list is used only for Contains.
                var idsNotaEntrada = lst.Where(w => w.IdNotaFiscalEntrada.HasValue).Select(s => s.IdNotaFiscalEntrada).ToList();
                // Same rule for outgoing ids. A row with both ids set contributes to both lists.
                var idsNotaSaida = lst.Where(w => w.IdNotaFiscalSaida.HasValue).Select(s => s.IdNotaFiscalSaida).ToList();
                // Will hold the caller's rows, narrowed by invoice status and by the ids found
                // above.
                List<LnfNotaFiscalCc> dts = new List<LnfNotaFiscalCc>();
                // Four cases, chosen by which id lists are empty. For example, if lst has one row
                // with only entrada 5 and another with only saida 9, both lists are non-empty. The
                // third branch then keeps caller rows whose saida is 9 or whose entrada is 5,
                // provided their invoice status is Autorizado.
                if (idsNotaEntrada != null && idsNotaEntrada.Count() > 0 && idsNotaSaida.Count() == 0)
                {
                    // Only incoming ids were found, so a caller row must match one of them. Rows
                    // that have only an outgoing id are excluded here.
                    dts = searchDefinition.Where(f => f.LxStatusNfe == (short)StatusNotaEletronica.Autorizado && idsNotaEntrada.Contains(f.IdNotaFiscalEntrada)).ToList();
                }

                else if (idsNotaSaida != null && idsNotaSaida.Count() > 0 && idsNotaEntrada.Count() == 0)
                {
                    // Only outgoing ids were found, so narrowing is by IdNotaFiscalSaida alone.
                    dts = searchDefinition.Where(f => f.LxStatusNfe == (short)StatusNotaEletronica.Autorizado && idsNotaSaida.Contains(f.IdNotaFiscalSaida)).ToList();
                }

                else if (idsNotaEntrada != null && idsNotaEntrada.Count() > 0 && idsNotaSaida != null && idsNotaSaida.Count() > 0)
                {
                    // Matching either id list is enough. A row tied to an outgoing invoice in the
                    // list is kept even if its incoming id is absent from the incoming list.
                    dts = searchDefinition.Where(f => f.LxStatusNfe == (short)StatusNotaEletronica.Autorizado && (idsNotaSaida.Contains(f.IdNotaFiscalSaida) || idsNotaEntrada.Contains(f.IdNotaFiscalEntrada))).ToList();
                }

                else
                {
                    // Reached only when every row in lst has both ids null. In that case only the
                    // Autorizado status filter applies, and every authorized row of the caller's
                    // query passes.
                    dts = searchDefinition.Where(f => f.LxStatusNfe == (short)StatusNotaEletronica.Autorizado).ToList();
                }

                // dts comes from ToList, so an empty result is the only way to skip the loop. That
                // leaves lstView empty.
                if (dts != null && dts.Count() > 0)
                {
                    // Each caller row yields at most one output row. Its values are copied field
                    // by field into a new object rather than reused.
                    foreach (var nCC in dts)
                    {
                        // A row with an outgoing invoice is grouped by that id. Otherwise it is
                        // grouped by its incoming id, even when that id is also null.
                        if (nCC.IdNotaFiscalSaida != null)
                        {
                            // A letter that is authorized or rejected is listed only if its event
                            // date equals the latest event date among the final rows in dts for the same
                            // outgoing invoice. This collapses a note's final letters into one
                            // row. If two final letters share that latest date, both are added,
                            // and each carries the same joined text.
                            if ((dts.Where(j => j.IdNotaFiscalSaida == nCC.IdNotaFiscalSaida && (j.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || j.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada)).Max(f => f.DataEvento) == nCC.DataEvento) && (nCC.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || nCC.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada))
                            {

                                // Correcao is built from lst, not dts. All Autorizada or Rejeitada
                                // texts in lst for this outgoing invoice are joined with ". " in
                                // the order lst holds them. For example, texts "A" and "B" give
                                // "A. B". The Count check guards Aggregate, which throws on an
                                // empty sequence without a seed; in that case the row keeps its
                                // own text. IdNotaFiscalEntrada is cleared. CodigoPfjDestinatario
                                // is read from CodigoPfjDestinatarioNF, and
                                // CodigoPfjDestinatarioNF is not set in this branch.
                                lstView.Add(new LnfNotaFiscalCc
                                {
                                    Correcao = lst.Where(f => f.IdNotaFiscalSaida == nCC.IdNotaFiscalSaida).Where((j => j.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || j.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada)).Count() > 0 ? lst.Where(f => f.IdNotaFiscalSaida == nCC.IdNotaFiscalSaida).Where((j => j.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || j.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada)).Select(l => l.Correcao).Aggregate((current, next) => current + ". " + next) : nCC.Correcao,
                                    Bairro = nCC.Bairro,
                                    BairroDestinatario = nCC.BairroDestinatario,
                                    Cep = nCC.Cep,
                                    CepDestinatario = nCC.CepDestinatario,
                                    CnpjCpf = nCC.CnpjCpf,
                                    CnpjCpfDestinatario = nCC.CnpjCpfDestinatario,
                                    CodigoPfj = nCC.CodigoPfj,
                                    CodigoPfjDestinatario = nCC.CodigoPfjDestinatarioNF,
                                    Complemento = nCC.Complemento,
                                    ComplementoDestinatario = nCC.ComplementoDestinatario,
                                    DataEmissao = nCC.DataEmissao,
                                    DataEvento = nCC.DataEvento,
                                    DescMunicipio = nCC.DescMunicipio,
                                    EmailDestinatario = nCC.EmailDestinatario,
                                    Emissao = nCC.Emissao,
                                    IdNotaFiscalCc = nCC.IdNotaFiscalCc,
                                    IdNotaFiscalEntrada = null,
                                    IdNotaFiscalSaida = nCC.IdNotaFiscalSaida,
                                    IdPfj = nCC.IdPfj,
                                    InscrEstadualDestinatario = nCC.InscrEstadualDestinatario,
                                    ItemEvento = nCC.ItemEvento,
                                    Logradouro = nCC.Logradouro,
                                    LogradouroDestinatario = nCC.LogradouroDestinatario,
                                    LxStatusCc = nCC.LxStatusCc,
                                    LxStatusCcName = nCC.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada ? "Autorizada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Cadastrada ? "Cadastrada" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.EmProcessamento ? "Em Processamento" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.ProblemaNoEnvio ? "Problema no Envio" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada ? "Rejeitada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Substituida ? "Substituída" : "",
                                    LxStatusNfe = nCC.LxStatusNfe,
                                    LxStatusNfeName = nCC.LxStatusNfe == (short)StatusNotaEletronica.AguardandoInformacoes ? "Aguardando Informações" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizado ? "Autorizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizando ? "Autorizando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Cancelado ? "Cancelado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Consultando ? "Consultando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Denegado ? "Denegado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroNaComunicacao ? "Erro na Comunicação com o MID-e" : nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSefaz ? "Erro da SEFAZ" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSolicitaXml ? "Erro na Solicitação do XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Inutilizado ? "Inutilizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.NaoEletronica ? "NF não Eletrônica" : nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeAutorizacao ? "Pendente de Autorização" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeConsulta ? "Pendente de Consulta" : nCC.LxStatusNfe == (short)StatusNotaEletronica.RecebimentoNfeEntrada ? "Recebimento de NF-e de Entrada" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitandoXml ? "Solicitando XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitarXml ? "Solicitar XML" : "",
                                    LxTipoLogradouro = nCC.LxTipoLogradouro,
                                    LxTipoLogradouroDestinatario = nCC.LxTipoLogradouroDestinatario,
                                    Municipio = nCC.Municipio,
                                    MensagemErro = nCC.MensagemErro,
                                    NfDanfeChave = nCC.NfDanfeChave,
                                    MunicipioDestinatario = nCC.MunicipioDestinatario,
                                    NfNumero = nCC.NfNumero,
                                    NfSerie = nCC.NfSerie,
                                    NomeFantasiaApelido = nCC.NomeFantasiaApelido,
                                    NomeFantasiaApelidoDestinatario = nCC.NomeFantasiaApelidoDestinatario,
                                    Numero = nCC.Numero,
                                    NumeroDestinatario = nCC.NumeroDestinatario,
                                    PaisDestinatario = nCC.PaisDestinatario,
                                    ProtocoloEvento = nCC.ProtocoloEvento,
                                    RazaoSocialNomeCompleto = nCC.RazaoSocialNomeCompleto,
                                    RazaoSocialNomeCompletoDestinatario = nCC.RazaoSocialNomeCompletoDestinatario,
                                    SiglaUf = nCC.SiglaUf,
                                    TemporaryIdNotaFiscalCc = nCC.TemporaryIdNotaFiscalCc,
                                    TipoNF = nCC.TipoNF,
                                    Uf = nCC.Uf,
                                    UfDestinatario = nCC.UfDestinatario,
                                    XmlGerado = nCC.XmlGerado,
                                    XmlDistribuicao = nCC.XmlDistribuicao,
                                    CnpjCpfDestinatarioNF = nCC.CnpjCpfDestinatario,
                                    NomeFantasiaApelidoDestinatarioNF = nCC.NomeFantasiaApelidoDestinatario,
                                    RazaoSocialNomeCompletoDestinatarioNF = nCC.RazaoSocialNomeCompletoDestinatario,
                                    IndicaA3 = nCC.IndicaA3
                                });
                            }
                            else if (nCC.LxStatusCc != (byte)StatusCartaCorrecao.Autorizada && nCC.LxStatusCc != (byte)StatusCartaCorrecao.Rejeitada)
                            {

                                // Letters in any non-final status are listed one row each with
                                // their own text. A final letter that is not at the latest date
                                // matches neither branch and is dropped. For example, with status
                                // 3 on day 1, status 4 on day 2 and status 1 on day 3, the output
                                // is the day-2 row, carrying the joined text of both final
                                // letters, plus the day-3 row.
                                lstView.Add(new LnfNotaFiscalCc
                                {
                                    Correcao = nCC.Correcao,
                                    Bairro = nCC.Bairro,
                                    BairroDestinatario = nCC.BairroDestinatario,
                                    Cep = nCC.Cep,
                                    CepDestinatario = nCC.CepDestinatario,
                                    CnpjCpf = nCC.CnpjCpf,
                                    CnpjCpfDestinatario = nCC.CnpjCpfDestinatario,
                                    CodigoPfj = nCC.CodigoPfj,
                                    CodigoPfjDestinatario = nCC.CodigoPfjDestinatarioNF,
                                    Complemento = nCC.Complemento,
                                    ComplementoDestinatario = nCC.ComplementoDestinatario,
                                    DataEmissao = nCC.DataEmissao,
                                    DataEvento = nCC.DataEvento,
                                    DescMunicipio = nCC.DescMunicipio,
                                    EmailDestinatario = nCC.EmailDestinatario,
                                    Emissao = nCC.Emissao,
                                    IdNotaFiscalCc = nCC.IdNotaFiscalCc,
                                    IdNotaFiscalEntrada = null,
                                    IdNotaFiscalSaida = nCC.IdNotaFiscalSaida,
                                    IdPfj = nCC.IdPfj,
                                    InscrEstadualDestinatario = nCC.InscrEstadualDestinatario,
                                    ItemEvento = nCC.ItemEvento,
                                    Logradouro = nCC.Logradouro,
                                    LogradouroDestinatario = nCC.LogradouroDestinatario,
                                    LxStatusCc = nCC.LxStatusCc,
                                    LxStatusCcName = nCC.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada ? "Autorizada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Cadastrada ? "Cadastrada" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.EmProcessamento ? "Em Processamento" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.ProblemaNoEnvio ? "Problema no Envio" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada ? "Rejeitada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Substituida ? "Substituída" : "",
                                    LxStatusNfe = nCC.LxStatusNfe,
                                    LxStatusNfeName = nCC.LxStatusNfe == (short)StatusNotaEletronica.AguardandoInformacoes ? "Aguardando Informações" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizado ? "Autorizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizando ? "Autorizando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Cancelado ? "Cancelado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Consultando ? "Consultando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Denegado ? "Denegado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroNaComunicacao ? "Erro na Comunicação com o MID-e" : nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSefaz ? "Erro da SEFAZ" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSolicitaXml ? "Erro na Solicitação do XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Inutilizado ? "Inutilizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.NaoEletronica ? "NF não Eletrônica" : nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeAutorizacao ? "Pendente de Autorização" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeConsulta ? "Pendente de Consulta" : nCC.LxStatusNfe == (short)StatusNotaEletronica.RecebimentoNfeEntrada ? "Recebimento de NF-e de Entrada" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitandoXml ? "Solicitando XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitarXml ? "Solicitar XML" : "",
                                    LxTipoLogradouro = nCC.LxTipoLogradouro,
                                    LxTipoLogradouroDestinatario = nCC.LxTipoLogradouroDestinatario,
                                    Municipio = nCC.Municipio,
                                    MensagemErro = nCC.MensagemErro,
                                    NfDanfeChave = nCC.NfDanfeChave,
                                    MunicipioDestinatario = nCC.MunicipioDestinatario,
                                    NfNumero = nCC.NfNumero,
                                    NfSerie = nCC.NfSerie,
                                    NomeFantasiaApelido = nCC.NomeFantasiaApelido,
                                    NomeFantasiaApelidoDestinatario = nCC.NomeFantasiaApelidoDestinatario,
                                    Numero = nCC.Numero,
                                    NumeroDestinatario = nCC.NumeroDestinatario,
                                    PaisDestinatario = nCC.PaisDestinatario,
                                    ProtocoloEvento = nCC.ProtocoloEvento,
                                    RazaoSocialNomeCompleto = nCC.RazaoSocialNomeCompleto,
                                    RazaoSocialNomeCompletoDestinatario = nCC.RazaoSocialNomeCompletoDestinatario,
                                    SiglaUf = nCC.SiglaUf,
                                    TemporaryIdNotaFiscalCc = nCC.TemporaryIdNotaFiscalCc,
                                    TipoNF = nCC.TipoNF,
                                    Uf = nCC.Uf,
                                    UfDestinatario = nCC.UfDestinatario,
                                    XmlGerado = nCC.XmlGerado,
                                    XmlDistribuicao = nCC.XmlDistribuicao,
                                    CodigoPfjDestinatarioNF = nCC.CodigoPfjDestinatario,
                                    CnpjCpfDestinatarioNF = nCC.CnpjCpfDestinatario,
                                    NomeFantasiaApelidoDestinatarioNF = nCC.NomeFantasiaApelidoDestinatario,
                                    RazaoSocialNomeCompletoDestinatarioNF = nCC.RazaoSocialNomeCompletoDestinatario,
                                    IndicaA3 = nCC.IndicaA3
                                });
                            }

                        }

                        else
                        {
                            // Mirrors the outgoing-invoice test, keyed on IdNotaFiscalEntrada.
                            // Only the final letter or letters at the latest DataEvento among this
                            // incoming invoice's final rows in dts pass.
                            if ((dts.Where(j => j.IdNotaFiscalEntrada == nCC.IdNotaFiscalEntrada && (j.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || j.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada)).Max(f => f.DataEvento) == nCC.DataEvento) && (nCC.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || nCC.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada))
                            {
                                // The joined text again comes from lst, matched by
                                // IdNotaFiscalEntrada. IdNotaFiscalSaida is cleared. In this
                                // branch, CnpjCpfDestinatario is read from CnpjCpfDestinatarioNF
                                // and CodigoPfjDestinatario from its plain field. The NF-suffixed
                                // outputs then receive the plain destination fields.
                                lstView.Add(new LnfNotaFiscalCc
                                {
                                    Correcao = lst.Where(f => f.IdNotaFiscalEntrada == nCC.IdNotaFiscalEntrada).Where((j => j.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || j.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada)).Count() > 0 ? lst.Where(f => f.IdNotaFiscalEntrada == nCC.IdNotaFiscalEntrada).Where((j => j.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada || j.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada)).Select(l => l.Correcao).Aggregate((current, next) => current + ". " + next) : nCC.Correcao,
                                    Bairro = nCC.Bairro,
                                    BairroDestinatario = nCC.BairroDestinatario,
                                    Cep = nCC.Cep,
                                    CepDestinatario = nCC.CepDestinatario,
                                    CnpjCpf = nCC.CnpjCpf,
                                    CnpjCpfDestinatario = nCC.CnpjCpfDestinatarioNF,
                                    CodigoPfj = nCC.CodigoPfj,
                                    CodigoPfjDestinatario = nCC.CodigoPfjDestinatario,
                                    Complemento = nCC.Complemento,
                                    ComplementoDestinatario = nCC.ComplementoDestinatario,
                                    DataEmissao = nCC.DataEmissao,
                                    DataEvento = nCC.DataEvento,
                                    DescMunicipio = nCC.DescMunicipio,
                                    EmailDestinatario = nCC.EmailDestinatario,
                                    Emissao = nCC.Emissao,
                                    IdNotaFiscalCc = nCC.IdNotaFiscalCc,
                                    IdNotaFiscalEntrada = nCC.IdNotaFiscalEntrada,
                                    IdNotaFiscalSaida = null,
                                    IdPfj = nCC.IdPfj,
                                    InscrEstadualDestinatario = nCC.InscrEstadualDestinatario,
                                    ItemEvento = nCC.ItemEvento,
                                    Logradouro = nCC.Logradouro,
                                    LogradouroDestinatario = nCC.LogradouroDestinatario,
                                    LxStatusCc = nCC.LxStatusCc,
                                    LxStatusCcName = nCC.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada ? "Autorizada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Cadastrada ? "Cadastrada" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.EmProcessamento ? "Em Processamento" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.ProblemaNoEnvio ? "Problema no Envio" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada ? "Rejeitada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Substituida ? "Substituída" : "",
                                    LxStatusNfe = nCC.LxStatusNfe,
                                    LxStatusNfeName = nCC.LxStatusNfe == (short)StatusNotaEletronica.AguardandoInformacoes ? "Aguardando Informações" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizado ? "Autorizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizando ? "Autorizando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Cancelado ? "Cancelado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Consultando ? "Consultando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Denegado ? "Denegado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroNaComunicacao ? "Erro na Comunicação com o MID-e" : nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSefaz ? "Erro da SEFAZ" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSolicitaXml ? "Erro na Solicitação do XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Inutilizado ? "Inutilizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.NaoEletronica ? "NF não Eletrônica" : nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeAutorizacao ? "Pendente de Autorização" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeConsulta ? "Pendente de Consulta" : nCC.LxStatusNfe == (short)StatusNotaEletronica.RecebimentoNfeEntrada ? "Recebimento de NF-e de Entrada" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitandoXml ? "Solicitando XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitarXml ? "Solicitar XML" : "",
                                    LxTipoLogradouro = nCC.LxTipoLogradouro,
                                    LxTipoLogradouroDestinatario = nCC.LxTipoLogradouroDestinatario,
                                    Municipio = nCC.Municipio,
                                    MensagemErro = nCC.MensagemErro,
                                    NfDanfeChave = nCC.NfDanfeChave,
                                    MunicipioDestinatario = nCC.MunicipioDestinatario,
                                    NfNumero = nCC.NfNumero,
                                    NfSerie = nCC.NfSerie,
                                    NomeFantasiaApelido = nCC.NomeFantasiaApelido,
                                    NomeFantasiaApelidoDestinatario = nCC.NomeFantasiaApelidoDestinatario,
                                    Numero = nCC.Numero,
                                    NumeroDestinatario = nCC.NumeroDestinatario,
                                    PaisDestinatario = nCC.PaisDestinatario,
                                    ProtocoloEvento = nCC.ProtocoloEvento,
                                    RazaoSocialNomeCompleto = nCC.RazaoSocialNomeCompleto,
                                    RazaoSocialNomeCompletoDestinatario = nCC.RazaoSocialNomeCompletoDestinatario,
                                    SiglaUf = nCC.SiglaUf,
                                    TemporaryIdNotaFiscalCc = nCC.TemporaryIdNotaFiscalCc,
                                    TipoNF = nCC.TipoNF,
                                    Uf = nCC.Uf,
                                    UfDestinatario = nCC.UfDestinatario,
                                    XmlGerado = nCC.XmlGerado,
                                    XmlDistribuicao = nCC.XmlDistribuicao,
                                    CodigoPfjDestinatarioNF = nCC.CodigoPfjDestinatario,
                                    CnpjCpfDestinatarioNF = nCC.CnpjCpfDestinatario,
                                    NomeFantasiaApelidoDestinatarioNF = nCC.NomeFantasiaApelidoDestinatario,
                                    RazaoSocialNomeCompletoDestinatarioNF = nCC.RazaoSocialNomeCompletoDestinatario,
                                    IndicaA3 = nCC.IndicaA3,
                                });
                            }
                            else if (nCC.LxStatusCc != (byte)StatusCartaCorrecao.Autorizada && nCC.LxStatusCc != (byte)StatusCartaCorrecao.Rejeitada)
                            {
                                // Non-final letters of an incoming invoice, one row each with
                                // their own text. CodigoPfjDestinatario is read from
                                // CodigoPfjDestinatarioNF, and CodigoPfjDestinatarioNF receives
                                // the plain field.
                                lstView.Add(new LnfNotaFiscalCc
                                {
                                    Correcao = nCC.Correcao,
                                    Bairro = nCC.Bairro,
                                    BairroDestinatario = nCC.BairroDestinatario,
                                    Cep = nCC.Cep,
                                    CepDestinatario = nCC.CepDestinatario,
                                    CnpjCpf = nCC.CnpjCpf,
                                    CnpjCpfDestinatario = nCC.CnpjCpfDestinatario,
                                    CodigoPfj = nCC.CodigoPfj,
                                    CodigoPfjDestinatario = nCC.CodigoPfjDestinatarioNF,
                                    Complemento = nCC.Complemento,
                                    ComplementoDestinatario = nCC.ComplementoDestinatario,
                                    DataEmissao = nCC.DataEmissao,
                                    DataEvento = nCC.DataEvento,
                                    DescMunicipio = nCC.DescMunicipio,
                                    EmailDestinatario = nCC.EmailDestinatario,
                                    Emissao = nCC.Emissao,
                                    IdNotaFiscalCc = nCC.IdNotaFiscalCc,
                                    IdNotaFiscalEntrada = nCC.IdNotaFiscalEntrada,
                                    IdNotaFiscalSaida = null,
                                    IdPfj = nCC.IdPfj,
                                    InscrEstadualDestinatario = nCC.InscrEstadualDestinatario,
                                    ItemEvento = nCC.ItemEvento,
                                    Logradouro = nCC.Logradouro,
                                    LogradouroDestinatario = nCC.LogradouroDestinatario,
                                    LxStatusCc = nCC.LxStatusCc,
                                    LxStatusCcName = nCC.LxStatusCc == (byte)StatusCartaCorrecao.Autorizada ? "Autorizada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Cadastrada ? "Cadastrada" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.EmProcessamento ? "Em Processamento" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.ProblemaNoEnvio ? "Problema no Envio" :
                                                     nCC.LxStatusCc == (byte)StatusCartaCorrecao.Rejeitada ? "Rejeitada" : nCC.LxStatusCc == (byte)StatusCartaCorrecao.Substituida ? "Substituída" : "",
                                    LxStatusNfe = nCC.LxStatusNfe,
                                    LxStatusNfeName = nCC.LxStatusNfe == (short)StatusNotaEletronica.AguardandoInformacoes ? "Aguardando Informações" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizado ? "Autorizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Autorizando ? "Autorizando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Cancelado ? "Cancelado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.Consultando ? "Consultando" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Denegado ? "Denegado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroNaComunicacao ? "Erro na Comunicação com o MID-e" : nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSefaz ? "Erro da SEFAZ" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.ErroSolicitaXml ? "Erro na Solicitação do XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.Inutilizado ? "Inutilizado" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.NaoEletronica ? "NF não Eletrônica" : nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeAutorizacao ? "Pendente de Autorização" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.PendenteDeConsulta ? "Pendente de Consulta" : nCC.LxStatusNfe == (short)StatusNotaEletronica.RecebimentoNfeEntrada ? "Recebimento de NF-e de Entrada" :
                                                      nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitandoXml ? "Solicitando XML" : nCC.LxStatusNfe == (short)StatusNotaEletronica.SolicitarXml ? "Solicitar XML" : "",
                                    LxTipoLogradouro = nCC.LxTipoLogradouro,
                                    LxTipoLogradouroDestinatario = nCC.LxTipoLogradouroDestinatario,
                                    Municipio = nCC.Municipio,
                                    MensagemErro = nCC.MensagemErro,
                                    NfDanfeChave = nCC.NfDanfeChave,
                                    MunicipioDestinatario = nCC.MunicipioDestinatario,
                                    NfNumero = nCC.NfNumero,
                                    NfSerie = nCC.NfSerie,
                                    NomeFantasiaApelido = nCC.NomeFantasiaApelido,
                                    NomeFantasiaApelidoDestinatario = nCC.NomeFantasiaApelidoDestinatario,
                                    Numero = nCC.Numero,
                                    NumeroDestinatario = nCC.NumeroDestinatario,
                                    PaisDestinatario = nCC.PaisDestinatario,
                                    ProtocoloEvento = nCC.ProtocoloEvento,
                                    RazaoSocialNomeCompleto = nCC.RazaoSocialNomeCompleto,
                                    RazaoSocialNomeCompletoDestinatario = nCC.RazaoSocialNomeCompletoDestinatario,
                                    SiglaUf = nCC.SiglaUf,
                                    TemporaryIdNotaFiscalCc = nCC.TemporaryIdNotaFiscalCc,
                                    TipoNF = nCC.TipoNF,
                                    Uf = nCC.Uf,
                                    UfDestinatario = nCC.UfDestinatario,
                                    XmlGerado = nCC.XmlGerado,
                                    XmlDistribuicao = nCC.XmlDistribuicao,
                                    CodigoPfjDestinatarioNF = nCC.CodigoPfjDestinatario,
                                    CnpjCpfDestinatarioNF = nCC.CnpjCpfDestinatario,
                                    NomeFantasiaApelidoDestinatarioNF = nCC.NomeFantasiaApelidoDestinatario,
                                    RazaoSocialNomeCompletoDestinatarioNF = nCC.RazaoSocialNomeCompletoDestinatario,
                                    IndicaA3 = nCC.IndicaA3,
                                });
                            }
                        }
                    }
                }
            }

            // The caller's query is replaced, not narrowed. Its elements are built in memory, so
            // any further LINQ the caller applies runs in memory rather than against the database.
            searchDefinition = lstView.AsQueryable();

        }
    }
}
