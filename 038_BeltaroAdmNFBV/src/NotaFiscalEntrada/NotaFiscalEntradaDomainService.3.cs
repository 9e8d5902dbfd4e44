/*
 * Builds filtered lookup queries for the incoming fiscal note domain service. Each full lookup
 * method turns an optional serialized search plus an optional single property/value pair into a
 * dynamic where-string with parameters, applies it to an entity set on the shared DbContext, and
 * projects the rows into a lookup type. The GetAll and ByEntitySearch variants only call the full
 * method with empty strings in place of the inputs they lack. The fiscal model lookup also passes
 * its finished query to a hook on LnfNotaFiscalEntrada, and the carrier lookup joins each carrier
 * to its related TBC_PFJ row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    public partial class NotaFiscalEntradaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Lookup for LCF_MODELO_FISCAL rows, filtered by the combined search and then offered to
        /// an external hook that may replace the query.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLcfModeloFiscal> GetLookUpLcfModeloFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a fresh search tied to the entity set name is used;
            // otherwise the caller's search is deserialized and may already hold expressions.
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "LCF_MODELO_FISCAL" } : serializedEntitySearch.StringToObject<EntitySearch>();
            // EntityName is always overwritten with the lookup type name, even when the
            // deserialized search already had one.
            entitySearch.EntityName = "LookUpLcfModeloFiscal";
            // The value is deserialized only when both the property name and the serialized value
            // are non-empty; otherwise it stays null and no single-property filter is added below.
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? serializedPropertyValue.StringToObject<object>() : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && joiner is appended only when earlier expressions exist, so a search built
                // only from this property starts with its Field expression rather than a joiner.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Field", propertyName));
                // A string containing % selects Like and anything else selects ==. For example,
                // the value "01%" on CodModeloFiscal yields Field CodModeloFiscal, Operator Like,
                // Value "01%", while the number 5 yields ==.
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Value", propertyValue));
            }
            var queryString = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var newEntitySearch = new List<Tools.EntitySearch>();
                newEntitySearch.Add(entitySearch);
                // The search is wrapped in a list and rewritten against the lookup type before
                // translation; the returned list replaces the original one.
                newEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(newEntitySearch, typeof(LookUpLcfModeloFiscal));
                // Fills queryString by reference and appends the matching ObjectParameter values
                // to parameters, which are later passed to Where in that order.
                DbContext.GetEntityQueryExpression(newEntitySearch, ref queryString, parameters);
            }
            // When no expressions were produced, the predicate "true" lets Where run with a clause
            // that keeps every row.
            if (queryString.IsNullOrEmpty())
                queryString = "true";
            // Filtering runs on the entity set before the projection, so the where-string must use
            // the entity set's field names, not the lookup's.
            var query =
DbContext.LCF_MODELO_FISCAL
    .Where(queryString, parameters.ToArray()).
    Select(entity => new LookUpLcfModeloFiscal
    {
        IdModeloFiscal = entity.ID_MODELO_FISCAL,
        CodModeloFiscal = entity.COD_MODELO_FISCAL,
        DescModeloFiscal = entity.DESC_MODELO_FISCAL,
        IdDocumentoTipo = entity.ID_PAIS    }
    );
            // The hook receives the query by reference after filtering and projection, so any
            // replacement it assigns is what the caller gets; the property name and final search
            // are passed for its decision.
            LnfNotaFiscalEntrada.OnLookingUpLookUpLcfModeloFiscal(ref query, propertyName, entitySearch);
            // The query is returned unexecuted; the database is hit only when the caller
            // enumerates it.
            return query;
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLnfNotaFiscalEntradaAlteraRateio> GetAllLookUpLnfNotaFiscalEntradaAlteraRateio()
        {
            // Three empty strings mean no search and no property value, so the where-string falls
            // back to "true" and every row is returned.
            return GetLookUpLnfNotaFiscalEntradaAlteraRateio(string.Empty, string.Empty, string.Empty);
        }
        [IgnoreAttribute]
        public IQueryable<LookUpLnfNotaFiscalEntradaAlteraRateio> GetLookUpLnfNotaFiscalEntradaAlteraRateioByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed as empty, so propertyValue becomes null and only the
            // serialized search filters; propertyName has no effect in this lookup.
            return GetLookUpLnfNotaFiscalEntradaAlteraRateio(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same pipeline as the fiscal model lookup, over LNF_NOTA_FISCAL_ENTRADA with the
        /// alteraRateio lookup type, projecting only the note id and calling no hook.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpLnfNotaFiscalEntradaAlteraRateio> GetLookUpLnfNotaFiscalEntradaAlteraRateio(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_ENTRADA" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpLnfNotaFiscalEntradaAlteraRateio";
            // Both the name and the serialized value must be present for a single-property filter
            // to be built.
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? serializedPropertyValue.StringToObject<object>() : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Value", propertyValue));
            }
            var queryString = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var newEntitySearch = new List<Tools.EntitySearch>();
                newEntitySearch.Add(entitySearch);
                // The rewrite uses the lookup type of this method, so field names are resolved
                // against LookUpLnfNotaFiscalEntradaAlteraRateio.
                newEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(newEntitySearch, typeof(LookUpLnfNotaFiscalEntradaAlteraRateio));
                DbContext.GetEntityQueryExpression(newEntitySearch, ref queryString, parameters);
            }
            if (queryString.IsNullOrEmpty())
                queryString = "true";
            // Only the id column is projected, so the result carries no other note data.
            var query =
DbContext.LNF_NOTA_FISCAL_ENTRADA
    .Where(queryString, parameters.ToArray()).
    Select(entity => new LookUpLnfNotaFiscalEntradaAlteraRateio
    {
        IdNotaFiscalEntrada = entity.ID_NOTA_FISCAL_ENTRADA    }
    );
            return query;
        }

        [IgnoreAttribute]
        public IQueryable<LookUpNotaFiscalEntrada> GetAllLookUpNotaFiscalEntrada()
        {
            // Delegates with all inputs empty, which yields an unfiltered id list of every
            // incoming note.
            return GetLookUpNotaFiscalEntrada(string.Empty, string.Empty, string.Empty);
        }
        [IgnoreAttribute]
        public IQueryable<LookUpNotaFiscalEntrada> GetLookUpNotaFiscalEntradaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpNotaFiscalEntrada(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same pipeline as the alteraRateio lookup over the same entity set, differing only in the
        /// lookup type used for naming and for the field rewrite.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpNotaFiscalEntrada> GetLookUpNotaFiscalEntrada(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "LNF_NOTA_FISCAL_ENTRADA" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpNotaFiscalEntrada";
            // A % inside a string value later switches the operator to Like; other values compare
            // with ==.
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? serializedPropertyValue.StringToObject<object>() : null);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Value", propertyValue));
            }
            var queryString = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var newEntitySearch = new List<Tools.EntitySearch>();
                newEntitySearch.Add(entitySearch);
                newEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(newEntitySearch, typeof(LookUpNotaFiscalEntrada));
                DbContext.GetEntityQueryExpression(newEntitySearch, ref queryString, parameters);
            }
            if (queryString.IsNullOrEmpty())
                queryString = "true";
            var query =
DbContext.LNF_NOTA_FISCAL_ENTRADA
    .Where(queryString, parameters.ToArray()).
    Select(entity => new LookUpNotaFiscalEntrada
    {
        IdNotaFiscalEntrada = entity.ID_NOTA_FISCAL_ENTRADA    }
    );
            return query;
        }

        [IgnoreAttribute]
        public IQueryable<LookUpTransportadora> GetAllLookUpTransportadora()
        {
            return GetLookUpTransportadora(string.Empty, string.Empty, string.Empty);
        }
        [IgnoreAttribute]
        public IQueryable<LookUpTransportadora> GetLookUpTransportadoraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Unlike the id-only lookups, propertyName still matters here even though the value is
            // empty, because it decides below whether duplicate rows are removed.
            return GetLookUpTransportadora(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Carrier lookup: filters TBC_TRANSPORTADORA, pairs each carrier with its related TBC_PFJ
        /// row, and flattens both into LookUpTransportadora.
        /// </summary>
        [IgnoreAttribute]
        public IQueryable<LookUpTransportadora> GetLookUpTransportadora(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = string.IsNullOrEmpty(serializedEntitySearch) ? new EntitySearch() { EdmEntityName = "TBC_TRANSPORTADORA" } : serializedEntitySearch.StringToObject<EntitySearch>();
            entitySearch.EntityName = "LookUpTransportadora";
            var propertyValue = (!string.IsNullOrEmpty(propertyName) && !string.IsNullOrEmpty(serializedPropertyValue) ? serializedPropertyValue.StringToObject<object>() : null);
            // The single-property filter is added only when the deserialized value is non-empty.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new Tools.EntitySearchExpression("Value", propertyValue));
            }
            var queryString = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                var newEntitySearch = new List<Tools.EntitySearch>();
                newEntitySearch.Add(entitySearch);
                newEntitySearch = Tools.EntitySearch.ReplaceFieldToFilterDataKey(newEntitySearch, typeof(LookUpTransportadora));
                DbContext.GetEntityQueryExpression(newEntitySearch, ref queryString, parameters);
            }
            if (queryString.IsNullOrEmpty())
                queryString = "true";
            // The first Select keeps the carrier and its TBC_PFJ navigation side by side; the
            // second copies the carrier code and id plus the PFJ document, names, state
            // registration and address fields into the flat lookup.
            var _query1 =
DbContext.TBC_TRANSPORTADORA
    .Where(queryString, parameters.ToArray()).
    Select(entity => new
    {
        entity,
        entityAl1 = entity.TBC_PFJ
    }
    ).
    Select(entity => new LookUpTransportadora
    {
        CodigoTransportadora = entity.entity.CODIGO_TRANSPORTADORA,
        IdTransportadora = entity.entity.ID_TRANSPORTADORA,
        CnpjCpfTransp = entity.entityAl1.CNPJ_CPF,
        CodigoPfjTransp = entity.entityAl1.CODIGO_PFJ,
        NomeFantasiaApelidoTransp = entity.entityAl1.NOME_FANTASIA_APELIDO,
        RazaoSocialNomeCompletoTransp = entity.entityAl1.RAZAO_SOCIAL_NOME_COMPLETO,
        InscrEstadualTransp = entity.entityAl1.INSCR_ESTADUAL,
        LogradouroTransp = entity.entityAl1.LOGRADOURO,
        MunicipioTransp = entity.entityAl1.MUNICIPIO,
        NumeroTransp = entity.entityAl1.NUMERO,
        UfTransp = entity.entityAl1.UF    }
    );
            // When the requested property is one of the PFJ-derived fields, the rows are
            // reprojected and deduplicated; for carrier fields or an empty name the query is
            // returned as built.
            if (new string[] {
            "CnpjCpfTransp",
            "CodigoPfjTransp",
            "NomeFantasiaApelidoTransp",
            "RazaoSocialNomeCompletoTransp",
            "InscrEstadualTransp",
            "LogradouroTransp",
            "MunicipioTransp",
            "NumeroTransp",
            "UfTransp"}.InList(propertyName))
            {
                // Distinct compares all eleven projected fields, including IdTransportadora, so
                // only rows identical in every field collapse into one.
                _query1 = _query1.Select(r => new LookUpTransportadora { CodigoTransportadora = r.CodigoTransportadora, IdTransportadora = r.IdTransportadora, CnpjCpfTransp = r.CnpjCpfTransp, CodigoPfjTransp = r.CodigoPfjTransp, NomeFantasiaApelidoTransp = r.NomeFantasiaApelidoTransp, RazaoSocialNomeCompletoTransp = r.RazaoSocialNomeCompletoTransp, InscrEstadualTransp = r.InscrEstadualTransp, LogradouroTransp = r.LogradouroTransp, MunicipioTransp = r.MunicipioTransp, NumeroTransp = r.NumeroTransp, UfTransp = r.UfTransp }).Distinct();
            }
            // Either the plain or the deduplicated query is returned, still unexecuted.
            var query = _query1;
            return query;
        }

        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetAllLookUpLcfOperacaoFinalidadeItem()
        {
            // Passes empty strings for all three inputs, so the full lookup gets no search and no
            // property filter.
            return GetLookUpLcfOperacaoFinalidadeItem(string.Empty, string.Empty, string.Empty);
        }
        [IgnoreAttribute]
        public IQueryable<LookUpLcfOperacaoFinalidadeItem> GetLookUpLcfOperacaoFinalidadeItemByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passes an empty property value, so only the serialized search and the property name
            // reach the full lookup.
            return GetLookUpLcfOperacaoFinalidadeItem(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
