/*
 * Returns PRD_MERCADOLOGICO_NIVEL rows whose PRD_MERCADOLOGICO_GRUPO matches
 * DataFilter.IdPrdGrupoMercadologico, flattened into PrdMercadologicoNivel with the group's
 * description; the same query appears twice, once published to clients and once kept on the
 * server.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false lets RIA Services clients issue this query as an HTTP GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivel()
        {
            // Nothing runs here: the filter value is read from DataFilter only when the composed
            // query is enumerated, so it must be set by then.
            return
                from a in this.DbContext.PRD_MERCADOLOGICO_NIVEL
                let b = a.PRD_MERCADOLOGICO_GRUPO
                where b.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico
                select new PrdMercadologicoNivel
                {
                    DescPrdGrupoMercadologico = b.DESC_PRD_GRUPO_MERCADOLOGICO,
                    IdAtributoDefinicao = a.ID_ATRIBUTO_DEFINICAO,
                    IdPrdGrupoMercadologico = b.ID_PRD_GRUPO_MERCADOLOGICO,
                    IdPrdMercadologicoNivel = a.ID_PRD_MERCADOLOGICO_NIVEL,
                    NivelMercadologico = a.NIVEL_MERCADOLOGICO
                };
        }

		/// <summary>
		/// [Ignore] keeps this method out of the client-generated domain context, so only server
		/// code calls it; its query matches GetPrdMercadologicoNivel line for line.
		/// </summary>
		[Ignore]
		public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelNoAssociations()
		{
			return
				from a in this.DbContext.PRD_MERCADOLOGICO_NIVEL
				let b = a.PRD_MERCADOLOGICO_GRUPO
				where b.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico
				select new PrdMercadologicoNivel
				{
					DescPrdGrupoMercadologico = b.DESC_PRD_GRUPO_MERCADOLOGICO,
					IdAtributoDefinicao = a.ID_ATRIBUTO_DEFINICAO,
					IdPrdGrupoMercadologico = b.ID_PRD_GRUPO_MERCADOLOGICO,
					IdPrdMercadologicoNivel = a.ID_PRD_MERCADOLOGICO_NIVEL,
					NivelMercadologico = a.NIVEL_MERCADOLOGICO
				};
		}
    }
}
