/*
 * Provides read-only queries that project database rows into flat entity objects for clients of
 * the domain service. Two queries return the mercadological levels of one group, chosen by the
 * group id held in DataFilter, and one returns every bank lot row unfiltered. Each method returns
 * an IQueryable, so the query runs only when enumerated, after any further operators are added.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Web;
using System.Web.Security;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class AtributoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked as a query with no side effects, so clients can call it as a read-only fetch.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivel()
        {
            // DataFilter.IdPrdGrupoMercadologico is read when the query runs, so it must be set
            // before enumeration; with group id 5, only levels whose group id is 5 are returned.
            return (from entity0 in this.DbContext.PRD_MERCADOLOGICO_NIVEL
                    where entity0.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico
                    select new PrdMercadologicoNivel
                        {
                           // The group description and id are read through the related group row,
                           // so every projected level carries its group's data.
                           DescPrdGrupoMercadologico = entity0.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO,
                            IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                            IdPrdGrupoMercadologico = entity0.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO,
                            IdPrdMercadologicoNivel = entity0.ID_PRD_MERCADOLOGICO_NIVEL,
                            NivelMercadologico = entity0.NIVEL_MERCADOLOGICO
                        });
        }


		/// <summary>
		/// [Ignore] keeps this duplicate of the level query from being published as a service
		/// operation, leaving it for server-side callers.
		/// </summary>
		[Ignore]    
		public IQueryable<PrdMercadologicoNivel> GetPrdMercadologicoNivelNoAssociations()
        {
            return (from entity0 in this.DbContext.PRD_MERCADOLOGICO_NIVEL
                    where entity0.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO == this.DataFilter.IdPrdGrupoMercadologico
                    select new PrdMercadologicoNivel
                        {
                           DescPrdGrupoMercadologico = entity0.PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO,
                            IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                            IdPrdGrupoMercadologico = entity0.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO,
                            IdPrdMercadologicoNivel = entity0.ID_PRD_MERCADOLOGICO_NIVEL,
                            NivelMercadologico = entity0.NIVEL_MERCADOLOGICO
                        });
        }

        /// <summary>
        /// Unlike the level queries, this applies no filter and returns every lot row, mapping each
        /// column straight across.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvLoteBancoLoja> GetLjvLoteBancoLoja()
        {
            return (from entity0 in this.DbContext.LJV_LOTE_BANCO_LOJA
                    select new LjvLoteBancoLoja
                        {
                            DataHoraRegistro = entity0.DATA_HORA_REGISTRO,
                            FiltroChaveGuid1 = entity0.FILTRO_CHAVE_GUID1,
                            FiltroChaveGuid2 = entity0.FILTRO_CHAVE_GUID2,
                            FiltroChaveGuid3 = entity0.FILTRO_CHAVE_GUID3,
                            FiltroChaveInt1 = entity0.FILTRO_CHAVE_INT1,
                            FiltroChaveInt2 = entity0.FILTRO_CHAVE_INT2,
                            FiltroChaveInt3 = entity0.FILTRO_CHAVE_INT3,
                            IdLoteBancoLoja = entity0.ID_LOTE_BANCO_LOJA,
                            LxTipoOperacao = entity0.LX_TIPO_OPERACAO,
                            NumeroLote = entity0.NUMERO_LOTE,
                            Tabela = entity0.TABELA
                        });
        }
    }
}
