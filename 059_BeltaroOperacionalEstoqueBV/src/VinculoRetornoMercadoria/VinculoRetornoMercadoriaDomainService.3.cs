#if net
#else

using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;    
#endif

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    using System;
    using System.Collections;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Data;
    using Beltaro.Administrativo.BM;
    using Beltaro.Operacional.BM;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Adm.NF.BV;
    using Beltaro.Documento.BM;

    public partial class VinculoRetornoMercadoriaDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch) 
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "LCF_MODELO_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpLcfModeloFiscal";           

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereClausule = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> entitySearchListColumnTransform = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfModeloFiscal));
                entitySearchListColumnTransform.GetEntityQueryExpression(ref whereClausule, parametersList);
            }
                if (whereClausule.IsNullOrEmpty())
            {
                whereClausule = "true";
            }

            IQueryable<LookUpLcfModeloFiscal> query = DbContext.LCF_MODELO_FISCAL.Where(whereClausule, parametersList.ToArray()).Select(entity => new LookUpLcfModeloFiscal
                {
										CodModeloFiscal = entity.COD_MODELO_FISCAL,
										DescModeloFiscal = entity.DESC_MODELO_FISCAL,
										IdModeloFiscal = entity.ID_MODELO_FISCAL,

                });

            return query;
        }		

        [Ignore]
        public IQueryable<LookUpStkRomaneioNfRelacionada> GetAllLookUpStkRomaneioNfRelacionada() 
        {
            return GetLookUpStkRomaneioNfRelacionada(string.Empty, string.Empty, string.Empty);
        }

        [Ignore]
        public IQueryable<LookUpStkRomaneioNfRelacionada> GetLookUpStkRomaneioNfRelacionadaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpStkRomaneioNfRelacionada(propertyName, string.Empty , serializedEntitySearch);
        }        

        [Ignore]
        public IQueryable<LookUpStkRomaneioNfRelacionada> GetLookUpStkRomaneioNfRelacionada(string propertyName, string serializedPropertyValue, string serializedEntitySearch) 
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch { EdmEntityName = "STK_ROMANEIO_NF_RELACIONADA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpStkRomaneioNfRelacionada";           

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && propertyValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string whereClausule = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
                List<EntitySearch> entitySearchListColumnTransform = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpStkRomaneioNfRelacionada));
                entitySearchListColumnTransform.GetEntityQueryExpression(ref whereClausule, parametersList);
            }
                if (whereClausule.IsNullOrEmpty())
            {
                whereClausule = "true";
            }

            var queryWithAssociations = DbContext.STK_ROMANEIO_NF_RELACIONADA.Where(whereClausule, parametersList.ToArray()).Select(entity => new 
                   {
                                                            Entity = entity,
                                                            LCF_MODELO_FISCAL = entity.LCF_MODELO_FISCAL
					});

            IQueryable<LookUpStkRomaneioNfRelacionada> query = queryWithAssociations.Select(entity =>  new LookUpStkRomaneioNfRelacionada
                {
										IdRomaneioNfRelacionada = (long?)entity.Entity.ID_ROMANEIO_NF_RELACIONADA,
										CodModeloFiscal = entity.LCF_MODELO_FISCAL.COD_MODELO_FISCAL,
										DescModeloFiscal = entity.LCF_MODELO_FISCAL.DESC_MODELO_FISCAL,
										IdModeloFiscal = (int?)entity.LCF_MODELO_FISCAL.ID_MODELO_FISCAL,

                });

			if (StringExtension.InList(propertyName, 
				"CodModeloFiscal", "DescModeloFiscal", "IdModeloFiscal"))
			{

				query = query.Select(r => new LookUpStkRomaneioNfRelacionada
				{
					IdRomaneioNfRelacionada = (long?)null,

					CodModeloFiscal = r.CodModeloFiscal,
					DescModeloFiscal = r.DescModeloFiscal,
					IdModeloFiscal = (int?)r.IdModeloFiscal,
				}).Distinct();
			}

            return query;
        }

        [Ignore]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)GetEDM(), entityName, parentDataPath);
        }

        [Ignore]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll));
        }

        [Ignore]
        public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            List<BeltaroEntityReferenceInfo> entityReference = new List<BeltaroEntityReferenceInfo>();

            if(entityName.InList("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio"))
            {
                entityReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneio",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria",
                    HasQuickSearch = false,
                    ParentClassName = null,
                    DisplayName = "Identificação do Documento",
                    ClearMethodName = "ClearStkRomaneio",
                    QueryMethodName = "GetPagedStkRomaneio",
                    CountingMethodName = "GetStkRomaneioCounting",
                    EdmEntityName = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio).GetFunctionalPoints(false, forceAll)
                });
            }
            if(entityName.InList("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem"))
            {
                entityReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioItem",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Itens",
                    ClearMethodName = "ClearStkRomaneioItem",
                    QueryMethodName = "GetPagedStkRomaneioItem",
                    CountingMethodName = "GetStkRomaneioItemCounting",
                    EdmEntityName = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItem).GetFunctionalPoints(false, forceAll)
                });
            }
            if(entityName.InList("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao"))
            {
                entityReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioItemRelacao",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneioItem",
                    DisplayName = "Notas Relacionadas",
                    ClearMethodName = "ClearStkRomaneioItemRelacao",
                    QueryMethodName = "GetPagedStkRomaneioItemRelacao",
                    CountingMethodName = "GetStkRomaneioItemRelacaoCounting",
                    EdmEntityName = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemRelacao).GetFunctionalPoints(false, forceAll)
                });
            }
            if(entityName.InList("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas"))
            {
                entityReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioNotasRelacionadas",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Itens Relacionados",
                    ClearMethodName = "ClearStkRomaneioNotasRelacionadas",
                    QueryMethodName = "GetPagedStkRomaneioNotasRelacionadas",
                    CountingMethodName = "GetStkRomaneioNotasRelacionadasCounting",
                    EdmEntityName = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRelacionadas).GetFunctionalPoints(false, forceAll)
                });
            }
            if(entityName.InList("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas"))
            {
                entityReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioItemCriticas",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "container Escondido",
                    ClearMethodName = "ClearStkRomaneioItemCriticas",
                    QueryMethodName = "GetPagedStkRomaneioItemCriticas",
                    CountingMethodName = "GetStkRomaneioItemCriticasCounting",
                    EdmEntityName = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioItemCriticas).GetFunctionalPoints(false, forceAll)
                });
            }
            if(entityName.InList("Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneio", "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao"))
            {
                entityReference.Add(new BeltaroEntityReferenceInfo
                {
                    ClassName = "StkRomaneioNotasRetornoDevolucao",
                    NameSpace = "Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria",
                    HasQuickSearch = false,
                    ParentClassName = "StkRomaneio",
                    DisplayName = "Itens Relacionados",
                    ClearMethodName = "ClearStkRomaneioNotasRetornoDevolucao",
                    QueryMethodName = "GetPagedStkRomaneioNotasRetornoDevolucao",
                    CountingMethodName = "GetStkRomaneioNotasRetornoDevolucaoCounting",
                    EdmEntityName = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao).GetFunctionalPointOfType("EdmEntityName"),
                    Properties = typeof(Operacional.Estoque.BV.VinculoRetornoMercadoria.StkRomaneioNotasRetornoDevolucao).GetFunctionalPoints(false, forceAll)
                });
            }

            return entityReference;
        }

        [Ignore]
        public string[] GetClientDomains(bool erp)
        {
            if (erp)
            {
                return new[] { "OperacionalEstoque_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new[] { "OperacionalEstoque_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientService(bool erp)
        {
            if (erp)
            {
                return new[] { "OperacionalEstoque_VinculoRetornoMercadoriaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.VinculoRetornoMercadoriaClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {
                return new[] { "OperacionalEstoque_vinculoRetornoMercadoriaService", AssemblyHelper.ReadResourceContent("Beltaro.Operacional.Estoque.BV.ClientResources.vinculoRetornoMercadoriaService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        [Ignore]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [Ignore]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            if (erp)
            {
                return new string[] { };
            }
            else
            {
                return new string[] { };
            }
        }

        [Ignore]
        public IEnumerable<StkRomaneio> ClearStkRomaneio()
        {
            List<StkRomaneio> stkRomaneioList = new List<StkRomaneio>();
            stkRomaneioList.Add(new StkRomaneio(false));
            stkRomaneioList[0].StkRomaneioItemList = new List<StkRomaneioItem>();
            ((List<StkRomaneioItem>)stkRomaneioList[0].StkRomaneioItemList).Add(new StkRomaneioItem(false));
            ((List<StkRomaneioItem>)stkRomaneioList[0].StkRomaneioItemList)[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
            ((List<StkRomaneioItemRelacao>)((List<StkRomaneioItem>)stkRomaneioList[0].StkRomaneioItemList)[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao(false));
            stkRomaneioList[0].StkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
            ((List<StkRomaneioItemCriticas>)stkRomaneioList[0].StkRomaneioItemCriticasList).Add(new StkRomaneioItemCriticas(false));
            return stkRomaneioList;
        }

        [Ignore]
        public IEnumerable<StkRomaneioItem> ClearStkRomaneioItem()
        {
            List<StkRomaneioItem> stkRomaneioItemList = new List<StkRomaneioItem>();
            stkRomaneioItemList.Add(new StkRomaneioItem(false));
            stkRomaneioItemList[0].StkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
            ((List<StkRomaneioItemRelacao>)stkRomaneioItemList[0].StkRomaneioItemRelacaoList).Add(new StkRomaneioItemRelacao(false));
            return stkRomaneioItemList;
        }

        [Ignore]
        public IEnumerable<StkRomaneioItemRelacao> ClearStkRomaneioItemRelacao()
        {
            List<StkRomaneioItemRelacao> stkRomaneioItemRelacaoList = new List<StkRomaneioItemRelacao>();
            stkRomaneioItemRelacaoList.Add(new StkRomaneioItemRelacao(false));
            return stkRomaneioItemRelacaoList;
        }

        [Ignore]
        public IEnumerable<StkRomaneioItemCriticas> ClearStkRomaneioItemCriticas()
        {
            List<StkRomaneioItemCriticas> stkRomaneioItemCriticasList = new List<StkRomaneioItemCriticas>();
            stkRomaneioItemCriticasList.Add(new StkRomaneioItemCriticas(false));
            return stkRomaneioItemCriticasList;
        }

        [StkRomaneioQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<StkRomaneio> GetStkRomaneio()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneio"))
            {
                var result = (new StkRomaneioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                 if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                else IsSecure = true;
            }

            return StkRomaneio.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }

        [StkRomaneioQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<StkRomaneio> GetStkRomaneioNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetStkRomaneioNoAssociations"))
            {
                var result = (new StkRomaneioQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                 if (result != AuthorizationResult.Allowed) throw new DomainException(result.ErrorMessage);
                else IsSecure = true;
            }

            return StkRomaneio.OnSearchingReplacement(DbContext, null, null, null).Select(entity0 => entity0);
        }
    }

}
