/*
 * Serializes work on a related invoice, identified by number, series and access key, through
 * time-stamped rows in LNF_NOTA_FISCAL_RELACIONADA_CTRL, plus a named-mutex check per item.
 * VefificaLock drives the table flow: it purges expired rows and drops this invoice's row when it
 * is 35 seconds or older. It then either inserts a fresh row or, if a row is still there, waits
 * 4.5 seconds and throws DomainException. The RemoveLock overloads delete a row by its key and
 * also purge expired rows. Each database method opens its own BeltaroAdministrativo context. Apart
 * from VefificaLock, they report failures through a returned string or a null result instead of
 * throwing.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.Diagnostics;

namespace Beltaro.Adm.NF.BV.Rules
{
    public static class NotaFiscalRelacionadoControl
    {
        /// <summary>
        /// Read only by RemoveLockMutexControlNotaFiscalRelacionada and AdicionaEspera, both
        /// through ?., so each of them does nothing while this field is null.
        /// </summary>
        static Mutex _mutex;

        /// <summary>
        /// Returns the lock row for the exact number, series and access key, or null. Series and
        /// key are trimmed first; a number of 0 or less, or an empty series or key, skips the
        /// query. The NOLOCK read can see rows other sessions have not committed. A query failure
        /// is only written to Debug output and also returns null, which VefificaLock treats as no
        /// lock and goes on to insert.
        /// </summary>
        public static LNF_NOTA_FISCAL_RELACIONADA_CTRL ConsultaLockControlNotaFiscalRelacionada(long nfNumero, string nfSerie, string chaveAcesso)
        {
            LNF_NOTA_FISCAL_RELACIONADA_CTRL notaFiscalRelacionadaCtrl = null;

            try
            {
                nfSerie = nfSerie?.Trim();
                chaveAcesso = chaveAcesso?.Trim();
                if (nfNumero > 0 && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(chaveAcesso))
                {
                    var ctx = new BeltaroAdministrativo();
                    string sql = @"
                            SELECT  NF_NUMERO, NF_SERIE, CHAVE_ACESSO_NF, DATA_CONTROLE 
                            FROM    LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL R (nolock)
                            WHERE   NF_NUMERO = @nfNumero
                            AND     NF_SERIE = @nfSerie
                            AND     CHAVE_ACESSO_NF = @chaveAcesso";

                    // SqlQuery maps columns to LNF_NOTA_FISCAL_RELACIONADA_CTRL properties by
                    // name, so the SELECT lists exactly the four columns of that class.
                    var varLockRowList = ctx.Database.SqlQuery<LNF_NOTA_FISCAL_RELACIONADA_CTRL>(sql
                        , new SqlParameter("@nfNumero", nfNumero)
                        , new SqlParameter("@nfSerie", nfSerie)
                        , new SqlParameter("@chaveAcesso", chaveAcesso)).FirstOrDefault();

                    if (varLockRowList != null)
                    {
                        notaFiscalRelacionadaCtrl = varLockRowList;
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("Houve um erro ao tentar consultar: " + e.Message);
                notaFiscalRelacionadaCtrl = null;
            }

            return notaFiscalRelacionadaCtrl;
        }

        /// <summary>
        /// Inserts a lock row and returns an empty string on success, or a text starting "Houve um
        /// erro" on failure. Unlike the query and the deletes, an empty access key does not block
        /// the insert; it is stored as an empty string. Such a row is never matched by the
        /// key-based query or delete and is cleared only by the time-based purges.
        /// </summary>
        public static string InsereLockControlNotaFiscalRelacionada(long nfNumero, string nfSerie, string chaveAcesso)
        {
            string erroLote = string.Empty;
            try
            {
                nfSerie = nfSerie?.Trim();
                chaveAcesso = chaveAcesso?.Trim();
                if (nfNumero > 0 && !string.IsNullOrEmpty(nfSerie))
                {
                    var ctx = new BeltaroAdministrativo();
                    // The stamp is text from the application server's clock, while every purge
                    // compares DATA_CONTROLE with the database's GETDATE(). Row ages therefore
                    // depend on both clocks agreeing.
                    string timeNow = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                    string sqlScript = @"
                        INSERT 
                        INTO LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL (NF_NUMERO, NF_SERIE, CHAVE_ACESSO_NF, DATA_CONTROLE) 
                        VALUES (@nfNumero, @nfSerie, @chaveAcesso, @dataControle)";

                    ctx.Database.ExecuteSqlCommand(sqlScript
                        , new SqlParameter("@nfNumero", nfNumero)
                        , new SqlParameter("@nfSerie", nfSerie)
                        , new SqlParameter("@chaveAcesso", chaveAcesso ?? string.Empty)
                        , new SqlParameter("@dataControle", timeNow));
                }
            }
            catch (Exception e)
            {
                erroLote = "Houve um erro ao tentar inserir id de lock na tabela controle de nota: " + e.Message;
            }

            return erroLote;
        }


        /// <summary>
        /// Deletes the row with this exact trimmed key, then runs the general purge below. Inputs
        /// are validated like the query's; invalid input returns an empty string without touching
        /// the table.
        /// </summary>
        public static string RemoveLockControlNotaFiscalRelacionada(long nfNumero, string nfSerie, string chaveAcesso)
        {
            string erroLote = string.Empty;
            try
            {
                nfSerie = nfSerie?.Trim();
                chaveAcesso = chaveAcesso?.Trim();
                if (nfNumero > 0 && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(chaveAcesso))
                {
                    var ctx = new BeltaroAdministrativo();
                    string sqlScript = @"
                        DELETE 
                        FROM    LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL 
                        WHERE   NF_NUMERO = @nfNumero
                        AND     NF_SERIE = @nfSerie
                        AND     CHAVE_ACESSO_NF = @chaveAcesso 
                        ";

                    ctx.Database.ExecuteSqlCommand(sqlScript
                        , new SqlParameter("@nfNumero", nfNumero)
                        , new SqlParameter("@nfSerie", nfSerie)
                        , new SqlParameter("@chaveAcesso", chaveAcesso));

                    // After removing its own row, this also deletes rows older than five
                    // minutes and rows aged one to sixty days.
                    ctx.Database.ExecuteSqlCommand(@"
                        DELETE
                        FROM    LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL 
                        WHERE   (
                                    DATA_CONTROLE < DATEADD(MINUTE, -5, GETDATE())
                                 )
                        OR      DATA_CONTROLE BETWEEN GETDATE() -60 AND GETDATE() -1
                        ");
                }
            }
            catch (Exception ex)
            {
                // The message uses the trimmed key and covers a failure in either DELETE. If the
                // first DELETE already ran, its row stays deleted.
                erroLote = "Houve um erro ao tentar remover o Nota de chave = " + chaveAcesso + ", " + ex.Message;
            }

            return erroLote;
        }

        /// <summary>
        /// Applies the same removal to each entry of a list, using values as given without
        /// trimming. For every entry with a positive number and a nonempty series and key, it
        /// deletes that row, then purges rows stamped four or more minutes ago or aged one to sixty
        /// days. Entries failing the check are skipped, and a new context is made per entry. The
        /// first exception ends the loop and leaves later entries untouched. A null or empty list
        /// returns an empty string.
        /// </summary>
        public static string RemoveLockControlNotaFiscalRelacionada(List<LNF_NOTA_FISCAL_RELACIONADA_CTRL> listaNotaRelaciondaCtrl)
        {
            string erroLote = string.Empty;
            try
            {
                if (listaNotaRelaciondaCtrl != null && listaNotaRelaciondaCtrl.Count > 0)
                {
                    foreach (var itemNota in listaNotaRelaciondaCtrl)
                    {
                        if (itemNota.NF_NUMERO > 0
                            && !string.IsNullOrEmpty(itemNota.NF_SERIE)
                            && !string.IsNullOrEmpty(itemNota.CHAVE_ACESSO_NF)
                            )
                        {
                            var ctx = new BeltaroAdministrativo();
                            string sqlScript = @"
                            DELETE 
                            FROM    LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL 
                            WHERE   NF_NUMERO = @nfNumero
                            AND     NF_SERIE = @nfSerie
                            AND     CHAVE_ACESSO_NF = @chaveAcesso 
                            ";
                            ctx.Database.ExecuteSqlCommand(sqlScript
                                , new SqlParameter("@nfNumero", itemNota.NF_NUMERO)
                                , new SqlParameter("@nfSerie", itemNota.NF_SERIE)
                                , new SqlParameter("@chaveAcesso", itemNota.CHAVE_ACESSO_NF));
                            ctx.Database.ExecuteSqlCommand(@"
                            DELETE
                            FROM   LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL
                            WHERE  (
                                    DATA_CONTROLE <= DATEADD(MINUTE, -4, GETDATE())
                                    )
                              OR   DATA_CONTROLE BETWEEN GETDATE() -60 AND GETDATE() -1
                            ");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                erroLote = "Houve um erro ao tentar remover lista de itens de nota fiscal relacionada ctrl, " + e.Message;
            }

            return erroLote;
        }

        /// <summary>
        /// Deletes this invoice's row only when it was not stamped within the given number of
        /// seconds.
        /// </summary>
        public static string RemoveLockControlNotaFiscalRelacionadaQueFicouParadaPorAlgumCrash(string nfNumero, string nfSerie, string nfChave, int tempoEmSegundos)
        {
            string erroLote = string.Empty;

            try
            {
                // An empty string for any of the three values skips the delete and returns an
                // empty string.
                if (!string.IsNullOrEmpty(nfNumero) && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(nfChave))
                {
                    var ctx = new BeltaroAdministrativo();

                    // The number arrives as a string and SQL Server compares it with NF_NUMERO.
                    // With tempoEmSegundos of 35, a row stamped 40 seconds ago is deleted and one
                    // stamped 20 seconds ago is kept. If several rows share the key, one recent
                    // row keeps them all.
                    ctx.Database.ExecuteSqlCommand($@"
                    
				       DELETE FROM LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL 
				       WHERE 
				       NF_NUMERO = @nfNumero
				       AND NF_SERIE = @nfSerie
				       AND CHAVE_ACESSO_NF = @nfChave 
				       AND NOT EXISTS (
                       SELECT * , getdate() data
                                FROM    LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL (nolock)
                                WHERE   NF_NUMERO = @nfNumero
                                AND     NF_SERIE = @nfSerie
                                AND     CHAVE_ACESSO_NF = @nfChave 
                                AND     
                                    (
										DATA_CONTROLE >= DATEADD(SECOND, -{tempoEmSegundos}, GETDATE())
                                    )
						       )
                        "
                        , new SqlParameter("@nfNumero", nfNumero)
                        , new SqlParameter("@nfSerie", nfSerie)
                        , new SqlParameter("@nfChave", nfChave));
                }

            }
            catch (Exception e)
            {
                erroLote = "Houve um erro ao tentar remover itens antigos que possam ter ficado presos no lock por algum crash: " + e.Message;
            }

            return erroLote;
        }

        /// <summary>
        /// Purges every expired row, whatever the invoice. In minute mode the time is raised to at
        /// least 4, so a call with 2 deletes rows stamped 4 or more minutes ago (&lt;=). In second
        /// mode a negative time skips the purge, and 30 deletes rows older than 30 seconds (&lt;).
        /// Both modes also delete rows aged one to sixty days. Failures return a fixed message
        /// without the exception text.
        /// </summary>
        public static string RemoveLockControlNotaFiscalRelacionadaQueNaoForamRemovidosEmTempoPorParametro(int tempo, bool eMinuto = true)
        {
            string erroLote = string.Empty;
            // & on two bools evaluates both sides and gives the same result as && here.
            if (tempo < 4 & eMinuto) tempo = 4;

            try
            {
                if (tempo >= 0)
                {
                    var ctx = new BeltaroAdministrativo();

                    if (eMinuto)
                        ctx.Database.ExecuteSqlCommand($@"
                          DELETE
                            FROM   LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL
                           WHERE   (
                                    DATA_CONTROLE <= DATEADD(MINUTE, -{tempo}, GETDATE())
                                    )
                              OR   DATA_CONTROLE BETWEEN GETDATE() -60 AND GETDATE() -1");
                    else
                        ctx.Database.ExecuteSqlCommand($@"
                          DELETE
                            FROM   LX_LNF.LNF_NOTA_FISCAL_RELACIONADA_CTRL
                           WHERE   (
                                    DATA_CONTROLE < DATEADD(SECOND, -{tempo}, GETDATE())
                                   )
                              OR   DATA_CONTROLE BETWEEN GETDATE() -60 AND GETDATE() -1");
                }

            }
            catch
            {
                erroLote = "Houve um erro ao tentar remover itens antigos que possam ter ficado presos no lock por algum crash";
            }
            return erroLote;
        }

        public static void VefificaLock(string nfNumero, string nfSerie, string nfChave)
        {
            // Any empty argument skips every check, so the caller proceeds without a lock row.
            if (!string.IsNullOrEmpty(nfNumero) && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(nfChave))
            {
                int tempoEmSegundos = 35;
                int tempoClearLockEmMinuto = 4;

                // Purges stale rows from any invoice, then this invoice's row if it is 35 seconds
                // or older. Afterwards, only a row stamped within the last 35 seconds still counts
                // as a lock. The returned error strings of both calls are ignored.
                NotaFiscalRelacionadoControl.RemoveLockControlNotaFiscalRelacionadaQueNaoForamRemovidosEmTempoPorParametro(tempoClearLockEmMinuto
                    , true);

                NotaFiscalRelacionadoControl.RemoveLockControlNotaFiscalRelacionadaQueFicouParadaPorAlgumCrash(nfNumero
                    , nfSerie
                    , nfChave
                    , tempoEmSegundos);

                // Convert.ToInt64 throws on non-numeric number text, and nothing here catches it.
                var temNfNaFila = NotaFiscalRelacionadoControl.ConsultaLockControlNotaFiscalRelacionada(Convert.ToInt64(nfNumero)
                    , nfSerie
                    , nfChave);

                // No row found, including when the query itself failed, means this call takes the
                // lock by inserting its own row.
                if (temNfNaFila == null)
                {
                    var resultLock = NotaFiscalRelacionadoControl.InsereLockControlNotaFiscalRelacionada(Convert.ToInt64(nfNumero)
                        , nfSerie
                        , nfChave);
                    // Only a non-empty result lacking the text "um erro" leads to the wait and
                    // exception. The insert's own error messages all begin with "Houve um erro",
                    // so an insert failure falls through and this method returns normally.
                    if (!string.IsNullOrEmpty(resultLock) && resultLock.ToLower().IndexOf("um erro") == -1)
                    {
                        System.Threading.Thread.Sleep(4500);
                        throw new DomainException("Nota em processamento!!");
                    }
                }
                else
                {
                    // A row stamped within the last 35 seconds means the invoice is already being
                    // processed. The call waits 4.5 seconds, throws, and leaves that row in place.
                    System.Threading.Thread.Sleep(4500);
                    throw new DomainException("Nota em processamento!.");
                }
            }
        }

        /// <summary>
        /// Reports whether a named operating-system mutex for this combination already exists. The
        /// name joins number, series, key, item text and quantity with hyphens, for example
        /// "10-1-K-A-2-5"; the decimal uses the current culture's format. When the name is new,
        /// createdNew is true and the thread owns the mutex, which is released at once, and false
        /// is returned. Otherwise the name already exists and true is returned.
        /// </summary>
        public static bool VefificaLockMutex(string nfNumero, string nfSerie, string nfChave, string codItemFiscal, decimal quantidade)
        {
            string nomeNaFila = $"{nfNumero}-{nfSerie}-{nfChave}-{codItemFiscal}-{quantidade}";

            Mutex mutex = new Mutex(true, nomeNaFila, out bool tenhoPosse);

            if (tenhoPosse)
            {
                mutex.ReleaseMutex();
            }
            else
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks all items of one related invoice, taking number, series and key only from the
        /// first item's first related entry. Items are grouped by COD_ITEM_FISCAL, and each group's
        /// code and item count, plus its summed quantity, form the mutex name. For example, items A
        /// qty 2, A qty 3 and B qty 1 give "A-2" with 5 and "B-1" with 1. The first group found in
        /// use returns true. A null or empty list, missing keys, or any exception (such as a null
        /// PedidoNFRelacionada) returns false.
        /// </summary>
        public static bool VefificaLockMutex(List<PedidoNFItem> itemlist)
        {
            bool retorno = false;
            try
            {
                if (itemlist != null && itemlist.Count > 0)
                {
                    var notaRelacionada = itemlist.Select(x => x.PedidoNFItemRelacionado_LISTA).FirstOrDefault()?.FirstOrDefault();
                    var nfNumero = notaRelacionada?.PedidoNFRelacionada.NUMERO_NF_RELACIONADA;
                    var nfSerie = notaRelacionada?.PedidoNFRelacionada.SERIE_NF_RELACIONADA;
                    var nfChave = notaRelacionada?.PedidoNFRelacionada.CHAVE_ACESSO_NF_RELACIONADA;

                    if (!string.IsNullOrEmpty(nfNumero) && !string.IsNullOrEmpty(nfSerie) && !string.IsNullOrEmpty(nfChave))
                    {
                        var listaItens = itemlist
                            .GroupBy(p => new { p.COD_ITEM_FISCAL })
                            .Select(g => new
                            {
                                CodItemFiscal = g.Key.COD_ITEM_FISCAL,
                                qtdPedidoPorProdutoSomado = g.Sum(x => x.QTDE_ITEM),
                                QtdeItens = g.Count()
                            });

                        foreach (var item in listaItens)
                        {
                            retorno = VefificaLockMutex(nfNumero, nfSerie, nfChave, $"{item.CodItemFiscal}-{item.QtdeItens}", item.qtdPedidoPorProdutoSomado);
                            if (retorno)
                                return retorno; // aborta as verificações pois achou um item que já está em processamento.
                        }
                    }
                }
            }
            catch
            {
                return false;
            }

            return retorno;
        }


        /// <summary>
        /// ReleaseMutex throws ApplicationException when the calling thread does not own the mutex.
        /// </summary>
        public static void RemoveLockMutexControlNotaFiscalRelacionada()
        {
            _mutex?.ReleaseMutex();
        }

        /// <summary>
        /// Blocks up to the given number of seconds waiting for _mutex; the result of the wait is
        /// ignored.
        /// </summary>
        public static void AdicionaEspera(int segundos)
        {
            _mutex?.WaitOne(TimeSpan.FromSeconds(segundos), false);
        }

        /// <summary>
        /// Plain sleep on the current thread, independent of any mutex or lock row.
        /// </summary>
        public static void AdicionaEsperaInTreadInMilisegundos(int milisegundos)
        {
            System.Threading.Thread.Sleep(milisegundos);
        }
    }

    /// <summary>
    /// One lock row: number, series and access key together identify the invoice, and DATA_CONTROLE
    /// is the stamp that every purge and the 35-second check compare.
    /// </summary>
    public class LNF_NOTA_FISCAL_RELACIONADA_CTRL
    {
        public long NF_NUMERO { get; set; }
        public string NF_SERIE { get; set; }
        public string CHAVE_ACESSO_NF { get; set; }
        public DateTime DATA_CONTROLE { get; set; }
    }
}
