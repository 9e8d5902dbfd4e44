/*
 * Lets server code run a stored or example-based search for each of the domain service's entity
 * types. Every path ends in a string-based ByEntitySearch or ByEntitySearchNoAssociations method.
 * A caller first stores a search definition string in the web cache under a Guid with
 * AddEntitySearchId. Each ByEntitySearchId method then reads that string back by the Guid's text
 * and forwards it. The ByExample methods skip the cache: they turn a filled-in entity into a list
 * of EntitySearch criteria, serialize it, and forward the resulting string to the same search
 * methods. The web cache is the only state shared between calls, so a Guid must be added before it
 * is read and removed only after its last read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Data.Entity.SqlServer;


using System.Data.SqlClient;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : System.ServiceModel.DomainServices.Server.DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Every method in this file carries the RIA Services IgnoreAttribute, which keeps it out
        /// of the domain operations exposed to clients. It can be called only by server code that
        /// already holds this service instance. Registers a search definition under a caller-chosen
        /// Guid so that later calls can refer to it by that Guid alone.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The cache key is the Guid's default text form. RemoveEntitySearchId and every
            // ByEntitySearchId method below build the key the same way, so the same Guid value
            // always maps to the same key string. No null or format check is made on
            // searchDefinition here. Calling this twice with one Guid passes the same key to
            // AddWebCache both times.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }

        /// <summary>
        /// Call this only after the last ByEntitySearchId read for the Guid. A read made afterward
        /// gets whatever GetWebCache returns for that key, and anything that is not a string
        /// reaches the search method as null.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same Guid-to-text conversion as AddEntitySearchId so that it targets the
            // key that method wrote. This method makes no check that the Guid was ever added.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Worked trace: after AddEntitySearchId(g, def), a call with g reads the entry at
        /// g.ToString(), gets def back and returns GetLnfNotaFiscalSaidaByEntitySearch(def, "").
        /// The Guid is only a handle, and the filter itself lives in the cached string.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchId(Guid entitySearchId)
        {
            // The as-cast yields null instead of throwing when GetWebCache returns null or a
            // non-string object. A Guid that was never added or was already removed therefore
            // reaches the search method as a null definition, not as an exception here.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // Every method in this file passes a literal "" as the second argument, so the
            // definition string is the only input that varies from call to call.
            return this.GetLnfNotaFiscalSaidaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Same lookup, typed for LnfNotaFiscalItemSaida. Nothing here checks that the cached
        /// string was built for this entity type, so the caller must pick the method that matches
        /// the search it stored.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// None of these lookup methods calls RemoveWebCache. The same Guid can therefore be read
        /// several times, for example by this method and by its NoAssociations counterpart below,
        /// and removal is left to RemoveEntitySearchId.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Forwards the cached definition to GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch. A
        /// definition stored for a different entity type is passed through unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalItemSaidaVeiculo. The returned IQueryable comes straight from
        /// the ByEntitySearch method, so any further filtering or paging the caller composes
        /// applies to that query.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Trace for this type: Guid g leads to key g.ToString(), which leads to the cached string
        /// s. The method then returns GetLnfNotaFiscalItemRateioByEntitySearch(s, "").
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRateioByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalItemObsFiscoCont. The definition gets no validation between the
        /// cache and the search method.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalItemRelacionada, following the same read-then-forward steps as
        /// the methods above.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalRelacionada. Its item-level sibling,
        /// LnfNotaFiscalRelacionadaItens, follows next with its own method and needs its own
        /// matching definition.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalRelacionadaItens. One Guid can be read here and by other
        /// methods, but each call returns only the element type of the search method it forwards
        /// to.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalItemSaidaImposto, which is distinct from the ImpostoPorItem and
        /// ImpostoAgrupado types handled by their own methods.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaImpostoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalItemSaidaImpostoAgrupado. The cached string goes to
        /// GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalCupomReferenciado. If the entry is missing, a null definition is
        /// forwarded here as well.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalSaidaParcela, forwarding to
        /// GetLnfNotaFiscalSaidaParcelaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalSaidaParcelaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalRateio, the counterpart of the item-level
        /// LnfNotaFiscalItemRateio lookup above.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRateioByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalPagamento, using the same Guid-to-key derivation as
        /// AddEntitySearchId.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalPagamentoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Lookup for LnfNotaFiscalObsFiscoCont, separate from the item-level
        /// LnfNotaFiscalItemObsFiscoCont lookup.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalObsFiscoContByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Last of the 18 ByEntitySearchId lookups, for LnfRefPagamentoAntecipado.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfRefPagamentoAntecipadoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// First of the 18 NoAssociations lookups. It reads the cache exactly as above but forwards
        /// to the NoAssociations search. The same stored definition can be run either way by
        /// choosing the method, without storing it twice.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Uses the same key as GetLnfNotaFiscalSaidaByEntitySearchId, so both methods see the
            // same cached definition for a given Guid.
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemSaida. A null definition from a missing entry
        /// is forwarded unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemSaidaImpostoPorItem.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemSaidaRomaneio.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemSaidaVeiculo. It reads the cache entry and
        /// removes nothing.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// Trace for this type: Guid g leads to the string s cached at g.ToString(). The method
        /// then returns GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(s, "").
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRateioByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemSaidaImposto.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaImpostoByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalItemSaidaImpostoAgrupado.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalCupomReferenciado.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalSaidaParcela.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalSaidaParcelaByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalRateio.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalRateioByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalPagamento.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalPagamentoByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// NoAssociations lookup for LnfNotaFiscalObsFiscoCont.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfNotaFiscalObsFiscoContByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// Last NoAssociations lookup, for LnfRefPagamentoAntecipado. As with the others, the entry
        /// stays keyed under the Guid until RemoveEntitySearchId is called.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetLnfRefPagamentoAntecipadoByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// Builds the search from an entity instance instead of from the cache.
        /// ReadQueryFromEntityObject derives a list of EntitySearch criteria from the object,
        /// SerializationManager turns that list into a string, and the string goes to the same
        /// search method the ByEntitySearchId variant uses. Nothing is written to the cache, so no
        /// AddEntitySearchId or RemoveEntitySearchId call is involved.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaida entity)
        {
            // Which of the entity's values become criteria is decided inside
            // ReadQueryFromEntityObject. This method passes the entity on without a null check.
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the criteria list lets the example path end in the same string-based
            // method as the cached-id path, so both paths share one search implementation per
            // type.
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalSaidaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemSaida. The criteria are rebuilt from the
        /// entity on every call, since nothing here caches the serialized string.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaida entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemSaidaImpostoPorItem: the entity is turned into
        /// criteria, then into a string, then passed to the ByEntitySearch method.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoPorItem> GetLnfNotaFiscalItemSaidaImpostoPorItemByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoPorItem entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaImpostoPorItemByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemSaidaRomaneio, following the same read,
        /// serialize and forward steps.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaRomaneio> GetLnfNotaFiscalItemSaidaRomaneioByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaRomaneio entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaRomaneioByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemSaidaVeiculo.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaVeiculo> GetLnfNotaFiscalItemSaidaVeiculoByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaVeiculo entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaVeiculoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemRateio. The serialized string exists only for
        /// the duration of this call.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRateio> GetLnfNotaFiscalItemRateioByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRateio entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemRateioByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemObsFiscoCont.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemObsFiscoCont> GetLnfNotaFiscalItemObsFiscoContByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemObsFiscoCont entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemObsFiscoContByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRelacionada> GetLnfNotaFiscalItemRelacionadaByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemRelacionada entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemRelacionadaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalRelacionada.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionada> GetLnfNotaFiscalRelacionadaByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionada entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRelacionadaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalRelacionadaItens.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionadaItens> GetLnfNotaFiscalRelacionadaItensByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRelacionadaItens entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRelacionadaItensByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemSaidaImposto.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImposto> GetLnfNotaFiscalItemSaidaImpostoByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImposto entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaImpostoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalItemSaidaImpostoAgrupado.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoAgrupado> GetLnfNotaFiscalItemSaidaImpostoAgrupadoByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaidaImpostoAgrupado entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaImpostoAgrupadoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalCupomReferenciado.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalCupomReferenciado> GetLnfNotaFiscalCupomReferenciadoByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalCupomReferenciado entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalCupomReferenciadoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalSaidaParcela.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaidaParcela> GetLnfNotaFiscalSaidaParcelaByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaidaParcela entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalSaidaParcelaByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalRateio.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRateio> GetLnfNotaFiscalRateioByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalRateio entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalRateioByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalPagamento.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalPagamento> GetLnfNotaFiscalPagamentoByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalPagamento entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalPagamentoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfNotaFiscalObsFiscoCont.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalObsFiscoCont> GetLnfNotaFiscalObsFiscoContByExample(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalObsFiscoCont entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalObsFiscoContByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Example-based search for LnfRefPagamentoAntecipado. The generic argument to
        /// SerializationManager is the criteria list type, not the entity type, so this line reads
        /// the same in every ByExample method.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfRefPagamentoAntecipado> GetLnfRefPagamentoAntecipadoByExample(Beltaro.Adm.NF.BV.Common.LnfRefPagamentoAntecipado entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfRefPagamentoAntecipadoByEntitySearch(searchDefinition,"");
        }

        /// <summary>
        /// Differs from GetLnfNotaFiscalSaidaByExample only in its last call, which runs the
        /// NoAssociations search on the same serialized criteria.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaida> GetLnfNotaFiscalSaidaByExampleNoAssociations(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalSaida entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(searchDefinition,"");
        }

        /// <summary>
        /// Pairs with GetLnfNotaFiscalItemSaidaByExample, differing only in forwarding to
        /// GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations.
        /// </summary>
        [Ignore]
        public IQueryable<Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaida> GetLnfNotaFiscalItemSaidaByExampleNoAssociations(Beltaro.Adm.NF.BV.Common.LnfNotaFiscalItemSaida entity)
        {
            List<Beltaro.Tools.EntitySearch> entitySearchList = Beltaro.Tools.EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetLnfNotaFiscalItemSaidaByEntitySearchNoAssociations(searchDefinition,"");
        }

    }
}
