/*
 * Runs read-only Entity Framework queries through the shared contexto for RepositorioNotaFiscal,
 * in two groups: guards that reject a new note request whose romaneio or referenced cupons already
 * belong to an existing note, and lookups for fiscal reference data such as CEST codes, fiscal
 * items, ST balances, units, classifications, goods origin and operation purposes. The guards pick
 * the entry or exit note tables from the operation type or a flag, then look for a matching note
 * from the same CNPJ and operation purpose. No method here saves changes, and the lookups usually
 * return null or an empty list when nothing matches.
 */
using Beltaro.CadastroBase.BM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Operacional.BM.Domains;
using Beltaro.Operacional.BM.Rules.Estoque;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Tools;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Beltaro.LinqExtensions;
using EntityFramework.Utilities;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public partial class RepositorioNotaFiscal
    {
        #region VerificaExistenciaPedidoDeNotaEmAndamentoParaORomaneio

        /// <summary>
        /// Throws when another note with the same romaneio, issuer CNPJ and operation purpose
        /// exists whose status is not Cancelado, Inutilizado or Denegado; otherwise returns
        /// normally.
        /// </summary>
        public void VerificaExistenciaPedidoDeNotaEmAndamentoParaORomaneio(PedidoNF nf, LCF_OPERACAO_FINALIDADE opFinalidade)
        {
            // A null or empty romaneio list skips the whole check, so the method returns without
            // error.
            if (nf.PedidoNFRomaneio_LISTA != null && nf.PedidoNFRomaneio_LISTA.Count() > 0)
            {
                // Only the first linked romaneio is checked, even when the list holds several.
                long idRomaneio = nf.PedidoNFRomaneio_LISTA.First().EX_ID_STK_ROMANEIO;

                // The three excluded statuses are converted to short once, up front, so the
                // queries below compare against plain local values.
                short statusCancelado = Convert.ToInt16(LX_STATUS_NFE.Cancelado.Value);
                short statusInutilizado = Convert.ToInt16(LX_STATUS_NFE.Inutilizado.Value);
                short statusDenegado = Convert.ToInt16(LX_STATUS_NFE.Denegado.Value);

                // ReadUncommitted lets the lookup also see rows that other transactions have not
                // yet committed.
                TransactionOptions options = new TransactionOptions();
                options.IsolationLevel = IsolationLevel.ReadUncommitted;

                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, options))
                {
                    // A romaneio id of zero or less, an empty CNPJ or a purpose id of zero or less
                    // skips the search, but the scope is still completed.
                    if (idRomaneio > 0 && !string.IsNullOrEmpty(nf.CNPJ_FILIAL_PFJ) && opFinalidade.ID_OPERACAO_FINALIDADE > 0)
                    {
                        // The operation type picks the table, entry notes or exit notes; any other
                        // type runs no query and passes.
                        if (opFinalidade.LCF_OPERACAO.LX_TIPO_OPERACAO == Convert.ToByte(LX_TIPO_OPERACAO.EntradaNotaFiscal.Value))
                        {
                            // Entry notes are matched on their own CNPJ_EMISSOR field.
                            var nfEntradaRomaneio = (from w in contexto.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO.Include("LNF_NOTA_FISCAL_ENTRADA")
                                                     where (w.EX_ID_STK_ROMANEIO == idRomaneio
                                                     && w.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR == nf.CNPJ_FILIAL_PFJ
                                                     && w.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE == opFinalidade.ID_OPERACAO_FINALIDADE
                                                     && (w.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE != statusCancelado && w.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE != statusInutilizado && w.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE != statusDenegado))
                                                     select new
                                                     {
                                                         IdNotaFiscalEntrada = w.ID_NOTA_FISCAL_ENTRADA,
                                                         IdStkRomaneio = w.EX_ID_STK_ROMANEIO
                                                     }).FirstOrDefault();

                            if (nfEntradaRomaneio != null)
                            {
                                // Throwing here leaves the using block before Complete, so the
                                // scope is disposed without being completed.
                                throw new Exception("Já existe uma nota em andamento com este romaneio!");
                            }
                        }
                        else if (opFinalidade.LCF_OPERACAO.LX_TIPO_OPERACAO == Convert.ToByte(LX_TIPO_OPERACAO.SaidaNotaFiscal.Value))
                        {
                            // Exit notes are matched on the CNPJ_CPF of the related EMISSOR, which
                            // is why that navigation is included.
                            var nfSaidaRomaneio = (from w in contexto.LNF_NOTA_FISCAL_SAIDA_ROMANEIO.Include("LNF_NOTA_FISCAL_SAIDA").Include("LNF_NOTA_FISCAL_SAIDA.EMISSOR")
                                                   where (w.EX_ID_STK_ROMANEIO == idRomaneio
                                                   && w.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF == nf.CNPJ_FILIAL_PFJ
                                                   && w.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == opFinalidade.ID_OPERACAO_FINALIDADE
                                                   && (w.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != statusCancelado && w.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != statusInutilizado && w.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != statusDenegado))
                                                   select new
                                                   {
                                                       // This field holds the exit note id despite its
                                                       // name; only whether a row was found is used.
                                                       IdNotaFiscalEntrada = w.ID_NOTA_FISCAL_SAIDA,
                                                       IdStkRomaneio = w.EX_ID_STK_ROMANEIO
                                                   }).FirstOrDefault();

                            if (nfSaidaRomaneio != null)
                            {
                                throw new Exception("Já existe uma nota em andamento com este romaneio!");
                            }
                        }
                    }

                    // Nothing is written here; completing only ends the scope normally once no
                    // duplicate was found.
                    scope.Complete();
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns true if any cupom in lCupons is already referenced by a note with the given
        /// issuer CNPJ and operation purpose; an empty collection yields false.
        /// </summary>
        public bool ExistePedidoDeNotaComOCupom(bool eOperacaoSaida, string cnpj, int idFinalidadeOperacao, ICollection<PedidoNFReferenciado> lCupons)
        {
            bool result = false;
            LNF_NOTA_FISCAL_CUPOM_REFERENCIADO notaCupom;
            LNF_NOTA_FISCAL_CUPOM_REFERENCIADO notaCupomSaida;
            // The loop does not stop at the first match, and result only ever turns true, so a
            // later cupom cannot reset it.
            foreach (var cupom in lCupons)
            {
                if (!eOperacaoSaida)
                {
                    // A cupom missing either its order number or its COO counter is skipped and
                    // cannot produce a match.
                    if (cupom.ECFNumeroDeOrdem.HasValue && cupom.ECFNumeroContadorOrdemOperacao.HasValue)
                    {
                        // The numbers are compared as strings, so an order number of 45 is
                        // searched as "45".
                        var numerocupom = Convert.ToString(cupom.ECFNumeroDeOrdem);
                        var numerocoo = Convert.ToString(cupom.ECFNumeroContadorOrdemOperacao);
                        // ToList loads every matching row before FirstOrDefault picks one; the
                        // entry branch applies no status filter.
                        notaCupom = contexto.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.Include("LNF_NOTA_FISCAL_ENTRADA").Where(f => f.NUMERO_CUPOM == numerocupom
                            && f.NUMERO_COO == numerocoo
                            && f.LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR == cnpj
                            && f.LNF_NOTA_FISCAL_ENTRADA.ID_OPERACAO_FINALIDADE == idFinalidadeOperacao).ToList().FirstOrDefault();

                        if (notaCupom != null)
                            result = true;
                    }
                }
                else if (eOperacaoSaida)
                {
                    if (cupom.ECFNumeroDeOrdem.HasValue && cupom.ECFNumeroContadorOrdemOperacao.HasValue)
                    {
                        // Exit notes with status 11 or 12, or with no status at all, are ignored
                        // when looking for a match.
                        List<short> lStatus = new List<short>() { 11, 12 };
                        var numerocupom = Convert.ToString(cupom.ECFNumeroDeOrdem);
                        var numerocoo = Convert.ToString(cupom.ECFNumeroContadorOrdemOperacao);

                        notaCupomSaida = contexto.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO
                            .Include("LNF_NOTA_FISCAL_SAIDA")
                            .Include("LNF_NOTA_FISCAL_SAIDA.EMISSOR")
                            .Where(f => f.NUMERO_CUPOM == numerocupom
                            && f.NUMERO_COO == numerocoo
                            && f.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF == cnpj
                            && f.LNF_NOTA_FISCAL_SAIDA.ID_OPERACAO_FINALIDADE == idFinalidadeOperacao
                            && f.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE != null && !lStatus.Contains((short)f.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE)).ToList().FirstOrDefault();

                        if (notaCupomSaida != null)
                            result = true;
                    }
                }
            }

            return result;
        }

        #region CEST

        /// <summary>
        /// Returns the CEST row with this id, or null if none exists.
        /// </summary>
        public LCF_COD_ESPECIFICADOR_ST GetCEST(int idCest)
        {
            return contexto.LCF_COD_ESPECIFICADOR_ST.Where(c => c.ID_CEST == idCest).FirstOrDefault();
        }

        public LCF_COD_ESPECIFICADOR_ST GetCEST(string codCest)
        {
            return contexto.LCF_COD_ESPECIFICADOR_ST.Where(c => c.COD_CEST == codCest).FirstOrDefault();
        }

        /// <summary>
        /// Returns every CEST link of the fiscal item; an unknown id gives an empty list.
        /// </summary>
        public List<PRD_ITEM_FISCAL_CEST> GetItemFiscalCEST(int idItemFiscal)
        {
            return contexto.PRD_ITEM_FISCAL_CEST.Where(w => w.ID_ITEM_FISCAL == idItemFiscal).ToList();
        }

        #endregion

        #region Item Fiscal

        public PRD_ITEM_FISCAL GetItemFiscal(int idItemFiscal)
        {
            // Eagerly loads the related CEST so callers can read it without a further query.
            return contexto.PRD_ITEM_FISCAL.Include("LCF_COD_ESPECIFICADOR_ST").Where(w => w.ID_ITEM_FISCAL == idItemFiscal).FirstOrDefault();
        }

        public List<PRD_ITEM_FISCAL> GetItemFiscal(List<int> lIdItemFiscal)
        {
            // A null id list returns null rather than an empty list.
            if (lIdItemFiscal == null)
                return null;

            return contexto.PRD_ITEM_FISCAL.Where(w => lIdItemFiscal.Contains(w.ID_ITEM_FISCAL)).ToList();
        }

        /// <summary>
        /// Picks one filter by priority: idItemFiscal first, then exIdSKU, then codItemFiscal. For
        /// example, passing idItemFiscal 5 and code "A1" filters by id 5 only.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ST_SALDO> GetItemFiscalSaldo(string codItemFiscal, int? idItemFiscal = null, int? exIdSKU = null)
        {
            if (idItemFiscal.HasValue)
            {
                // Only balances using the Fifo or Medio method are returned, ordered by ascending
                // entry item id.
                return contexto.LNF_NOTA_FISCAL_ST_SALDO
                    .Where(w => w.ID_ITEM_FISCAL == idItemFiscal
                        && (w.LX_TIPO_METODO == Convert.ToInt16(LX_TIPO_METODO.Fifo.Value) || w.LX_TIPO_METODO == Convert.ToInt16(LX_TIPO_METODO.Medio.Value)))
                    .OrderBy(o => o.ID_NOTA_FISCAL_ITEM_ENTRADA).ToList();
            }
            else if (exIdSKU.HasValue)
            {
                return contexto.LNF_NOTA_FISCAL_ST_SALDO
                    .Where(w => w.EX_ID_SKU == exIdSKU
                        && (w.LX_TIPO_METODO == Convert.ToInt16(LX_TIPO_METODO.Fifo.Value) || w.LX_TIPO_METODO == Convert.ToInt16(LX_TIPO_METODO.Medio.Value)))
                    .OrderBy(o => o.ID_NOTA_FISCAL_ITEM_ENTRADA).ToList();
            }
            else if (!string.IsNullOrEmpty(codItemFiscal))
            {
                return contexto.LNF_NOTA_FISCAL_ST_SALDO
                    .Where(w => w.COD_ITEM_FISCAL == codItemFiscal
                        && (w.LX_TIPO_METODO == Convert.ToInt16(LX_TIPO_METODO.Fifo.Value) || w.LX_TIPO_METODO == Convert.ToInt16(LX_TIPO_METODO.Medio.Value)))
                    .OrderBy(o => o.ID_NOTA_FISCAL_ITEM_ENTRADA).ToList();
            }
            else
            {
                // With no id, no SKU and an empty code, null is returned instead of a list.
                return null;
            }
        }

        /// <summary>
        /// Filters by code and branch only: unlike the overload above, it applies no method filter
        /// and no ordering.
        /// </summary>
        public List<LNF_NOTA_FISCAL_ST_SALDO> GetItemFiscalSaldo(string codItemFiscal, int idFilial)
        {
            if (!string.IsNullOrEmpty(codItemFiscal))
                return contexto.LNF_NOTA_FISCAL_ST_SALDO.Where(w => w.COD_ITEM_FISCAL == codItemFiscal && w.ID_FILIAL_PFJ == idFilial).ToList();

            return null;
        }

        #endregion

        #region Unidade de Medida

        public TBC_UNIDADE_MEDIDA GetUnidadeMedidaBySimbolo(string simbolo)
        {
            // Returns the first unit whose symbol equals the text exactly, or null.
            return contexto.TBC_UNIDADE_MEDIDA.Where(w => w.SIMBOLO_UNIDADE == simbolo).FirstOrDefault();
        }

        public List<KeyValuePair<short, string>> GetUnidadesMedidaSimbolos()
        {
            // Only id and symbol are read from the database; AsEnumerable moves the trimming into
            // memory, so " KG " becomes "KG" and a null symbol becomes an empty string.
            return contexto.TBC_UNIDADE_MEDIDA
                .Select(s => new { s.ID_UNIDADE_MEDIDA, s.SIMBOLO_UNIDADE })
                .AsEnumerable()
                .Select(s => new KeyValuePair<short, string>(s.ID_UNIDADE_MEDIDA, !string.IsNullOrEmpty(s.SIMBOLO_UNIDADE) ? s.SIMBOLO_UNIDADE.Trim() : string.Empty))
                .ToList();
        }

        public TBC_UNIDADE_MEDIDA GetUnidadeMedidaById(short idUnidadeMedida)
        {
            return contexto.TBC_UNIDADE_MEDIDA.Where(w => w.ID_UNIDADE_MEDIDA == idUnidadeMedida).FirstOrDefault();
        }

        #endregion

        #region Classificacao Fiscal

        /// <summary>
        /// With a null list it queries the database; otherwise it searches the list in memory with
        /// the same rules. An empty tipi only matches rows whose COD_EX_TIPI is null or empty.
        /// </summary>
        public LCF_CLASSIF_FISCAL GetClassificacaoFiscal(List<LCF_CLASSIF_FISCAL> classificacoesFiscais, string ncm, string tipi)
        {
            if (classificacoesFiscais == null)
            {
                if (tipi.IsNullOrEmpty())
                    return contexto.LCF_CLASSIF_FISCAL.FirstOrDefault(c => c.COD_CLASSIF_FISCAL == ncm && (c.COD_EX_TIPI == null || c.COD_EX_TIPI == ""));
                else
                    return contexto.LCF_CLASSIF_FISCAL.FirstOrDefault(c => c.COD_CLASSIF_FISCAL == ncm && c.COD_EX_TIPI == tipi);
            }
            else
            {
                if (tipi.IsNullOrEmpty())
                    return classificacoesFiscais.FirstOrDefault(c => c.COD_CLASSIF_FISCAL == ncm && (c.COD_EX_TIPI == null || c.COD_EX_TIPI == ""));
                else
                    return classificacoesFiscais.FirstOrDefault(c => c.COD_CLASSIF_FISCAL == ncm && c.COD_EX_TIPI == tipi);
            }
        }

        public List<LCF_CLASSIF_FISCAL> GetClassificacoesFiscais(List<string> classificacoes)
        {
            // Loads every classification whose code appears in the list, so a caller can pass the
            // result to GetClassificacaoFiscal and search it in memory.
            return contexto.LCF_CLASSIF_FISCAL.Where(f => classificacoes.Contains(f.COD_CLASSIF_FISCAL)).ToList();
        }

        public LCF_CLASSIF_FISCAL GetClassificacaoFiscal(short idClassificacaoFiscal)
        {
            return contexto.LCF_CLASSIF_FISCAL.FirstOrDefault(c => c.ID_CLASSIF_FISCAL == idClassificacaoFiscal);
        }

        public LCF_CLASSIFICACAO_SERVICO GetClassificacaoFiscalServico(short idClassificacaoFiscalServico)
        {
            // The short argument is compared against ID_CLASSIF_FISCAL_SERVICO_MUN.
            return contexto.LCF_CLASSIFICACAO_SERVICO.FirstOrDefault(c => c.ID_CLASSIF_FISCAL_SERVICO_MUN == idClassificacaoFiscalServico);
        }

        #endregion

        #region Origem Mercadoria

        public LCF_ORIGEM_MERCADORIA GetOrigemMercadoria(string orig)
        {
            // Looks up the origin by its code text; the byte overload below looks it up by id.
            return contexto.LCF_ORIGEM_MERCADORIA.FirstOrDefault(o => o.COD_ORIGEM_MERCADORIA == orig);
        }

        public LCF_ORIGEM_MERCADORIA GetOrigemMercadoria(byte idOrigemMercadoria)
        {
            return contexto.LCF_ORIGEM_MERCADORIA.FirstOrDefault(o => o.ID_ORIGEM_MERCADORIA == idOrigemMercadoria);
        }

        #endregion

        #region Finalidade de Operacao

        #region GetOperacaoFinalidade

        public LCF_OPERACAO_FINALIDADE GetOperacaoFinalidade(int idOperacaoFinalidade)
        {
            return contexto.LCF_OPERACAO_FINALIDADE.Where(w => w.ID_OPERACAO_FINALIDADE == idOperacaoFinalidade).FirstOrDefault();
        }

        #endregion

        #region GetListaOperacaoFinalidade

        public List<LCF_OPERACAO_FINALIDADE> GetListaOperacaoFinalidade()
        {
            // Loads every operation purpose row without any filter.
            return contexto.LCF_OPERACAO_FINALIDADE.ToList<LCF_OPERACAO_FINALIDADE>();
        }

        #endregion

        #endregion

        public short GetIdFinalidadeItemFiscal(int idItemFiscal)
        {
            // Reads only the ID_FINALIDADE column; an unknown item id gives 0, the default for
            // short, not an error.
            return contexto.PRD_ITEM_FISCAL.Where(w => w.ID_ITEM_FISCAL == idItemFiscal).Select(s => s.ID_FINALIDADE).FirstOrDefault();
        }

    }
}
