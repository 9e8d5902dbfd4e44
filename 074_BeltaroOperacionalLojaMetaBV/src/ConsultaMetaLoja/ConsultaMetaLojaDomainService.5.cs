using NossoDotNet = global::System;
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// Exposição dos métodos da classe da regra de negócio
    /// </summary>
    [EnableClientAccessAttribute()]
    [DomainIdentifierAttribute("ProcessorOverviewConsultaMetaLojaDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMetaLojaDomainService : DomainService, IDataServiceContext {
        
        /// <summary>
        /// Método para processar o filtro das consultas que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador para processar o filtro.</param>
        /// <param name="searchDefinition">Filtro para as consultas.</param>
        /// <returns>Vazio</returns>
        [IgnoreAttribute()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition) {
            // The cache key is the Guid's default ToString form. Get and Remove build their keys
            // the same way, so all three must keep using the same format or lookups will miss.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        
        /// <summary>
        /// Método para excluir o filtro das consultas que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador para processar o filtro.</param>
        [IgnoreAttribute()]
        public void RemoveEntitySearchId(Guid entitySearchId) {
            // Removes the entry that AddEntitySearchId stored under the same Guid key. Queries run
            // after this call find no definition for that id.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        
        /// <summary>
        /// Método auxiliar para o método metaProcessamento. Necessário apenas para os métodos de consulta que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador do entity search para processar o filtro de busca.</param>
        /// <returns>Uma lista de registros de acordo com o filtro definido pelo entity search cujo Id é informado</returns>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearchId(Guid entitySearchId) {
            // The "as string" cast yields null when the cache has no entry for this id, or when
            // the entry is not a string. That null is then passed on as the search definition.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The empty second argument is passed the same way by every wrapper in this class.
            return this.GetWLjvMetaComparaLojaByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// Método auxiliar para o método metaProcessamento primarioConsultaVendedorProcessar. Necessário apenas para os métodos de consulta que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador do entity search para processar o filtro de busca.</param>
        /// <returns>Uma lista de registros de acordo com o filtro definido pelo entity search cujo Id é informado</returns>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchId(Guid entitySearchId) {
            // The cache lookup and null handling are the same as in
            // GetWLjvMetaComparaLojaByEntitySearchId. Only the target view differs.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetWLjvMetaComparaLojaVendedorByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// Método auxiliar para o método metaProcessamento primarioConsultaLojaAgrupadaProcessar. Necessário apenas para os métodos de consulta que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador do entity search para processar o filtro de busca.</param>
        /// <returns>Uma lista de registros de acordo com o filtro definido pelo entity search cujo Id é informado</returns>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearchId(Guid entitySearchId) {
            // The cache lookup and null handling are the same as in
            // GetWLjvMetaComparaLojaByEntitySearchId, here applied to the grouped-store view.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetWLjvMetaComparaLojaAgrupadaByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// Método auxiliar para o método metaProcessamento. Necessário apenas para os métodos de consulta que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador do entity search para processar o filtro de busca.</param>
        /// <returns>Uma lista de registros de acordo com o filtro definido pelo entity search cujo Id é informado</returns>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            // Same cache lookup as GetWLjvMetaComparaLojaByEntitySearchId, but the definition goes
            // to the NoAssociations query.
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Método auxiliar para o método metaProcessamento primarioConsultaVendedorProcessar. Necessário apenas para os métodos de consulta que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador do entity search para processar o filtro de busca.</param>
        /// <returns>Uma lista de registros de acordo com o filtro definido pelo entity search cujo Id é informado</returns>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// Método auxiliar para o método metaProcessamento primarioConsultaLojaAgrupadaProcessar. Necessário apenas para os métodos de consulta que utilizam entity search. Não utilize este método.
        /// </summary>
        /// <param name="entitySearchId">Identificador do entity search para processar o filtro de busca.</param>
        /// <returns>Uma lista de registros de acordo com o filtro definido pelo entity search cujo Id é informado</returns>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByEntitySearchIdNoAssociations(Guid entitySearchId) {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return this.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        /// <summary>
        /// <para>Método de retorno de registros de acordo com o default querie (exemplo) no servidor. Parâmetros passados pelo método GetWLjvMetaComparaLojaByExample</para>
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByExample(WLjvMetaComparaLoja entity) {
            // The filter is built from the values set on the example entity, so the fields the
            // caller fills in decide which rows match.
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            // The filter list is turned into a string so the example can reuse the string-based
            // entity search query.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWLjvMetaComparaLojaByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// <para>Método de retorno de registros de acordo com o default querie (exemplo) no servidor. Parâmetros passados pelo método GetWLjvMetaComparaLojaVendedorByExample</para>
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByExample(WLjvMetaComparaLojaVendedor entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWLjvMetaComparaLojaVendedorByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// <para>Método de retorno de registros de acordo com o default querie (exemplo) no servidor. Parâmetros passados pelo método GetWLjvMetaComparaLojaAgrupadaByExample</para>
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByExample(WLjvMetaComparaLojaAgrupada entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWLjvMetaComparaLojaAgrupadaByEntitySearch(searchDefinition, "");
        }
        
        /// <summary>
        /// Same as the by-example query above, but it goes through the NoAssociations entity
        /// search, so related entities are not part of the query path.
        /// </summary>
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLoja> GetWLjvMetaComparaLojaByExampleNoAssociations(WLjvMetaComparaLoja entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWLjvMetaComparaLojaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByExampleNoAssociations(WLjvMetaComparaLojaVendedor entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [IgnoreAttribute()]
        public IQueryable<WLjvMetaComparaLojaAgrupada> GetWLjvMetaComparaLojaAgrupadaByExampleNoAssociations(WLjvMetaComparaLojaAgrupada entity) {
            List<EntitySearch> entitySearchList = EntitySearch.ReadQueryFromEntityObject(entity);
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            return this.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(searchDefinition, "");
        }
        
        [IgnoreAttribute()]
        public WLjvMetaComparaLojaVendedor GetWLjvMetaComparaLojaVendedorByKey(int idVendedor) {
            // A single-condition filter is built in code here, instead of reading one from the
            // cache or from an example entity.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            // The entity name is a string, not a type reference, so it must stay equal to the
            // class name for the filter to apply to this view.
            EntitySearch entitySearch = new EntitySearch("WLjvMetaComparaLojaVendedor");
            // "IdVendedor" is matched by name at run time, so renaming the property on
            // WLjvMetaComparaLojaVendedor will not fail at compile time. Keep this string in step
            // with the property.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdVendedor"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The id is stored as an int, so the comparison is made against the numeric key and
            // not against its text form.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, idVendedor));
            entitySearchList.Add(entitySearch);
            // The hand-built filter is serialized into the same string form that the cached and
            // by-example searches use, so all of them go through one query path.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Only the first matching row is returned, and null if none matches. No ordering is
            // applied, so if several rows share the same IdVendedor, which one comes back is not
            // fixed by this code.
            return this.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }
    }
}
