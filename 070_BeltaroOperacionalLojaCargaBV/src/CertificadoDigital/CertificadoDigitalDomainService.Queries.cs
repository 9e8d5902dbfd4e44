// CertificadoDigitalDomainService queries of its certificate view that the first commit lacks (its controller, its metadata and its own ByKey/ByExample methods call them), written like the service's LjvLoteBancoLoja queries.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.CertificadoDigital
{
    public partial class CertificadoDigitalDomainService
    {
        /// <summary>
        /// This is the only method here published as a query: [Query(HasSideEffects = false)] lets
        /// clients call it as a side-effect-free query, while every other method is marked [Ignore]
        /// and serves server-side callers.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAuto]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigital()
        {
            // Authorization gate used by every query here. If IsSecure is already true, nothing is
            // checked. If this method is itself the operation being run, the framework has already
            // evaluated its authorization attribute, so the check is skipped and IsSecure stays
            // false. Reached any other way, the attribute's Authorize runs explicitly, any result
            // other than Allowed throws a DomainException with its message, and success sets
            // IsSecure.
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvBlocoxCertificadoDigital"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    // IsSecure is set only after an allowed result, so a denied call leaves the
                    // service unsecured and the next call on the same instance checks again.
                    IsSecure = true;
                }
            }

            // Copies every table row into the view column for column. The result is a deferred
            // query, so filtering, sorting and paging added by the caller are composed into the
            // database query, and nothing runs until the result is enumerated.
            return DbContext.LJV_BLOCOX_CERTIFICADO_DIGITAL.Select(entity0 => new LjvBlocoxCertificadoDigital()
            {
                Conteudo = entity0.CONTEUDO,
                DataFimValidade = entity0.DATA_FIM_VALIDADE,
                DataIniValidade = entity0.DATA_INI_VALIDADE,
                Emissor = entity0.EMISSOR,
                IdBlocoxCertificadoDigital = entity0.ID_BLOCOX_CERTIFICADO_DIGITAL,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                NumeroSerie = entity0.NUMERO_SERIE
            });
        }

        /// <summary>
        /// Not published as an operation; it applies the same gate under its own name and returns
        /// the same unfiltered projection as GetLjvBlocoxCertificadoDigital.
        /// </summary>
        [Ignore]
        [LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAuto]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalNoAssociations()
        {
            if (!IsSecure)
            {
                // The operation name compared is this method's own, so a call made from inside a
                // different operation always runs the explicit check.
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvBlocoxCertificadoDigitalNoAssociations"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            return DbContext.LJV_BLOCOX_CERTIFICADO_DIGITAL.Select(entity0 => new LjvBlocoxCertificadoDigital()
            {
                Conteudo = entity0.CONTEUDO,
                DataFimValidade = entity0.DATA_FIM_VALIDADE,
                DataIniValidade = entity0.DATA_INI_VALIDADE,
                Emissor = entity0.EMISSOR,
                IdBlocoxCertificadoDigital = entity0.ID_BLOCOX_CERTIFICADO_DIGITAL,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                NumeroSerie = entity0.NUMERO_SERIE
            });
        }

        [LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvBlocoxCertificadoDigitalByEntitySearch"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // A null or empty serialized search becomes an empty list, so when there is also no
            // JSON filter the query keeps every row.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            // Collects the ObjectParameters that the generated expression and the JSON filter
            // refer to; both builders append to this one list, so their parameters sit side by
            // side.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters are adjusted first, then the search fields are rewritten against
            // the view type's field metadata, and only then is the Entity SQL expression built.
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvBlocoxCertificadoDigital), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            // The JSON filter is joined to the search expression with " And ": a search expression
            // A and a JSON expression B give "A And B", while B alone stays "B".
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            // With no condition at all, the expression becomes "true", so Where receives a
            // predicate that keeps every row rather than an empty string.
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The expression is applied to the table entity before projection, so it is evaluated
            // against table columns, not against view property names.
            return DbContext.LJV_BLOCOX_CERTIFICADO_DIGITAL.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvBlocoxCertificadoDigital()
            {
                Conteudo = entity0.CONTEUDO,
                DataFimValidade = entity0.DATA_FIM_VALIDADE,
                DataIniValidade = entity0.DATA_INI_VALIDADE,
                Emissor = entity0.EMISSOR,
                IdBlocoxCertificadoDigital = entity0.ID_BLOCOX_CERTIFICADO_DIGITAL,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                NumeroSerie = entity0.NUMERO_SERIE
            });
        }

        [LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetLjvBlocoxCertificadoDigitalByEntitySearchNoAssociations"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // Builds the filter exactly as GetLjvBlocoxCertificadoDigitalByEntitySearch does and
            // returns the same filtered projection.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvBlocoxCertificadoDigital), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            return DbContext.LJV_BLOCOX_CERTIFICADO_DIGITAL.Where(rawQueryExpression, parameters.ToArray()).Select(entity0 => new LjvBlocoxCertificadoDigital()
            {
                Conteudo = entity0.CONTEUDO,
                DataFimValidade = entity0.DATA_FIM_VALIDADE,
                DataIniValidade = entity0.DATA_INI_VALIDADE,
                Emissor = entity0.EMISSOR,
                IdBlocoxCertificadoDigital = entity0.ID_BLOCOX_CERTIFICADO_DIGITAL,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                NumeroSerie = entity0.NUMERO_SERIE
            });
        }

        [LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvBlocoxCertificadoDigital> GetPagedLjvBlocoxCertificadoDigital(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            if (!IsSecure)
            {
                if (AuthorizationContext != null && ServiceContext != null && (ServiceContext.Operation != null && ServiceContext.Operation.Name == "GetPagedLjvBlocoxCertificadoDigital"))
                {
                    /*Realiza autorizacao uma unica vez*/
                }
                else
                {
                    var autorizationResult = new LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                        throw new DomainException(autorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // The filter is built the same way as in the ByEntitySearch methods; only the ordering
            // and paging below differ.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvBlocoxCertificadoDigital), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string rawJEntityQuery = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                if (!rawJEntityQuery.IsNullOrEmpty())
                    rawQueryExpression += (rawQueryExpression.IsNullOrEmpty() ? "" : " And ") + rawJEntityQuery;
            }
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // LINQ to Entities rejects Skip on an unordered query, so the rows are ordered by key
            // before Skip and Take. This also keeps pages stable: skip 20 and take 10 return the
            // 21st to 30th matching rows by ascending id.
            return DbContext.LJV_BLOCOX_CERTIFICADO_DIGITAL.Where(rawQueryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_BLOCOX_CERTIFICADO_DIGITAL).Select(entity0 => new LjvBlocoxCertificadoDigital()
            {
                Conteudo = entity0.CONTEUDO,
                DataFimValidade = entity0.DATA_FIM_VALIDADE,
                DataIniValidade = entity0.DATA_INI_VALIDADE,
                Emissor = entity0.EMISSOR,
                IdBlocoxCertificadoDigital = entity0.ID_BLOCOX_CERTIFICADO_DIGITAL,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                Inativo = entity0.INATIVO,
                NumeroSerie = entity0.NUMERO_SERIE
            })
            .Skip(skip)
            .Take(take);
        }

        /// <summary>
        /// Unlike the queries, this gate has no operation-name branch: whenever IsSecure is false,
        /// the attribute is evaluated here, and success sets IsSecure.
        /// </summary>
        [Ignore]
        public int GetLjvBlocoxCertificadoDigitalCounting(string serializedEntitySearch)
        {
            if (!IsSecure)
            {
                var autorizationResult = new LjvBlocoxCertificadoDigitalQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (autorizationResult != AuthorizationResult.Allowed)
                    throw new DomainException(autorizationResult.ErrorMessage);
                IsSecure = true;
            }

            // Takes no JSON filter, so the count reflects the serialized search alone.
            List<EntitySearch> listOfSearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string rawQueryExpression = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(listOfSearch, GetExcludedFilters());
            List<EntitySearch> listOfSearchCorrected = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(listOfSearch, typeof(LjvBlocoxCertificadoDigital), true);
            DbContextExtensions.GetEntityQueryExpression(listOfSearchCorrected, ref rawQueryExpression, parameters);
            if (rawQueryExpression.IsNullOrEmpty())
                rawQueryExpression = "true";

            // The count runs in the database over the filtered rows; when no row matches, the
            // result is 0.
            return DbContext.LJV_BLOCOX_CERTIFICADO_DIGITAL.Where(rawQueryExpression, parameters.ToArray()).Select(entity => 1).Count();
        }
    }
}
