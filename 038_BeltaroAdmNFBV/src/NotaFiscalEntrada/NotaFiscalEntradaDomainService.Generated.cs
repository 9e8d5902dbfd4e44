/*
 * Builds read-only lookup queries over the data context for cost centers, financial accounts,
 * branches, fiscal models, taxes and entry-invoice items. Each full lookup method starts from an
 * optional serialized EntitySearch and may add one field condition built from a property name and
 * value. It then turns the search into a string predicate with a parameter list, filters the
 * matching DbContext set and projects the rows into a lookup item type. The GetAll and
 * ByEntitySearch variants only forward to the full method, passing empty strings for the arguments
 * they lack. Results are returned as IQueryable, so nothing reaches the database until the caller
 * enumerates them.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada

{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.Administrativo.BM;
    using System.Data.Entity.Core.Objects;
    using Beltaro.Data;
    using Beltaro.Tools;
    
    /// <summary>
    /// <para>
    /// Implementa a classe de serviço de domínio utilizada como fonte de dados pelo seguinte controle:
    /// </para>
    /// <para>
    /// - tela consulta de nota onde o método &quot;Incluir&quot; e &quot;Editar&quot; realiza a chamada do modulo de nota fiscal proxy para exibir &quot;Nota fiscal&quot;.
    /// </para>
    /// </summary>
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Passes an empty property value, so no single-field condition is added and only the
        /// expressions inside the serialized search filter the cost centers.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultadoItem> GetLookUpCtbCentroResultadoItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
    
            return this.GetLookUpCtbCentroResultadoItem(propertyName, String.Empty, serializedEntitySearch);
    
        }
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpCtbCentroResultadoItem> GetLookUpCtbCentroResultadoItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search yields a fresh search naming CTB_CENTRO_RESULTADO. A
            // non-empty one is deserialized and keeps whatever expressions the caller already
            // placed in it.
            EntitySearch Entity = (Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "CTB_CENTRO_RESULTADO" } : Tools.SerializationManager<Tools.EntitySearch>.StringToObject(serializedEntitySearch));


            // EntityName is set on both paths, so a deserialized search is always tagged with this
            // lookup type whatever the client sent.
            Entity.EntityName = "LookUpCtbCentroResultadoItem";
            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise property stays null and the block below adds nothing.
            object property = (((Tools.ObjectExtension.IsNullOrEmpty(propertyName)) || (Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue))) ? null : Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!Tools.ObjectExtension.IsNullOrEmpty(property)))
            {
                // Expressions form a flat sequence of Condition, Field, Operator and Value
                // entries. The "&&" Condition is inserted only when earlier entries exist, so the
                // new test is joined to them rather than opening the list with a dangling
                // operator.
                if (Entity.Expressions.Count > 0) Entity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                Entity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Example: propertyName "CodCentroResultado" with a value that deserializes to the
                // string "10%" gives Operator "Like". The string "10", or a non-string such as the
                // number 5, gives "==".
                Entity.Expressions.Add(new EntitySearchExpression("Operator", property is string && ((string)property).Contains("%") ? "Like" : "=="));
                Entity.Expressions.Add(new EntitySearchExpression("Value", property));
            }

            string result = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // With no expressions at all, the predicate builder is skipped and result stays empty.
            if (Entity.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>();
                searches.Add(Entity);
                // The search is wrapped in a one-item list because both this call and the
                // expression builder below take a list of searches.
                List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpCtbCentroResultadoItem), true);
                // Writes the predicate text into result and appends the values it refers to into
                // parameters. The two are used together in the Where below, so they must come from
                // the same call.
                DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref result, parameters, string.Empty);
            }
            // "true" matches every row, which is how an unfiltered lookup returns the whole table.
            if (Tools.ObjectExtension.IsNullOrEmpty(result))
                result = "true";
            // The predicate text and parameter array go to a Where overload that takes a string.
            // Each row is then projected into the lookup item, keeping the inactive flag so
            // callers can filter on it.
            var entityResult = DbContext.CTB_CENTRO_RESULTADO.Where(result, parameters.ToArray()).Select(
    			entity => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpCtbCentroResultadoItem
    			{
    				CodCentroResultado = entity.COD_CENTRO_RESULTADO,
    				DescCentroResultado = entity.DESC_CENTRO_RESULTADO,
    				IdCentroResultado = entity.ID_CENTRO_RESULTADO,
    				Inativo = entity.INATIVO,
    			}
            );

            return entityResult;
        }
        /// <summary>
        /// Every argument is empty, so the predicate becomes "true" and the property name matches
        /// no distinct-value case below.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpFinContaItem> GetAllLookUpFinContaItem()
        {
    
            return this.GetLookUpFinContaItem(String.Empty, String.Empty, String.Empty);
    
        }
        /// <summary>
        /// Only the serialized search filters the accounts here, because the property value passed
        /// on is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinContaItem> GetLookUpFinContaItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
    
            return this.GetLookUpFinContaItem(propertyName, String.Empty, serializedEntitySearch);
    
        }
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpFinContaItem> GetLookUpFinContaItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search starts a new search on FIN_CONTA; otherwise the caller's
            // search and its expressions are the base.
            EntitySearch Entity = (Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "FIN_CONTA" } : Tools.SerializationManager<Tools.EntitySearch>.StringToObject(serializedEntitySearch));


            Entity.EntityName = "LookUpFinContaItem";
            // Same rule as the other lookups: both the name and the serialized value must be
            // non-empty for a field condition to be added.
            object property = (((Tools.ObjectExtension.IsNullOrEmpty(propertyName)) || (Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue))) ? null : Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!Tools.ObjectExtension.IsNullOrEmpty(property)))
            {
                // Joins the new field test to any expressions already present with "&&".
                if (Entity.Expressions.Count > 0) Entity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                Entity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" is matched with Like, and any other value with ==.
                Entity.Expressions.Add(new EntitySearchExpression("Operator", property is string && ((string)property).Contains("%") ? "Like" : "=="));
                Entity.Expressions.Add(new EntitySearchExpression("Value", property));
            }

            string result = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (Entity.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>();
                searches.Add(Entity);
                // The account lookup type is passed so the filter-key replacement works against
                // this lookup's fields.
                List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpFinContaItem), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref result, parameters, string.Empty);
            }
            // An empty predicate falls back to "true", returning all accounts.
            if (Tools.ObjectExtension.IsNullOrEmpty(result))
                result = "true";
            // LxContaTipo is read from the related FIN_CONTA_TIPO row through a navigation
            // property, so the query reaches that table as well as FIN_CONTA.
            var entityResult = DbContext.FIN_CONTA.Where(result, parameters.ToArray()).Select(
    			entity => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpFinContaItem
    			{
    				ContaFinanceira = entity.CONTA_FINANCEIRA,
    				DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
    				IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
    				LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
    				Inativo = entity.INATIVO,
    			}
            );
    		
            // When the lookup targets LxContaTipo, rows are cut down to that column with the other
            // fields set to fixed blanks, and Distinct keeps one item per account type. For
            // example, ten accounts spread over two types return two items.
            if (propertyName.InList(new string[] { "LxContaTipo" }))
                entityResult = entityResult.Select(r => new LookUpFinContaItem
                    {
                        ContaFinanceira = "",
                        DescContaFinanceira = "",
                        IdContaFinanceira = 0,
                        LxContaTipo = r.LxContaTipo,
                        Inativo = false
                    }).Distinct();

            return entityResult;
        }
        /// <summary>
        /// Unfiltered branch lookup: empty arguments lead to the "true" predicate.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpTbcFilialRateioItem> GetAllLookUpTbcFilialRateioItem()
        {
    
            return this.GetLookUpTbcFilialRateioItem(String.Empty, String.Empty, String.Empty);
    
        }
        /// <summary>
        /// Filters branches only by the serialized search, with no single-field condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialRateioItem> GetLookUpTbcFilialRateioItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
    
            return this.GetLookUpTbcFilialRateioItem(propertyName, String.Empty, serializedEntitySearch);
    
        }
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpTbcFilialRateioItem> GetLookUpTbcFilialRateioItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search starts a new search on TBC_FILIAL; a non-empty one is
            // deserialized and used as the base.
            EntitySearch Entity = (Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "TBC_FILIAL" } : Tools.SerializationManager<Tools.EntitySearch>.StringToObject(serializedEntitySearch));


            Entity.EntityName = "LookUpTbcFilialRateioItem";
            // The property value is deserialized only when both the name and the serialized value
            // are present.
            object property = (((Tools.ObjectExtension.IsNullOrEmpty(propertyName)) || (Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue))) ? null : Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!Tools.ObjectExtension.IsNullOrEmpty(property)))
            {
                // Joins the new condition to any earlier expressions with "&&".
                if (Entity.Expressions.Count > 0) Entity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                Entity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" inside a string value switches the operator from == to Like.
                Entity.Expressions.Add(new EntitySearchExpression("Operator", property is string && ((string)property).Contains("%") ? "Like" : "=="));
                Entity.Expressions.Add(new EntitySearchExpression("Value", property));
            }

            string result = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (Entity.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>();
                searches.Add(Entity);
                List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpTbcFilialRateioItem), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref result, parameters, string.Empty);
            }
            // With no predicate text, "true" returns every branch.
            if (Tools.ObjectExtension.IsNullOrEmpty(result))
                result = "true";
            // IdFilialPfjMatrizContabil is taken from the related MATRIZ_CONTABIL row, so each
            // item carries the identifier of its accounting head branch.
            var entityResult = DbContext.TBC_FILIAL.Where(result, parameters.ToArray()).Select(
    			entity => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpTbcFilialRateioItem
    			{
    				CodigoFilial = entity.CODIGO_FILIAL,
    				IdFilialPfjMatrizContabil = entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
    				NomeFilial = entity.NOME_FILIAL,
    				IdFilialPfj = entity.ID_FILIAL_PFJ,
    			}
            );
    		
            // For a lookup on IdFilialPfjMatrizContabil, only that column is kept, the rest are
            // blanked and Distinct leaves one item per head branch. Three branches sharing one
            // head therefore collapse to one item.
            if (propertyName.InList(new string[] { "IdFilialPfjMatrizContabil" }))
                entityResult = entityResult.Select(r => new LookUpTbcFilialRateioItem
                    {
                        CodigoFilial = "",
                        IdFilialPfjMatrizContabil = r.IdFilialPfjMatrizContabil,
                        NomeFilial = "",
                        IdFilialPfj = 0
                    }).Distinct();

            return entityResult;
        }
        /// <summary>
        /// Unfiltered fiscal model lookup, forwarding empty strings.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfModeloFiscalRelacionada> GetAllLookUpLcfModeloFiscalRelacionada()
        {
    
            return this.GetLookUpLcfModeloFiscalRelacionada(String.Empty, String.Empty, String.Empty);
    
        }
        /// <summary>
        /// Filters fiscal models only by the serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfModeloFiscalRelacionada> GetLookUpLcfModeloFiscalRelacionadaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
    
            return this.GetLookUpLcfModeloFiscalRelacionada(propertyName, String.Empty, serializedEntitySearch);
    
        }
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfModeloFiscalRelacionada> GetLookUpLcfModeloFiscalRelacionada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search starts a new search on LCF_MODELO_FISCAL; otherwise the
            // caller's search is the base.
            EntitySearch Entity = (Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "LCF_MODELO_FISCAL" } : Tools.SerializationManager<Tools.EntitySearch>.StringToObject(serializedEntitySearch));


            Entity.EntityName = "LookUpLcfModeloFiscalRelacionada";
            // A field condition is possible only when both propertyName and
            // serializedPropertyValue are non-empty.
            object property = (((Tools.ObjectExtension.IsNullOrEmpty(propertyName)) || (Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue))) ? null : Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!Tools.ObjectExtension.IsNullOrEmpty(property)))
            {
                // Joins the new field test to prior expressions with "&&".
                if (Entity.Expressions.Count > 0) Entity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                Entity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // String values containing "%" use Like; everything else uses ==.
                Entity.Expressions.Add(new EntitySearchExpression("Operator", property is string && ((string)property).Contains("%") ? "Like" : "=="));
                Entity.Expressions.Add(new EntitySearchExpression("Value", property));
            }

            string result = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (Entity.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>();
                searches.Add(Entity);
                List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLcfModeloFiscalRelacionada), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref result, parameters, string.Empty);
            }
            // An empty predicate becomes "true", matching all fiscal models.
            if (Tools.ObjectExtension.IsNullOrEmpty(result))
                result = "true";
            // Projects code, description and id; this lookup has no distinct-value case, so rows
            // are returned one per model.
            var entityResult = DbContext.LCF_MODELO_FISCAL.Where(result, parameters.ToArray()).Select(
    			entity => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfModeloFiscalRelacionada
    			{
    				CodModeloFiscal = entity.COD_MODELO_FISCAL,
    				DescModeloFiscal = entity.DESC_MODELO_FISCAL,
    				IdModeloFiscal = entity.ID_MODELO_FISCAL,
    			}
            );

            return entityResult;
        }
        /// <summary>
        /// Unfiltered tax lookup, forwarding empty strings.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
    
            return this.GetLookUpLcfImposto(String.Empty, String.Empty, String.Empty);
    
        }
        /// <summary>
        /// Filters taxes only by the serialized search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
    
            return this.GetLookUpLcfImposto(propertyName, String.Empty, serializedEntitySearch);
    
        }
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // An empty serialized search starts a new search on LCF_IMPOSTO; otherwise the
            // deserialized search is used.
            EntitySearch Entity = (Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch { EdmEntityName = "LCF_IMPOSTO" } : Tools.SerializationManager<Tools.EntitySearch>.StringToObject(serializedEntitySearch));


            Entity.EntityName = "LookUpLcfImposto";
            // Without both a property name and a serialized value, property is null and no field
            // condition is added.
            object property = (((Tools.ObjectExtension.IsNullOrEmpty(propertyName)) || (Tools.ObjectExtension.IsNullOrEmpty(serializedPropertyValue))) ? null : Tools.SerializationManager<object>.StringToObject(serializedPropertyValue));
            if ((!Tools.ObjectExtension.IsNullOrEmpty(property)))
            {
                // Joins the new field test to prior expressions with "&&".
                if (Entity.Expressions.Count > 0) Entity.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                Entity.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A "%" inside a string value selects Like; otherwise == is used.
                Entity.Expressions.Add(new EntitySearchExpression("Operator", property is string && ((string)property).Contains("%") ? "Like" : "=="));
                Entity.Expressions.Add(new EntitySearchExpression("Value", property));
            }

            string result = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (Entity.Expressions.Count > 0)
            {
                List<EntitySearch> searches = new List<EntitySearch>();
                searches.Add(Entity);
                List<EntitySearch> entitySearchFiltered = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(LookUpLcfImposto), true);
                DbContextExtensions.GetEntityQueryExpression(entitySearchFiltered, ref result, parameters, string.Empty);
            }
            // An empty predicate becomes "true", matching every tax.
            if (Tools.ObjectExtension.IsNullOrEmpty(result))
                result = "true";
            // Only the id and description are projected for each tax row.
            var entityResult = DbContext.LCF_IMPOSTO.Where(result, parameters.ToArray()).Select(
    			entity => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLcfImposto
    			{
    				IdImposto = entity.ID_IMPOSTO,
    				DescImposto = entity.DESC_IMPOSTO,
    			}
            );

            return entityResult;
        }
        /// <summary>
        /// Forwards empty strings, so the entry-invoice item lookup runs with no field condition
        /// and a fresh search.
        /// </summary>
        [Ignore()]
        public IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LookUpLnfNotaFiscalItemEntrada> GetAllLookUpLnfNotaFiscalItemEntrada()
        {
    
            return this.GetLookUpLnfNotaFiscalItemEntrada(String.Empty, String.Empty, String.Empty);
    
        }
        /// <summary>
        /// Forwards an empty property value, so only the serialized search constrains the
        /// entry-invoice item lookup.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalItemEntrada> GetLookUpLnfNotaFiscalItemEntradaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
    
            return this.GetLookUpLnfNotaFiscalItemEntrada(propertyName, String.Empty, serializedEntitySearch);
    
        }
    }
}
