/*
 * Builds filtered lookup queries for a domain service. Each three-argument Get method does the
 * same steps in order. It deserializes an optional EntitySearch and appends one clause for a
 * single property value. It then turns the search into a string filter with ObjectParameters,
 * applies that filter to a DbContext set and projects the rows into a lookup type. The GetAll and
 * ByEntitySearch wrappers forward to a three-argument method with empty strings in place of the
 * missing arguments. Results stay IQueryable, so the database is not queried until a caller
 * enumerates them.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltaro.Tools;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Administrativo.BM;

#endregion



namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {              
        /// <summary>
        /// The RIA Services Ignore attribute keeps this method from being exposed as a domain
        /// operation. It is reached only through direct calls, such as the wrappers in this class.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntrada(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // A caller-supplied search is used as deserialized, keeping its own EdmEntityName.
            // Only when none is given is a fresh search created for the table.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LNF_NOTA_FISCAL_ITEM_ENTRADA" };
            // EntityName is overwritten in both branches, so later field mapping always targets
            // the lookup type.
            entitySearch.EntityName = "LookUpLnfNotaFiscalItemEntrada";            
            // propertyValue stays null unless both propertyName and serializedPropertyValue are
            // non-empty. The ByEntitySearch and GetAll wrappers therefore never add a clause here.
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // Expressions form a flat token sequence of Field, Operator and Value entries. An
                // "&&" Condition token is inserted only when earlier tokens exist, so the first
                // clause has no leading joiner.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string value containing % selects Like, and any other value selects ==. For
                // example, "ABC%" gives Like, while 42 or "ABC" give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                    (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            // Translation runs only when there is at least one token. ReplaceFieldToFilterDataKey
            // is given the lookup type, and GetEntityQueryExpression fills filter through ref and
            // adds to objectParameters.
            if (entitySearch.Expressions.Count > 0)
            {
                entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLnfNotaFiscalItemEntrada), true)[0];
                DbContextExtensions.GetEntityQueryExpression(new List<EntitySearch> { entitySearch }, ref filter, objectParameters);
            }
            // An empty filter becomes "true", so Where still gets a valid predicate and returns
            // every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            
            // The anonymous pair carries the parent note through navigation, so the projection
            // below can read its key alongside the item columns.
            var query = from entity in DbContext.LNF_NOTA_FISCAL_ITEM_ENTRADA.Where(filter, objectParameters.ToArray())
                        select new
                           {
                               entity,
                               entityAl1 = entity.LNF_NOTA_FISCAL_ENTRADA
                           };

			var result = query.Select(entity =>

                new LookUpLnfNotaFiscalItemEntrada 
                { 
					IdNotaFiscalItemEntrada = entity.entity.ID_NOTA_FISCAL_ITEM_ENTRADA,
					IdNotaFiscalEntrada = entity.entityAl1.ID_NOTA_FISCAL_ENTRADA,
					CodItemFiscal = entity.entity.COD_ITEM_FISCAL,
					DescItemFiscal = entity.entity.DESC_ITEM_FISCAL,
				});


			// For an IdNotaFiscalEntrada lookup, every other column is blanked to 0 or "", so
			// Distinct collapses items of the same note. Example: three items of note 10 yield a
			// single row with IdNotaFiscalEntrada 10.
			if (propertyName.InList("IdNotaFiscalEntrada"))
			{
				result = result.Select(r =>
			 new LookUpLnfNotaFiscalItemEntrada
			 {
			     IdNotaFiscalItemEntrada = 0,
			     IdNotaFiscalEntrada = r.IdNotaFiscalEntrada,
			     CodItemFiscal = "",
			     DescItemFiscal = ""
			 }).Distinct();
			}
			
            // Only the query is returned; filtering, projection and Distinct run on the server
            // when the caller enumerates it.
            return result;
        }
        /// <summary>
        /// Passing three empty strings adds no clause and leaves the filter at "true", unless the
        /// empty-search branch sets up other tokens.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoRegra> GetAllLookUpLcfImpostoRegra()
        {
            return this.GetLookUpLcfImpostoRegra(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Only the serialized search filters here. propertyName still reaches the Distinct step of
        /// the three-argument method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegraByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLcfImpostoRegra(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegra(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Follows the same search-building flow as the item lookup above, with the default
            // search naming LCF_IMPOSTO_REGRA.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO_REGRA" };
            entitySearch.EntityName = "LookUpLcfImpostoRegra";            
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // As above, the "&&" token is added only after tokens already present in a
                // deserialized search.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                    (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The lookup type passed here is LookUpLcfImpostoRegra, so field mapping uses this
                // lookup's properties.
                entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfImpostoRegra), true)[0];
                DbContextExtensions.GetEntityQueryExpression(new List<EntitySearch> { entitySearch }, ref filter, objectParameters);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            
            // The CST row is fetched through navigation because two of the projected columns come
            // from it rather than from the rule itself.
            var query = from entity in DbContext.LCF_IMPOSTO_REGRA.Where(filter, objectParameters.ToArray())
                        select new
                           {
                               entity,
                               entityAl1 = entity.LCF_IMPOSTO_CST
                           };

			// IdRegra comes from the rule. CodSituacaoTributaria and IdImpostoCst come from the
			// related CST row.
			var result = query.Select(entity =>

                new LookUpLcfImpostoRegra 
                { 
					IdRegra = entity.entity.ID_IMPOSTO_REGRA,
					CodSituacaoTributaria = entity.entityAl1.COD_SITUACAO_TRIBUTARIA,
					IdImpostoCst = entity.entityAl1.ID_IMPOSTO_CST,
				});


			// For either CST property, IdRegra is set to null so Distinct compares only the CST
			// pair. Example: five rules sharing one CST yield one row.
			if (propertyName.InList("CodSituacaoTributaria", "IdImpostoCst"))
			{
				result = result.Select(r =>
			 new LookUpLcfImpostoRegra
			 {
			     IdRegra = null,
			     CodSituacaoTributaria = r.CodSituacaoTributaria,
			     IdImpostoCst = r.IdImpostoCst
			 }).Distinct();
			}
			
            return result;
        }
        /// <summary>
        /// Forwards empty arguments, which add no clause.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributaria1> GetAllLookUpLcfRtClassificacaoTributaria1()
        {
            return this.GetLookUpLcfRtClassificacaoTributaria1(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, because the value argument is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributaria1> GetLookUpLcfRtClassificacaoTributaria1ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLcfRtClassificacaoTributaria1(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfRtClassificacaoTributaria1> GetLookUpLcfRtClassificacaoTributaria1(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same flow again, with the default search naming LCF_RT_CLASSIFICACAO_TRIBUTARIA.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_RT_CLASSIFICACAO_TRIBUTARIA" };
            entitySearch.EntityName = "LookUpLcfRtClassificacaoTributaria1";            
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                    (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Mapping is done against LookUpLcfRtClassificacaoTributaria1.
                entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfRtClassificacaoTributaria1), true)[0];
                DbContextExtensions.GetEntityQueryExpression(new List<EntitySearch> { entitySearch }, ref filter, objectParameters);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            
            // No navigation is read, so the anonymous wrapper holds only the entity.
            var query = from entity in DbContext.LCF_RT_CLASSIFICACAO_TRIBUTARIA.Where(filter, objectParameters.ToArray())
                        select new
                           {
                               entity
                           };

			// This projection has no Distinct step, so propertyName only affects the filter
			// clause.
			var result = query.Select(entity =>

                new LookUpLcfRtClassificacaoTributaria1 
                { 
					CodClassTrib = entity.entity.COD_CLASS_TRIB,
					DescClassTrib = entity.entity.DESC_CLASS_TRIB,
					IdClassTrib = entity.entity.ID_CLASS_TRIB,
				});


			
            return result;
        }
        /// <summary>
        /// Forwards empty arguments, which add no clause.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtCreditoPresumido1> GetAllLookUpLcfRtCreditoPresumido1()
        {
            return this.GetLookUpLcfRtCreditoPresumido1(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, because the value argument is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfRtCreditoPresumido1> GetLookUpLcfRtCreditoPresumido1ByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLcfRtCreditoPresumido1(propertyName, String.Empty, serializedEntitySearch);
        }

        [Ignore]
        public IQueryable<LookUpLcfRtCreditoPresumido1> GetLookUpLcfRtCreditoPresumido1(String propertyName, String serializedPropertyValue, String serializedEntitySearch)
        {
            // Same flow, with the default search naming LCF_RT_CREDITO_PRESUMIDO.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_RT_CREDITO_PRESUMIDO" };
            entitySearch.EntityName = "LookUpLcfRtCreditoPresumido1";            
            var propertyValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator",
                    (propertyValue != null && propertyValue is String && ((String)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var filter = string.Empty;
            var objectParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Mapping is done against LookUpLcfRtCreditoPresumido1.
                entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfRtCreditoPresumido1), true)[0];
                DbContextExtensions.GetEntityQueryExpression(new List<EntitySearch> { entitySearch }, ref filter, objectParameters);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
            
            // Reads only the credit table; the wrapper carries no related row.
            var query = from entity in DbContext.LCF_RT_CREDITO_PRESUMIDO.Where(filter, objectParameters.ToArray())
                        select new
                           {
                               entity
                           };

			// Maps code, description and id directly, and no collapsing step follows.
			var result = query.Select(entity =>

                new LookUpLcfRtCreditoPresumido1 
                { 
					CodCreditoPresumido = entity.entity.COD_CREDITO_PRESUMIDO,
					DescCreditoPresumido = entity.entity.DESC_CREDITO_PRESUMIDO,
					IdCreditoPresumido = entity.entity.ID_CREDITO_PRESUMIDO,
				});


			
            return result;
        }
        /// <summary>
        /// Forwards empty arguments to the three-argument tax-item lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntradaImposto> GetAllLookUpLnfNotaFiscalItemEntradaImposto()
        {
            return this.GetLookUpLnfNotaFiscalItemEntradaImposto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Forwards an empty value, so only the serialized search filters, while propertyName
        /// passes through.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntradaImposto> GetLookUpLnfNotaFiscalItemEntradaImpostoByEntitySearch(String propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalItemEntradaImposto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Forwards empty arguments to the three-argument apportionment lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetAllLookUpLnfNotaFiscalRateio()
        {
            return this.GetLookUpLnfNotaFiscalRateio(String.Empty, String.Empty, String.Empty);
        }
	}    
}
