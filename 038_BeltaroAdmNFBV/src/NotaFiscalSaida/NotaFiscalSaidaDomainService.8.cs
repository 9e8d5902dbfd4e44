/*
 * Builds read-only lookup queries for the outgoing-invoice domain service over five source tables,
 * each projected into a flat LookUp row type. Each lookup has three entry points: a no-filter
 * call, a call taking a serialized EntitySearch, and a full method that also takes one serialized
 * property value; the first two only forward empty strings to the third. The full method turns the
 * search and the optional property filter into a string predicate plus ObjectParameter values,
 * applies it to the table, and projects the rows. Some lookups, when asked for a specific
 * property, return only the distinct values of that property. Nothing runs against the database
 * until the returned IQueryable is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// The Ignore attribute keeps this method from being exposed as a domain operation, so it
        /// can only be called from server code. This is the same for every method here.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpCtbCentroResultadoNFItem> GetAllLookUpCtbCentroResultadoNFItem()
        {
            // Passing three empty strings means no serialized search and no property filter, so
            // the full method ends up with the predicate "true" and returns every cost-center row.
            return this.GetLookUpCtbCentroResultadoNFItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpCtbCentroResultadoNFItem> GetLookUpCtbCentroResultadoNFItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is forced empty, so propertyName does not add a filter here. It
            // can still matter in lookups that switch to a distinct list for that property name.
            return this.GetLookUpCtbCentroResultadoNFItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpCtbCentroResultadoNFItem> GetLookUpCtbCentroResultadoNFItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A deserialized search keeps its own EdmEntityName. The default
            // "CTB_CENTRO_RESULTADO" is set only when a new search is created for a null or empty
            // input.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch(){ EdmEntityName = "CTB_CENTRO_RESULTADO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            // EntityName is overwritten after deserialization, so a caller's serialized search
            // cannot point this lookup at another projection type.
            entitySearch.EntityName = "LookUpCtbCentroResultadoNFItem";

            // A value is deserialized only when both the property name and the serialized value
            // are present. If either is missing, propertyValue stays null and no property
            // condition is added.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                // An "&&" Condition is inserted only when the search already holds expressions, so
                // the new Field/Operator/Value group is joined to them with AND. On an empty
                // search the group starts the list with no leading connective.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" is matched with Like; any other value uses ==. For
                // example, "01%" gives Like, while "01" or the number 5 give ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // searchExpression and searchValues are filled together by GetEntityQueryExpression.
            // Each value it places in searchValues should be a parameter referenced by the
            // predicate text.
            string searchExpression = string.Empty;
            List<ObjectParameter> searchValues = new List<ObjectParameter>();

            // With no expressions at all, the builder is skipped and the predicate falls back to
            // "true" below.
            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
                // The single search is wrapped in a list because both helpers work on lists. The
                // list returned by ReplaceFieldToFilterDataKey, keyed by the lookup type, replaces
                // the original before the expression is built.
                searchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpCtbCentroResultadoNFItem), true);
                DbContextExtensions.GetEntityQueryExpression(searchList, ref searchExpression, searchValues);
            }

            // Where is given a non-empty predicate even when there is no filter; "true" with no
            // parameters matches every row.
            if (searchExpression.IsNullOrEmpty())
                searchExpression = "true";

            // The filter runs on the table's own columns before the projection, so filter field
            // names must resolve against CTB_CENTRO_RESULTADO after the key replacement above. The
            // projection maps each column to the lookup row's property of the same meaning.
            var query = this.DbContext.CTB_CENTRO_RESULTADO.Where(searchExpression, searchValues.ToArray()).Select(entity =>
              new LookUpCtbCentroResultadoNFItem()
              {
                  CodCentroResultado = entity.COD_CENTRO_RESULTADO,
                  DescCentroResultado = entity.DESC_CENTRO_RESULTADO,
                  IdCentroResultado = entity.ID_CENTRO_RESULTADO,
                  Inativo = entity.INATIVO,
              });




            // The query is returned unexecuted, so callers can add paging, sorting or further
            // filters that are translated together with this one.
            return query;
        }
		
        [Ignore()]
        public IQueryable<LookUpFinContaNFItem> GetAllLookUpFinContaNFItem()
        {
            // This delegates to the full account lookup with no search and no property filter, so
            // every FIN_CONTA row is returned.
            return this.GetLookUpFinContaNFItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpFinContaNFItem> GetLookUpFinContaNFItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpFinContaNFItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpFinContaNFItem> GetLookUpFinContaNFItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // This follows the same steps as the cost-center lookup, but defaults to FIN_CONTA and
            // projects into LookUpFinContaNFItem.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch(){ EdmEntityName = "FIN_CONTA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpFinContaNFItem";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string searchExpression = string.Empty;
            List<ObjectParameter> searchValues = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
                searchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpFinContaNFItem), true);
                DbContextExtensions.GetEntityQueryExpression(searchList, ref searchExpression, searchValues);
            }

            if (searchExpression.IsNullOrEmpty())
                searchExpression = "true";

            // LxContaTipo is read through the FIN_CONTA_TIPO navigation property inside the
            // projection, so the account-type value comes from the same query rather than from a
            // separate load.
            var query = this.DbContext.FIN_CONTA.Where(searchExpression, searchValues.ToArray()).Select(entity =>
              new LookUpFinContaNFItem()
              {
                  ContaFinanceira = entity.CONTA_FINANCEIRA,
                  DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
                  IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
                  LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                  Inativo = entity.INATIVO,
              });


            // When the caller asks about LxContaTipo, the result becomes a list of distinct
            // account types instead of accounts. This check uses propertyName even when no value
            // was supplied, as happens with the ByEntitySearch entry point.
            if (propertyName.InList("LxContaTipo"))
            {
                // Every other column is set to a constant so that Distinct collapses rows by
                // LxContaTipo alone. For example, three accounts with types A, A and B yield two
                // rows, A and B, each with Id 0 and empty codes.
                query = query.Select(r => new LookUpFinContaNFItem { ContaFinanceira = "", DescContaFinanceira = "", IdContaFinanceira = 0, LxContaTipo = r.LxContaTipo, Inativo = false }).Distinct();
            }


            return query;
        }
		
        [Ignore()]
        public IQueryable<LookUpTbcFilialRateioItem> GetAllLookUpTbcFilialRateioItem()
        {
            // This returns every TBC_FILIAL row, projected as a branch apportionment lookup item.
            return this.GetLookUpTbcFilialRateioItem(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialRateioItem> GetLookUpTbcFilialRateioItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpTbcFilialRateioItem(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpTbcFilialRateioItem> GetLookUpTbcFilialRateioItem(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // This uses the same filter-building steps as above, with TBC_FILIAL as the default
            // entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch(){ EdmEntityName = "TBC_FILIAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpTbcFilialRateioItem";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string searchExpression = string.Empty;
            List<ObjectParameter> searchValues = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
                searchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpTbcFilialRateioItem), true);
                DbContextExtensions.GetEntityQueryExpression(searchList, ref searchExpression, searchValues);
            }

            if (searchExpression.IsNullOrEmpty())
                searchExpression = "true";

            // IdFilialPfjMatrizContabil is taken from the MATRIZ_CONTABIL navigation property, so
            // each branch row also carries the id of its accounting head-office branch.
            var query = this.DbContext.TBC_FILIAL.Where(searchExpression, searchValues.ToArray()).Select(entity =>
              new LookUpTbcFilialRateioItem()
              {
                  CodigoFilial = entity.CODIGO_FILIAL,
                  IdFilialPfjMatrizContabil = entity.MATRIZ_CONTABIL.ID_FILIAL_PFJ,
                  NomeFilial = entity.NOME_FILIAL,
                  IdFilialPfj = entity.ID_FILIAL_PFJ,
              });


            // Asking about IdFilialPfjMatrizContabil switches the result to the distinct
            // head-office ids.
            if (propertyName.InList("IdFilialPfjMatrizContabil"))
            {
                // The branch code, name and own id are blanked, so branches sharing one head
                // office collapse into a single row. For example, four branches under two head
                // offices give two rows.
                query = query.Select(r => new LookUpTbcFilialRateioItem { CodigoFilial = "", IdFilialPfjMatrizContabil = r.IdFilialPfjMatrizContabil, NomeFilial = "", IdFilialPfj = 0 }).Distinct();
            }


            return query;
        }
		
        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetAllLookUpLcfModeloFiscal()
        {
            // This returns every LCF_MODELO_FISCAL row as a fiscal model lookup item.
            return this.GetLookUpLcfModeloFiscal(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscalByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfModeloFiscal(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // This uses the same filter-building steps as above, with LCF_MODELO_FISCAL as the
            // default entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch(){ EdmEntityName = "LCF_MODELO_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpLcfModeloFiscal";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string searchExpression = string.Empty;
            List<ObjectParameter> searchValues = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
                searchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLcfModeloFiscal), true);
                DbContextExtensions.GetEntityQueryExpression(searchList, ref searchExpression, searchValues);
            }

            if (searchExpression.IsNullOrEmpty())
                searchExpression = "true";

            // The fiscal model lookup has no distinct-value branch, so propertyName affects the
            // result only through the optional value filter.
            var query = this.DbContext.LCF_MODELO_FISCAL.Where(searchExpression, searchValues.ToArray()).Select(entity =>
              new LookUpLcfModeloFiscal()
              {
                  CodModeloFiscal = entity.COD_MODELO_FISCAL,
                  DescModeloFiscal = entity.DESC_MODELO_FISCAL,
                  IdModeloFiscal = entity.ID_MODELO_FISCAL,
              });




            return query;
        }
		
        [Ignore()]
        public IQueryable<LookUpLnfNotaFiscalItemSaida> GetAllLookUpLnfNotaFiscalItemSaida()
        {
            // This returns every LNF_NOTA_FISCAL_ITEM_SAIDA row, projected as an outgoing invoice
            // item lookup.
            return this.GetLookUpLnfNotaFiscalItemSaida(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLnfNotaFiscalItemSaida> GetLookUpLnfNotaFiscalItemSaidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalItemSaida(propertyName, string.Empty, serializedEntitySearch);
        }

        [Ignore()]
        public IQueryable<LookUpLnfNotaFiscalItemSaida> GetLookUpLnfNotaFiscalItemSaida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // This uses the same filter-building steps as above, with LNF_NOTA_FISCAL_ITEM_SAIDA
            // as the default entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new EntitySearch(){ EdmEntityName = "LNF_NOTA_FISCAL_ITEM_SAIDA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);

            entitySearch.EntityName = "LookUpLnfNotaFiscalItemSaida";

            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue is string && propertyValue.ToString().Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string searchExpression = string.Empty;
            List<ObjectParameter> searchValues = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                var searchList = new List<EntitySearch>();
				searchList.Add(entitySearch);
                searchList = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(searchList, typeof(LookUpLnfNotaFiscalItemSaida), true);
                DbContextExtensions.GetEntityQueryExpression(searchList, ref searchExpression, searchValues);
            }

            if (searchExpression.IsNullOrEmpty())
                searchExpression = "true";

            // IdNotaFiscalSaida comes from the parent invoice through the LNF_NOTA_FISCAL_SAIDA
            // navigation property, so each item row is tagged with the invoice that owns it.
            var query = this.DbContext.LNF_NOTA_FISCAL_ITEM_SAIDA.Where(searchExpression, searchValues.ToArray()).Select(entity =>
              new LookUpLnfNotaFiscalItemSaida()
              {
                  IdNotaFiscalItemSaida = entity.ID_NOTA_FISCAL_ITEM_SAIDA,
                  IdNotaFiscalSaida = entity.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA,
                  CodItemFiscal = entity.COD_ITEM_FISCAL,
                  DescItemFiscal = entity.DESC_ITEM_FISCAL,
              });


            // Asking about IdNotaFiscalSaida returns the distinct parent invoice ids instead of
            // the items.
            if (propertyName.InList("IdNotaFiscalSaida"))
            {
                // Item id, code and description are set to constants, so an invoice with many
                // items appears once. For example, items from invoices 10, 10 and 12 give two
                // rows, 10 and 12.
                query = query.Select(r => new LookUpLnfNotaFiscalItemSaida { IdNotaFiscalItemSaida = 0, IdNotaFiscalSaida = r.IdNotaFiscalSaida, CodItemFiscal = "", DescItemFiscal = "" }).Distinct();
            }


            return query;
        }
		
        [Ignore()]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            // This delegates to GetLookUpLcfImposto with no search and no property filter.
            return this.GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // This forwards the caller's search with an empty property value to
            // GetLookUpLcfImposto, in the same pattern as the other ByEntitySearch methods.
            return this.GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
