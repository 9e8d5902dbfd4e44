/*
 * Lets a caller refer to a saved search by a Guid instead of resending its definition, or build a
 * search from a filled-in sample entity. AddEntitySearchId stores the definition string in the web
 * cache under the Guid's string form. Each ...ByEntitySearchId method reads it back from that key
 * and hands it to the matching ...ByEntitySearch method, and RemoveEntitySearchId drops the entry.
 * The ...ByExample methods skip the cache: they turn the entity into a list of EntitySearch items,
 * serialize that list to a string and pass it to the same ...ByEntitySearch method. Every path
 * therefore ends in a ...ByEntitySearch call with an empty string as its second argument, and a
 * ById lookup only finds a definition if an Add with the same Guid ran before it.
 */
namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class ConsResumoVendasUpsellDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Saves a search definition so later ...ByEntitySearchId calls can fetch it with the Guid
        /// alone. The key is entitySearchId.ToString(), the default hyphenated lowercase form, such
        /// as 00000000-0000-0000-0000-000000000001. Every reader and RemoveEntitySearchId build the
        /// key the same way, so changing the format here without changing them would make lookups
        /// miss. [Ignore] keeps this helper out of the operations the domain service exposes to
        /// clients, as it does for every method in this class.
        /// </summary>
        [Ignore]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The definition is stored as given, with no check for null or for content. A bad
            // definition only shows up later, when a ...ByEntitySearchId call passes it on.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition);
        }
        /// <summary>
        /// Drops the cached definition for this Guid. After this, ...ByEntitySearchId calls with
        /// the same Guid no longer see it and get whatever GetWebCache yields for that key once it
        /// has passed through the as string cast.
        /// </summary>
        [Ignore]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // The key must be built exactly as in AddEntitySearchId. A Guid formatted any other
            // way would leave the original entry in the cache.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Resolves the Guid to its cached definition and runs it for VResumoVendasFiltro. Unlike
        /// the other lookups in this group, it returns IEnumerable rather than IQueryable. Further
        /// LINQ applied to the result through this static type binds to Enumerable and runs in
        /// memory, not as part of a composed query.
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchId(Guid entitySearchId)
        {
            // The as cast turns any cached value that is not a string into null instead of
            // throwing. A wrong-typed or absent entry therefore reaches
            // GetVResumoVendasFiltroByEntitySearch as a null definition.
            return this.GetVResumoVendasFiltroByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        /// <summary>
        /// Same cache lookup as the Filtro method, but the result is typed IQueryable. Callers can
        /// still compose filters, ordering or paging onto it before enumerating it.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_LojaByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        /// <summary>
        /// Each ...ByEntitySearchId method in this group follows the same three steps: build the
        /// key from the Guid, cast the cached object to string, and delegate with an empty second
        /// argument. Only the element type and the called method differ.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DataByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_FaixaHorariaByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_Atributo01ByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_VendedorByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_SkuByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_OperadorByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_VendaByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_CancelamentoByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        /// <summary>
        /// The called method must be the one for the same element type, because its result is
        /// returned unchanged as this method's IQueryable of that type.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_OperacaoVendaByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_TipoPagamentoByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        /// <summary>
        /// MesAno and the two Kit lookups below use the same key scheme. The cache holds a plain
        /// string under the Guid, not tied to any element type, so one definition stored by
        /// AddEntitySearchId can be read through any of these methods. Whether it fits the type is
        /// left to the called ...ByEntitySearch method.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_MesAnoByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_KitByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchId(Guid entitySearchId)
        {
            return this.GetVResumoVendas_KitSkuByEntitySearch(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        /// <summary>
        /// The NoAssociations variants read the same cache entry as the methods above but hand it
        /// to the ...ByEntitySearchNoAssociations counterpart, so one Guid can drive either form of
        /// the query. Filtro again comes back as IEnumerable, while the rest are IQueryable.
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // As in the first group, a missing or non-string cache value arrives here as a null
            // definition rather than as an exception.
            return this.GetVResumoVendasFiltroByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_LojaByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DataByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_VendedorByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_SkuByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_OperadorByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_VendaByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        /// <summary>
        /// None of these readers removes the entry after using it. A stored definition stays
        /// available to any number of ById and NoAssociations calls until RemoveEntitySearchId runs
        /// for its Guid.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_MesAno> GetVResumoVendas_MesAnoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        [Ignore]
        public IQueryable<VResumoVendas_Kit> GetVResumoVendas_KitByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_KitByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_KitSku> GetVResumoVendas_KitSkuByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            return this.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string, "");
        }

        /// <summary>
        /// Returns a list of VResumoVendasFiltro from a entity. (e.g. entity.Customer = customer returns all Invoices for this customer)
        /// </summary>
        [Ignore]
        public IEnumerable<VResumoVendasFiltro> GetVResumoVendasFiltroByExample(VResumoVendasFiltro entity)
        {
            // ReadQueryFromEntityObject derives the search criteria from the sample entity. The
            // next line serializes the result as a List<EntitySearch>, so whatever it returns must
            // be accepted by that serializer.
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing to a string lets the example search use the same text-based
            // ...ByEntitySearch entry point as the cached path. The string is never put in the web
            // cache, so no Guid is involved and nothing needs removing afterwards.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            // The empty second argument matches the ById lookups, so a definition built here and
            // the same definition read back through a Guid lead to the same call.
            return this.GetVResumoVendasFiltroByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Loja> GetVResumoVendas_LojaByExample(VResumoVendas_Loja entity)
        {
            // Same build, serialize and delegate sequence as the Filtro example, but returning
            // IQueryable. Here the entity is only handed to ReadQueryFromEntityObject.
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_LojaByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Data> GetVResumoVendas_DataByExample(VResumoVendas_Data entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_DataByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_FaixaHoraria> GetVResumoVendas_FaixaHorariaByExample(VResumoVendas_FaixaHoraria entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_FaixaHorariaByEntitySearch(searchDefinition, "");
        }
        /// <summary>
        /// Any exception from building or serializing the criteria is raised at these two lines,
        /// before any query object is returned to the caller.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_Atributo01> GetVResumoVendas_Atributo01ByExample(VResumoVendas_Atributo01 entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_Atributo01ByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Vendedor> GetVResumoVendas_VendedorByExample(VResumoVendas_Vendedor entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_VendedorByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Sku> GetVResumoVendas_SkuByExample(VResumoVendas_Sku entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_SkuByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Operador> GetVResumoVendas_OperadorByExample(VResumoVendas_Operador entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_OperadorByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Venda> GetVResumoVendas_VendaByExample(VResumoVendas_Venda entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_VendaByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Cancelamento> GetVResumoVendas_CancelamentoByExample(VResumoVendas_Cancelamento entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_CancelamentoByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_Devolucao> GetVResumoVendas_DevolucaoByExample(VResumoVendas_Devolucao entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_DevolucaoByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_OperacaoVenda> GetVResumoVendas_OperacaoVendaByExample(VResumoVendas_OperacaoVenda entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_OperacaoVendaByEntitySearch(searchDefinition, "");
        }
        /// <summary>
        /// Each ...ByExample call creates a fresh definition. Nothing is cached, so repeated calls
        /// with the same sample repeat the read and serialization work each time.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamento> GetVResumoVendas_TipoPagamentoByExample(VResumoVendas_TipoPagamento entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_TipoPagamentoByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoPorTerminal> GetVResumoVendas_TipoPagamentoPorTerminalByExample(VResumoVendas_TipoPagamentoPorTerminal entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_TipoPagamentoDetalhado> GetVResumoVendas_TipoPagamentoDetalhadoByExample(VResumoVendas_TipoPagamentoDetalhado entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorDia> GetVResumoVendas_DevolucaoPorDiaByExample(VResumoVendas_DevolucaoPorDia entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_DevolucaoPorDiaByEntitySearch(searchDefinition, "");
        }
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorTerminal> GetVResumoVendas_DevolucaoPorTerminalByExample(VResumoVendas_DevolucaoPorTerminal entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_DevolucaoPorTerminalByEntitySearch(searchDefinition, "");
        }
        /// <summary>
        /// Like the other example methods, this returns the ...ByEntitySearch result directly, so
        /// the caller receives the same query type as the Guid-based DevolucaoPorOperador lookup.
        /// </summary>
        [Ignore]
        public IQueryable<VResumoVendas_DevolucaoPorOperador> GetVResumoVendas_DevolucaoPorOperadorByExample(VResumoVendas_DevolucaoPorOperador entity)
        {
            var esl = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(esl);
            return this.GetVResumoVendas_DevolucaoPorOperadorByEntitySearch(searchDefinition, "");
        }
    }
}
