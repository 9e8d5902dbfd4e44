using System;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLojaVendedor 
{
	[DomainIdentifier("ProcessorOverviewConsultaMetaLojaVendedorDomainService", CodeProcessor= typeof(MethodPatchingCodeProcessor))]
	[EnableClientAccess]
    public partial class ConsultaMetaLojaVendedorDomainService : DomainService, IDataServiceContext
	{
        
        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entitySearchId">Id da consulta selecionada</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchId(Guid entitySearchId)
        {
            // The cache entry is read by the search id's string form; the "as string" cast yields
            // null rather than throwing when the entry is missing or is not a string, and that
            // null is passed on unchanged.
            var consulta = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            // Same as the other cached-search methods, except that this one loads associations for
            // the grouped view.
            return GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch(consulta, "");

        }

        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entitySearchId">Id da consulta selecionada</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByEntitySearchIdNoAssociations(Guid entitySearchId) 
        {

            // A missing cache entry arrives here as null, as in the grouped variant.
            var consulta = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(consulta, "");

        }

        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entitySearchId">Id da consulta selecionada</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchIdNoAssociations(Guid entitySearchId) 
        { 

            var consulta = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(consulta, "");

        }

        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entity">Entidade base para consulta</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByExample(WLjvMetaComparaLojaVendedor entity)
        {
            // Turns the example entity's filled fields into a list of EntitySearch criteria, so
            // the by-example query runs through the same path as a cached search.
            var filtros = EntitySearch.ReadQueryFromEntityObject(entity);

            // The criteria are serialized to a string because the EntitySearch overloads take the
            // query in that form, the same form read from the web cache.
            var consulta = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(filtros);

            // The empty second argument is passed by every method here; the overload called
            // determines whether associations are loaded and whether the grouped or plain view is
            // returned.
            return GetWLjvMetaComparaLojaVendedorByEntitySearch(consulta, "");

        }

        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entity">Entidade base para consulta</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByExample(WLjvMetaComparaLojaVendedorAgrupada entity)
        {

            // The example is a grouped record, so its criteria apply to the grouped view.
            var filtros = EntitySearch.ReadQueryFromEntityObject(entity);

            var consulta = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(filtros);

            return GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearch(consulta, "");
        }

        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entity">Entidade base para consulta</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedor> GetWLjvMetaComparaLojaVendedorByExampleNoAssociations(WLjvMetaComparaLojaVendedor entity) 
        {

            // Same conversion as GetWLjvMetaComparaLojaVendedorByExample; only the final call
            // differs, leaving out related records.
            var filtros = EntitySearch.ReadQueryFromEntityObject(entity);

            var consulta = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(filtros);

            return GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(consulta, "");        
        
        }


        ///<summary>
        /// Consultas da tela para evitar a limitacao de 64k do RetrieveManager
        ///</summary>
        ///<param name="entity">Entidade base para consulta</param>
        [Ignore]
        public IQueryable<WLjvMetaComparaLojaVendedorAgrupada> GetWLjvMetaComparaLojaVendedorAgrupadaByExampleNoAssociations(WLjvMetaComparaLojaVendedorAgrupada entity) 
        {

            // Grouped counterpart of the no-associations by-example query.
            var filtros = EntitySearch.ReadQueryFromEntityObject(entity);

            var consulta = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(filtros);

            return GetWLjvMetaComparaLojaVendedorAgrupadaByEntitySearchNoAssociations(consulta, "");        
        }

	}

}
