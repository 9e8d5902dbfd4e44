/*
 * Projects rows from four promotion tables (operation-of-sale filters, groups, tags and
 * postal-code filters) into flat entity objects, each returned as an unexecuted IQueryable over
 * the shared DbContext so that filters, sorting or paging a caller adds become part of one
 * database query. Methods marked with QueryAttribute are exposed as side-effect-free queries,
 * while the IgnoreAttribute variants are left out of the domain service's exposed operations.
 * Warning 0618 is disabled so that use of members marked obsolete compiles without warnings.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.LinqExtensions;

#pragma warning disable 0618

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    /// <summary>
    /// Classe para encapsular dados da entidade de Promocao.
    /// </summary>
    public partial class PromocaoDomainService
    {
        /// <summary>
        /// Consulta provedora de filtros de operacao de venda de promocao.
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVendaNoAssociations()
        {
            // Copies only the two key columns, with no filter, so every row in the table is
            // returned unless the caller narrows the query.
            return DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
                .Select(entity => new PrmPromocaoFiltroOperacaoVenda
                {
                    IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
                    IdPromocao = entity.ID_PROMOCAO
                });
        }

        /// <summary>
        /// Consulta provedora de grupos de promocao.
        /// </summary>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupo()
        {
            // Same projection as GetPrmPromocaoGrupoNoAssociations; only this one is exposed as a
            // query, so changes to the shape should be made in both.
            return DbContext.PRM_PROMOCAO_GRUPO
                .Select(entity => new PrmPromocaoGrupo
                {
                    DescPromocaoGrupo = entity.DESC_PROMOCAO_GRUPO,
                    IdPromocaoGrupo = entity.ID_PROMOCAO_GRUPO
                });
        }

        /// <summary>
        /// Consulta provedora de grupos de promocao.
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoGrupo> GetPrmPromocaoGrupoNoAssociations()
        {
            // Not exposed as an operation; usable from code inside the service that needs the same
            // group projection.
            return DbContext.PRM_PROMOCAO_GRUPO
                .Select(entity => new PrmPromocaoGrupo
                {
                    DescPromocaoGrupo = entity.DESC_PROMOCAO_GRUPO,
                    IdPromocaoGrupo = entity.ID_PROMOCAO_GRUPO
                });
        }

        /// <summary>
        /// Consulta provedora de tags de promocao.
        /// </summary>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTag()
        {
            // Pairs each tag with its related promotion first, so IdPromocao is read through the
            // navigation property rather than from a column on the tag row itself.
            return DbContext.PRM_PROMOCAO_TAG
                .Select(entity => new { entity, entity.PRM_PROMOCAO })
                .Select(p => new PrmPromocaoTag
                {
                    CodigoTag = p.entity.CODIGO_TAG,
                    DescTag = p.entity.DESC_TAG,
                    IdPromocao = p.PRM_PROMOCAO.ID_PROMOCAO,
                    IdPromocaoTag = p.entity.ID_PROMOCAO_TAG
                });
        }

        /// <summary>
        /// Consulta provedora de tags de promocao.
        /// </summary>
        /// <returns></returns>
        [IgnoreAttribute()]
        public IQueryable<PrmPromocaoTag> GetPrmPromocaoTagNoAssociations()
        {
            // Same two-step projection as GetPrmPromocaoTag, kept out of the exposed operations;
            // both must stay in step if the tag shape changes.
            return DbContext.PRM_PROMOCAO_TAG
                .Select(entity => new { entity, entity.PRM_PROMOCAO })
                .Select(p => new PrmPromocaoTag
                {
                    CodigoTag = p.entity.CODIGO_TAG,
                    DescTag = p.entity.DESC_TAG,
                    IdPromocao = p.PRM_PROMOCAO.ID_PROMOCAO,
                    IdPromocaoTag = p.entity.ID_PROMOCAO_TAG
                });
        }

        /// <summary>
        /// Consulta provedora de filtros de CEP de promocao.
        /// </summary>
        /// <returns></returns>
        [QueryAttribute(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroCep> GetPrmPromocaoFiltroCep()
        {
            // Start and end postal codes are copied as stored, and the offer-type id is read
            // through the related PRM_PROMOCAO_TIPO_OFERTA row, which is paired with each filter
            // in the first step.
            return DbContext.PRM_PROMOCAO_FILTRO_CEP
                .Select(entity => new { entity, entity.PRM_PROMOCAO_TIPO_OFERTA })
                .Select(p => new PrmPromocaoFiltroCep
                {
                    CepFinal = p.entity.CEP_FINAL,
                    CepInicial = p.entity.CEP_INICIAL,
                    IdPrmPromocaoTipoOferta = p.PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA,
                    IdPromocaoFiltroCep = p.entity.ID_PROMOCAO_FILTRO_CEP
                });
        }
    }
}
