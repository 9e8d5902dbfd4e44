/*
 * Exposes read-only queries that shape rows of the grade and article tables into lightweight
 * result objects, within one part of a partial domain service. Each method runs the same guard
 * first. When the instance is not yet marked secure and the call is not running as that method's
 * own named service operation, it builds the query's authorization attribute by hand, throws a
 * DomainException if access is refused, and then sets IsSecure. Results are returned as deferred
 * IQueryable projections, so callers can still add filters or paging.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// IgnoreAttribute keeps this method from being exposed as a domain operation, so it is
        /// reached only from server code. In that case the operation name never matches, and the
        /// manual authorization below is what runs.
        /// </summary>
        [IgnoreAttribute()]
        [PrdGradeQueryCustomAuthorizationAuto()]public IQueryable<PrdGrade> GetPrdGradeNoAssociations()
        {
            // The check is skipped when IsSecure is already true, or when the current operation is
            // this method itself. It runs when any part of the operation context is null or
            // another operation is active, for example when GetPrdArtigoSearch calls this method
            // internally.
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetPrdGradeNoAssociations")))
            {
                var _attr = new PrdGradeQueryCustomAuthorizationAutoAttribute();
                var _result = _attr.Authorize(this);
                if (_result != AuthorizationResult.Allowed)
                    throw new DomainException(_result.ErrorMessage);
                // IsSecure stays set on this service instance. Any later guarded query on the same
                // instance skips its own attribute check, so the first successful check covers
                // every query that follows.
                this.IsSecure = true;
            }
            return from entity0 in DbContext.PRD_GRADE
            select new PrdGrade
            {
                // Only DescGrade and IdGrade are read from PRD_GRADE. Every other property is
                // filled with a constant: an empty string, 0 or false. Callers must not rely on
                // those values for attributes, variants or sizes.
                CodAtributo1 = "",
                CodAtributo2 = "",
                CodAtributo3 = "",
                CodAtributo4 = "",
                DescGrade = entity0.DESC_GRADE,
                DescResumidaAtributo1 = "",
                DescResumidaAtributo2 = "",
                DescResumidaAtributo3 = "",
                DescResumidaAtributo4 = "",
                IdArtigo = 0,
                IdGrade = entity0.ID_GRADE,
                IdPrdVarianteValor1 = 0,
                IdPrdVarianteValor2 = 0,
                IdPrdVarianteValor3 = 0,
                IdPrdVarianteValor4 = 0,
                IdPrdVarianteValorHorizontal = 0,
                Tam01 = false,
                Tam02 = false,
                Tam03 = false,
                Tam04 = false,
                Tam05 = false,
                Tam06 = false,
                Tam07 = false,
                Tam08 = false,
                Tam09 = false,
                Tam10 = false,
                Tam11 = false,
                Tam12 = false,
                Tam13 = false,
                Tam14 = false,
                Tam15 = false,
                Tam16 = false,
                Tam17 = false,
                Tam18 = false,
                Tam19 = false,
                Tam20 = false,
                Tam21 = false,
                Tam22 = false,
                Tam23 = false,
                Tam24 = false,
                Tam25 = false,
                Tam26 = false,
                Tam27 = false,
                Tam28 = false,
                Tam29 = false,
                Tam30 = false,
                Tam31 = false,
                Tam32 = false,
                Tam33 = false,
                Tam34 = false,
                Tam35 = false,
                Tam36 = false,
                Tam37 = false,
                Tam38 = false,
                Tam39 = false,
                Tam40 = false,
                Tam41 = false,
                Tam42 = false,
                Tam43 = false,
                Tam44 = false,
                Tam45 = false,
                Tam46 = false,
                Tam47 = false,
                Tam48 = false,
                Tam49 = false,
                Tam50 = false
            };
        }

        /// <summary>
        /// HasSideEffects = false marks the query as side-effect free, which allows clients to call
        /// it with HTTP GET.
        /// </summary>
        [PrdArtigoSearchQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<PrdArtigoSearch> GetPrdArtigoSearch()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetPrdArtigoSearch")))
            {
                var _attr = new PrdArtigoSearchQueryCustomAuthorizationAutoAttribute();
                var _result = _attr.Authorize(this);
                if (_result != AuthorizationResult.Allowed)
                    throw new DomainException(_result.ErrorMessage);
                this.IsSecure = true;
            }
            // No filter is applied here, so every PRD_ARTIGO row is returned as a code and id pair
            // unless the caller narrows the query.
            return from entity0 in DbContext.PRD_ARTIGO
            select new PrdArtigoSearch
            {
                CodArtigo = entity0.COD_ARTIGO,
                IdArtigo = entity0.ID_ARTIGO
            };
        }

        /// <summary>
        /// Returns the same projection as GetPrdArtigoSearch. The only difference in the guard is
        /// the operation name it compares against, so internal calls to this method still trigger
        /// the authorization check.
        /// </summary>
        [IgnoreAttribute()]
        [PrdArtigoSearchQueryCustomAuthorizationAuto()]public IQueryable<PrdArtigoSearch> GetPrdArtigoSearchNoAssociations()
        {
            if (!IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || (this.ServiceContext.Operation.Name != "GetPrdArtigoSearchNoAssociations")))
            {
                var _attr = new PrdArtigoSearchQueryCustomAuthorizationAutoAttribute();
                var _result = _attr.Authorize(this);
                if (_result != AuthorizationResult.Allowed)
                    throw new DomainException(_result.ErrorMessage);
                this.IsSecure = true;
            }
            return from entity0 in DbContext.PRD_ARTIGO
            select new PrdArtigoSearch
            {
                CodArtigo = entity0.COD_ARTIGO,
                IdArtigo = entity0.ID_ARTIGO
            };
        }

    }

}
