/*
 * Part of a domain service for a tax-rule selection wizard, exposing lookup queries, entity
 * metadata, client resource strings, blank entity templates and the main rule query. Each lookup
 * turns a serialized EntitySearch plus an optional single field/value pair into a filter string
 * and parameter list, runs it against a DbContext table and projects the rows into a lookup type.
 * The metadata methods tell the client which classes exist, their parent links and the method
 * names to call for clearing, paging and counting. The rule queries share the instance's IsSecure
 * flag, so a successful authorization check lets later calls on the same instance skip it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// Classe de Serviço de Dados do comportamento: 
    /// "WizardSelecaoRegraImpostoProcessor"
    /// </summary>
    [EnableClientAccessAttribute()]
    [DomainIdentifier("ProcessorOverviewWizardSelecaoRegraImpostoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]	
    public partial class WizardSelecaoRegraImpostoDomainService : DomainService, IDataServiceContext
    {
        #region Queries
        #region GetLookUpLcfOperacaoFinalidade
        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // When no search is supplied, a fresh EntitySearch bound to the operation/finality
            // table is used; otherwise the client's serialized search is restored and its existing
            // expressions are kept and extended below.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                
            // EntityName is overwritten even on a deserialized search so that later steps see the
            // lookup type, not whatever name the client sent.
            entitySearch.EntityName = "LookUpLcfOperacaoFinalidade";
			
            // A value is only deserialized when both the property name and the serialized value
            // are present; a value without a field name is discarded as null, so no field
            // condition is added.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" condition is only added when earlier expressions exist, joining the new
                // field test to the client's own conditions; an empty search gets the field test
                // alone, with no leading connector.
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                // Expressions are appended in the order Field, Operator, Value, and that order
                // makes up one comparison.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is treated as a pattern: "ABC%" gives Like, while "ABC"
                // or the number 42 gives ==. Non-string values always compare with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue as String) != null && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			
            // The filter starts empty and parameters start as an empty list, so a search with no
            // expressions reaches the "true" fallback below.
            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
            if (entitySearch.Expressions.Count > 0)
            {
                // The single search is wrapped in a list because both the key replacement and the
                // expression builder work on lists of EntitySearch.
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
				
                // The list returned by ReplaceFieldToFilterDataKey replaces the original, and is
                // built against LookUpLcfOperacaoFinalidade, so field names are resolved for this
                // lookup type.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfOperacaoFinalidade));
                // The filter is passed by ref and the parameter list by reference so that this
                // call can write the query text and add its parameters to both.
                entitySearchList.GetEntityQueryExpression(ref filter, parameters);
            }
			
            // "true" is a predicate that keeps every row, so an empty search returns the whole
            // table instead of handing Where an empty string.
            if (filter.IsNullOrEmpty()) filter = "true";
			
			// The filter runs on the operation/finality link table, and each row is flattened into
			// the lookup with fields from both its finality and its operation navigations.
			IQueryable<LookUpLcfOperacaoFinalidade> LookUpLcfOperacaoFinalidade = 
				this.DbContext.LCF_OPERACAO_FINALIDADE.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfOperacaoFinalidade{
				IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE, 
				DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE, 
				IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO, 
				DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO, 
				Inativo = entity.LCF_OPERACAO.INATIVO, 
				LxTipoOperacao = entity.LCF_OPERACAO.LX_TIPO_OPERACAO, 
			} );
			
      // When the lookup is driven by a finality field, the rows are reduced to distinct
      // finalities.
      if (propertyName.InList(new string[] {"IdFinalidade", "DescFinalidade"}))
      {
          // The operation fields are set to fixed blanks (0, "", false, 0) so that Distinct groups
          // by finality alone. For example, finality 1 linked to operations 10 and 20 gives two
          // rows before this step and one row {1, description, 0, "", false, 0} after it.
          LookUpLcfOperacaoFinalidade = LookUpLcfOperacaoFinalidade.Select(r => new LookUpLcfOperacaoFinalidade() { IdFinalidade = r.IdFinalidade, DescFinalidade = r.DescFinalidade, IdOperacao = 0, DescOperacao = "", Inativo = false, LxTipoOperacao = 0 }).Distinct();
      }
			
            // The query is returned without being executed, so paging or further filtering by the
            // caller still runs as part of the same database query.
            return LookUpLcfOperacaoFinalidade;
        }
        #endregion
        #region GetLookUpLcfIndicadorFiscalPfj
        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetAllLookUpLcfIndicadorFiscalPfj()
        {
            // All three arguments are empty strings, so the call uses a new unfiltered search and
            // gets the "true" filter: every fiscal indicator row.
            return this.GetLookUpLcfIndicadorFiscalPfj(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfjByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // An empty serialized value means propertyName adds no condition here; only the
            // expressions inside the serialized search filter the rows.
            return this.GetLookUpLcfIndicadorFiscalPfj(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfIndicadorFiscalPfj> GetLookUpLcfIndicadorFiscalPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The flow matches the operation/finality lookup: restore or create the search, add
            // one optional field test, build the filter, then query.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                
            entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj";
			
            // If either the property name or the serialized value is empty, propertyValue is null
            // and the block below is skipped.
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only string values can trigger Like; a value such as "01%" becomes a Like test,
                // while "01" becomes an equality test.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue as String) != null && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			
            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
				
                // Field names are resolved against LookUpLcfIndicadorFiscalPfj before the filter
                // text and parameters are produced.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj));
                entitySearchList.GetEntityQueryExpression(ref filter, parameters);
            }
			
            // With no expressions the query uses "true" and returns all rows of the indicator
            // table.
            if (filter.IsNullOrEmpty()) filter = "true";
			
			// Each indicator row is projected to its description and id; there is no Distinct step
			// here, unlike the operation/finality lookup.
			IQueryable<LookUpLcfIndicadorFiscalPfj> LookUpLcfIndicadorFiscalPfj = 
				this.DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfj{
				DescIndicadorFiscalPfj = entity.DESC_INDICADOR_FISCAL_PFJ, 
				IdIndicadorFiscalPfj = entity.ID_INDICADOR_FISCAL_PFJ, 
			} );
			
			
            return LookUpLcfIndicadorFiscalPfj;
        }
        #endregion
        #region GetLookUpLcfIndicadorFiscalPfj1
        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetAllLookUpLcfIndicadorFiscalPfj1()
        {
            // Empty arguments select all rows, projected into the suffixed lookup type.
            return this.GetLookUpLcfIndicadorFiscalPfj1(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1ByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Only the serialized search filters; propertyName goes through without a value, so it
            // adds no comparison.
            return this.GetLookUpLcfIndicadorFiscalPfj1(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtem lista de .
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public IQueryable<LookUpLcfIndicadorFiscalPfj1> GetLookUpLcfIndicadorFiscalPfj1(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The same indicator table as the previous lookup is searched, but the search is
            // labelled with the "1" lookup type.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch { EdmEntityName = "LCF_INDICADOR_FISCAL_PFJ" }
                : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
                
            // This name differs from the other indicator lookup, which lets the two lookups over
            // one table be told apart.
            entitySearch.EntityName = "LookUpLcfIndicadorFiscalPfj1";
			
            object propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue));
			
            // The field/value comparison is added only when a non-empty value was deserialized.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0) entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue as String) != null && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
			
            String filter = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
			
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> entitySearchList = new List<EntitySearch>();
                entitySearchList.Add(entitySearch);
				
                // Key replacement uses the "1" type, whose property names end in 1, so field names
                // from the client are matched against those.
                entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LookUpLcfIndicadorFiscalPfj1));
                entitySearchList.GetEntityQueryExpression(ref filter, parameters);
            }
			
            // An empty filter falls back to "true", which keeps every row.
            if (filter.IsNullOrEmpty()) filter = "true";
			
			// The columns are the same as in the other indicator lookup, but they fill properties
			// named with a trailing 1.
			IQueryable<LookUpLcfIndicadorFiscalPfj1> LookUpLcfIndicadorFiscalPfj1 = 
				this.DbContext.LCF_INDICADOR_FISCAL_PFJ.Where(filter, parameters.ToArray()).Select(entity => new LookUpLcfIndicadorFiscalPfj1{
				DescIndicadorFiscalPfj1 = entity.DESC_INDICADOR_FISCAL_PFJ, 
				IdIndicadorFiscalPfj1 = entity.ID_INDICADOR_FISCAL_PFJ, 
			} );
			
			
            return LookUpLcfIndicadorFiscalPfj1;
        }
        #endregion

        #region WizardSelecaoRegraImpostoProcessor
        /// <summary>
        /// Carrega lista de propriedade e associações de cada entidade
        /// </summary>
        /// <param name="entityName">Nome da entidade</param>
        /// <returns></returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The service's EDM is passed along with the entity name and parent path, so property
            // and association data come from this service's model.
            return EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
		
        /// <summary>
        /// Retorna informação do componente necessária para seu tratamento no client.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public String GetMetaData(string entityName, bool forceAll = false)
        {
            // The metadata list is serialized to a string for the client, with forceAll passed
            // through unchanged.
            return SerializationManager<List<Beltaro.Tools.BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }

        /// <summary>
        /// Retorna informação do componente necessária para seu tratamento no client.
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public System.Collections.Generic.List<Beltaro.Tools.BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false)
        {
            // Entries are appended only by the name checks below; a name that matches none of them
            // returns an empty list.
            List<Beltaro.Tools.BeltaroEntityReferenceInfo> entityTypeList = new List<Beltaro.Tools.BeltaroEntityReferenceInfo>();
			
            // Only the root rule entity matches this first check, and it adds the entry with no
            // parent.
            if (entityName.InList(new String[] {
                                 "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra"
			}))
            {
                entityTypeList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoRegra", 
					NameSpace = "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto", 
					HasQuickSearch = false, 
                    ParentClassName = null, 
					DisplayName = "LcfImpostoRegra", 
                    ClearMethodName = "ClearLcfImpostoRegra", 
                    QueryMethodName = "GetPagedLcfImpostoRegra", 
                    CountingMethodName = "GetLcfImpostoRegraCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra").GetFunctionalPointOfType("EdmEntityName"),					
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra").GetFunctionalPoints(false, forceAll)
                });
            }
            // The result entry is added both for a request about the root rule and for a direct
            // request about the result. A root request therefore returns two entries (rule, then
            // result), while a result request returns one.
            if (entityName.InList(new String[] {
                                 "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegra",
                                 "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult"
			}))
            {
                entityTypeList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoRegraResult", 
					NameSpace = "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto", 
					HasQuickSearch = false, 
                    ParentClassName = "LcfImpostoRegra", 
					DisplayName = "LcfImpostoRegraResult", 
                    ClearMethodName = "ClearLcfImpostoRegraResult", 
                    QueryMethodName = "GetPagedLcfImpostoRegraResult", 
                    CountingMethodName = "GetLcfImpostoRegraResultCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult").GetFunctionalPointOfType("EdmEntityName"),					
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraResult").GetFunctionalPoints(false, forceAll)
                });
            }
            // Authorization rules stand alone: they match only their own name and have no parent,
            // so they are never returned with the rule entries.
            if (entityName.InList(new String[] {
                                 "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza"
			}))
            {
                entityTypeList.Add(new Beltaro.Tools.BeltaroEntityReferenceInfo()
                {
                    ClassName = "LcfImpostoRegraAutoriza", 
					NameSpace = "Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto", 
					HasQuickSearch = false, 
                    ParentClassName = null, 
					DisplayName = "LcfImpostoRegraAutoriza", 
                    ClearMethodName = "ClearLcfImpostoRegraAutoriza", 
                    QueryMethodName = "GetPagedLcfImpostoRegraAutoriza", 
                    CountingMethodName = "GetLcfImpostoRegraAutorizaCounting", 
                    EdmEntityName = Type.GetType("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza").GetFunctionalPointOfType("EdmEntityName"),					
                    Properties = Type.GetType("Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto.LcfImpostoRegraAutoriza").GetFunctionalPoints(false, forceAll)
                });
            }
			
            // The order is fixed by the checks above, so a parent entry always comes before its
            // child when both are present.
            return entityTypeList;
        }
        /// <summary>
        /// Obtem a lista de dominios do modulo do cliente
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientDomains(bool erp)
        {
            // The erp flag chooses between the ERP and mobile domain resources; each answer is a
            // pair made of a key name and the embedded resource text.
            if (erp)
            {			
				// The resource is read from this executing assembly, so the resource name must
				// match an embedded resource in the same build.
				return new string[] { "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {			
				return new string[] { "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Obtem a lista de services do cliente
        /// </summary>
        /// <returns>Lista de processor</returns>
        [Ignore()]
        public string[] GetClientService(bool erp)
        {
            // The pair has the same shape as in GetClientDomains, a service key followed by its
            // resource content, chosen by erp.
            if (erp)
            {			
				return new string[] { "AdmNF_WizardSelecaoRegraImpostoClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.WizardSelecaoRegraImpostoClientErpService.res", Assembly.GetExecutingAssembly()) };
            }
            else
            {			
				return new string[] { "AdmNF_wizardSelecaoRegraImpostoService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.wizardSelecaoRegraImpostoService.res", Assembly.GetExecutingAssembly()) };
            }
        }

        /// <summary>
        /// Obtem a lista de recursos do cliente
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientFactory(string entityName, bool erp)
        {
            // Both branches return an empty array, so callers get no factory resources for any
            // entity or flag value.
            if (erp)
            {			
				return new string[] {  };
            }
            else
            {			
				return new string[] {  };
            }
        }

        /// <summary>
        /// Obtem a lista de recursos do cliente
        /// </summary>
        /// <returns></returns>
        [Ignore()]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp)
        {
            // As with GetClientFactory, both branches return an empty array whatever the entity
            // name or flag.
            if (erp)
            {			
				return new string[] { };
            }
            else
            {			
				return new string[] { };
            }
        }

#region LcfImpostoRegraResultList
#region LcfImpostoRegra
#region ClearLcfImpostoRegra
		/// <summary>
		/// Limpa os dados das propriedades definidos por regras de negócio 
		/// como: Calculos, Consultas Externas, Mensagens, Avisos, Restrições, Formatações, Regras de seleção
		/// </summary>
		/// <returns>Retorna os valores limpos.</returns>
		[Ignore()]
		public IEnumerable<LcfImpostoRegra> ClearLcfImpostoRegra()
		{
		    // The returned list holds one new rule with default values, which serves as the
		    // cleared state.
		    List<LcfImpostoRegra> lcfImpostoRegraList = new List<LcfImpostoRegra>();
		    lcfImpostoRegraList.Add(new LcfImpostoRegra());
		    // The child list is created as a List so the cast below can add one blank result,
		    // giving the cleared rule one empty child row.
		    lcfImpostoRegraList[0].LcfImpostoRegraResultList = new List<LcfImpostoRegraResult>();
		    ((List<LcfImpostoRegraResult>)lcfImpostoRegraList[0].LcfImpostoRegraResultList).Add(new LcfImpostoRegraResult());
		    return lcfImpostoRegraList;
		}
#endregion
#region ClearLcfImpostoRegraResult
		/// <summary>
		/// Limpa os dados das propriedades definidos por regras de negócio 
		/// como: Calculos, Consultas Externas, Mensagens, Avisos, Restrições, Formatações, Regras de seleção
		/// </summary>
		/// <returns>Retorna os valores limpos.</returns>
		[Ignore()]
		public IEnumerable<LcfImpostoRegraResult> ClearLcfImpostoRegraResult()
		{
		    // Returns a one-element list with a default result and no parent attached.
		    List<LcfImpostoRegraResult> lcfImpostoRegraResultList = new List<LcfImpostoRegraResult>();
		    lcfImpostoRegraResultList.Add(new LcfImpostoRegraResult());
		    return lcfImpostoRegraResultList;
		}
#endregion
#endregion
#endregion
#region LcfImpostoRegraAutorizaList
#region LcfImpostoRegraAutoriza
#region ClearLcfImpostoRegraAutoriza
		/// <summary>
		/// Limpa os dados das propriedades definidos por regras de negócio 
		/// como: Calculos, Consultas Externas, Mensagens, Avisos, Restrições, Formatações, Regras de seleção
		/// </summary>
		/// <returns>Retorna os valores limpos.</returns>
		[Ignore()]
		public IEnumerable<LcfImpostoRegraAutoriza> ClearLcfImpostoRegraAutoriza()
		{
		    // Returns a one-element list holding a default authorization rule.
		    List<LcfImpostoRegraAutoriza> lcfImpostoRegraAutorizaList = new List<LcfImpostoRegraAutoriza>();
		    lcfImpostoRegraAutorizaList.Add(new LcfImpostoRegraAutoriza());
		    return lcfImpostoRegraAutorizaList;
		}
#endregion
#endregion
#endregion
#region GetPagedLcfImpostoRegra
#region Queries
        /// <summary>
        /// Obtém os dados da entidade LcfImpostoRegra a serem apresentados no Wizard (Lista Dados Planos e também Entidade Selecionada 
		/// 
		/// </summary>
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegra()
        {
            // Once IsSecure is true on this instance, every later call skips the check.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization context or service context,
                // or when the current operation is some other method. When the current operation
                // is this method and a context exists, the manual check is skipped.
                if (this.AuthorizationContext == null
                || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoRegra")
                {
                    // The attribute is created and run directly, and any result other than Allowed
                    // stops the query with a DomainException that carries its message.
                    AuthorizationResult result = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // The flag is set only after an Allowed result, so a rejected call leaves the
                    // instance unsecured and the next call checks again.
                    this.IsSecure = true;
                }
            }
            // The rule query comes from LcfImpostoRegra.OnSearchingReplacement for this context,
            // and the Select passes each entity through unchanged.
            return LcfImpostoRegra.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }
        /// <summary>
        /// Obtém os dados da entidade LcfImpostoRegra a serem apresentados no Wizard (Lista Dados Planos e também Entidade Selecionada 
		/// 
		/// </summary>
        [LcfImpostoRegraQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LcfImpostoRegra> GetLcfImpostoRegraNoAssociations()
        {
            // This uses the same IsSecure flag as GetLcfImpostoRegra, so passing authorization in
            // either method lets the other skip its check.
            if (!this.IsSecure)
            {
                // The operation-name test compares against this method's own name, so it skips the
                // manual check in the same cases as GetLcfImpostoRegra.
                if (this.AuthorizationContext == null
                || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLcfImpostoRegraNoAssociations")
                {
                    AuthorizationResult result = new LcfImpostoRegraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }
            // The query is the same as in GetLcfImpostoRegra; the two methods differ in attributes
            // and in the operation name they compare against.
            return LcfImpostoRegra.OnSearchingReplacement(this.DbContext).Select(entity0 => entity0);
        }
#endregion
#endregion
#endregion
        #endregion
    }
}
