/*
 * Builds read-only lookup queries over several tables for the domain service. Each three-argument
 * Get method deserializes an optional EntitySearch and may append one field filter from
 * propertyName and a serialized value. It then turns the search into a where string with
 * ObjectParameters, runs it against a DbContext set and projects each row into a lookup object.
 * The GetAll and ByEntitySearch wrappers pass empty strings into those methods, so they differ
 * only in which filters are applied. Results are IQueryable and run only when enumerated, so
 * callers can compose further operators before the database is hit.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    // Implements application logic using the BeltaroAdministrativo context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewNotaFiscalSaidaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Returns LCF_IMPOSTO rows as LookUpLcfImposto, filtered by an optional serialized
        /// EntitySearch and an optional single property match. Nothing runs here; the caller
        /// receives a deferred query.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The search either comes from the caller or starts empty, bound to the LCF_IMPOSTO
            // entity so the expression builder knows which table it addresses.
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LCF_IMPOSTO";
            }
            // Set on both paths, so a deserialized search is always tagged with this lookup's name
            // whatever it carried.
            entitySearch.EntityName = "LookUpLcfImposto";

            // Both a property name and a serialized value are needed; if either is empty no extra
            // filter is added.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // Appends the field as three expressions: Field, then Operator, then Value. A
            // Condition is placed in front only when earlier expressions exist.
            if (!propertyValue.IsNullOrEmpty())
            {
                // Without this "&&" the new field clause would follow the caller's expressions
                // with no connective between them.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like, anything else equality. For example "ICM%"
                // gives Like, "ICMS" gives ==, and a non-string value such as 5 always gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // The where string and parameter list start empty and are filled by
            // GetEntityQueryExpression through ref and the list reference. The expressions refer
            // to the row through the alias "it".
            String whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The single search is wrapped in a list and passed with the lookup type. The
                // returned search, not the original, is what becomes the where string.
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LookUpLcfImposto), true);
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref whereExpression, parameters, string.Empty, "it", 0);
            }
            // With no expressions or an empty build result, the literal "true" keeps the Where
            // call valid and lets every row through.
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The projection reads only DESC_IMPOSTO and ID_IMPOSTO, so the generated query
            // fetches just those two columns.
            var lookUpLcfImpostoQueryable = this.DbContext.LCF_IMPOSTO
                .Where(whereExpression, parameters.ToArray())
                .Select(entity => new LookUpLcfImposto()
                {
                    DescImposto = entity.DESC_IMPOSTO,
                    IdImposto = entity.ID_IMPOSTO
                });

            return lookUpLcfImpostoQueryable;
        }
        /// <summary>
        /// Passes three empty strings, which means no search, no property filter and no distinct
        /// collapse: every LCF_IMPOSTO_REGRA row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoRegra> GetAllLookUpLcfImpostoRegra()
        {
            return this.GetLookUpLcfImpostoRegra(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// The value argument is empty, so only the deserialized search filters. propertyName is
        /// still passed because it decides the distinct collapse in the main method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLcfImpostoRegra(propertyName, String.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same search-building steps as GetLookUpLcfImposto, run against LCF_IMPOSTO_REGRA. Each
        /// rule is joined to its CST row through the LCF_IMPOSTO_CST navigation.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLcfImpostoRegra> GetLookUpLcfImpostoRegra(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LCF_IMPOSTO_REGRA";
            }
            entitySearch.EntityName = "LookUpLcfImpostoRegra";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LookUpLcfImpostoRegra), true);
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref whereExpression, parameters, string.Empty, "it", 0);
            }
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The first projection keeps the rule and its CST together. The second flattens them
            // into IdRegra, CodSituacaoTributaria and IdImpostoCst, cast to nullable so the later
            // step can set IdRegra to null.
            var lookUpLcfImpostoRegraQueryable = this.DbContext.LCF_IMPOSTO_REGRA
                .Where(whereExpression, parameters.ToArray())
                .Select(entity => new
                {
                    Regra = entity,
                    CstImposto = entity.LCF_IMPOSTO_CST
                })
                .Select(r => new LookUpLcfImpostoRegra()
                {
                    IdRegra = (long?)r.Regra.ID_IMPOSTO_REGRA,
                    CodSituacaoTributaria = r.CstImposto.COD_SITUACAO_TRIBUTARIA,
                    IdImpostoCst = (short?)r.CstImposto.ID_IMPOSTO_CST
                });
            // When the lookup targets a CST field, IdRegra is cleared and Distinct applied. Rules
            // that share a CST then collapse: three rules pointing at the same CST give one row
            // instead of three.
            if (propertyName.InList(new String[] { "CodSituacaoTributaria", "IdImpostoCst" }))
            {
                lookUpLcfImpostoRegraQueryable = lookUpLcfImpostoRegraQueryable
                    .Select(r => new LookUpLcfImpostoRegra()
                    {
                        IdRegra = null,
                        CodSituacaoTributaria = r.CodSituacaoTributaria,
                        IdImpostoCst = r.IdImpostoCst
                    }).Distinct();
            }

            return lookUpLcfImpostoRegraQueryable;
        }
        /// <summary>
        /// Calls the main method with three empty strings, so every LNF_NOTA_FISCAL_SAIDA id is
        /// returned unfiltered.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetAllLookUpLnfNotaFiscalSaida()
        {
            return this.GetLookUpLnfNotaFiscalSaida(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Only the serialized search filters here; no single property match is added because the
        /// value argument is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetLookUpLnfNotaFiscalSaidaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalSaida(propertyName, String.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Follows the same search-building steps, projecting each LNF_NOTA_FISCAL_SAIDA row down
        /// to just its ID_NOTA_FISCAL_SAIDA.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalSaida> GetLookUpLnfNotaFiscalSaida(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LNF_NOTA_FISCAL_SAIDA";
            }
            entitySearch.EntityName = "LookUpLnfNotaFiscalSaida";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LookUpLnfNotaFiscalSaida), true);
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref whereExpression, parameters, string.Empty, "it", 0);
            }
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            var lookUpLnfNotaFiscalSaidaQueryable = this.DbContext.LNF_NOTA_FISCAL_SAIDA
                .Where(whereExpression, parameters.ToArray())
                .Select(entity => new LookUpLnfNotaFiscalSaida()
                {
                    IdNotaFiscalSaida = entity.ID_NOTA_FISCAL_SAIDA
                });

            return lookUpLnfNotaFiscalSaidaQueryable;
        }
        /// <summary>
        /// No filter at all: every LNF_NOTA_FISCAL_RATEIO row is projected.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetAllLookUpLnfNotaFiscalRateio()
        {
            return this.GetLookUpLnfNotaFiscalRateio(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Filtering comes only from the deserialized search; propertyName still decides whether
        /// rows collapse by filial.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetLookUpLnfNotaFiscalRateioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLnfNotaFiscalRateio(propertyName, String.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same search-building steps over LNF_NOTA_FISCAL_RATEIO. Fields from the TBC_FILIAL,
        /// FIN_CONTA and CTB_CENTRO_RESULTADO navigations are flattened into one lookup row next to
        /// the allocation's own date, percentage and value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLnfNotaFiscalRateio> GetLookUpLnfNotaFiscalRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch;
            if (!serializedEntitySearch.IsNullOrEmpty())
                entitySearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            else
            {
                entitySearch = new EntitySearch();
                entitySearch.EdmEntityName = "LNF_NOTA_FISCAL_RATEIO";
            }
            entitySearch.EntityName = "LookUpLnfNotaFiscalRateio";

            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && (propertyValue is string) && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            String whereExpression = String.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var replacedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(Beltaro.Adm.NF.BV.NotaFiscalSaida.LookUpLnfNotaFiscalRateio), true);
                DbContextExtensions.GetEntityQueryExpression(replacedEntitySearch, ref whereExpression, parameters, string.Empty, "it", 0);
            }
            if (whereExpression.IsNullOrEmpty())
                whereExpression = "true";

            // The navigation properties are read inside the query, so the database resolves the
            // joins and the lookup is built without loading the related entities.
            var lookUpLnfNotaFiscalRateioQueryable = this.DbContext.LNF_NOTA_FISCAL_RATEIO
                .Where(whereExpression, parameters.ToArray())
                .Select(entity => new LookUpLnfNotaFiscalRateio()
                {
                    CodigoFilial = entity.TBC_FILIAL.CODIGO_FILIAL,
                    IdFilialPfj = entity.TBC_FILIAL.ID_FILIAL_PFJ,
                    NomeFilial = entity.TBC_FILIAL.NOME_FILIAL,

                    ContaFinanceira = entity.FIN_CONTA.CONTA_FINANCEIRA,
                    DescContaFinanceira = entity.FIN_CONTA.DESC_CONTA_FINANCEIRA,
                    IdContaFinanceira = entity.FIN_CONTA.ID_CONTA_FINANCEIRA,

                    CodCentroResultado = entity.CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO,
                    DescCentroResultado = entity.CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO,
                    IdCentroResultado = entity.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO,

                    DataCompetencia = entity.DATA_COMPETENCIA,
                    IdNotaFiscalRateio = entity.ID_NOTA_FISCAL_RATEIO,
                    PercRateio = entity.PERCENTUAL_RATEIO,
                    ValorRateio = entity.VALOR_RATEIO
                });
            // When the lookup is asked for a filial field, every non-filial column is set to a
            // fixed empty, zero or DateTime.MinValue value before Distinct. Rows then differ only
            // by filial: ten allocations across two filiais yield two rows.
            if (propertyName.InList(new String[] { "CodigoFilial", "IdFilialPfj", "NomeFilial" }))
            {
                lookUpLnfNotaFiscalRateioQueryable = lookUpLnfNotaFiscalRateioQueryable
                    .Select(r => new LookUpLnfNotaFiscalRateio()
                    {
                        CodigoFilial = r.CodigoFilial,
                        IdFilialPfj = r.IdFilialPfj,
                        NomeFilial = r.NomeFilial,
                        ContaFinanceira = String.Empty,
                        DescContaFinanceira = String.Empty,
                        IdContaFinanceira = 0,
                        CodCentroResultado = String.Empty,
                        DescCentroResultado = String.Empty,
                        IdCentroResultado = 0,
                        DataCompetencia = DateTime.MinValue,
                        IdNotaFiscalRateio = 0,
                        PercRateio = 0,
                        ValorRateio = 0
                    }).Distinct();
            }

            return lookUpLnfNotaFiscalRateioQueryable;
        }
        /// <summary>
        /// All centro resultado lookups with empty name, value and search, handed to
        /// GetLookUpCtbCentroResultadoNota.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultadoNota> GetAllLookUpCtbCentroResultadoNota()
        {
            return this.GetLookUpCtbCentroResultadoNota(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Forwards the name and search with an empty value, so no single property match is added
        /// to the search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultadoNota> GetLookUpCtbCentroResultadoNotaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpCtbCentroResultadoNota(propertyName, String.Empty, serializedEntitySearch);
        }
    }
}
