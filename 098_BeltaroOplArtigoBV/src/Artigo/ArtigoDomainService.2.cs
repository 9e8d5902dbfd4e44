/*
 * Builds read-only lookup queries over the TCS_ATRIBUTO entity set for several lookup shapes. Each
 * full lookup method turns an optional serialized EntitySearch, plus an optional single
 * property/value pair, into a dynamic predicate string with parameters. It then filters
 * DbContext.TCS_ATRIBUTO with that predicate and projects each row into the lookup type. When the
 * property names a definition field, the rows are collapsed to distinct definitions. The GetAll
 * and ByEntitySearch variants only forward empty strings into the full method, so all filtering
 * logic lives in one place per lookup type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Security;
using System.Transactions;
using System.Xml.Serialization;

using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    // Implements application logic using the BeltaroOperacional context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewArtigoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ArtigoDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// Returns an unexecuted IQueryable, so callers can compose further operators before the
        /// database is hit. With all three arguments empty, the predicate falls back to "true" and
        /// every TCS_ATRIBUTO row is projected.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTcsAtributo1> GetLookUpTcsAtributo1(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
            // A missing serialized search yields a fresh EntitySearch bound to TCS_ATRIBUTO; a
            // supplied one is deserialized as is. In both cases EntityName is overwritten
            // afterwards, so the lookup type name always wins.
            EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_ATRIBUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            _entitySearch.EntityName = "LookUpTcsAtributo1";

            // The value is deserialized only when both the property name and the serialized value
            // are present, so a name without a value adds no filter.
            object _propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            // The pair is appended as a Field/Operator/Value group. An "&&" Condition is inserted
            // first only when earlier expressions exist, so the list never starts with a
            // connector.
            if (_propertyValue.IsNotNullOrEmpty()) {
                if (_entitySearch.Expressions.Count > 0) _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only string values containing "%" switch to Like; for example "AB%" gives Like,
                // while "AB" or the number 5 gives ==.
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", _propertyValue != null && _propertyValue is string && _propertyValue.ToString().Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _propertyValue));
            }

            string _queryOrLinqExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> _expessionParameterValues = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Translation runs only when there is at least one expression; otherwise the predicate
            // string stays empty.
            if (_entitySearch.Expressions.Count > 0) {
                List<EntitySearch> _entitySearchList = new List<EntitySearch>();
                _entitySearchList.Add(_entitySearch);

                // The search is first rewritten against the LookUpTcsAtributo1 type.
                // GetEntityQueryExpression then fills the predicate string by ref and appends its
                // parameters to the shared list, which Where receives as an array.
                List<EntitySearch> _entitySearchOptimizedToQuery = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(LookUpTcsAtributo1), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchOptimizedToQuery, ref _queryOrLinqExpression, _expessionParameterValues);
            }

            // Where needs a non-empty predicate; "true" keeps every row when no filter was built.
            if (_queryOrLinqExpression.IsNullOrEmpty()) _queryOrLinqExpression = "true";

            // Label and DescAtributoResumido both come from DESC_ATRIBUTO_RESUMIDO.
            // DescAtributoDefinicao and its Variant both come from the related definition's
            // DESC_ATRIBUTO_DEFINICAO.
            var query =
                from entity in DbContext.TCS_ATRIBUTO.Where(_queryOrLinqExpression, _expessionParameterValues.ToArray())
                select new LookUpTcsAtributo1 {
                    IdAtributo = entity.ID_ATRIBUTO,
                    Inativo = entity.INATIVO,
                    IdAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                    CodAtributo = entity.COD_ATRIBUTO,
                    DescAtributo = entity.DESC_ATRIBUTO,
                    Label = entity.DESC_ATRIBUTO_RESUMIDO,
                    DescAtributoDefinicaoVariante = entity.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                    DescAtributoResumido = entity.DESC_ATRIBUTO_RESUMIDO,
                    DescAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO
                };

            // When the lookup is keyed on a definition field, the attribute-specific fields are
            // replaced with constants so Distinct compares only definition values. For example,
            // three attributes sharing one definition collapse into a single row. The check uses
            // propertyName even when no value was supplied, so the ByEntitySearch path also gets
            // distinct rows.
            if (propertyName.InList("IdAtributoDefinicao", "DescAtributoDefinicaoVariante", "DescAtributoDefinicao")) {
                query =
                    (from r in query
                    select new LookUpTcsAtributo1 {
                        IdAtributo = 0,
                        Inativo = false,
                        IdAtributoDefinicao = r.IdAtributoDefinicao,
                        CodAtributo = "",
                        DescAtributo = "",
                        Label = "",
                        DescAtributoDefinicaoVariante = r.DescAtributoDefinicaoVariante,
                        DescAtributoResumido = "",
                        DescAtributoDefinicao = r.DescAtributoDefinicao
                    }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpTcsAtributo2> GetAllLookUpTcsAtributo2() {
            // Empty arguments mean no filter and no distinct collapse, so every attribute is
            // returned.
            return GetLookUpTcsAtributo2(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTcsAtributo2> GetLookUpTcsAtributo2ByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Passing an empty value leaves filtering to the serialized search alone, while
            // propertyName still selects the distinct-definition mode.
            return GetLookUpTcsAtributo2(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same pipeline as GetLookUpTcsAtributo1, but the search is rewritten and
        /// projected for LookUpTcsAtributo2. The projected columns are the same; only their
        /// assignment order differs.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTcsAtributo2> GetLookUpTcsAtributo2(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {

            EntitySearch _entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TCS_ATRIBUTO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            _entitySearch.EntityName = "LookUpTcsAtributo2";

            object _propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);

            if (_propertyValue.IsNotNullOrEmpty()) {
                if (_entitySearch.Expressions.Count > 0) _entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Operator", _propertyValue != null && _propertyValue is string && _propertyValue.ToString().Contains("%") ? "Like" : "=="));
                _entitySearch.Expressions.Add(new EntitySearchExpression("Value", _propertyValue));
            }

            string _queryOrLinqExpression = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> _expessionParameterValues = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (_entitySearch.Expressions.Count > 0) {
                List<EntitySearch> _entitySearchList = new List<EntitySearch>();
                _entitySearchList.Add(_entitySearch);

                // Field translation is keyed on LookUpTcsAtributo2, so filter field names are
                // interpreted for this lookup type rather than the first.
                List<EntitySearch> _entitySearchOptimizedToQuery = EntitySearch.ReplaceFieldToFilterDataKey(_entitySearchList, typeof(LookUpTcsAtributo2), true);
                DbContextExtensions.GetEntityQueryExpression(_entitySearchOptimizedToQuery, ref _queryOrLinqExpression, _expessionParameterValues);
            }

            if (_queryOrLinqExpression.IsNullOrEmpty()) _queryOrLinqExpression = "true";

            var query =
                from entity in DbContext.TCS_ATRIBUTO.Where(_queryOrLinqExpression, _expessionParameterValues.ToArray())
                select new LookUpTcsAtributo2 {
                    IdAtributo = entity.ID_ATRIBUTO,
                    Inativo = entity.INATIVO,
                    DescAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                    IdAtributoDefinicao = entity.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO,
                    CodAtributo = entity.COD_ATRIBUTO,
                    DescAtributo = entity.DESC_ATRIBUTO,
                    Label = entity.DESC_ATRIBUTO_RESUMIDO,
                    DescAtributoDefinicaoVariante = entity.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO,
                    DescAtributoResumido = entity.DESC_ATRIBUTO_RESUMIDO
                };

            // Uses the same three definition fields as the first lookup to trigger the Distinct
            // collapse with blanked attribute fields.
            if (propertyName.InList("DescAtributoDefinicao", "IdAtributoDefinicao", "DescAtributoDefinicaoVariante")) {
                query =
                    (from r in query
                    select new LookUpTcsAtributo2 {
                        IdAtributo = 0,
                        Inativo = false,
                        DescAtributoDefinicao = r.DescAtributoDefinicao,
                        IdAtributoDefinicao = r.IdAtributoDefinicao,
                        CodAtributo = "",
                        DescAtributo = "",
                        Label = "",
                        DescAtributoDefinicaoVariante = r.DescAtributoDefinicaoVariante,
                        DescAtributoResumido = ""
                    }).Distinct();
            }

            return query;
        }

        [Ignore()]
        public IQueryable<LookUpTcsAtributo3> GetAllLookUpTcsAtributo3() {
            // Empty arguments request the unfiltered LookUpTcsAtributo3 lookup.
            return GetLookUpTcsAtributo3(string.Empty, string.Empty, string.Empty);
        }

        [Ignore()]
        public IQueryable<LookUpTcsAtributo3> GetLookUpTcsAtributo3ByEntitySearch(string propertyName, string serializedEntitySearch) {
            // Forwards with an empty value, so only the serialized search filters the result.
            return GetLookUpTcsAtributo3(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
