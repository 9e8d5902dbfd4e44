/*
 * Builds lookup queries over the fiscal registration tables (rule groupers, taxes, tax situation
 * codes, base modalities, exemption reasons) as deferred IQueryable results. Each full Get method
 * deserializes a caller-supplied EntitySearch, or starts an empty one bound to its table, and may
 * append one field/operator/value condition. It then turns the search into a dynamic where clause
 * with ObjectParameters and projects the matching rows into a lookup type. The GetAll and
 * ByEntitySearch variants only forward fixed arguments to the full method. For some tax-linked
 * lookups, asking for the filter property collapses the result to one row per tax id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Entity.Core.Objects;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.CadastroBase.BV;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class RegraImpostoLocalDomainService : DomainService, IDataServiceContext
    {

        #region Class LookUpLcfAgrupadorRegraPfj
        /// <summary>
        /// Marked [Ignore] so the domain service does not expose it as a query operation; it is
        /// reached only by direct calls within the service.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfAgrupadorRegraPfj> GetLookUpLcfAgrupadorRegraPfj(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Monta o EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_PFJ" };
            // EntityName is always overwritten with the lookup type name, even when the search was
            // deserialized from the caller, while a deserialized EdmEntityName is kept as sent.
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraPfj";

            //Monta o EntitySearchExpression
            object propertyTypedValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // Only a property name and a value that together give a non-empty deserialized value
            // add a condition; with either string empty, the search is used exactly as it arrived.
            if (!propertyTypedValue.IsNullOrEmpty())
            {
                // The joining "&&" is added only when the search already holds expressions, so a
                // fresh search starts directly with its Field entry.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                // The condition is stored as three consecutive entries (Field, Operator, Value) in
                // the same flat list that holds the joining Condition entries.
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string value containing "%" is matched with Like, and any other value
                // with equality. For example, "IC%" gives Like, while "ICMS" or the integer 5
                // gives "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyTypedValue != null && propertyTypedValue is string && ((string)propertyTypedValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyTypedValue));
            }

            // The where clause and its parameter list are filled together by
            // GetEntityQueryExpression, so the parameters must stay in the order that the clause
            // refers to them.
            String whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            //Monta o WhereClause
            if (entitySearch.Expressions.Count > 0)
            {
                // The filter list is rewritten against the lookup type before the clause is
                // generated, so the fields named in the expressions are treated as properties of
                // the lookup class.
                var filters = new List<EntitySearch> { entitySearch };
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfAgrupadorRegraPfj), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parametersList);
            }

            // An empty clause, from a search with no expressions, is replaced by "true", so the
            // dynamic Where returns every row instead of receiving an empty predicate.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The rule-grouper set is filtered with LCF_AGRUPADOR_REGRA as its element type, and
            // the same entity type serves the Filial lookup below.
            var queryResult = from entity in DbContext.LCF_AGRUPADOR_REGRA_PFJ.Where<LCF_AGRUPADOR_REGRA>(whereClause, parametersList.ToArray())
                              select new LookUpLcfAgrupadorRegraPfj
                              {
                                  // The same code, description and id columns are exposed under
                                  // Pfj-specific property names. The Filial lookup maps these
                                  // columns to its own names.
                                  CodAgrupadorRegra = entity.COD_AGRUPADOR_REGRA,
                                  DescAgrupadorRegraPfj = entity.DESC_AGRUPADOR_REGRA,
                                  IdAgrupadorRegraPfj = entity.ID_AGRUPADOR_REGRA
                              };

            // The query is returned without running, so the caller's further operators are
            // composed into the same database query.
            return queryResult;
        }
        #endregion

        #region Class LookUpLcfAgrupadorRegraFilial
        [Ignore()]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetAllLookUpLcfAgrupadorRegraFilial()
        {
            // Passing empty strings everywhere starts a fresh search with no expressions, so the
            // clause falls back to "true" and every grouper row is returned.
            return GetLookUpLcfAgrupadorRegraFilial(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilialByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is empty, so no condition is added from propertyName. Only the
            // expressions inside the serialized search filter the rows.
            return GetLookUpLcfAgrupadorRegraFilial(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as the Pfj lookup: optional added condition, where clause with "true"
        /// fallback, then projection into the Filial lookup names.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfAgrupadorRegraFilial> GetLookUpLcfAgrupadorRegraFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Monta o EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_AGRUPADOR_REGRA_FILIAL" };
            // The EntityName set here is the one used for this lookup, whatever name the
            // serialized search carried.
            entitySearch.EntityName = "LookUpLcfAgrupadorRegraFilial";

            //Monta o EntitySearchExpression
            object propertyTypedValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // With no usable property value, the serialized search's own expressions are the whole
            // filter.
            if (!propertyTypedValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for string values that contain "%"; all others compare with
                // "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyTypedValue != null && propertyTypedValue is string && ((string)propertyTypedValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyTypedValue));
            }

            // The clause text and parameter list are built by the same call and must be used
            // together in the Where below.
            String whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            //Monta o WhereClause
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = new List<EntitySearch> { entitySearch };
                // The Filial lookup type is passed so that its property names are the ones
                // rewritten.
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfAgrupadorRegraFilial), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parametersList);
            }

            // A search without expressions leaves the clause empty, and "true" keeps the query
            // unfiltered.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The Filial set is filtered with the same LCF_AGRUPADOR_REGRA element type as the Pfj
            // set.
            var queryResult = from entity in DbContext.LCF_AGRUPADOR_REGRA_FILIAL.Where<LCF_AGRUPADOR_REGRA>(whereClause, parametersList.ToArray())
                              select new LookUpLcfAgrupadorRegraFilial
                              {
                                  // These are the same three columns that the Pfj lookup reads,
                                  // exposed under Filial property names.
                                  CodAgrupadorRegraFilial = entity.COD_AGRUPADOR_REGRA,
                                  DescAgrupadorRegraFilial = entity.DESC_AGRUPADOR_REGRA,
                                  IdAgrupadorRegraFilial = entity.ID_AGRUPADOR_REGRA
                              };

            // Still a deferred query; nothing has run against the database yet.
            return queryResult;
        }

        #endregion

        #region Class LookUpLcfImposto 

        [Ignore()]
        public IQueryable<LookUpLcfImposto> GetAllLookUpLcfImposto()
        {
            // Returns every tax row, because no search and no condition are supplied.
            return GetLookUpLcfImposto(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImpostoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The empty property value means no condition is added from propertyName; only the
            // serialized search filters.
            return GetLookUpLcfImposto(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same flow as the grouper lookups, over the tax table, also exposing the incidence
        /// column.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfImposto> GetLookUpLcfImposto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Monta o EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO" };
            // The name is fixed to the tax lookup type regardless of the incoming search.
            entitySearch.EntityName = "LookUpLcfImposto";

            //Monta o EntitySearchExpression
            object propertyTypedValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The condition is appended only when both the property name and the deserialized
            // value are present.
            if (!propertyTypedValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string such as "%ICMS%" turns into a Like comparison, and a numeric id uses
                // equality.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyTypedValue != null && propertyTypedValue is string && ((string)propertyTypedValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyTypedValue));
            }

            // The clause and parameters start empty and are filled only when the search has
            // expressions.
            String whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            //Monta o WhereClause
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = new List<EntitySearch> { entitySearch };
                // Field names are rewritten against LookUpLcfImposto before the clause text is
                // produced.
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfImposto), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parametersList);
            }

            // With no expressions, "true" makes the dynamic Where return every tax.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The non-generic Where overload is used here on the tax set, with the parameters in
            // the order the clause names them.
            var queryResult = from entity in DbContext.LCF_IMPOSTO.Where(whereClause, parametersList.ToArray())
                              select new LookUpLcfImposto
                              {
                                  // LxIncidencia is copied as is; no conversion is applied.
                                  CodImposto = entity.COD_IMPOSTO,
                                  DescImposto = entity.DESC_IMPOSTO,
                                  IdImposto = entity.ID_IMPOSTO,
                                  LxIncidencia = entity.LX_INCIDENCIA
                              };

            // The deferred query is returned for the caller to page or sort.
            return queryResult;
        }

        #endregion

        #region Class LookUpLcfImpostoCst

        [Ignore()]
        public IQueryable<LookUpLcfImpostoCst> GetAllLookUpLcfImpostoCst()
        {
            // Returns every CST row, and, because propertyName is empty, skips the distinct-by-tax
            // projection.
            return GetLookUpLcfImpostoCst(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCstByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // A propertyName of "IdImpostoFiltroCst" here still triggers the distinct-by-tax
            // projection, even though it adds no condition.
            return GetLookUpLcfImpostoCst(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Like the other lookups, but the tax id is read through the CST row's tax navigation, and
        /// one property name changes the result shape.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfImpostoCst> GetLookUpLcfImpostoCst(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Monta o EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO_CST" };
            // The lookup type name overrides whatever the serialized search named.
            entitySearch.EntityName = "LookUpLcfImpostoCst";

            //Monta o EntitySearchExpression
            object propertyTypedValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // The condition is appended only when the deserialized value is non-empty.
            if (!propertyTypedValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string holding "%" uses Like.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyTypedValue != null && propertyTypedValue is string && ((string)propertyTypedValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyTypedValue));
            }

            // The parameters are gathered alongside the clause and passed to Where as an array.
            String whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            //Monta o WhereClause
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = new List<EntitySearch> { entitySearch };
                // Rewritten against LookUpLcfImpostoCst, including the IdImpostoFiltroCst name
                // that maps the tax navigation column.
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfImpostoCst), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parametersList);
            }

            // A search with no expressions falls back to the always-true clause.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The tax id comes from the related tax row rather than a column on the CST row
            // itself.
            var queryResult = from entity in DbContext.LCF_IMPOSTO_CST.Where(whereClause, parametersList.ToArray())
                              select new LookUpLcfImpostoCst
                              {
                                  // Each CST row becomes one lookup row carrying its own id and
                                  // its tax's id.
                                  CodSituacaoTributaria = entity.COD_SITUACAO_TRIBUTARIA,
                                  DescSituacaoTributaria = entity.DESC_SITUACAO_TRIBUTARIA,
                                  IdImpostoFiltroCst = entity.LCF_IMPOSTO.ID_IMPOSTO,
                                  IdImpostoCst = entity.ID_IMPOSTO_CST,
                                  LxEntradaSaida = entity.LX_ENTRADA_SAIDA
                              };

            // When the lookup is asked for IdImpostoFiltroCst, the caller gets the distinct tax
            // ids rather than CST rows. For example, CST rows 10 and 11 under tax 3 collapse into
            // one row with IdImpostoFiltroCst 3, IdImpostoCst 0 and empty texts.
            if (propertyName.InList(new string[] { "IdImpostoFiltroCst" }))
            {
                // Every other field is set to a constant so that Distinct compares rows only by
                // the tax id.
                queryResult = queryResult.Select(r => new LookUpLcfImpostoCst
                {
                    CodSituacaoTributaria = string.Empty,
                    DescSituacaoTributaria = string.Empty,
                    IdImpostoFiltroCst = r.IdImpostoFiltroCst,
                    IdImpostoCst = 0,
                    LxEntradaSaida = 0
                }).Distinct();

            }
            
            // Either the full CST projection or the distinct tax-id projection, still deferred.
            return queryResult;
        }

        #endregion

        #region Class LookUpLcfImpostoModalidadeBase
        [Ignore()]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetAllLookUpLcfImpostoModalidadeBase()
        {
            // No search and no property name, so every modality row is returned without the
            // distinct projection.
            return GetLookUpLcfImpostoModalidadeBase(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBaseByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passing "IdImpostoFiltroModalidadeBase" as propertyName selects the distinct tax-id
            // shape even though no value is added.
            return GetLookUpLcfImpostoModalidadeBase(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same flow as the CST lookup, over base modalities, with a distinct-by-tax shape for its
        /// filter property.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfImpostoModalidadeBase> GetLookUpLcfImpostoModalidadeBase(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Monta o EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_IMPOSTO_MODALIDADE_BASE" };
            // The lookup type name overrides the incoming search's name.
            entitySearch.EntityName = "LookUpLcfImpostoModalidadeBase";

            //Monta o EntitySearchExpression
            object propertyTypedValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // Skipped when the name or value is missing, leaving the search unchanged.
            if (!propertyTypedValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like only for string values containing "%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyTypedValue != null && propertyTypedValue is string && ((string)propertyTypedValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyTypedValue));
            }

            // Clause and parameters stay empty unless the search has expressions.
            String whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            //Monta o WhereClause
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = new List<EntitySearch> { entitySearch };
                // Field names are rewritten against LookUpLcfImpostoModalidadeBase.
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfImpostoModalidadeBase), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parametersList);
            }

            // The empty clause becomes "true", giving all modalities.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The tax id is read through the modality's related tax row.
            var queryResult = from entity in DbContext.LCF_IMPOSTO_MODALIDADE_BASE.Where(whereClause, parametersList.ToArray())
                              select new LookUpLcfImpostoModalidadeBase
                              {
                                  // LxModalidadeBase is copied straight from the column.
                                  CodModalidadeBase = entity.COD_MODALIDADE_BASE,
                                  DescModalidadeBase = entity.DESC_MODALIDADE_BASE,
                                  IdImpostoFiltroModalidadeBase = entity.LCF_IMPOSTO.ID_IMPOSTO,
                                  IdImpostoModalidadeBase = entity.ID_IMPOSTO_MODALIDADE_BASE,
                                  LxModalidadeBase = entity.LX_MODALIDADE_BASE
                              };

            // Asking for the filter property yields one row per tax id, with the modality fields
            // blanked or zeroed.
            if (propertyName.InList(new string[] { "IdImpostoFiltroModalidadeBase" }))
            {
                // Constant values in every other field make Distinct group only on the tax id.
                queryResult = queryResult.Select(r => new LookUpLcfImpostoModalidadeBase
                {
                    CodModalidadeBase = string.Empty,
                    DescModalidadeBase = string.Empty,
                    IdImpostoFiltroModalidadeBase = r.IdImpostoFiltroModalidadeBase,
                    IdImpostoModalidadeBase = 0,
                    LxModalidadeBase = 0
                }).Distinct();
            }

            // Returns the shape chosen above, unexecuted.
            return queryResult;
        }
        #endregion

        #region Class LookUpLcfMotivoDesoneracao
        [Ignore()]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetAllLookUpLcfMotivoDesoneracao()
        {
            // Returns every exemption reason, with no distinct projection.
            return GetLookUpLcfMotivoDesoneracao(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // "IdImpostoDesoneracao" as propertyName switches to the distinct tax-id result.
            return GetLookUpLcfMotivoDesoneracao(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same flow as the CST lookup, over exemption reasons.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfMotivoDesoneracao> GetLookUpLcfMotivoDesoneracao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            //Monta o EntitySearch
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LCF_MOTIVO_DESONERACAO" };
            // The lookup type name replaces the incoming one.
            entitySearch.EntityName = "LookUpLcfMotivoDesoneracao";

            //Monta o EntitySearchExpression
            object propertyTypedValue = (propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty()) ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            // A condition is added only for a present, non-empty value.
            if (!propertyTypedValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like only when the string value contains "%".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyTypedValue != null && propertyTypedValue is string && ((string)propertyTypedValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyTypedValue));
            }

            // Parameters and clause are built together and used together.
            String whereClause = string.Empty;
            List<ObjectParameter> parametersList = new List<ObjectParameter>();

            //Monta o WhereClause
            if (entitySearch.Expressions.Count > 0)
            {
                var filters = new List<EntitySearch> { entitySearch };
                // Field names are rewritten against LookUpLcfMotivoDesoneracao.
                filters = EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof(LookUpLcfMotivoDesoneracao), true);
                DbContextExtensions.GetEntityQueryExpression(filters, ref whereClause, parametersList);
            }

            // Falls back to "true" when nothing produced a clause.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // The tax id comes through the reason's related tax row.
            var queryResult = from entity in DbContext.LCF_MOTIVO_DESONERACAO.Where(whereClause, parametersList.ToArray())
                              select new LookUpLcfMotivoDesoneracao
                              {
                                  // Four columns are mapped; no code or text conversion happens
                                  // here.
                                  CodMotivoDesoneracao = entity.COD_MOTIVO_DESONERACAO,
                                  DescMotivoDesoneracao = entity.DESC_MOTIVO_DESONERACAO,
                                  IdImpostoDesoneracao = entity.LCF_IMPOSTO.ID_IMPOSTO,
                                  IdMotivoDesoneracao = entity.ID_MOTIVO_DESONERACAO
                              };

            // For IdImpostoDesoneracao the rows collapse to distinct tax ids. For example, reasons
            // 7 and 8 under tax 2 give a single row with tax 2 and reason id 0.
            if (propertyName.InList(new string[] { "IdImpostoDesoneracao" }))
            {
                // Blanked text and zero ids leave the tax id as the only value that tells rows
                // apart.
                queryResult = queryResult.Select(r => new LookUpLcfMotivoDesoneracao
                {
                    CodMotivoDesoneracao = string.Empty,
                    DescMotivoDesoneracao = string.Empty,
                    IdImpostoDesoneracao = r.IdImpostoDesoneracao,
                    IdMotivoDesoneracao = 0
                }).Distinct();
            }

            // Returns the deferred query in whichever shape was chosen.
            return queryResult;
        }
        #endregion

        #region Class LookUpLcfCodigoFiscalOperacao

        /// <summary>
        /// Forwards with empty strings, the same way as the other GetAll methods.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetAllLookUpLcfCodigoFiscalOperacao()
        {
            // No search or condition is given, so the full method receives an empty filter.
            return GetLookUpLcfCodigoFiscalOperacao(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Forwards the property name and serialized search with an empty property value, so no
        /// condition is added from the name.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLcfCodigoFiscalOperacao> GetLookUpLcfCodigoFiscalOperacaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Delegates to the full CodigoFiscalOperacao lookup.
            return GetLookUpLcfCodigoFiscalOperacao(propertyName, string.Empty, serializedEntitySearch);
        }
      #endregion
    }
}
