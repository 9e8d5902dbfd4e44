/*
 * Builds the read queries behind the StkSaldoSku view and holds its save hooks, which do nothing.
 * OnSearchingReplacement takes the STK_SALDO_SKU set of the given context, may narrow it with a
 * dynamic filter clause, and passes it to Project. Project maps each stock-balance row to a
 * StkSaldoSku. The mapping adds text reached through the deposit (STK_DEPOSITO), its branch
 * (TBC_FILIAL) and store (LJV_LOJA), plus three price values chosen by validity dates. Nothing
 * reaches the database until the returned query is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaProdutoComPreco
{
    // Query, hierarchy and save hooks of the StkSaldoSku view, called by ConsultaProdutoComPrecoDomainService.
    public partial class StkSaldoSku
    {
        /// <summary>Projects STK_SALDO_SKU rows onto the view (its own columns plus the joined descriptions).</summary>
        public static IQueryable<StkSaldoSku> Project(IQueryable<STK_SALDO_SKU> source)
        {
            // A price row counts when it is active and has started by now, with no end date or an
            // end not yet passed. PrecoCompra reads the store's ID_TAB_PRECO_COMPRA table;
            // IdTabPrecoVenda and PrecoVenda read the store's own price rows whose table has
            // LX_TIPO_PRECO 3. Each keeps only rows whose start equals the newest valid start,
            // then takes Max. For example, valid rows starting day 1 at 10 and day 5 at 12 and 11
            // give 12. With no valid row, the nullable casts make the result null rather than an
            // error.
            return source.Select(e => new StkSaldoSku
            {
                IdStkSaldoSku = e.ID_STK_SALDO_SKU,
                IdSku = e.ID_SKU,
                IdStkDeposito = e.ID_STK_DEPOSITO,
                QtdeEstoque = e.QTDE_ESTOQUE,
                QtdeEntradaPendente = e.QTDE_ENTRADA_PENDENTE,
                QtdeSaidaPendente = e.QTDE_SAIDA_PENDENTE,
                DataAjuste = e.DATA_AJUSTE,
                DataBloqueio = e.DATA_BLOQUEIO,
                IdStkCusto = e.ID_STK_CUSTO,
                PrimeiraEntrada = e.PRIMEIRA_ENTRADA,
                PrimeiraSaida = e.PRIMEIRA_SAIDA,
                UltimaEntrada = e.ULTIMA_ENTRADA,
                UltimaSaida = e.ULTIMA_SAIDA,
                SaldoTerceiro = e.SALDO_TERCEIRO,
                SaldoBloqueado = e.SALDO_BLOQUEADO,
                CodSku = e.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = (int?)e.PRD_SKU_PRODUTO.ID_ARTIGO,
                CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                IdFilialPfj = (int?)e.STK_DEPOSITO.ID_FILIAL_PFJ,
                CodigoFilial = e.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL,
                IdLoja = e.STK_DEPOSITO.ID_LOJA,
                CodLoja = e.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                DescLoja = e.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                IdTabPrecoCompra = e.STK_DEPOSITO.LJV_LOJA.ID_TAB_PRECO_COMPRA,
                // The price in force of the newest start of validity (a correlated aggregate: the SQLite stand-in has no APPLY joins).
                PrecoCompra = e.STK_DEPOSITO.LJV_LOJA.PRD_TABELA_PRECO.PRD_SKU_PRECO_LISTA.Where(p => p.ID_SKU == e.ID_SKU && !p.INATIVO && p.DATA_INI_VIGENCIA <= System.DateTime.Now && (p.DATA_FIM_VIGENCIA == null || p.DATA_FIM_VIGENCIA >= System.DateTime.Now)
                        && p.DATA_INI_VIGENCIA == e.STK_DEPOSITO.LJV_LOJA.PRD_TABELA_PRECO.PRD_SKU_PRECO_LISTA.Where(q => q.ID_SKU == e.ID_SKU && !q.INATIVO && q.DATA_INI_VIGENCIA <= System.DateTime.Now && (q.DATA_FIM_VIGENCIA == null || q.DATA_FIM_VIGENCIA >= System.DateTime.Now)).Max(q => (System.DateTime?)q.DATA_INI_VIGENCIA))
                    .Max(p => (decimal?)p.PRECO),
                IdTabPrecoVenda = e.STK_DEPOSITO.LJV_LOJA.PRD_SKU_PRECO_LISTA.Where(p => p.ID_SKU == e.ID_SKU && !p.INATIVO && p.PRD_TABELA_PRECO.LX_TIPO_PRECO == 3 && p.DATA_INI_VIGENCIA <= System.DateTime.Now && (p.DATA_FIM_VIGENCIA == null || p.DATA_FIM_VIGENCIA >= System.DateTime.Now)
                        && p.DATA_INI_VIGENCIA == e.STK_DEPOSITO.LJV_LOJA.PRD_SKU_PRECO_LISTA.Where(q => q.ID_SKU == e.ID_SKU && !q.INATIVO && q.PRD_TABELA_PRECO.LX_TIPO_PRECO == 3 && q.DATA_INI_VIGENCIA <= System.DateTime.Now && (q.DATA_FIM_VIGENCIA == null || q.DATA_FIM_VIGENCIA >= System.DateTime.Now)).Max(q => (System.DateTime?)q.DATA_INI_VIGENCIA))
                    .Max(p => (int?)p.ID_TAB_PRECO),
                PrecoVenda = e.STK_DEPOSITO.LJV_LOJA.PRD_SKU_PRECO_LISTA.Where(p => p.ID_SKU == e.ID_SKU && !p.INATIVO && p.PRD_TABELA_PRECO.LX_TIPO_PRECO == 3 && p.DATA_INI_VIGENCIA <= System.DateTime.Now && (p.DATA_FIM_VIGENCIA == null || p.DATA_FIM_VIGENCIA >= System.DateTime.Now)
                        && p.DATA_INI_VIGENCIA == e.STK_DEPOSITO.LJV_LOJA.PRD_SKU_PRECO_LISTA.Where(q => q.ID_SKU == e.ID_SKU && !q.INATIVO && q.PRD_TABELA_PRECO.LX_TIPO_PRECO == 3 && q.DATA_INI_VIGENCIA <= System.DateTime.Now && (q.DATA_FIM_VIGENCIA == null || q.DATA_FIM_VIGENCIA >= System.DateTime.Now)).Max(q => (System.DateTime?)q.DATA_INI_VIGENCIA))
                    .Max(p => (decimal?)p.PRECO)
            });
        }

        /// <summary>Default search: the store filtered by the Entity SQL clause built from the client's search.</summary>
        public static IQueryable<StkSaldoSku> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // Starts from the full STK_SALDO_SKU set of the given context, so without a filter
            // every stock-balance row is returned.
            IQueryable<STK_SALDO_SKU> source = context.STK_SALDO_SKU;
            // A null, empty or literal "true" clause means no restriction and the dynamic Where is
            // skipped; otherwise a null parameter list is replaced by an empty one so an array is
            // always passed.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Filtering happens before projection, so the clause must use STK_SALDO_SKU columns
            // and navigations rather than the view's property names; the result stays a deferred
            // query.
            return Project(source);
        }

        /// <summary>
        /// The body is empty, so this hook changes nothing during a save; a subclass can override
        /// it.
        /// </summary>
        public virtual void OnSavingChanges(ConsultaProdutoComPrecoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Also empty: no work runs after changes are saved unless a subclass overrides it.
        /// </summary>
        public virtual void OnSavedChanges(ConsultaProdutoComPrecoDomainService context, ChangeOperation operation)
        {
        }

        /// <summary>
        /// Empty as well; overriding is the only way to attach work at this point.
        /// </summary>
        public virtual void OnTransactedChanges(ConsultaProdutoComPrecoDomainService context, ChangeOperation operation)
        {
        }

    }
}
