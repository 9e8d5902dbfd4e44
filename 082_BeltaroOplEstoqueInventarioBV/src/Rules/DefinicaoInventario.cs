/*
 * Supports the stages of a stock inventory: validating it, loading balances, importing costs,
 * generating the adjustment romaneios and undoing an adjustment, plus barcode lookups for the
 * collected items. ValidarInventario works out the window since the branch's last finalized
 * inventory. It passes one Retorno through NotasEmitidasPendente and two further checks, then
 * returns it with the Log Base64-encoded. CarregarSaldo, DesfazerAjuste and ImportarCusto each
 * call OverrideTransactionScopeMaximumTimeout and then open a 12-hour TransactionScope, so they
 * share that process-wide timeout change. GerarRomaneioNFAjuste reads the same two finalidade
 * parameters that ConsultaParametrosGeracaoRomaneio reports.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.Rules
{
    using Beltaro.Administrativo.BM;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Operacional.BM.Rules.Estoque;
    using Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario;
    using Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using System.Threading.Tasks;
    using System.Transactions;

    /// <summary>
    /// Classe de regras para Definição da coleta de inventário.
    /// </summary>
    public partial class DefinicaoInventario
    {
        /// <summary>
        /// Result carrier for ValidarInventario: Mensagem is the short text for the user and Log
        /// the detailed report, which ValidarInventario turns into Base64 before returning.
        /// </summary>
        public class Retorno
        {
            public string Mensagem { set; get; }
            public string Log { set; get; }
        }

        /// <summary>
        /// Metodo que atualiza a definição do inventário.
        /// </summary>
        /// <param name="idStkRomaneioAjuste">Id do romaneio de ajuste.</param>
        /// <returns>Mensagem de erro, ou vazio em caso de sucesso.</returns>
        public string AtualizaDefinicao(long idStkRomaneioAjuste)
        {
            // The domain service is created per call and is not disposed here; the lookup filters
            // on IdStkRomaneioAjuste, so the argument must be the adjustment's id.
            DefinicaoInventarioDomainService contexto = new DefinicaoInventarioDomainService { IsSecure = true };

            StkRomaneioAjuste stkRomaneioAjuste = contexto.GetStkRomaneioAjuste()
                .Where(f => f.IdStkRomaneioAjuste == idStkRomaneioAjuste)
                .FirstOrDefault();

            if (stkRomaneioAjuste != null)
            {
                // Only LxStatusInventarioDefinicao is changed; UpdateStkRomaneioAjuste followed by
                // SaveCustomChanges writes it, and the empty string tells the caller the update
                // succeeded.
                stkRomaneioAjuste.LxStatusInventarioDefinicao = 2;
                contexto.UpdateStkRomaneioAjuste(stkRomaneioAjuste);
                contexto.SaveCustomChanges();
                return "";
            }

            // Reached when no adjustment has the given id; nothing is written in that case.
            return "Definição não encontrada.";
        }

        /// <summary>
        /// This rewrites private static fields of System.Transactions.TransactionManager. Without
        /// it, the machine-wide maximum transaction timeout silently caps the 12-hour
        /// TransactionScope used below. The change is process-wide and lasts for the lifetime of
        /// the AppDomain, so every later scope in the process is affected too. It depends on those
        /// internal field names: .NET Framework's _cachedMaxTimeout and _maximumTimeout, Mono's maxTimeout
        /// (which has no cached flag); the value is written to the one the runtime has.
        /// </summary>
        private void OverrideTransactionScopeMaximumTimeout(TimeSpan timeOut)
        {
            // If neither field name exists on the running runtime, both FieldInfo lookups return
            // null, the null checks below skip the writes, and the 12-hour scopes stay capped by
            // the machine setting without any error.
            Type tmType = typeof(TransactionManager);

            FieldInfo cachedMaxTimeout = tmType.GetField("_cachedMaxTimeout", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo maximumTimeout = tmType.GetField("_maximumTimeout", BindingFlags.NonPublic | BindingFlags.Static)
                ?? tmType.GetField("maxTimeout", BindingFlags.NonPublic | BindingFlags.Static);

            if (cachedMaxTimeout != null) cachedMaxTimeout.SetValue(null, true);
            if (maximumTimeout != null) maximumTimeout.SetValue(null, timeOut);
        }



        /// <summary>
        /// Lists outgoing and incoming invoices issued on or after dataUltimoInventario for the
        /// given branch that still block the inventory. A note is pending when its romaneio is
        /// flagged as not updated, or when its NF-e status is not in statusNfe. Only notes with at
        /// least one item romaneio carrying a SKU count, and only if their operation finalidade
        /// moves stock quantity or value. When any are found, it overwrites retorno.Mensagem and
        /// retorno.Log with a fixed-width table.
        /// </summary>
        public void NotasEmitidasPendente(Retorno retorno, DateTime dataUltimoInventario, int idFilialUltimoInventario, List<short> statusNfe, BeltaroAdministrativo dbAdm)
        {
            // Outgoing notes: the date filter is applied before the join to shrink the set, then
            // repeated with the other conditions after it; the projection keeps only the columns
            // the report prints.
            var notasSaidaEmitidasPendente = dbAdm.LNF_NOTA_FISCAL_SAIDA
               .Where(f => f.DATA_EMISSAO >= dataUltimoInventario)
               .Join(dbAdm.LNF_NOTA_FISCAL_SAIDA_ROMANEIO, lnfNotaFiscalSaida => lnfNotaFiscalSaida.ID_NOTA_FISCAL_SAIDA, lnfNotaSaidaRomaneio => lnfNotaSaidaRomaneio.ID_NOTA_FISCAL_SAIDA, (lnfNotaFiscalSaida, lnfNotaSaidaRomaneio) => new { lnfNotaFiscalSaida, lnfNotaSaidaRomaneio })
               .Where(h => h.lnfNotaFiscalSaida.DATA_EMISSAO >= dataUltimoInventario && (h.lnfNotaSaidaRomaneio.INDICA_ROMANEIO_NAO_ATUALIZADO == true || !statusNfe.Contains((short)h.lnfNotaFiscalSaida.LX_STATUS_NFE)) && h.lnfNotaFiscalSaida.ID_FILIAL_PFJ == idFilialUltimoInventario && h.lnfNotaFiscalSaida.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA.Any(g => g.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA.Any(x => x.EX_ID_SKU != null)) && (h.lnfNotaFiscalSaida.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE != 0 || h.lnfNotaFiscalSaida.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != 0))
               .Select(h => new
               {
                   h.lnfNotaFiscalSaida.DATA_EMISSAO,
                   h.lnfNotaFiscalSaida.NF_NUMERO,
                   h.lnfNotaFiscalSaida.NF_SERIE,
                   h.lnfNotaFiscalSaida.LX_STATUS_NFE,
                   h.lnfNotaSaidaRomaneio.INDICA_ROMANEIO_NAO_ATUALIZADO
               });

            // Same filter for incoming notes, with one extra condition: only notes the company
            // issued itself (INDICA_NF_PROPRIA) are considered.
            var notasEntradaEmitidasPendente = dbAdm.LNF_NOTA_FISCAL_ENTRADA
               .Where(f => f.DATA_EMISSAO >= dataUltimoInventario)
               .Join(dbAdm.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO, lnfNotaFiscalEntrada => lnfNotaFiscalEntrada.ID_NOTA_FISCAL_ENTRADA, lnfNotaEntradaRomaneio => lnfNotaEntradaRomaneio.ID_NOTA_FISCAL_ENTRADA, (lnfNotaFiscalEntrada, lnfNotaEntradaRomaneio) => new { lnfNotaFiscalEntrada, lnfNotaEntradaRomaneio })
               .Where(h => h.lnfNotaFiscalEntrada.DATA_EMISSAO >= dataUltimoInventario && (h.lnfNotaEntradaRomaneio.INDICA_ROMANEIO_NAO_ATUALIZADO == true || !statusNfe.Contains((short)h.lnfNotaFiscalEntrada.LX_STATUS_NFE)) && h.lnfNotaFiscalEntrada.ID_FILIAL_PFJ == idFilialUltimoInventario && h.lnfNotaFiscalEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA.Any(g => g.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA.Any(x => x.EX_ID_SKU != null)) && (h.lnfNotaFiscalEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE != 0 || h.lnfNotaFiscalEntrada.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR != 0) && h.lnfNotaFiscalEntrada.INDICA_NF_PROPRIA == true)
               .Select(h => new
               {
                   h.lnfNotaFiscalEntrada.DATA_EMISSAO,
                   h.lnfNotaFiscalEntrada.NF_NUMERO,
                   h.lnfNotaFiscalEntrada.NF_SERIE,
                   h.lnfNotaFiscalEntrada.LX_STATUS_NFE,
                   h.lnfNotaEntradaRomaneio.INDICA_ROMANEIO_NAO_ATUALIZADO
               });


            // Both anonymous projections have identical member names and types, which lets Union
            // combine them into one SQL query. Union removes duplicate rows, so two notes with the
            // same date, number, series, status and flag print once.
            var result = notasSaidaEmitidasPendente.Union(notasEntradaEmitidasPendente).ToList();

            int cont = result.Count();

            // With no pending notes, the Retorno is left exactly as the caller passed it.
            if (cont == 0)
                return;


            // Assignment rather than append: any earlier Mensagem or Log in this Retorno is
            // replaced here.
            retorno.Mensagem = "Existem notas emitidas que estão pendentes, verifique o Log!\r\n\r\n";

            retorno.Log = "As notas fiscais emitidas, relacionadas abaixo, estão com pendências:\r\n";
            // Every column but the last is padded to 20 characters. For example, "NF" becomes "NF"
            // followed by 18 spaces, so the rows line up under the header.
            var separador = 20;

            var titulo = "Data".PadRight(separador, ' ');
            var subtitulo2 = "NF".PadRight(separador, ' ');
            var subtitulo3 = "Série".PadRight(separador, ' ');
            var subtitulo4 = "Situação";
            retorno.Log += titulo + subtitulo2 + subtitulo3 + subtitulo4 + "\r\n";

            foreach (var item in result)
            {
                // DATA_EMISSAO is nullable and is read through Value; the date is printed with the
                // "dd/MM/yyy" pattern as written.
                retorno.Log += item.DATA_EMISSAO.Value.ToString("dd/MM/yyy").PadRight(separador, ' ');
                retorno.Log += item.NF_NUMERO.ToString().PadRight(separador, ' ');
                // A null or empty series still gets 20 spaces so the Situação column stays
                // aligned.
                retorno.Log += !string.IsNullOrEmpty(item.NF_SERIE) ? item.NF_SERIE.ToString().PadRight(separador, ' ') : "".PadRight(separador, ' ');

                // The romaneio flag wins over the NF-e status. Otherwise status "17" gets a fixed
                // divergence text, and any other status is looked up by its string form in the
                // LX_STATUS_NFE domain dictionary.
                retorno.Log += item.INDICA_ROMANEIO_NAO_ATUALIZADO ? "Romaneio não Autorizado" : (item.LX_STATUS_NFE.ToString() != "17" ? Domains.LX_STATUS_NFE.GetValues()[item.LX_STATUS_NFE.ToString()] : "Divergência NF-e entre UX x MID-e");
                retorno.Log += "\r\n";
            }
            // Removes the line break after the last row and ends the block with a blank line, so
            // text added after it starts on a new paragraph.
            retorno.Log = retorno.Log.Remove(retorno.Log.Length - 2) + "\r\n\r\n";
        }


        /// <summary>
        /// Metodo que executa uma a rotina de validação para o inventario.
        /// </summary>
        /// <param name="idStkRomaneio">Id do romaneio.</param>
        /// <returns>Log da verificacao.</returns>
        public async Task<object> ValidarInventario(int idStkRomaneio)
        {
            // Both contexts live only for this call; the 600-second command timeout (10 minutes)
            // is set on each before any query runs.
            using (BeltaroAdministrativo dbAdm = new BeltaroAdministrativo())
            using (BeltaroOperacional dbOpl = new BeltaroOperacional())
            {
                dbAdm.CommandTimeout = 600;
                dbOpl.CommandTimeout = 600;

                String rodape = String.Empty;
                Retorno retorno = new Retorno();
                retorno.Log = String.Empty;
                retorno.Mensagem = String.Empty;
                try
                {
                    // Takes the adjustment attached to the romaneio. When there is none, or it is
                    // an initial inventory, no check runs and the method returns an empty Log and
                    // Mensagem.
                    var indicaInvInicial = dbOpl.STK_ROMANEIO_AJUSTE.Where(f => f.ID_STK_ROMANEIO == idStkRomaneio).Select(ajuste => new { INDICA_INVENTARIO_INICIAL = ajuste.INDICA_INVENTARIO_INICIAL }).FirstOrDefault();
                    if (indicaInvInicial != null)
                    {
                        if (!indicaInvInicial.INDICA_INVENTARIO_INICIAL)
                        {
                            var pesquisaFilialOperacional = dbOpl.STK_ROMANEIO.Where(f => f.ID_STK_ROMANEIO == idStkRomaneio).Select(filial => new { ID_FILIAL_PFJ = filial.ID_FILIAL_PFJ }).FirstOrDefault();

                            if (pesquisaFilialOperacional != null)
                            {
                                // The finalized-inventory status is stored as a string domain
                                // value and parsed to short to match the LX_STATUS_INVENTARIO
                                // column type.
                                var statusInventario = short.Parse(Domains.LX_STATUS_INVENTARIO.InventarioFinalizado.Value);
                                var idFilialOperacional = pesquisaFilialOperacional.ID_FILIAL_PFJ;

                                // Picks the most recent finalized inventory of the same branch,
                                // ordered by stock movement date, and brings back the branch
                                // CNPJ/CPF through TBC_FILIAL.TBC_PFJ.
                                var ultimoInventario =
                                    (from stkRomaneioAjuste in dbOpl.STK_ROMANEIO_AJUSTE
                                     join stkRomaneio in dbOpl.STK_ROMANEIO on stkRomaneioAjuste.ID_STK_ROMANEIO equals stkRomaneio.ID_STK_ROMANEIO
                                     where stkRomaneioAjuste.LX_STATUS_INVENTARIO == statusInventario
                                           && stkRomaneio.ID_FILIAL_PFJ == idFilialOperacional
                                     orderby stkRomaneio.DATA_STK_MOV descending
                                     select new { stkRomaneio.DATA_STK_MOV, stkRomaneio.TBC_FILIAL.TBC_PFJ.CNPJ_CPF })
                                      .FirstOrDefault();
                                DateTime dataUltimoInventario;
                                int idFilialUltimoInventario;
                                string cnpjUltimoInventario;
                                // Without a previous finalized inventory the window starts at
                                // 1901-01-01, so every note of the operational branch is checked.
                                if (ultimoInventario == null)
                                {
                                    dataUltimoInventario = new DateTime(1901, 1, 1);
                                    idFilialUltimoInventario = idFilialOperacional;
                                }
                                else

                                {
                                    dataUltimoInventario = (DateTime)ultimoInventario.DATA_STK_MOV;
                                    cnpjUltimoInventario = ultimoInventario.CNPJ_CPF.ToString();
                                    // The branch id is resolved again in the administrative
                                    // database by matching CNPJ/CPF. First throws if no branch
                                    // matches, and that exception lands in the catch below as the
                                    // error message.
                                    idFilialUltimoInventario = dbAdm.TBC_FILIAL.Where(f => f.TBC_PFJ.CNPJ_CPF.Equals(cnpjUltimoInventario)).Select(filial => new { filial.ID_FILIAL_PFJ }).First().ID_FILIAL_PFJ;
                                }


                                // Statuses that are not pending: authorized, cancelled and voided.
                                // Each value goes through Convert.ToByte, so a domain value above
                                // 255 would throw and be reported by the catch.
                                List<short> statusNfe = new List<short>() { Convert.ToByte(Domains.LX_STATUS_NFE.Autorizado.Value), Convert.ToByte(Domains.LX_STATUS_NFE.Cancelado.Value), Convert.ToByte(Domains.LX_STATUS_NFE.Inutilizado.Value) }; ;
                                var statusPendenteAuth = Convert.ToByte(Domains.LX_STATUS_NFE.PendenteAutorizacao.Value);

                                byte status = Convert.ToByte(Domains.LX_TIPO_ATENDIMENTO.Venda.Value);
                                byte tipoFiscal = Convert.ToByte(Domains.LX_TIPO_FISCAL.NFe.Value);

                                // The three checks receive the same Retorno in this order.
                                // DivergenciaQtdeAtendimentoRomaneio gets the operational branch
                                // id and dbOpl, while the two invoice checks use the
                                // administrative branch id and dbAdm.
                                NotasEmitidasPendente(retorno, dataUltimoInventario, idFilialUltimoInventario, statusNfe, dbAdm);
                                NotasRecebidasPendentes(retorno, dataUltimoInventario, idFilialUltimoInventario, statusPendenteAuth, dbAdm);
                                DivergenciaQtdeAtendimentoRomaneio(retorno, dataUltimoInventario, pesquisaFilialOperacional.ID_FILIAL_PFJ, status, tipoFiscal, dbOpl);
                            }
                            else
                            {
                                // Log and Mensagem get the same text when the romaneio itself is
                                // missing.
                                retorno.Log = string.Format("Romaneio não encontrado: {0}", idStkRomaneio);
                                retorno.Mensagem = string.Format("Romaneio não encontrado: {0}", idStkRomaneio);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The inner exception's message is added when present; the null-conditional
                    // yields an empty part otherwise.
                    retorno.Log = string.Concat("Ocorreu um erro ao validar romaneio: ", ex.Message, " - ", ex.InnerException?.Message);
                    retorno.Mensagem = string.Concat("Ocorreu um erro ao validar romaneio: ", ex.Message, " - ", ex.InnerException?.Message);
                }

                // UnicodeEncoding with no arguments produces UTF-16 little-endian bytes. The
                // caller must Base64-decode the Log with that encoding, while Mensagem is returned
                // as plain text.
                UnicodeEncoding unicode = new UnicodeEncoding();
                retorno.Log = Convert.ToBase64String(unicode.GetBytes(retorno.Log));

                return retorno;
            }
        }

        /// <summary>
        /// Metodo que executa a carga do saldo na tabela stk_romaneio_ajuste_item.
        /// </summary>
        /// <param name="idStkRomaneio">Id do romaneio.</param>
        public void CarregarSaldo(int idStkRomaneio)
        {
            // Must run before the TransactionScope is built, because the maximum timeout is
            // applied to the value given to the scope's constructor.
            OverrideTransactionScopeMaximumTimeout(TimeSpan.FromHours(12));
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(12, 0, 0)))
            {
                try
                {
                    // The 43200-second command timeout equals the 12 hours of the scope, so a
                    // single long command is not cut off before the transaction.
                    DefinicaoInventarioDomainService contexto = new DefinicaoInventarioDomainService { IsSecure = true };
                    ((IObjectContextAdapter)contexto.GetEDM()).ObjectContext.CommandTimeout = 43200;

                    // The argument is compared with IdStkRomaneioAjuste, the adjustment's own id.
                    StkRomaneioAjuste stkRomaneioAjuste = contexto.GetStkRomaneioAjuste()
                        .Where(f => f.IdStkRomaneioAjuste == idStkRomaneio)
                        .FirstOrDefault();

                    if (stkRomaneioAjuste != null)
                    {
                        // The balance load runs on the service's EDM inside the ambient scope,
                        // using the adjustment's movement date and deposit. IdStkDeposito is
                        // nullable and cast directly.
                        new Beltaro.Operacional.BM.Rules.Estoque.InventarioAjusteRegra().AtualizarSaldoItemRomaneioAjuste(contexto.GetEDM(), stkRomaneioAjuste.DataStkMov, (int)stkRomaneioAjuste.IdStkDeposito, (long)stkRomaneioAjuste.IdStkRomaneioAjuste);
                    }

                    // Reached also when no adjustment matched: the scope then completes with
                    // nothing written.
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    // Disposing without Complete rolls the transaction back. The new exception
                    // carries only the original message text, not the original exception.
                    scope.Dispose();
                    throw new Exception("Ocorreu o seguinte erro ao carregar o saldo: " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Reopens an adjusted inventory in one transaction. The adjustment goes back to
        /// waiting-for-adjustment and is marked not adjusted, with no responsible person. The
        /// romaneio goes back to stock-pending and its document to in-elaboration. All of its
        /// STK_ROMANEIO_ITEM rows are deleted.
        /// </summary>
        public void DesfazerAjuste(int idStkRomaneio)
        {
            OverrideTransactionScopeMaximumTimeout(TimeSpan.FromHours(12));
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(12, 0, 0)))
            using (BeltaroOperacional dbOpl = new BeltaroOperacional())
            {
                ((IObjectContextAdapter)dbOpl).ObjectContext.CommandTimeout = 43200;
                try
                {
                    // STK_ROMANEIO_AJUSTE_LISTA is used as a single entity here, not a collection,
                    // and is loaded eagerly so its fields can be set without a second query.
                    STK_ROMANEIO stkRomaneio = dbOpl.STK_ROMANEIO.Include(c => c.STK_ROMANEIO_AJUSTE_LISTA).Include(c => c.LCF_OPERACAO_FINALIDADE)
                        .Where(f => f.ID_STK_ROMANEIO == idStkRomaneio)
                       .FirstOrDefault();

                    // If the romaneio does not exist, Complete is never called and nothing is
                    // written.
                    if (stkRomaneio != null)
                    {
                        stkRomaneio.STK_ROMANEIO_AJUSTE_LISTA.LX_STATUS_INVENTARIO = Convert.ToInt16(Convert.ToByte(Domains.LX_STATUS_INVENTARIO.AguardandoAjuste.Value));
                        stkRomaneio.STK_ROMANEIO_AJUSTE_LISTA.INDICA_AJUSTADO = false;

                        stkRomaneio.LX_STATUS_ROMANEIO = Convert.ToInt32(Convert.ToByte(Domains.LX_STATUS_ROMANEIO.EstoquePendente.Value));
                        stkRomaneio.LX_STATUS_DOCUMENTO = Convert.ToInt32(Convert.ToByte(Domains.LX_STATUS_DOCUMENTO_ROMANEIO.EmElaboracao.Value));

                        stkRomaneio.STK_ROMANEIO_AJUSTE_LISTA.RESPONSAVEL_AJUSTE = string.Empty;

                        dbOpl.Entry(stkRomaneio.STK_ROMANEIO_AJUSTE_LISTA).State = EntityState.Modified;
                        // The raw DELETE runs right away, before SaveChanges, but on the same
                        // context inside the ambient scope. It is rolled back together with the
                        // entity updates if anything later fails or Complete is not reached.
                        dbOpl.Database.ExecuteSqlCommand("DELETE FROM LX_STK.STK_ROMANEIO_ITEM WHERE ID_STK_ROMANEIO = @p0", idStkRomaneio);
                        dbOpl.Entry(stkRomaneio).State = EntityState.Modified;

                        // A single SaveChanges writes both the adjustment and romaneio updates;
                        // Complete follows only if it succeeds.
                        dbOpl.SaveChanges();

                        scope.Complete();
                    }
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    // CancelChanges runs after the scope is disposed, so the context is reset
                    // before the wrapped exception propagates.
                    dbOpl.CancelChanges();
                    throw new Exception("Ocorreu o seguinte erro ao desfazer o ajuste: " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Copies ValorCustoImportado from each incoming item onto the matching adjustment item,
        /// found by adjustment id (item.IdStkRomaneio) and SKU code. All the changes are saved in
        /// one SaveChanges inside a 12-hour scope.
        /// </summary>
        public void ImportarCusto(StkRomaneioAjusteItem[] LstItens)
        {
            OverrideTransactionScopeMaximumTimeout(TimeSpan.FromHours(12));
            BeltaroOperacional dbOpl = new BeltaroOperacional();
            ((IObjectContextAdapter)dbOpl).ObjectContext.CommandTimeout = 43200;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(12, 0, 0)))
            {
                try
                {
                    foreach (var item in LstItens)
                    {
                        // One query per incoming item. If the same adjustment and SKU appear
                        // twice, EF returns the same tracked entity, so the last value in the
                        // array is the one saved.
                        STK_ROMANEIO_AJUSTE_ITEM ajusteItem = dbOpl.STK_ROMANEIO_AJUSTE_ITEM.Include(c => c.PRD_SKU_PRODUTO)
                            .Where(f => f.ID_STK_ROMANEIO_AJUSTE == item.IdStkRomaneio && f.PRD_SKU_PRODUTO.COD_SKU == item.CodSku)
                            .FirstOrDefault();

                        // Items with no matching adjustment row are skipped without an error.
                        if (ajusteItem != null)
                        {
                            ajusteItem.VALOR_CUSTO_IMPORTADO = item.ValorCustoImportado;
                            dbOpl.Entry(ajusteItem).State = EntityState.Modified;
                        }
                    }
                    dbOpl.SaveChanges();

                    scope.Complete();
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    dbOpl.CancelChanges();
                    throw new Exception("Ocorreu o seguinte erro ao realizar o ajuste: " + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Metodo que gera o romaneio
        /// </summary>
        /// <param name="idStkRomaneio">Id do romaneio do inventário.</param>
        /// <returns>Log da geração dos romaneios.</returns>
        public string GerarRomaneioNFAjuste(int idStkRomaneio)
        {
            // Every failure in this method, including the parameter check below, ends in the outer
            // catch and comes back as the returned string instead of an exception.
            try
            {
                BeltaroOperacional dbOpl = new BeltaroOperacional();

                var LstGeraRomaneio = new List<GERA_ROMANEIO>();
                string LogRetorno = string.Empty;

                //Recupera dados do romaneio gerada.
                var romaneio = dbOpl.STK_ROMANEIO.Where(r => r.ID_STK_ROMANEIO == idStkRomaneio).FirstOrDefault();

                // Items counted below their balance become an outgoing (INDICA_SAIDA true) group.
                // Quantities and values are taken from the inventory romaneio's STK_ROMANEIO_ITEM
                // rows, joined by SKU.
                var qtdePositiva = from i in dbOpl.STK_ROMANEIO_AJUSTE_ITEM
                                   join a in dbOpl.STK_ROMANEIO_ITEM on i.ID_SKU equals a.ID_SKU
                                   where a.ID_STK_ROMANEIO == idStkRomaneio && i.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio && i.QTDE_CONTAGEM < i.QTDE_SALDO
                                   select new ITEM_ROMANEIO
                                   {
                                       QTDE_ROMANEIO_ITEM = a.QTDE_ROMANEIO_ITEM,
                                       VALOR_ROMANEIO_ITEM = a.VALOR_ROMANEIO_ITEM,
                                       QTDE_ROMANEIO_ITEM_RETORNADO = a.QTDE_ROMANEIO_ITEM_RETORNADO,
                                       ID_SKU = a.ID_SKU,
                                       INDICA_SAIDA = true
                                   };
                // Items counted above their balance form the incoming group. Items whose count
                // equals the balance appear in neither group.
                var qtdeNegativa = from i in dbOpl.STK_ROMANEIO_AJUSTE_ITEM
                                   join a in dbOpl.STK_ROMANEIO_ITEM on i.ID_SKU equals a.ID_SKU
                                   where a.ID_STK_ROMANEIO == idStkRomaneio && i.ID_STK_ROMANEIO_AJUSTE == idStkRomaneio && i.QTDE_CONTAGEM > i.QTDE_SALDO
                                   select new ITEM_ROMANEIO
                                   {
                                       QTDE_ROMANEIO_ITEM = a.QTDE_ROMANEIO_ITEM,
                                       VALOR_ROMANEIO_ITEM = a.VALOR_ROMANEIO_ITEM,
                                       QTDE_ROMANEIO_ITEM_RETORNADO = a.QTDE_ROMANEIO_ITEM_RETORNADO,
                                       ID_SKU = a.ID_SKU,
                                       INDICA_SAIDA = false
                                   };

                // Holds at most two groups, the outgoing one first; empty groups are never added,
                // which keeps g[0] below valid.
                var GrupoRomaneio = new List<List<ITEM_ROMANEIO>>();
                if (qtdePositiva.ToList().Count() > 0) GrupoRomaneio.Add(qtdePositiva.ToList());
                if (qtdeNegativa.ToList().Count() > 0) GrupoRomaneio.Add(qtdeNegativa.ToList());

                // The emitter's CNPJ/CPF is used both as the romaneio branch and as the third
                // party of the generated document.
                var cnpjCpfFilialEmitente = dbOpl.TBC_FILIAL.Join(dbOpl.TBC_PFJ, filial => filial.ID_FILIAL_PFJ, pfj => pfj.ID_PFJ, (filial, pfj) => new { filial, pfj }).Where(h => h.filial.ID_FILIAL_PFJ == romaneio.ID_FILIAL_PFJ).Select(h => h.pfj.CNPJ_CPF).FirstOrDefault();

                int parOpeFinalidadeInvEntrada = Business.Tools.BeltaroParameters.GetParameter<int>("NF_INVENTARIO_ENTRADA_FINALIDADE_OPERACAO");
                int parOpeFinalidadeInvSaida = Business.Tools.BeltaroParameters.GetParameter<int>("NF_INVENTARIO_SAIDA_FINALIDADE_OPERACAO");

                // The check fails only when both parameters are zero; with just one of them set,
                // generation continues for that direction only.
                if (parOpeFinalidadeInvEntrada == 0 && parOpeFinalidadeInvSaida == 0) throw new Exception("\n\nPor favor verificar o preenchimento das parametrizações: \nNF_INVENTARIO_ENTRADA_FINALIDADE_OPERACAO e NF_INVENTARIO_SAIDA_FINALIDADE_OPERACAO \n antes de continuar a operação!\n\n");

                foreach (var g in GrupoRomaneio)
                {
                    var geraRomaneio = new GERA_ROMANEIO();
                    geraRomaneio.CNPJ_FILIAL_ROMANEIO = cnpjCpfFilialEmitente;
                    geraRomaneio.CPF_CNPJ_TERCEIRO = cnpjCpfFilialEmitente;
                    geraRomaneio.ID_LOJA_ROMANEIO = (int)romaneio.ID_LOJA;
                    geraRomaneio.DATA_ROMANEIO = DateTime.Now;
                    geraRomaneio.DATA_STK_MOV = DateTime.Now;
                    // The first item decides the group's direction, since every item in a group
                    // has the same INDICA_SAIDA; this sets the document type and finalidade.
                    if (g[0].INDICA_SAIDA)
                    {
                        geraRomaneio.ID_DOCUMENTO_TIPO = 2004;
                        geraRomaneio.ID_OPERACAO_FINALIDADE = Convert.ToInt32(parOpeFinalidadeInvSaida);
                    }
                    else
                    {
                        geraRomaneio.ID_DOCUMENTO_TIPO = 1006;
                        geraRomaneio.ID_OPERACAO_FINALIDADE = Convert.ToInt32(parOpeFinalidadeInvEntrada);
                    }
                    geraRomaneio.ID_GERA_ROMANEIO = 1;
                    geraRomaneio.ID_BELTARO = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro().GetValueOrDefault();
                    geraRomaneio.VALOR_DESPESA = 0;
                    geraRomaneio.VALOR_FRETE = 0;
                    geraRomaneio.VALOR_SEGURO = 0;
                    geraRomaneio.LX_TIPO_EMISSAO = Convert.ToByte(Domains.LX_TIPO_EMISSAO.Propria.Value);
                    geraRomaneio.LX_STATUS_NFE = (short)Convert.ToByte(Domains.LX_STATUS_NFE.SolicitarXML.Value);
                    geraRomaneio.LX_MODALIDADE_FRETE = Convert.ToByte(Domains.LX_MODALIDADE_FRETE.SemFrete.Value);
                    geraRomaneio.GERA_ROMANEIO_ITEM_LISTA = new List<GERA_ROMANEIO_ITEM>();

                    foreach (var item in g)
                    {
                        geraRomaneio.GERA_ROMANEIO_ITEM_LISTA.Add(new GERA_ROMANEIO_ITEM
                        {
                            LX_FATOR_STK_MOV_QTDE = 0,
                            LX_FATOR_STK_MOV_VALOR = 0,
                            QTDE_ROMANEIO_ITEM = item.QTDE_ROMANEIO_ITEM,
                            VALOR_ROMANEIO_ITEM = item.VALOR_ROMANEIO_ITEM,
                            QTDE_ROMANEIO_ITEM_RETORNADO = item.QTDE_ROMANEIO_ITEM_RETORNADO,
                            NUMERO_PEDIDO_COMPRA = null,
                            ID_SKU = item.ID_SKU,
                            GERA_ROMANEIO = null
                        });
                    }

                    LstGeraRomaneio.Add(geraRomaneio);
                }
                // Drops groups whose finalidade parameter is zero. For example, with entrada 0 and
                // saída 7, the outgoing group (finalidade 7) is kept and the incoming group
                // (finalidade 0) is removed.
                LstGeraRomaneio = LstGeraRomaneio.Where(x => (parOpeFinalidadeInvEntrada > 0 && x.ID_OPERACAO_FINALIDADE == parOpeFinalidadeInvEntrada)
                                                             || (parOpeFinalidadeInvSaida > 0 && x.ID_OPERACAO_FINALIDADE == parOpeFinalidadeInvSaida)).ToList();

                // Zero means that no romaneio was generated for that direction; the log messages
                // below rely on this.
                long? idRomEntrada = 0;
                long? idRomSaida = 0;

                bool omsOff = true;
                TransactionOptions txOptions = new TransactionOptions();
                // Read-uncommitted isolation with the default scope timeout; omsOff is always true
                // in this call.
                txOptions.IsolationLevel = IsolationLevel.ReadUncommitted;

                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, txOptions))
                {
                    try
                    {
                        var rule = new GeraRomaneioNotaFiscal();
                        var stkRomaneioAjuste = dbOpl.STK_ROMANEIO_AJUSTE.Where(r => r.ID_STK_ROMANEIO == idStkRomaneio).FirstOrDefault();

                        foreach (var r in LstGeraRomaneio)
                        {
                            var ret = rule.GeraRomaneioToInvetario(r, omsOff);
                            // A result is classed as entrada when its finalidade equals the
                            // entrada parameter, and as saída otherwise. If both parameters hold
                            // the same value, both results are written as entrada.
                            if (r.ID_OPERACAO_FINALIDADE == parOpeFinalidadeInvEntrada)
                            {
                                stkRomaneioAjuste.ID_STK_ROMANEIO_ENTRADA = ret.ID_STK_ROMANEIO;
                                idRomEntrada = ret.ID_STK_ROMANEIO;
                            }
                            else
                            {
                                stkRomaneioAjuste.ID_STK_ROMANEIO_SAIDA = ret.ID_STK_ROMANEIO;
                                idRomSaida = ret.ID_STK_ROMANEIO;
                            }

                            dbOpl.Entry(stkRomaneioAjuste).State = EntityState.Modified;
                            // Saved after each generated romaneio, so the adjustment holds the
                            // entry and exit ids. All of it is still rolled back if a later step
                            // fails before Complete.
                            dbOpl.SaveChanges();
                        }

                        scope.Complete();
                    }
                    catch (Exception ex)
                    {
                        scope.Dispose();
                        // Only the message is kept before the outer catch turns it into the
                        // returned text.
                        throw new Exception(ex.Message.ToString());
                    }
                }

                // The romaneio numbers are read after the scope has completed, to report the
                // user-facing NUMERO_ROMANEIO rather than the internal id.
                if (idRomEntrada != 0)
                {
                    var romEntrada = dbOpl.STK_ROMANEIO.Where(b => b.ID_STK_ROMANEIO == idRomEntrada).FirstOrDefault();
                    int numRomaneioEntrada = romEntrada.NUMERO_ROMANEIO;

                    LogRetorno += "Romaneio de Entrada: " + numRomaneioEntrada + ", gerado com sucesso. \r\n";
                }

                if (idRomSaida != 0)
                {
                    var romSaida = dbOpl.STK_ROMANEIO.Where(b => b.ID_STK_ROMANEIO == idRomSaida).FirstOrDefault();
                    int numRomaneioSaida = romSaida.NUMERO_ROMANEIO;

                    LogRetorno += "Romaneio de Saída: " + numRomaneioSaida + ", gerado com sucesso.";
                }

                // The "no adjustment" notes are added only for directions whose parameter is
                // configured, and they follow the success lines with no separator.
                if (idRomEntrada == 0 && parOpeFinalidadeInvEntrada != 0)
                {
                    LogRetorno += "Este inventário não possui ajustes de romaneio de entrada.";
                }

                if (idRomSaida == 0 && parOpeFinalidadeInvSaida != 0)
                {
                    LogRetorno += "Este inventário não possui ajustes de romaneio de saída.";
                }

                String retorno = LogRetorno;
                return retorno;
            }
            catch (Exception ex)
            {
                // ex.ToString() returns the type, message and stack trace as the method's result.
                string retorno = ex.ToString();
                return retorno;
            }
        }

        /// <summary>
        /// Metodo que retorna o GTIN/EAN(Codigo de barra) do sku.
        /// </summary>
        /// <param name="idSku">Id do sku.</param>
        /// <returns>Codigo de barra.</returns>
        public string BuscarCodigoBarras(long idSku)
        {
            // Returns the SKU's fiscal GTIN when one exists, otherwise one flagged as non-fiscal,
            // otherwise the first row, and null when the SKU has no barcode. Each Any and
            // FirstOrDefault is its own query, and without an OrderBy "first" is whatever row the
            // database returns.
            using (BeltaroOperacional dbBeltaroOperacional = new BeltaroOperacional())
            {
                var prdSkuCodigoBarra = dbBeltaroOperacional.PRD_SKU_CODIGO_BARRA.Where(x => x.ID_SKU == idSku);

                if (prdSkuCodigoBarra.Any())
                {
                    if (prdSkuCodigoBarra.Any(x => x.INDICA_GTIN_FISCAL == true))
                    {
                        return prdSkuCodigoBarra.Where(x => x.INDICA_GTIN_FISCAL == true).FirstOrDefault().CODIGO_BARRA;
                    }
                    //Caso não tenha nenhum codigo de barra como fiscal, então pega o primeiro que encontrar.
                    else if (prdSkuCodigoBarra.Any(x => x.INDICA_GTIN_FISCAL == false))
                    {
                        return prdSkuCodigoBarra.Where(x => x.INDICA_GTIN_FISCAL == false).FirstOrDefault().CODIGO_BARRA;
                    }
                    else return prdSkuCodigoBarra.FirstOrDefault().CODIGO_BARRA;
                }
                else return null;
            }
        }

        /// <summary>
        /// Metodo que retorna os produtos pelo GTIN/EAN(Codigo de barra).
        /// </summary>
        /// <param name="stkColetaItem">Lista de itens da coleta.</param>
        /// <returns>Lista de skus, quantidade e codigo de barra.</returns>
        public List<StkColetaItem> BuscarCodigoBarras(List<StkColetaItem> stkColetaItem)
        {
            // A null or empty list returns null rather than an empty list.
            if (stkColetaItem != null && stkColetaItem.Count > 0)
            {
                try
                {
                    var codigosBarras = new List<PRD_SKU_CODIGO_BARRA>();
                    
                    var idsSku = stkColetaItem.Select(x => x.IdSku).ToList();

                    using (BeltaroOperacional dbBeltaroOperacional = new BeltaroOperacional())
                    {
                        // One query loads the barcodes for all requested SKUs, through an IN
                        // clause built from idsSku; the per-item choice below is made in memory.
                        codigosBarras = dbBeltaroOperacional.PRD_SKU_CODIGO_BARRA.Where(x => idsSku.Contains(x.ID_SKU)).ToList();
                    }

                    if (codigosBarras != null)
                    {
                        // The items are changed in place and the same list is returned. Items with
                        // no barcode keep whatever CodigoBarra they already had.
                        foreach (var roma in stkColetaItem)
                        {
                            var skuCodigoBarra = codigosBarras.Where(x => x.ID_SKU == roma.IdSku).ToList();
                                                        
                            if (skuCodigoBarra.Any())
                            {
                                //Tenta pegar o codigo de barra fiscal
                                if (skuCodigoBarra.Any(x => x.INDICA_GTIN_FISCAL == true))
                                {
                                    roma.CodigoBarra = skuCodigoBarra.Where(x => x.INDICA_GTIN_FISCAL == true).FirstOrDefault().CODIGO_BARRA;
                                }
                                //Caso não tenha nenhum codigo de barra como fiscal, então pega o primeiro que encontrar.
                                else if (skuCodigoBarra.Any(x => x.INDICA_GTIN_FISCAL == false))
                                {
                                    roma.CodigoBarra = skuCodigoBarra.Where(x => x.INDICA_GTIN_FISCAL == false).FirstOrDefault().CODIGO_BARRA;
                                }
                                else roma.CodigoBarra = skuCodigoBarra.FirstOrDefault().CODIGO_BARRA;
                            }
                        }
                    }

                    return stkColetaItem;
                }
                catch (Exception ex)
                {
                    // The original exception is kept as the inner exception.
                    throw new Exception("Erro na busca de código de barras", ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Metodo que retorna os produtos pelo GTIN/EAN(Codigo de barra).
        /// </summary>
        /// <param name="stkRomaneioAjusteItem">Lista de itens da coleta.</param>
        /// <returns>Lista de skus, quantidade e codigo de barra.</returns>
        public List<StkRomaneioAjusteItem> BuscarCodigoBarras(List<StkRomaneioAjusteItem> stkRomaneioAjusteItem)
        {
            // Same selection as the StkColetaItem overload, applied to adjustment items: fiscal
            // GTIN first, then non-fiscal, then the first row.
            if (stkRomaneioAjusteItem != null && stkRomaneioAjusteItem.Count > 0)
            {
                try
                {
                    var codigosBarras = new List<PRD_SKU_CODIGO_BARRA>();
                    var idsSku = stkRomaneioAjusteItem.Select(x => x.IdSku).ToList();

                    using (BeltaroOperacional dbBeltaroOperacional = new BeltaroOperacional())
                    {
                        codigosBarras = dbBeltaroOperacional.PRD_SKU_CODIGO_BARRA.Where(x => idsSku.Contains(x.ID_SKU)).ToList();
                    }

                    if (codigosBarras != null)
                    {
                        foreach (var roma in stkRomaneioAjusteItem)
                        {
                            var skuCodigoBarra = codigosBarras.Where(x => x.ID_SKU == roma.IdSku).ToList();
                            if (skuCodigoBarra.Any())
                            {
                                //Tenta pegar o codigo de barra fiscal
                                if (skuCodigoBarra.Any(x => x.INDICA_GTIN_FISCAL == true))
                                {
                                    roma.CodigoBarra = skuCodigoBarra.Where(x => x.INDICA_GTIN_FISCAL == true).FirstOrDefault().CODIGO_BARRA;
                                }
                                //Caso não tenha nenhum codigo de barra como fiscal, então pega o primeiro que encontrar.
                                else if (skuCodigoBarra.Any(x => x.INDICA_GTIN_FISCAL == false))
                                {
                                    roma.CodigoBarra = skuCodigoBarra.Where(x => x.INDICA_GTIN_FISCAL == false).FirstOrDefault().CODIGO_BARRA;
                                }
                                else roma.CodigoBarra = skuCodigoBarra.FirstOrDefault().CODIGO_BARRA;
                            }
                        }
                    }

                    return stkRomaneioAjusteItem;
                }
                catch (Exception ex)
                {
                    throw new Exception("Erro na busca de código de barras", ex);
                }
            }

            // A null or empty list returns null rather than an empty list.
            return null;
        }


        /// <summary>
        /// Consulta os parametros da geração do romaneio invetário (Entrada e Saída) para colocar no log o que está faltando a ser configurado. 
        /// </summary>
        /// <returns>Finalidades de operação de saída e de entrada.</returns>
        public object ConsultaParametrosGeracaoRomaneio()
        {
            // Reads the same two parameters as GerarRomaneioNFAjuste, which treats a zero as not
            // configured, so the caller can report which ones are missing.
            int parOpeFinalidadeInvEntrada = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("NF_INVENTARIO_ENTRADA_FINALIDADE_OPERACAO");
            int parOpeFinalidadeInvSaida = Beltaro.Business.Tools.BeltaroParameters.GetParameter<int>("NF_INVENTARIO_SAIDA_FINALIDADE_OPERACAO");

            return new
            {
                OpeFinalidadeInvSaida = parOpeFinalidadeInvSaida,
                OpeFinalidadeInvEntrada = parOpeFinalidadeInvEntrada
            };
        }
    }
}
