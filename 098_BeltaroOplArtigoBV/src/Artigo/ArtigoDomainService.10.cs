/*
 * Builds a query of article grade rows from W_PRD_ARTIGO_GRADE, sorted by POSICAO and copied field
 * by field into WPrdArtigoGrade with no related entities. Before building it, the method runs its
 * authorization attribute's check itself unless the service instance is already marked secure. The
 * query is returned without being run.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Transactions;

using Beltaro.Operacional.BM;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    ///Classe que implementa o ArtigoDomainService
    /// </summary>
    public partial class ArtigoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        ///Consulta WPrdArtigoGradeQueryCustom.
        /// </summary>
        [WPrdArtigoGradeQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<WPrdArtigoGrade> GetWPrdArtigoGradeNoAssociations()
        {
            // The check runs here when IsSecure is false and there is no authorization context, no
            // current operation, or the current operation is not this method by name, as when
            // other service code calls this method directly.
            if (!IsSecure && (AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetWPrdArtigoGradeNoAssociations"))
            {
                var authorizationResult = new WPrdArtigoGradeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws a DomainException carrying the result's
                // error message.
                if (authorizationResult != AuthorizationResult.Allowed)
                     throw new DomainException(authorizationResult.ErrorMessage);
                // Marking the instance secure makes later calls on this same instance skip the
                // check.
                IsSecure = true;
            }

            // Sorting comes before the projection, so the sort is on the database column POSICAO.
            var result = this.DbContext.W_PRD_ARTIGO_GRADE.OrderBy(entity0 => entity0.POSICAO).Select((entity0) => new WPrdArtigoGrade
            {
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
            });


            // The returned IQueryable runs against the database only when enumerated, so callers
            // can still add filters.
            return result;
        }
    }
}
