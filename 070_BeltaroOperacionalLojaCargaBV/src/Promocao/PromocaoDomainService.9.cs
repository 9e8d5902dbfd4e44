/*
 * Adds server-side query entry points to the promotion domain service, grouped by entity type, and
 * each one forwards to that type's ByEntitySearch or ByEntitySearchNoAssociations query. The
 * Id-based methods look up a stored search in UserServiceHelper's cache by Guid and pass its first
 * two elements, in order, as the query's two arguments. The example-based methods read an entity
 * instance into a List<EntitySearch>, serialize that list to a string with SerializationManager,
 * and pass it with an empty string as the second argument. This partial class declares no fields,
 * so the search cache is the only data shared between calls, and it must hold an entry for a Guid
 * before that Guid is used. Every method here carries [Ignore], so RIA Services does not expose it
 * to clients as a domain operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPromocaoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]        
    public partial class PromocaoDomainService : DomainService, IDataServiceContext
    {
        
        #region DomainServices PrmPromocao
        
        /// <summary>
        /// Turns a cached search id into a PrmPromocao query. Because of [Ignore], callers reach
        /// this public method only from server code and not through the generated client. The
        /// result is whatever GetPrmPromocaoByEntitySearch returns for the cached arguments.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchId(Guid entitySearchId)
        {
            
            // The Guid is the cache key. The entry that comes back is indexed at positions 0 and 1
            // on the next line, so it must have at least two elements, or the indexing fails
            // before any query is built.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            // Order matters here: element 0 goes to the first parameter and element 1 to the
            // second. These are the same two slots the example-based methods fill with a
            // serialized criteria string and an empty string. For example, if Guid g maps to entry
            // E, the call becomes GetPrmPromocaoByEntitySearch(E[0], E[1]).
            return this.GetPrmPromocaoByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// Uses the same cache lookup and the same argument order as the method above, but forwards
        /// to the NoAssociations query instead. Callers choose between the two by which query they
        /// need, since the inputs are identical.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            // The cache is read again here rather than shared with the sibling method. Two calls
            // with the same Guid therefore do two lookups, and each sees whatever the cache holds
            // at that moment.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices DocMultimidiaPromocao
        
        /// <summary>
        /// Same cache-to-query forwarding, for DocMultimidiaPromocao. The cached entry's first two
        /// elements become the two arguments of GetDocMultimidiaPromocaoByEntitySearch, in index
        /// order.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearchId(Guid entitySearchId)
        {
            
            // Any change to how the cache entry is laid out must keep element 0 and element 1 in
            // these roles. Every Id-based method in this class reads them the same way.
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaPromocaoByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations form for DocMultimidiaPromocao. It reads the same cached entry as the
        /// method above and hands it to GetDocMultimidiaPromocaoByEntitySearchNoAssociations.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoArtigoBrinde
        
        /// <summary>
        /// Id-based query for PrmPromocaoArtigoBrinde. The Guid must already be in the search
        /// cache, because this method only reads the cache and never writes to it.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoArtigoBrindeByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// The NoAssociations variant for PrmPromocaoArtigoBrinde. It takes the same input as its
        /// sibling, and only the target query differs.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoBrindeTerceiro
        
        /// <summary>
        /// Forwards a cached search to the PrmPromocaoBrindeTerceiro query. Nothing is checked or
        /// transformed between the lookup and the call.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoBrindeTerceiroByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// The PrmPromocaoBrindeTerceiro NoAssociations route. Its arguments are the cached entry's
        /// elements 0 and 1, unchanged.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoEscalaValores
        
        /// <summary>
        /// Cached-search query for PrmPromocaoEscalaValores. Like the others, it returns the
        /// IQueryable it gets from the ByEntitySearch method without adding its own filtering or
        /// ordering.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoEscalaValoresByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// The NoAssociations pairing for PrmPromocaoEscalaValores, with the same cache key
        /// semantics as the method above.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroOperacaoVenda
        
        /// <summary>
        /// Id-based entry for PrmPromocaoFiltroOperacaoVenda. The Guid selects the cached entry,
        /// and its first two elements are passed positionally to
        /// GetPrmPromocaoFiltroOperacaoVendaByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// Same lookup, forwarded to the NoAssociations query for PrmPromocaoFiltroOperacaoVenda.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroProduto
        
        /// <summary>
        /// Id-based entry for PrmPromocaoFiltroProduto. It follows the fixed pattern: cache lookup,
        /// then a two-argument call using elements 0 and 1.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroProdutoByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoFiltroProduto, fed by the same cached entry.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroTipoPgto
        
        /// <summary>
        /// Cached-search query for PrmPromocaoFiltroTipoPgto. Only the Guid comes from the caller,
        /// and both query arguments come from the cache.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// The PrmPromocaoFiltroTipoPgto NoAssociations route, with the same inputs and a different
        /// target query.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoGrupo
        
        /// <summary>
        /// Id-based entry for PrmPromocaoGrupo. It needs a cache entry of at least two elements,
        /// like every Id-based method here.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoGrupoByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations version for PrmPromocaoGrupo, with identical argument handling.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoGrupoByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoTag
        
        /// <summary>
        /// Forwards a cached search to the PrmPromocaoTag query, keeping elements 0 and 1 in order.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoTagByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations route for PrmPromocaoTag, fed by the same cache lookup.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoTagByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroCep
        
        /// <summary>
        /// Id-based entry for PrmPromocaoFiltroCep. The lookup and the forwarding match the
        /// PrmPromocao method at the top of the class.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroCepByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoFiltroCep.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroLoja
        
        /// <summary>
        /// Cached-search query for PrmPromocaoFiltroLoja. If the Guid was never cached, the result
        /// depends on what GetEntitySearchFromCache returns, because this method does not check the
        /// entry.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroLojaByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations route for PrmPromocaoFiltroLoja, using the same two cached elements.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoHierarquia
        
        /// <summary>
        /// Id-based entry for PrmPromocaoHierarquia, with the same two-element cache contract as
        /// its siblings.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoHierarquiaByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations version for PrmPromocaoHierarquia.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoHierarquiaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoHorario
        
        /// <summary>
        /// Cached-search query for PrmPromocaoHorario. Elements 0 and 1 are forwarded as they are.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoHorarioByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations route for PrmPromocaoHorario.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHorario> GetPrmPromocaoHorarioByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoHorarioByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoTipoOferta
        
        /// <summary>
        /// Id-based entry for PrmPromocaoTipoOferta, following the same lookup-and-forward steps.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoTipoOfertaByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations counterpart for PrmPromocaoTipoOferta.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTipoOferta> GetPrmPromocaoTipoOfertaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoTipoOfertaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocaoView
        
        /// <summary>
        /// Id-based entry for PrmPromocaoView. It uses the same cached-search mechanism as the
        /// table types, forwarded to GetPrmPromocaoViewByEntitySearch.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoViewByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations route for PrmPromocaoView.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoView> GetPrmPromocaoViewByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetPrmPromocaoViewByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices LjvLoteBancoLoja
        
        /// <summary>
        /// The same cache-to-query forwarding, applied to LjvLoteBancoLoja in this service.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchId(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearch(entitySearch[0], entitySearch[1]);
        }
        
        /// <summary>
        /// NoAssociations route for LjvLoteBancoLoja, reading the same cached entry.
        /// </summary>
        [Ignore]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLojaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            
            var entitySearch = UserServiceHelper.GetEntitySearchFromCache(entitySearchId);
            return this.GetLjvLoteBancoLojaByEntitySearchNoAssociations(entitySearch[0], entitySearch[1]);
        }

        #endregion
    
        #region DomainServices PrmPromocao
        
        /// <summary>
        /// Query-by-example for PrmPromocao. Search criteria are derived from the given entity
        /// instead of being read from the cache, so no Guid or prior cache entry is needed. Both
        /// paths end in the same GetPrmPromocaoByEntitySearch call.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByExample(PrmPromocao entity)
        {
            // ReadQueryFromEntityObject decides which of the entity's values become criteria. This
            // method passes along whatever list that call produces.
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            // The ByEntitySearch query takes a string rather than a list, so the criteria are
            // serialized here with SerializationManager typed for List<EntitySearch>.
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            // The second argument is a literal empty string, not a value taken from the entity.
            // The example object therefore affects the query only through the serialized first
            // argument.
            return this.GetPrmPromocaoByEntitySearch(e, "");
        }
        
        /// <summary>
        /// The same example-to-criteria conversion as above, sent to the NoAssociations query
        /// instead.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocao> GetPrmPromocaoByExampleNoAssociations(PrmPromocao entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices DocMultimidiaPromocao
        
        /// <summary>
        /// Query-by-example for DocMultimidiaPromocao. It builds the criteria list from the entity,
        /// serializes it, and passes an empty string as the second argument.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByExample(DocMultimidiaPromocao entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetDocMultimidiaPromocaoByEntitySearch(e, "");
        }
        
        /// <summary>
        /// The example-based NoAssociations variant for DocMultimidiaPromocao.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaPromocao> GetDocMultimidiaPromocaoByExampleNoAssociations(DocMultimidiaPromocao entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetDocMultimidiaPromocaoByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoArtigoBrinde
        
        /// <summary>
        /// Example-based query for PrmPromocaoArtigoBrinde. It does not touch the search cache.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByExample(PrmPromocaoArtigoBrinde entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoArtigoBrindeByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoArtigoBrinde> GetPrmPromocaoArtigoBrindeByExampleNoAssociations(PrmPromocaoArtigoBrinde entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoArtigoBrindeByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoBrindeTerceiro
        
        /// <summary>
        /// Example-based query for PrmPromocaoBrindeTerceiro, following the same
        /// serialize-then-forward steps.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByExample(PrmPromocaoBrindeTerceiro entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoBrindeTerceiroByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoBrindeTerceiro> GetPrmPromocaoBrindeTerceiroByExampleNoAssociations(PrmPromocaoBrindeTerceiro entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoBrindeTerceiroByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoEscalaValores
        
        /// <summary>
        /// Example-based query for PrmPromocaoEscalaValores. The criteria come only from the entity
        /// argument.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByExample(PrmPromocaoEscalaValores entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoEscalaValoresByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresByExampleNoAssociations(PrmPromocaoEscalaValores entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoEscalaValoresByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroOperacaoVenda
        
        /// <summary>
        /// Example-based query for PrmPromocaoFiltroOperacaoVenda.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByExample(PrmPromocaoFiltroOperacaoVenda entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaByExampleNoAssociations(PrmPromocaoFiltroOperacaoVenda entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroOperacaoVendaByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroProduto
        
        /// <summary>
        /// Example-based query for PrmPromocaoFiltroProduto. Its second argument is fixed as an
        /// empty string.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByExample(PrmPromocaoFiltroProduto entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroProdutoByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoFiltroProduto> GetPrmPromocaoFiltroProdutoByExampleNoAssociations(PrmPromocaoFiltroProduto entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroProdutoByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroTipoPgto
        
        /// <summary>
        /// Example-based query for PrmPromocaoFiltroTipoPgto.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByExample(PrmPromocaoFiltroTipoPgto entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoFiltroTipoPgto> GetPrmPromocaoFiltroTipoPgtoByExampleNoAssociations(PrmPromocaoFiltroTipoPgto entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroTipoPgtoByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoGrupo
        
        /// <summary>
        /// Example-based query for PrmPromocaoGrupo.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByExample(PrmPromocaoGrupo entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoGrupoByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoByExampleNoAssociations(PrmPromocaoGrupo entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoGrupoByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoTag
        
        /// <summary>
        /// Example-based query for PrmPromocaoTag.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByExample(PrmPromocaoTag entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoTagByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagByExampleNoAssociations(PrmPromocaoTag entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoTagByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroCep
        
        /// <summary>
        /// Example-based query for PrmPromocaoFiltroCep.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByExample(PrmPromocaoFiltroCep entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroCepByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCepByExampleNoAssociations(PrmPromocaoFiltroCep entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroCepByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoFiltroLoja
        
        /// <summary>
        /// Example-based query for PrmPromocaoFiltroLoja.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByExample(PrmPromocaoFiltroLoja entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroLojaByEntitySearch(e, "");
        }
        
        [Ignore]
        public IQueryable<PrmPromocaoFiltroLoja> GetPrmPromocaoFiltroLojaByExampleNoAssociations(PrmPromocaoFiltroLoja entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoFiltroLojaByEntitySearchNoAssociations(e, "");
        }

        #endregion
    
        #region DomainServices PrmPromocaoHierarquia
        
        /// <summary>
        /// Example-based query for PrmPromocaoHierarquia. It serializes the entity's criteria and
        /// forwards them to GetPrmPromocaoHierarquiaByEntitySearch with an empty second argument.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoHierarquia> GetPrmPromocaoHierarquiaByExample(PrmPromocaoHierarquia entity)
        {
            List<EntitySearch> s = EntitySearch.ReadQueryFromEntityObject(entity);
            string e = SerializationManager<List<EntitySearch>>.ObjectToString(s);
            return this.GetPrmPromocaoHierarquiaByEntitySearch(e, "");
        }

        #endregion
    
    }
}
