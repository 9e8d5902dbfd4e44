/*
 * Two query methods of the domain service turn a serialized list of search filters and an optional
 * JSON filter expression into a deferred, projected query over one table each. Each method first
 * runs its own authorization attribute by hand unless the instance is already marked secure or the
 * call arrives as that exact service operation, and a passing check marks the instance secure for
 * later calls. The filters are then turned into one Entity SQL predicate string and a shared
 * parameter list, which the string-based Where consumes before rows are projected into DTOs.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        [PrdSkuCodigoBarraQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<PrdSkuCodigoBarra> GetPrdSkuCodigoBarraByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The check runs only when the method is called directly rather than as its own
            // service operation. Short-circuiting means Operation.Name is read only after
            // ServiceContext and Operation are known to be non-null.
            if ((!(IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetPrdSkuCodigoBarraByEntitySearch"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult AutoAuthorization0 = new PrdSkuCodigoBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((AutoAuthorization0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(AutoAuthorization0.ErrorMessage);
                }
                // Once set, later methods on this instance skip their manual authorization
                // entirely.
                this.IsSecure = true;
            }
            // An empty serialized string gives an empty filter list, which later collapses to the
            // predicate "true".
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string eentityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The adjusted copy is used only to build the SQL text, while the business filter at
            // the end still receives the original list.
            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PrdSkuCodigoBarra), true);
            // Fills eentityQuery and parameters together; "it" is the alias that the string
            // predicate uses for the current row.
            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref eentityQuery, parameters, "", "it", 0);
            string expressionFilter;
            // The assignment inside the condition runs only when jEntitySearch is non-empty. Both
            // filters add to the same parameter list, so their parameters reach Where as one
            // array.
            if ((!(jEntitySearch.IsNullOrEmpty())
                        && !(string.IsNullOrEmpty((expressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters))))))
            {
                // With an existing predicate A and expression B, the result is "A And B". With no
                // prior predicate, it is just B.
                eentityQuery = (eentityQuery
                            + ((eentityQuery.IsNullOrEmpty() ? "" : " And ")
                            + expressionFilter));
            }
            if (eentityQuery.IsNullOrEmpty())
            {
                // Where needs a non-empty predicate, so "true" matches every row when no filter
                // was given.
                eentityQuery = "true";
            }
            // Nothing executes here. IdSku comes through the PRD_SKU_PRODUTO navigation, and every
            // row gets the same literal DescSequencialCodigoBarra.
            IQueryable<PrdSkuCodigoBarra> query = from entity0 in DbContext.PRD_SKU_CODIGO_BARRA.Where(eentityQuery, parameters.ToArray())
                   let entity0Al1 = entity0.PRD_SKU_PRODUTO
                   select new PrdSkuCodigoBarra {
                       CodigoBarra = entity0.CODIGO_BARRA,
                       IdSku = entity0Al1.ID_SKU,
                       IdSkuCodigoBarra = entity0.ID_SKU_CODIGO_BARRA,
                       Inativo = entity0.INATIVO,
                       IndicaAlternativo = entity0.INDICA_ALTERNATIVO,
                       IndicaGtinFiscal = entity0.INDICA_GTIN_FISCAL,
                       LxTipoCodigoBarra = entity0.LX_TIPO_CODIGO_BARRA,
                       DescSequencialCodigoBarra = "-1"
                   };
            // The query is passed by ref so the hook can replace it with a further filtered query
            // before it is returned.
            SetPrdSkuCodigoBarraBusinessFilter(ref query, entitySearch);
            return query;
        }
        [WPrdArtigoGradeQueryCustomAuthorizationAuto()]
        [IgnoreAttribute()]
        public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // This guard follows the same rule as the first method, keyed to this method's own
            // operation name.
            if ((!(IsSecure) && ((this.AuthorizationContext == null) || !((this.ServiceContext != null)
                        && (this.ServiceContext.Operation != null))
                        || (this.ServiceContext.Operation.Name != "GetWPrdArtigoGradeByEntitySearch"))))
            {
                System.ComponentModel.DataAnnotations.AuthorizationResult AutoAuthorization0 = new WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if ((AutoAuthorization0 != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                {
                    throw new DomainException(AutoAuthorization0.ErrorMessage);
                }
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            string eentityQuery = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // As in the first method, only the adjusted copy feeds the SQL text. Here nothing uses
            // the original list afterwards.
            List<EntitySearch> adjustEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WPrdArtigoGrade), true);
            DbContextExtensions.GetEntityQueryExpression(adjustEntitySearch, ref eentityQuery, parameters, "", "it", 0);
            string expressionFilter;
            if ((!(jEntitySearch.IsNullOrEmpty())
                        && !(string.IsNullOrEmpty((expressionFilter = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters))))))
            {
                eentityQuery = (eentityQuery
                            + ((eentityQuery.IsNullOrEmpty() ? "" : " And ")
                            + expressionFilter));
            }
            if (eentityQuery.IsNullOrEmpty())
            {
                eentityQuery = "true";
            }
            // Rows are ordered by POSICAO before projection. Unlike the first method, no business
            // filter hook is applied to the result.
            return from entity0 in DbContext.W_PRD_ARTIGO_GRADE.Where(eentityQuery, parameters.ToArray()).OrderBy((grade => grade.POSICAO))
                   select new WPrdArtigoGrade {
                       CodAtributo = entity0.COD_ATRIBUTO,
                       DescAtributo = entity0.DESC_ATRIBUTO,
                       DescAtributoResumido = entity0.DESC_ATRIBUTO_RESUMIDO,
                       DescResumidaAtributo1 = entity0.DESC_RESUMIDA_ATRIBUTO_1,
                       DescResumidaAtributo2 = entity0.DESC_RESUMIDA_ATRIBUTO_2,
                       DescResumidaAtributo3 = entity0.DESC_RESUMIDA_ATRIBUTO_3,
                       DescResumidaAtributo4 = entity0.DESC_RESUMIDA_ATRIBUTO_4,
                       IdArtigo = entity0.ID_ARTIGO,
                       IdAtributo = entity0.ID_ATRIBUTO,
                       IdAtributoDefinicaoValor1 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_1,
                       IdAtributoDefinicaoValor2 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_2,
                       IdAtributoDefinicaoValor3 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_3,
                       IdAtributoDefinicaoValor4 = entity0.ID_ATRIBUTO_DEFINICAO_VALOR_4,
                       IdGrade = entity0.ID_GRADE,
                       Posicao = entity0.POSICAO
                   };
        }
    }
}
