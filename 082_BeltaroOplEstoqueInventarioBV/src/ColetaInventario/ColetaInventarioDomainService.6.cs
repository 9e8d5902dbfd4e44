/*
 * Serves read-only queries over audit log occurrences and their detail rows, builds the list of
 * filter exclusions for the collection and audit entities, and runs searches from stored or
 * example-based search definitions. Each authorized query checks its attribute's Authorize result
 * only while the shared IsSecure flag is false, then sets the flag, so later queries on the same
 * service instance skip the check. Cached searches are two steps: AddEntitySearchId stores a
 * definition string under a Guid, and a later ByEntitySearchId call reads it back and passes it to
 * the matching ByEntitySearch query.
 */
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Security;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Linq.Expressions;
    using System.Security.Permissions;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    
    public partial class ColetaInventarioDomainService : DomainService, IDataServiceContext
    {
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects=false)]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalhe()
        {
            // The explicit check runs only when IsSecure is still false and at least one of these
            // holds: there is no AuthorizationContext, the ServiceContext or its Operation is
            // missing, or the running operation has a different name. A direct client call to this
            // operation with full context skips the block.
            if ((((IsSecure == false) 
                        && (((this.AuthorizationContext == null) 
                            || (((this.ServiceContext != null) 
                                && (this.ServiceContext.Operation != null)) == false)) 
                            || (!(this.ServiceContext.Operation.Name == "GetAdtLogOcorrenciaDetalhe"))))))
            {
                // The attribute is created and run by hand because this method can be reached from
                // another operation, where the declared attribute on this method is not the one
                // being run.
                AuthorizationResult result = new AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    // A denied result stops the query before any IQueryable is built, and its
                    // ErrorMessage travels in the DomainException.
                    throw new DomainException(result.ErrorMessage);
                }
                // Setting the flag marks the instance as authorized, so further queries made
                // during this request skip their own checks.
                IsSecure = true;
            }
            // The projection is deferred, so no database access happens until the caller
            // enumerates or composes the query.
            return from entity0 in DbContext.ADT_LOG_OCORRENCIA_DETALHE
                   let entity0Al1 = entity0.ADT_LOG_OCORRENCIA
                   select new AdtLogOcorrenciaDetalhe {
                        // IdLogOcorrencia is read through the parent ADT_LOG_OCORRENCIA
                        // navigation, not from a column on the detail row, so the query joins to
                        // the parent table.
                        IdLogOcorrencia = entity0Al1.ID_LOG_OCORRENCIA, 
                        IdLogOcorrenciaDetalhe = entity0.ID_LOG_OCORRENCIA_DETALHE, 
                        LogDescricao = entity0.LOG_DESCRICAO, 
                        LogDetalhe = entity0.LOG_DETALHE};
        }
        
        [AdtLogOcorrenciaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaNoAssociations()
        {
            // Same guard as the detail query, matched against this method's own operation name.
            if ((((IsSecure == false) 
                        && (((this.AuthorizationContext == null) 
                            || (((this.ServiceContext != null) 
                                && (this.ServiceContext.Operation != null)) == false)) 
                            || (!(this.ServiceContext.Operation.Name == "GetAdtLogOcorrenciaNoAssociations"))))))
            {
                AuthorizationResult result = new AdtLogOcorrenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            // The rows come from AdtLogOcorrencia.OnSearchingReplacement with all three optional
            // arguments null, and the identity Select only keeps the result typed as an IQueryable
            // of AdtLogOcorrencia.
            return AdtLogOcorrencia.OnSearchingReplacement(this.DbContext, null, null, null).Select(entity0=> entity0);
        }
        
        [AdtLogOcorrenciaDetalheQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheNoAssociations()
        {
            // Same guard pattern, keyed to the NoAssociations operation name.
            if ((((IsSecure == false) 
                        && (((this.AuthorizationContext == null) 
                            || (((this.ServiceContext != null) 
                                && (this.ServiceContext.Operation != null)) == false)) 
                            || (!(this.ServiceContext.Operation.Name == "GetAdtLogOcorrenciaDetalheNoAssociations"))))))
            {
                AuthorizationResult result = new AdtLogOcorrenciaDetalheQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((result != AuthorizationResult.Allowed))
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            // The projection is field for field the same as GetAdtLogOcorrenciaDetalhe, so a
            // change to one should be made to both.
            return from entity0 in DbContext.ADT_LOG_OCORRENCIA_DETALHE
                   let entity0Al1 = entity0.ADT_LOG_OCORRENCIA
                   select new AdtLogOcorrenciaDetalhe {
                        IdLogOcorrencia = entity0Al1.ID_LOG_OCORRENCIA, 
                        IdLogOcorrenciaDetalhe = entity0.ID_LOG_OCORRENCIA_DETALHE, 
                        LogDescricao = entity0.LOG_DESCRICAO, 
                        LogDetalhe = entity0.LOG_DETALHE};
        }
        
        /// <summary>
        /// Builds a flat list of "Entity|value" strings, always appended two at a time: a property
        /// name followed by its paired value. Fixed pairs come first for each entity, then pairs
        /// for every column the EDM reports as filtering-disabled.
        /// </summary>
        private List<string> GetExcludedFilters()
        {
            List<string> result = new List<string>();
            // In the fixed pairs the second entry is a literal ('' , 0, false, null), an
            // expression such as STK_COLETA.LX_STATUS_COLETA=2, or a column path, depending on the
            // property.
            result.Add("StkColeta|CodSkuAdd");
            // The repeated "StkColeta|''" entry is the value half of two different pairs
            // (CodSkuAdd and DigitacaoSKU), not a duplicate to remove; dropping it would shift
            // every later pair.
            result.Add("StkColeta|\'\'");
            result.Add("StkColeta|DescDocumentoTipo");
            result.Add("StkColeta|STK_COLETA.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO");
            result.Add("StkColeta|Finalizar");
            result.Add("StkColeta|STK_COLETA.LX_STATUS_COLETA=2");
            result.Add("StkColeta|SiglaDocumentoTipo");
            result.Add("StkColeta|STK_COLETA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO");
            result.Add("StkColeta|DigitacaoSKU");
            result.Add("StkColeta|\'\'");
            result.Add("StkColeta|DigitacaoQtde");
            result.Add("StkColeta|0");
            // GetFilteringDisabledList returns the disabled column names for one table; Length is
            // checked before the lookups, so an empty array adds nothing.
            var entityDisabledFilter0 = this.GetEDM().GetFilteringDisabledList("STK_COLETA");
            if ((entityDisabledFilter0.Length > 0))
            {
                // Matches use exact qualified names. For example, if the list holds
                // "STK_COLETA.DATA_COLETA", the pair "StkColeta|DataColeta" and
                // "StkColeta|STK_COLETA.DATA_COLETA" is appended; a column missing from the list
                // adds nothing.
                if (entityDisabledFilter0.Contains("STK_COLETA.DATA_COLETA"))
                {
                    result.Add("StkColeta|DataColeta");
                    result.Add("StkColeta|STK_COLETA.DATA_COLETA");
                }
                if (entityDisabledFilter0.Contains("STK_COLETA.DESC_COLETA"))
                {
                    result.Add("StkColeta|DescColeta");
                    result.Add("StkColeta|STK_COLETA.DESC_COLETA");
                }
                if (entityDisabledFilter0.Contains("STK_COLETA.ID_COLETA"))
                {
                    result.Add("StkColeta|IdColeta");
                    result.Add("StkColeta|STK_COLETA.ID_COLETA");
                }
                if (entityDisabledFilter0.Contains("STK_COLETA.LX_STATUS_COLETA"))
                {
                    result.Add("StkColeta|LxStatusColeta");
                    result.Add("StkColeta|STK_COLETA.LX_STATUS_COLETA");
                }
                if (entityDisabledFilter0.Contains("STK_COLETA.NOME_RESPONSAVEL"))
                {
                    result.Add("StkColeta|NomeResponsavel");
                    result.Add("StkColeta|STK_COLETA.NOME_RESPONSAVEL");
                }
                if (entityDisabledFilter0.Contains("STK_COLETA.NUMERO_COLETA"))
                {
                    result.Add("StkColeta|NumeroColeta");
                    result.Add("StkColeta|STK_COLETA.NUMERO_COLETA");
                }
                if (entityDisabledFilter0.Contains("STK_COLETA.OBS_COLETA"))
                {
                    result.Add("StkColeta|ObsColeta");
                    result.Add("StkColeta|STK_COLETA.OBS_COLETA");
                }
            }
            // Fixed pairs for StkColetaItem are appended after every StkColeta entry, so the list
            // groups entries by entity in this order.
            result.Add("StkColetaItem|ProblemaImportarQtde");
            result.Add("StkColetaItem|false");
            result.Add("StkColetaItem|IdPrdGrupoMercadologico");
            result.Add("StkColetaItem|0");
            result.Add("StkColetaItem|CodigoBarra");
            result.Add("StkColetaItem|null");
            // Only two StkColetaItem columns are checked here; other disabled columns of that
            // table add no pair.
            var entityDisabledFilter1 = this.GetEDM().GetFilteringDisabledList("STK_COLETA_ITEM");
            if ((entityDisabledFilter1.Length > 0))
            {
                if (entityDisabledFilter1.Contains("STK_COLETA_ITEM.ID_COLETA_ITEM"))
                {
                    result.Add("StkColetaItem|IdColetaItem");
                    result.Add("StkColetaItem|STK_COLETA_ITEM.ID_COLETA_ITEM");
                }
                if (entityDisabledFilter1.Contains("STK_COLETA_ITEM.QTDE_COLETADA"))
                {
                    result.Add("StkColetaItem|QtdeColetada");
                    result.Add("StkColetaItem|STK_COLETA_ITEM.QTDE_COLETADA");
                }
            }
            // The audit entities have no fixed pairs; they get entries only for the disabled
            // columns tested below.
            var entityDisabledFilter2 = this.GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA");
            if ((entityDisabledFilter2.Length > 0))
            {
                if (entityDisabledFilter2.Contains("ADT_LOG_OCORRENCIA.DATA_HORA_LOG"))
                {
                    result.Add("AdtLogOcorrencia|DataHoraLog");
                    result.Add("AdtLogOcorrencia|ADT_LOG_OCORRENCIA.DATA_HORA_LOG");
                }
                if (entityDisabledFilter2.Contains("ADT_LOG_OCORRENCIA.ID_DOCUMENTO"))
                {
                    result.Add("AdtLogOcorrencia|IdDocumento");
                    result.Add("AdtLogOcorrencia|ADT_LOG_OCORRENCIA.ID_DOCUMENTO");
                }
                if (entityDisabledFilter2.Contains("ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA"))
                {
                    result.Add("AdtLogOcorrencia|IdLogOcorrencia");
                    result.Add("AdtLogOcorrencia|ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA");
                }
                if (entityDisabledFilter2.Contains("ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO"))
                {
                    result.Add("AdtLogOcorrencia|NumeroDocumento");
                    result.Add("AdtLogOcorrencia|ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO");
                }
            }
            // Same pattern for the detail table, covering its id, description and detail columns.
            var entityDisabledFilter3 = this.GetEDM().GetFilteringDisabledList("ADT_LOG_OCORRENCIA_DETALHE");
            if ((entityDisabledFilter3.Length > 0))
            {
                if (entityDisabledFilter3.Contains("ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE"))
                {
                    result.Add("AdtLogOcorrenciaDetalhe|IdLogOcorrenciaDetalhe");
                    result.Add("AdtLogOcorrenciaDetalhe|ADT_LOG_OCORRENCIA_DETALHE.ID_LOG_OCORRENCIA_DETALHE");
                }
                if (entityDisabledFilter3.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO"))
                {
                    result.Add("AdtLogOcorrenciaDetalhe|LogDescricao");
                    result.Add("AdtLogOcorrenciaDetalhe|ADT_LOG_OCORRENCIA_DETALHE.LOG_DESCRICAO");
                }
                if (entityDisabledFilter3.Contains("ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE"))
                {
                    result.Add("AdtLogOcorrenciaDetalhe|LogDetalhe");
                    result.Add("AdtLogOcorrenciaDetalhe|ADT_LOG_OCORRENCIA_DETALHE.LOG_DETALHE");
                }
            }
            // The list can hold repeated strings, and callers receive it in the order built, pairs
            // kept adjacent.
            return result;
        }
        
        [Ignore()]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid string is the cache key, so storing again under the same Guid goes through
            // AddWebCache with that same key; 8 and null are passed through as they stand.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8, null);
        }
        
        [Ignore()]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Removing by the same Guid string lets a caller drop a definition stored by
            // AddEntitySearchId.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString(), null);
        }
        
        [Ignore()]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchId(Guid entitySearchId)
        {
            // The "as string" cast turns a missing entry, or one that is not a string, into null,
            // and that null is passed on to the search unchanged.
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            // The empty second argument is the same value every ByEntitySearchId method passes to
            // its ByEntitySearch counterpart.
            return GetStkColetaByEntitySearch(definition, "");
        }
        
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchId(Guid entitySearchId)
        {
            // Same lookup as for StkColeta; one Guid can be read by any of these methods, since
            // the key carries no entity type.
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkColetaItemByEntitySearch(definition, "");
        }
        
        [Ignore()]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearchId(Guid entitySearchId)
        {
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetAdtLogOcorrenciaByEntitySearch(definition, "");
        }
        
        [Ignore()]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearchId(Guid entitySearchId)
        {
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetAdtLogOcorrenciaDetalheByEntitySearch(definition, "");
        }
        
        [Ignore()]
        public IQueryable<StkColeta> GetStkColetaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The NoAssociations variants read the cache the same way and differ only in the
            // search method they call.
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkColetaByEntitySearchNoAssociations(definition, "");
        }
        
        [Ignore()]
        public IQueryable<StkColetaItem> GetStkColetaItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetStkColetaItemByEntitySearchNoAssociations(definition, "");
        }
        
        [Ignore()]
        public IQueryable<AdtLogOcorrencia> GetAdtLogOcorrenciaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetAdtLogOcorrenciaByEntitySearchNoAssociations(definition, "");
        }
        
        [Ignore()]
        public IQueryable<AdtLogOcorrenciaDetalhe> GetAdtLogOcorrenciaDetalheByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string definition = WebCacheHelper.GetWebCache(entitySearchId.ToString(), null) as string;
            return GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(definition, "");
        }
        
        [Ignore()]
        public IQueryable<StkColeta> GetStkColetaByExample(StkColeta entity)
        {
            // The example entity is turned into a list of EntitySearch conditions by
            // ReadQueryFromEntityObject.
            List<EntitySearch> entitySearchDefinition = EntitySearch.ReadQueryFromEntityObject(entity);
            // Serializing the conditions gives the same string form a cached definition has, so
            // the example search reuses the definition-based query.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchDefinition);
            // Unlike the Guid-based methods, nothing is stored in the web cache; the definition
            // lives only for this call.
            return GetStkColetaByEntitySearch(searchDefinition, "");
        }
    }
}
