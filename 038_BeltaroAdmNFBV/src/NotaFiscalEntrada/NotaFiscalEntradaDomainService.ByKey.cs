/*
 * Looks up one row of an entity by its key. Each method runs that entity's own query or search
 * with no search argument, keeps the rows whose id equals the key and returns the first one, or
 * null when none matches. Each method carries the same query authorization attribute as the
 * entity's query methods. The key's type follows the id column: int for some entities, long for
 * others.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;

    // The screen's rows by key that its feed reads and no piece holds (the piece that held them,
    // NotaFiscalEntradaDomainService.15, is another version over model types that exist nowhere): each the row of
    // the view's own query with that key, or null.
    public partial class NotaFiscalEntradaDomainService
    {
        [LnfNotaFiscalItemEntradaImpostoPorItemQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalItemEntradaImpostoPorItem GetLnfNotaFiscalItemEntradaImpostoPorItemByKey(int key)
        {
            // The operation name passed is this method's own name, not the query's. The Where and
            // FirstOrDefault run on whatever the query returns, so on an IQueryable they become
            // part of that one query.
            return QueryLnfNotaFiscalItemEntradaImpostoPorItem("GetLnfNotaFiscalItemEntradaImpostoPorItemByKey", null, "").Where(e => e.IdNotaFiscalItemEntradaImposto == key).FirstOrDefault();
        }

        [LnfNotaFiscalEntradaParcelaQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalEntradaParcela GetLnfNotaFiscalEntradaParcelaByKey(long key)
        {
            return QueryLnfNotaFiscalEntradaParcela("GetLnfNotaFiscalEntradaParcelaByKey", null, "").Where(e => e.IdParcela == key).FirstOrDefault();
        }

        [LnfNotaFiscalItemEntradaRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalItemEntradaRomaneio GetLnfNotaFiscalItemEntradaRomaneioByKey(long key)
        {
            return GetLnfNotaFiscalItemEntradaRomaneioByEntitySearchNoAssociations(null, "").Where(e => e.IdNotaFiscalItemEntradaRomaneio == key).FirstOrDefault();
        }

        [LnfNotaFiscalItemEntradaVeiculoQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalItemEntradaVeiculo GetLnfNotaFiscalItemEntradaVeiculoByKey(long key)
        {
            // The vehicle row is matched on IdNotaFiscalItemEntrada, the item's id, so the key
            // here is an item id. If several rows share it, the first one returned is the one
            // given back.
            return QueryLnfNotaFiscalItemEntradaVeiculo("GetLnfNotaFiscalItemEntradaVeiculoByKey", null, "").Where(e => e.IdNotaFiscalItemEntrada == key).FirstOrDefault();
        }

        [LnfNotaFiscalRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalRateio GetLnfNotaFiscalRateioByKey(long key)
        {
            return QueryLnfNotaFiscalRateio("GetLnfNotaFiscalRateioByKey", null, "").Where(e => e.IdNotaFiscalRateio == key).FirstOrDefault();
        }

        [LnfNotaFiscalItemRateioQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalItemRateio GetLnfNotaFiscalItemRateioByKey(long key)
        {
            return QueryLnfNotaFiscalItemRateio("GetLnfNotaFiscalItemRateioByKey", null, "").Where(e => e.IdNotaFiscalItemRateio == key).FirstOrDefault();
        }

        [LnfNotaFiscalPagamentoQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalPagamento GetLnfNotaFiscalPagamentoByKey(int key)
        {
            return QueryLnfNotaFiscalPagamento("GetLnfNotaFiscalPagamentoByKey", null, "").Where(e => e.IdLnfNotaFiscalPagamento == key).FirstOrDefault();
        }

        [LnfNotaFiscalItemObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalItemObsFiscoCont GetLnfNotaFiscalItemObsFiscoContByKey(long key)
        {
            return GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(null, "").Where(e => e.IdNotaFiscalItemObsFiscoCont == key).FirstOrDefault();
        }

        [LnfNotaFiscalObsFiscoContQueryCustomAuthorizationAuto]
        [Ignore]
        public LnfNotaFiscalObsFiscoCont GetLnfNotaFiscalObsFiscoContByKey(long key)
        {
            return GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(null, "").Where(e => e.IdNotaFiscalObsFiscoCont == key).FirstOrDefault();
        }

        [OperacaoFinalidadeQueryCustomAuthorizationAuto]
        [Ignore]
        public OperacaoFinalidade GetOperacaoFinalidadeByKey(int key)
        {
            // The search without associations returns an IEnumerable, and AsQueryable only wraps
            // it, so the filter runs in memory over the whole result. That search returns an empty
            // list after its authorization check, so this look-up yields null for every key and
            // throws a DomainException when the check fails.
            return GetOperacaoFinalidadeByEntitySearchNoAssociations(null, "").AsQueryable().Where(e => e.IdFinalidadeOperacao == key).FirstOrDefault();
        }

        [CondicaoPgtoQueryCustomAuthorizationAuto]
        [Ignore]
        public CondicaoPgto GetCondicaoPgtoByKey(int key)
        {
            // Works like GetOperacaoFinalidadeByKey: an in-memory filter over the empty
            // payment-term search, after its authorization check.
            return GetCondicaoPgtoByEntitySearchNoAssociations(null, "").AsQueryable().Where(e => e.IdCondicaoPagamento == key).FirstOrDefault();
        }

        [CodigoFiscalOperacaoQueryCustomAuthorizationAuto]
        [Ignore]
        public CodigoFiscalOperacao GetCodigoFiscalOperacaoByKey(int key)
        {
            // Works like GetOperacaoFinalidadeByKey: an in-memory filter over the empty
            // fiscal-operation-code search, after its authorization check.
            return GetCodigoFiscalOperacaoByEntitySearchNoAssociations(null, "").AsQueryable().Where(e => e.IdCodigoFiscalOperacao == key).FirstOrDefault();
        }

    }
}
