/*
 * Serves lookup lists for tax-rule screens by querying several reference tables and projecting
 * each row into a small lookup type. Every lookup is a set of three methods. GetAll passes three
 * empty strings to the full method. ByEntitySearch passes the property name and a serialized
 * search, with an empty value. The full method gets an EntitySearch and may append one field
 * condition. It turns the search into a string predicate with ObjectParameter values, filters the
 * table set on DbContext and projects it. Most of them then hand the query by reference to a
 * static LcfImpostoRegra hook, which may replace it. Each method returns an IQueryable, so nothing
 * runs against the database until the caller enumerates it.
 */
using Beltaro.Administrativo.BM;
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Framework.BV;
using System.Collections.Generic;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	[EnableClientAccess()]
    
		//Classe para tratar a extended class no CodeProcessor
		[DomainIdentifier("ProcessorOverviewRegraImpostoLocalDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
	public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
	{
		
        /// <summary>
        /// With all three arguments empty, the full method builds a fresh search with no
        /// expressions, so its predicate falls back to "true" and no row is filtered out unless the
        /// hook narrows the query.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTbcFornecedor> GetAllLookUpTbcFornecedor()
        {
            return this.GetLookUpTbcFornecedor(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// The empty serialized value stops the full method from adding its own field condition, so
        /// only the expressions inside the client's serialized search filter the rows.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFornecedor(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Builds the supplier lookup query. The steps are: resolve the search, optionally append
        /// one condition, render the predicate, query TBC_FORNECEDOR, project, then let the hook
        /// adjust the result.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTbcFornecedor> GetLookUpTbcFornecedor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Without a serialized search, a new EntitySearch tagged with the table's EDM name is
            // used. Otherwise the string is deserialized and cast back to EntitySearch.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = "TBC_FORNECEDOR"
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The entity name is overwritten even on a deserialized search, so the lookup type's
            // name is the one that reaches the predicate builder and the hook.
            entitySearch.EntityName = "LookUpTbcFornecedor";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty. For example, "CodFornecedor" with an empty value yields null, and no
            // condition is added.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A null value, or any value the IsNullOrEmpty extension treats as empty, skips the
            // extra condition entirely.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" joiner is added only after existing expressions. An empty search
                // therefore starts directly with the field triple. A search already holding
                // Field/Operator/Value for "Fornecedor" becomes that triple, then "&&", then the
                // new triple.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" switches to Like. "ABC%" gives Like, "ABC" gives
                // ==, and a non-string value such as the integer 42 always gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Both the predicate text and its parameter list are filled in by
            // GetEntityQueryExpression through the ref argument and the list it receives.
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The search is wrapped in a one-element list and passed with the lookup type through
            // ReplaceFieldToFilterDataKey before rendering. This happens only when there is at
            // least one expression.
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcFornecedor), true).GetEntityQueryExpression(ref select, parameters);
            // An empty predicate is replaced with "true" so the string-based Where always receives
            // a condition that matches every row.
            if (select.IsNullOrEmpty())
                select = "true";
            // Uses the string-predicate overload of Where with the collected parameters. It then
            // projects only the supplier code, name and id into the lookup type.
            IQueryable<LookUpTbcFornecedor> returnVar = DbContext.TBC_FORNECEDOR.Where(select, parameters.ToArray()).Select(entity => new LookUpTbcFornecedor
            {CodFornecedor = entity.CODIGO_FORNECEDOR, Fornecedor = entity.NOME_FORNECEDOR, IdFornecedor = entity.ID_FORNECEDOR});
            // The hook gets the query by reference, together with the property name and the final
            // search, and can swap or extend the query before it is returned.
            LcfImpostoRegra.OnLookingUpLookUpTbcFornecedor(ref returnVar, propertyName, entitySearch);
            return returnVar;
        }
        
        /// <summary>
        /// Same empty-argument delegation as the supplier lookup, here for fiscal items on
        /// PRD_ITEM_FISCAL.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpPrdItemFiscalProdutivo> GetAllLookUpPrdItemFiscalProdutivo()
        {
            return this.GetLookUpPrdItemFiscalProdutivo(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Delegates with an empty value, so only the serialized search filters the fiscal items.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpPrdItemFiscalProdutivo> GetLookUpPrdItemFiscalProdutivoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpPrdItemFiscalProdutivo(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same resolve, condition, predicate, query and hook sequence as the supplier lookup, with
        /// PRD_ITEM_FISCAL as the default EDM name.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpPrdItemFiscalProdutivo> GetLookUpPrdItemFiscalProdutivo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A missing serialized search yields a fresh search on PRD_ITEM_FISCAL. A present one
            // is deserialized as is.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = "PRD_ITEM_FISCAL"
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The name is forced to this lookup type even when the search came from the client.
            entitySearch.EntityName = "LookUpPrdItemFiscalProdutivo";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The same wildcard rule applies. A string value containing "%" is matched with
                // Like, and anything else with ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpPrdItemFiscalProdutivo), true).GetEntityQueryExpression(ref select, parameters);
            // The "true" fallback keeps an unfiltered request valid for the string Where.
            if (select.IsNullOrEmpty())
                select = "true";
            // The projection carries five columns, including the item-type and origin identifiers,
            // into the lookup type.
            IQueryable<LookUpPrdItemFiscalProdutivo> returnVar = DbContext.PRD_ITEM_FISCAL.Where(select, parameters.ToArray()).Select(entity => new LookUpPrdItemFiscalProdutivo
            {CodItemFiscal = entity.COD_ITEM_FISCAL, DescItemFiscal = entity.DESC_ITEM_FISCAL, ExIdBeltaroOrigem = entity.EX_ID_BELTARO_ORIGEM, IdItemFiscal = entity.ID_ITEM_FISCAL, LxTipoItemFiscal = entity.LX_TIPO_ITEM_FISCAL});
            // This hook may reshape the fiscal-item query before it is returned.
            LcfImpostoRegra.OnLookingUpLookUpPrdItemFiscalProdutivo(ref returnVar, propertyName, entitySearch);
            return returnVar;
        }
        
        /// <summary>
        /// Returns every network flag row through the full method, subject to its hook.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTbcBandeiraRede> GetAllLookUpTbcBandeiraRede()
        {
            return this.GetLookUpTbcBandeiraRede(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Only the client's serialized search applies, because the value argument is empty.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRedeByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcBandeiraRede(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same sequence as the other lookups, with TBC_BANDEIRA_REDE as the default EDM name.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTbcBandeiraRede> GetLookUpTbcBandeiraRede(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = "TBC_BANDEIRA_REDE"
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Forces the lookup type name onto the search whatever its source.
            entitySearch.EntityName = "LookUpTbcBandeiraRede";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Chooses Like for strings with "%" and == for everything else.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTbcBandeiraRede), true).GetEntityQueryExpression(ref select, parameters);
            if (select.IsNullOrEmpty())
                select = "true";
            // Projects code, description and the table id. The id is stored in the property named
            // ExIdBandeiraRede.
            IQueryable<LookUpTbcBandeiraRede> returnVar = DbContext.TBC_BANDEIRA_REDE.Where(select, parameters.ToArray()).Select(entity => new LookUpTbcBandeiraRede
            {CodBandeiraRede = entity.COD_BANDEIRA_REDE, DescBandeiraRede = entity.DESC_BANDEIRA_REDE, ExIdBandeiraRede = entity.ID_BANDEIRA_REDE});
            // The hook receives the query, the property name and the search, and may replace the
            // query.
            LcfImpostoRegra.OnLookingUpLookUpTbcBandeiraRede(ref returnVar, propertyName, entitySearch);
            return returnVar;
        }
        
        /// <summary>
        /// Returns the full benefit-code lookup via the three-empty-string call.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetAllLookUpLcfCodigoBeneficioFiscal()
        {
            return this.GetLookUpLcfCodigoBeneficioFiscal(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Delegates with an empty value, so the serialized search is the only filter source.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetLookUpLcfCodigoBeneficioFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfCodigoBeneficioFiscal(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Follows the shared pattern on LCF_CODIGO_BENEFICIO_FISCAL, but calls no hook. Instead it
        /// has a special case for the UF column.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetLookUpLcfCodigoBeneficioFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = "LCF_CODIGO_BENEFICIO_FISCAL"
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The lookup type name replaces whatever entity name the search carried.
            entitySearch.EntityName = "LookUpLcfCodigoBeneficioFiscal";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Same operator choice: Like for a "%" string, == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfCodigoBeneficioFiscal), true).GetEntityQueryExpression(ref select, parameters);
            if (select.IsNullOrEmpty())
                select = "true";
            // UFBeneficio reads SIGLA_UF through the GEO_UNIDADE_FEDERACAO navigation, so the
            // projection follows that relation for each benefit row.
            IQueryable<LookUpLcfCodigoBeneficioFiscal> returnVar = DbContext.LCF_CODIGO_BENEFICIO_FISCAL.Where(select, parameters.ToArray()).Select(entity => new LookUpLcfCodigoBeneficioFiscal
            {CodBeneficioFiscal = entity.COD_BENEFICIO_FISCAL, DescBeneficioFiscal = entity.DESC_BENEFICIO_FISCAL, DataInicioBeneficio = entity.DATA_INICIO, DataFinalBeneficio = entity.DATA_FINAL, UFBeneficio = entity.GEO_UNIDADE_FEDERACAO.SIGLA_UF, IdUfBeneficio = entity.ID_UF, IdCodigoBeneficioFiscal = entity.ID_CODIGO_BENEFICIO_FISCAL});
            // When the lookup is for the UFBeneficio column, rows are reduced to one per UF. Every
            // other field is blanked to a constant, so Distinct collapses duplicates. For example,
            // three codes in "SP" and two in "RJ" give two rows.
            if(propertyName.InList(new string[] { "UFBeneficio" }))
            {
            	returnVar = returnVar.Select(r => new LookUpLcfCodigoBeneficioFiscal { CodBeneficioFiscal = "", DescBeneficioFiscal = "", DataInicioBeneficio = null, DataFinalBeneficio = null, UFBeneficio = r.UFBeneficio, IdUfBeneficio = null, IdCodigoBeneficioFiscal = 0}).Distinct();
            }
                      
            // The result comes straight from the projection, or from its distinct-UF form, with no
            // hook applied.
            return returnVar;
        }
        
        /// <summary>
        /// Delegates with three empty strings to the integration-system lookup.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTcsSistemaIntegracao> GetAllLookUpTcsSistemaIntegracao()
        {
            return this.GetLookUpTcsSistemaIntegracao(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Passes the property name and serialized search with an empty value.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTcsSistemaIntegracao> GetLookUpTcsSistemaIntegracaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTcsSistemaIntegracao(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Resolves and extends the search like the other lookups, but queries no table itself. The
        /// returned query comes entirely from the hook.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpTcsSistemaIntegracao> GetLookUpTcsSistemaIntegracao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = ""
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // The lookup type name is set on the search before it reaches the hook.
            entitySearch.EntityName = "LookUpTcsSistemaIntegracao";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is used for a string containing "%", == otherwise.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpTcsSistemaIntegracao), true).GetEntityQueryExpression(ref select, parameters);
            if (select.IsNullOrEmpty())
                select = "true";
            // Starts as null. The method returns whatever the hook assigns through the ref
            // argument, or null if the hook assigns nothing.
            IQueryable<LookUpTcsSistemaIntegracao> returnVar = null;
            // Receives the property name and the search, including any appended condition.
            LcfImpostoRegra.OnLookingUpLookUpTcsSistemaIntegracao(ref returnVar, propertyName, entitySearch);
            return returnVar;
        }
        
        /// <summary>
        /// Delegates with empty arguments to the initial specifier lookup.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodEspecificadorStInicial> GetAllLookUpLcfCodEspecificadorStInicial()
        {
            return this.GetLookUpLcfCodEspecificadorStInicial(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Filters only through the serialized search, since the value argument is empty.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodEspecificadorStInicial> GetLookUpLcfCodEspecificadorStInicialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfCodEspecificadorStInicial(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Queries LCF_COD_ESPECIFICADOR_ST. The Final lookup below reads the same table with the
        /// same projection, and the two differ only in entity name and hook.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodEspecificadorStInicial> GetLookUpLcfCodEspecificadorStInicial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = "LCF_COD_ESPECIFICADOR_ST"
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // This entity name is what distinguishes this search from the Final variant on the
            // same table.
            entitySearch.EntityName = "LookUpLcfCodEspecificadorStInicial";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Picks Like for "%" strings and == for other values.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfCodEspecificadorStInicial), true).GetEntityQueryExpression(ref select, parameters);
            if (select.IsNullOrEmpty())
                select = "true";
            // Projects CEST code, fiscal classification, description, id and the inactive flag.
            IQueryable<LookUpLcfCodEspecificadorStInicial> returnVar = DbContext.LCF_COD_ESPECIFICADOR_ST.Where(select, parameters.ToArray()).Select(entity => new LookUpLcfCodEspecificadorStInicial
            {CodCest = entity.COD_CEST, CodClassifFiscal = entity.COD_CLASSIF_FISCAL, DescCest = entity.DESC_CEST, IdCest = entity.ID_CEST, Inativo = entity.INATIVO});
            // The Inicial hook may narrow or replace this query independently of the Final one.
            LcfImpostoRegra.OnLookingUpLookUpLcfCodEspecificadorStInicial(ref returnVar, propertyName, entitySearch);
            return returnVar;
        }
        
        /// <summary>
        /// Delegates with empty arguments to the final specifier lookup.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodEspecificadorStFinal> GetAllLookUpLcfCodEspecificadorStFinal()
        {
            return this.GetLookUpLcfCodEspecificadorStFinal(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Uses only the client's serialized search, since no value is passed.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodEspecificadorStFinal> GetLookUpLcfCodEspecificadorStFinalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfCodEspecificadorStFinal(propertyName, string.Empty, serializedEntitySearch);
        }
        
        /// <summary>
        /// Same table and projection as the Inicial variant. The entity name and hook give it
        /// separate behaviour.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfCodEspecificadorStFinal> GetLookUpLcfCodEspecificadorStFinal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch {
                EdmEntityName = "LCF_COD_ESPECIFICADOR_ST"
            } : (EntitySearch)SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // Setting this name keeps the Final search apart from the Inicial search when both
            // reach the predicate builder and the hooks.
            entitySearch.EntityName = "LookUpLcfCodEspecificadorStFinal";
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like for strings containing "%", == for anything else.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue is string && ((string)propertyValue).Contains("%")) ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            string select = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
                EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfCodEspecificadorStFinal), true).GetEntityQueryExpression(ref select, parameters);
            if (select.IsNullOrEmpty())
                select = "true";
            // Produces the same five columns as the Inicial projection.
            IQueryable<LookUpLcfCodEspecificadorStFinal> returnVar = DbContext.LCF_COD_ESPECIFICADOR_ST.Where(select, parameters.ToArray()).Select(entity => new LookUpLcfCodEspecificadorStFinal
            {CodCest = entity.COD_CEST, CodClassifFiscal = entity.COD_CLASSIF_FISCAL, DescCest = entity.DESC_CEST, IdCest = entity.ID_CEST, Inativo = entity.INATIVO});
            // The Final hook is called separately, so each variant can be filtered differently.
            LcfImpostoRegra.OnLookingUpLookUpLcfCodEspecificadorStFinal(ref returnVar, propertyName, entitySearch);
            return returnVar;
        }
        
		/// <summary>
		/// Delegates with three empty strings to the tax-classification lookup.
		/// </summary>
		[Ignore()]
		public IQueryable<LookUpLcfRtClassificacaoTributaria> GetAllLookUpLcfRtClassificacaoTributaria()
        {
            return this.GetLookUpLcfRtClassificacaoTributaria(string.Empty, string.Empty, string.Empty);
        }
        
        /// <summary>
        /// Passes the property name and serialized search with an empty value to the
        /// tax-classification lookup.
        /// </summary>
        [Ignore()]
		public IQueryable<LookUpLcfRtClassificacaoTributaria> GetLookUpLcfRtClassificacaoTributariaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfRtClassificacaoTributaria(propertyName, string.Empty, serializedEntitySearch);
        }
	}
}
