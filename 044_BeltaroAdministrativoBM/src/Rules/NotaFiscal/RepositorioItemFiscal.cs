/*
 * Resolves fiscal items, their units of measure and their CEST codes against an Entity Framework
 * context that the caller passes in and that Dispose later disposes. Non-productive items are read
 * directly from PRD_ITEM_FISCAL and copied into PRD_ITEM_FISCAL_AUX. SKU and external-id lookups
 * go through the static VerificacaoItemFiscal helpers, and their TBC_UNIDADE_MEDIDA_FRANQUEADOR
 * unit is then mapped to a local unit by symbol. Units that are missing locally are added to the
 * context with negative placeholder ids, and they stay unsaved until the caller saves the context.
 * CEST lookup tries looser and looser matches on state, operation and purpose before it falls back
 * to the item's own CEST.
 */
using Beltaro.Adm.Proxy;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Administrativo.BM.Exceptions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using EntityState = System.Data.Entity.EntityState;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    public class RepositorioItemFiscal
    {
        /// <summary>
        /// Shared by every query and addition in this class. Units created by CriaUnidadeMedida
        /// stay pending in it until the owner saves it.
        /// </summary>
        BeltaroAdministrativo contexto = null;
        public RepositorioItemFiscal(BeltaroAdministrativo contexto)
        {
            this.contexto = contexto;
            // Turns change detection on for the caller's context, and the setting remains after
            // this repository is gone. With it on, Add and the ChangeTracker queries in
            // CriaUnidadeMedida see current entity state.
            this.contexto.Configuration.AutoDetectChangesEnabled = true;
        }


        /// <summary>
        /// Disposes the context that was passed in, so any other user of that same context can no
        /// longer use it afterwards.
        /// </summary>
        public void Dispose()
        {
            if (contexto != null)
                contexto.Dispose();
        }

        public PRD_ITEM_FISCAL_AUX ResolveItemFiscalNaoProdutivo(string codigoItemFiscal)
        {
            // The enum value is converted to byte so it can be compared with the
            // LX_TIPO_ITEM_FISCAL column in the query.
            var itemFiscalProdutivo = Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value);

            var prdItensFiscais = contexto.PRD_ITEM_FISCAL.Where(f => f.COD_ITEM_FISCAL == codigoItemFiscal && f.LX_TIPO_ITEM_FISCAL != itemFiscalProdutivo).ToList();
            if (prdItensFiscais.Count == 0)
                prdItensFiscais = this.ObterListaItemFiscalSemConsiderarIdBeltaro(codigoItemFiscal);
            // An ambiguous match is treated like no match: the method returns null unless exactly
            // one row was found.
            if (prdItensFiscais.Count > 1 || prdItensFiscais.Count == 0)
                return null;
            var prdItemFiscal = prdItensFiscais.FirstOrDefault();
            // Builds a new PRD_ITEM_FISCAL_AUX by copying fields. The entity's ID_UNIDADE_MEDIDA
            // goes into ID_UNIDADE_MEDIDA_FRANQUEADO.
            return new PRD_ITEM_FISCAL_AUX()
            {
                ID_ITEM_FISCAL = prdItemFiscal.ID_ITEM_FISCAL,
                COD_ITEM_FISCAL = prdItemFiscal.COD_ITEM_FISCAL,
                DESC_ITEM_FISCAL = prdItemFiscal.DESC_ITEM_FISCAL,
                INDICA_ITEM_ESTOQUE = prdItemFiscal.INDICA_ITEM_ESTOQUE,
                ID_UNIDADE_MEDIDA_FRANQUEADO = prdItemFiscal.ID_UNIDADE_MEDIDA,
                ID_FINALIDADE = prdItemFiscal.ID_FINALIDADE,
                ID_ORIGEM_MERCADORIA = prdItemFiscal.ID_ORIGEM_MERCADORIA,
                ID_CLASSIF_FISCAL = prdItemFiscal.ID_CLASSIF_FISCAL,
                ID_CLASSIF_FISCAL_SERVICO = prdItemFiscal.ID_CLASSIF_FISCAL_SERVICO,
                ID_CEST = prdItemFiscal.ID_CEST,
                EX_ID_BELTARO_ORIGEM = prdItemFiscal.EX_ID_BELTARO_ORIGEM,
                LX_TIPO_ITEM_FISCAL = prdItemFiscal.LX_TIPO_ITEM_FISCAL,
                EX_ID_ARTIGO = prdItemFiscal.EX_ID_ARTIGO,
                CODIGO_BARRA_GTIN = prdItemFiscal.CODIGO_BARRA_GTIN
            };
        }

        /// <summary>
        /// Works like the string overload but looks the item up by ID_ITEM_FISCAL and has no
        /// raw-SQL fallback.
        /// </summary>
        public PRD_ITEM_FISCAL_AUX ResolveItemFiscalNaoProdutivo(int idItemFiscal)
        {
            var itemFiscalProdutivo = Convert.ToByte(LX_TIPO_ITEM_FISCAL.Produtivo.Value);

            var prdItensFiscais = contexto.PRD_ITEM_FISCAL.Where(f => f.ID_ITEM_FISCAL == idItemFiscal && f.LX_TIPO_ITEM_FISCAL != itemFiscalProdutivo).ToList();
            if (prdItensFiscais.Count > 1 || prdItensFiscais.Count == 0)
                return null;
            var prdItemFiscal = prdItensFiscais.FirstOrDefault();
            return new PRD_ITEM_FISCAL_AUX()
            {
                ID_ITEM_FISCAL = prdItemFiscal.ID_ITEM_FISCAL,
                COD_ITEM_FISCAL = prdItemFiscal.COD_ITEM_FISCAL,
                DESC_ITEM_FISCAL = prdItemFiscal.DESC_ITEM_FISCAL,
                INDICA_ITEM_ESTOQUE = prdItemFiscal.INDICA_ITEM_ESTOQUE,
                ID_UNIDADE_MEDIDA_FRANQUEADO = prdItemFiscal.ID_UNIDADE_MEDIDA,
                ID_FINALIDADE = prdItemFiscal.ID_FINALIDADE,
                ID_ORIGEM_MERCADORIA = prdItemFiscal.ID_ORIGEM_MERCADORIA,
                ID_CLASSIF_FISCAL = prdItemFiscal.ID_CLASSIF_FISCAL,
                ID_CLASSIF_FISCAL_SERVICO = prdItemFiscal.ID_CLASSIF_FISCAL_SERVICO,
                ID_CEST = prdItemFiscal.ID_CEST,
                EX_ID_BELTARO_ORIGEM = prdItemFiscal.EX_ID_BELTARO_ORIGEM,
                LX_TIPO_ITEM_FISCAL = prdItemFiscal.LX_TIPO_ITEM_FISCAL,
                EX_ID_ARTIGO = prdItemFiscal.EX_ID_ARTIGO,
                CODIGO_BARRA_GTIN = prdItemFiscal.CODIGO_BARRA_GTIN
            };
        }

        /// <summary>
        /// Responsavel por resolver o Item Fiscal pelo SKU de origem, resolvendo também sua Unidade de Medida
        /// </summary>
        public PRD_ITEM_FISCAL_AUX ResolveItemFiscalPorSKU(int? idBeltaroOrigem, int? idSkuOrigem, string codigoItemFiscal)
        {
            // The two middle filters are passed as empty strings, so only the code,
            // idBeltaroOrigem and idSkuOrigem narrow the search.
            PRD_ITEM_FISCAL_AUX prdItemFiscalAux = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.VerificaItemFiscal(codigoItemFiscal, "", "", idBeltaroOrigem, idSkuOrigem);
            if (prdItemFiscalAux == null)
                throw new Exception("Não foi encontrado o Item Fiscal no Cadastro do Produto: " + codigoItemFiscal);
            
            // Replaces ID_UNIDADE_MEDIDA_FRANQUEADO with the id of the local unit that has the
            // same symbol. That id may be a negative placeholder if the unit was only just added.
            prdItemFiscalAux = ResolveUnidadeMedida(prdItemFiscalAux);

            return prdItemFiscalAux;
        }

        /// <summary>
        /// Batch form. It looks up every item in one call and reports codes that were not found as
        /// messages instead of throwing, and no unit-of-measure resolution is done here.
        /// </summary>
        public List<Tuple<PRD_ITEM_FISCAL_AUX,List<string>>> ResolveItemFiscalPorSKU(List<ItemFiscalParametros> itensFiscais)
        {
            var msgs = new List<string>();
            var prdItemFiscalAux = new List<PRD_ITEM_FISCAL_AUX>();

            List<PrdItemFiscalParametroParaBuscaItem> parametrosItensFiscais = (from x in itensFiscais
                                                                                select new PrdItemFiscalParametroParaBuscaItem
                                                                                {
                                                                                    CodigoItemFiscal = x.CodItemFiscal,
                                                                                    IdBeltaroOrigem = x.IdBeltaroOrigem,
                                                                                    IdSkuOrigem = x.IdSkuOrigem
                                                                                }).ToList();

            prdItemFiscalAux = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.VerificaItemFiscal(parametrosItensFiscais);

            // A set of the returned codes lets each input code be checked in constant time.
            var codigosItensFiscaisEncontrados = new HashSet<string>(prdItemFiscalAux.Select(r => r.COD_ITEM_FISCAL));

            foreach (var item in itensFiscais)
            {
                // Inputs with an empty code are never reported. A missing code that appears twice
                // in the input produces two identical messages.
                if (!string.IsNullOrEmpty(item.CodItemFiscal) && !codigosItensFiscaisEncontrados.Contains(item.CodItemFiscal))
                {
                    msgs.Add("Não foi encontrado o Item Fiscal no Cadastro do Produto: " + item.CodItemFiscal);
                }
            }

            // Every tuple holds the same message list instance, so each item carries the messages
            // for the whole batch, not only its own.
            List<Tuple<PRD_ITEM_FISCAL_AUX,List<string>>> result = prdItemFiscalAux.Select(r => Tuple.Create(r, msgs)).ToList();

            return result;

        }

        public PRD_ITEM_FISCAL_AUX ResolveItemFiscalPorExIdItemFiscal(int exIdItemFiscal)
        {
            PRD_ITEM_FISCAL_AUX prdItemFiscalAux = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.VerificaItemFiscalPorIDItemFiscal(exIdItemFiscal);
            // Returns null when not found, and in that case unit resolution is skipped.
            if (prdItemFiscalAux == null) return null;

            prdItemFiscalAux = ResolveUnidadeMedida(prdItemFiscalAux);

            return prdItemFiscalAux;
        }

        public int? BuscaCESTItemFiscalPorIDItemFiscal(int exIdItemFiscal, int? idUF, int? idOperacao, int? idFinalidade)
        {
            // Delegates entirely to the configuration helper. The local table search below applies
            // only to non-productive items.
            int? idCest = Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto.VerificacaoItemFiscal.BuscaCESTItemFiscalPorIDItemFiscal(exIdItemFiscal, idUF, idOperacao, idFinalidade);

            return idCest;
        }

        public int? BuscaCESTItemFiscalNaoProdutivoPorIDItemFiscal(int idItemFiscal, int? idUF, int? idOperacao, int? idFinalidade)
        {
            int? idCest = null;

            // Loads all CEST rows for the item once. The seven passes below then filter this list
            // in memory, so a null argument matches only rows whose column is also null.
            List<PRD_ITEM_FISCAL_CEST> prdItemFiscalCest = contexto.PRD_ITEM_FISCAL_CEST.Where(f => f.ID_ITEM_FISCAL == idItemFiscal).ToList();
            if (prdItemFiscalCest.Count > 0)
            {
                const short MAX_PROCEDURES = 7;

                // Each pass tries a looser filter, and the first row found wins. For example, with
                // idUF 35, idOperacao 2 and idFinalidade 1, a row holding UF 35, operation 2 and
                // purpose 9 fails pass 1 but matches pass 2.
                for (short idProcedure = 1; !idCest.HasValue; idProcedure++)
                {
                    PRD_ITEM_FISCAL_CEST prdItemFiscalCestAux = null;
                    switch (idProcedure)
                    {
                        case 1:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_UF == idUF && w.ID_OPERACAO == idOperacao && w.ID_FINALIDADE == idFinalidade).FirstOrDefault();
                            break;
                        case 2:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_UF == idUF && w.ID_OPERACAO == idOperacao).FirstOrDefault();
                            break;
                        case 3:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_UF == idUF && w.ID_FINALIDADE == idFinalidade).FirstOrDefault();
                            break;
                        case 4:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_OPERACAO == idOperacao && w.ID_FINALIDADE == idFinalidade).FirstOrDefault();
                            break;
                        case 5:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_UF == idUF).FirstOrDefault();
                            break;
                        case 6:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_OPERACAO == idOperacao).FirstOrDefault();
                            break;
                        case 7:
                            prdItemFiscalCestAux = prdItemFiscalCest.Where(w => w.ID_FINALIDADE == idFinalidade).FirstOrDefault();
                            break;
                    }

                    if (prdItemFiscalCestAux != null)
                    {
                        // The loop stops here even if the matched row's ID_CEST is null, and then
                        // the item-level fallback below applies.
                        idCest = prdItemFiscalCestAux.ID_CEST;
                        break;
                    }
                    else
                        if (!idCest.HasValue && idProcedure == MAX_PROCEDURES)
                            break;
                }
            }

            // Reached when there are no CEST rows or no pass found a value. The item's own ID_CEST
            // is then used, and null is returned if that is empty too.
            if (!idCest.HasValue)
            {
                PRD_ITEM_FISCAL prdItemFiscal = contexto.PRD_ITEM_FISCAL.Where(f => f.ID_ITEM_FISCAL == idItemFiscal).FirstOrDefault();
                if (prdItemFiscal != null && prdItemFiscal.ID_CEST.HasValue)
                    idCest = prdItemFiscal.ID_CEST;
            }

            return idCest;
        }

        /// <summary>
        /// Changes the object it is given and returns that same object.
        /// </summary>
        public PRD_ITEM_FISCAL_AUX ResolveUnidadeMedida(PRD_ITEM_FISCAL_AUX itemFiscalAux)
        {
            // If the symbol has no local unit yet, one is created, so this call either returns a
            // unit or throws.
            TBC_UNIDADE_MEDIDA tbcUnidadeMedidaTemp = BuscaUnidadeMedida(itemFiscalAux.TBC_UNIDADE_MEDIDA_FRANQUEADOR);

            itemFiscalAux.ID_UNIDADE_MEDIDA_FRANQUEADO = tbcUnidadeMedidaTemp.ID_UNIDADE_MEDIDA;

            return itemFiscalAux;
        }

        public TBC_UNIDADE_MEDIDA BuscaUnidadeMedida(Beltaro.Adm.Configuracao.BM.TBC_UNIDADE_MEDIDA tbcUnidadeMedidaSKU)
        {
            TBC_UNIDADE_MEDIDA tbcUnidadeMedidaTemp = null;
            // The symbol lookup queries the database table and does not see units that are only
            // pending in the context. CriaUnidadeMedida checks those pending units separately.
            if (tbcUnidadeMedidaSKU != null && !tbcUnidadeMedidaSKU.SIMBOLO_UNIDADE.IsNullOrEmpty())
                tbcUnidadeMedidaTemp = GetUnidade(tbcUnidadeMedidaSKU.SIMBOLO_UNIDADE);

            if (tbcUnidadeMedidaTemp == null)
            {
                try
                {
                    // The new unit copies its name, plural, symbol and magnitude from the source
                    // unit and is never marked as the default.
                    tbcUnidadeMedidaTemp = CriaUnidadeMedida(new TBC_UNIDADE_MEDIDA { INDICA_PADRAO = false, NOME_UNIDADE = tbcUnidadeMedidaSKU.NOME_UNIDADE, NOME_UNIDADE_PLURAL = tbcUnidadeMedidaSKU.NOME_UNIDADE_PLURAL, SIMBOLO_UNIDADE = tbcUnidadeMedidaSKU.SIMBOLO_UNIDADE, LX_GRANDEZA_UNIDADE = tbcUnidadeMedidaSKU.LX_GRANDEZA_UNIDADE });
                }
                catch
                {
                    // Any exception while building or adding the unit comes back as this
                    // BusinessModelException, and the original exception is not kept.
                    throw new BusinessModelException("Não foi possível criar a Unidade de Medida.");
                }
            }

            return tbcUnidadeMedidaTemp;
        }

        private TBC_UNIDADE_MEDIDA GetUnidade(int idUnidade)
        {
            return contexto.TBC_UNIDADE_MEDIDA.Where(t => t.ID_UNIDADE_MEDIDA == idUnidade).FirstOrDefault();
        }

        private TBC_UNIDADE_MEDIDA GetUnidade(string simboloUnidade)
        {
            return contexto.TBC_UNIDADE_MEDIDA.Where(t => t.SIMBOLO_UNIDADE == simboloUnidade).FirstOrDefault();
        }

        private TBC_UNIDADE_MEDIDA CriaUnidadeMedida(TBC_UNIDADE_MEDIDA unidadeMedida)
        {
            // Looks for a unit with the same symbol that is already pending insertion in this
            // context. Reusing it means repeated calls before a save add only one unit per symbol.
            TBC_UNIDADE_MEDIDA unidadeMedidaReservada = contexto.ChangeTracker.Entries()
                                        .Where(c => c.Entity is TBC_UNIDADE_MEDIDA && c.State == EntityState.Added)
                                        .Select(f => (TBC_UNIDADE_MEDIDA)f.Entity)
                                        .Where(f => f.SIMBOLO_UNIDADE == unidadeMedida.SIMBOLO_UNIDADE)
                                        .FirstOrDefault();
            if (unidadeMedidaReservada == null)
            {
                // Gives each pending unit a distinct negative temporary key computed from the
                // number of units already pending. With no pending units the id is -1, and with
                // two pending it is -3.
                int indexInserido = contexto.ChangeTracker.Entries().Where(c => c.Entity is TBC_UNIDADE_MEDIDA && c.State == EntityState.Added).Count() * -1;
                indexInserido = indexInserido - 1;
                // The id column is a short. Convert.ToInt16 throws OverflowException once more
                // than 32767 units are pending.
                unidadeMedida.ID_UNIDADE_MEDIDA = Convert.ToInt16(indexInserido);

                // Only stages the insert. The database assigns the real id when the context owner
                // calls SaveChanges.
                contexto.TBC_UNIDADE_MEDIDA.Add(unidadeMedida);
            }
            else
                unidadeMedida = unidadeMedidaReservada;

            return unidadeMedida;
        }

        private List<PRD_ITEM_FISCAL> ObterListaItemFiscalSemConsiderarIdBeltaro(string codigoItemFiscal)
        {
            try
            {
                // The NOLOCK hint reads without taking shared locks, so rows still uncommitted by
                // other transactions can be returned.
                string _select = @"
                    SELECT *
                    FROM LX_PRD.PRD_ITEM_FISCAL (NOLOCK)
                    WHERE COD_ITEM_FISCAL = @codigoItemFiscal
                ";
                // The code is sent as a SQL parameter. Entities returned by Database.SqlQuery are
                // not tracked by the context.
                var itensFiscais = contexto.Database.SqlQuery<PRD_ITEM_FISCAL>(_select, new SqlParameter("@codigoItemFiscal", codigoItemFiscal)).ToList();
                return itensFiscais;

            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Pairs one resolved fiscal item with a list of error messages.
    /// </summary>
    public class ResponseParaResolveItemFiscalPorSKU
    {
        public PRD_ITEM_FISCAL_AUX PrdItemFiscalAux { get; set; }
        public List<string> Erros { get; set; }
    }
}
