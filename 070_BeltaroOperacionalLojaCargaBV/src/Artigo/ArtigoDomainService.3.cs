/*
 * Builds deferred queries that project the article and article-application tables of DbContext
 * into the PrdArtigo and PrdArtigoAplicacao types. The two methods marked Ignore give the same
 * projections but are not exposed as domain operations, so other code in the class can compose
 * them.
 */
using Beltaro.Operacional.BM;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{
    public partial class ArtigoDomainService : DomainService, IDataServiceContext
    {
        #region [Métodos auxiliares]

        /// <summary>
        /// Ignore keeps this method out of the service's published query operations.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoNoAssociations()
        {
            // The first projection carries the article together with its
            // PRD_CLASSE_VARIANTE_NIVEL1 navigation, so the second can read the related flag.
            // IdGpecon is filled from ID_GPECON_FILTRO.
            var query = DbContext
                .PRD_ARTIGO
                .Select(entity0 => new
                {
                    entity0,
                    entity0Al1 = entity0.PRD_CLASSE_VARIANTE_NIVEL1
                })
                .Select(_this1 => new PrdArtigo
                {
                    CodArtigo = _this1.entity0.COD_ARTIGO,
                    CtrlEstoque = _this1.entity0.CTRL_ESTOQUE,
                    DescArtigo = _this1.entity0.DESC_ARTIGO,
                    IdArtigo = _this1.entity0.ID_ARTIGO,
                    IdClasse = _this1.entity0.ID_CLASSE,
                    IdClasseVariante = _this1.entity0.ID_CLASSE_VARIANTE,
                    IdGpecon = _this1.entity0.ID_GPECON_FILTRO,
                    IdGrade = _this1.entity0.ID_GRADE,
                    IdStatus = _this1.entity0.ID_STATUS,
                    IdUnidadeMedida = _this1.entity0.ID_UNIDADE_MEDIDA,
                    Inativo = _this1.entity0.INATIVO,
                    IndicaItemFiscalVariante = (bool?)_this1.entity0Al1.INDICA_ITEM_FISCAL_VARIANTE,
                    LxIndicadorMercadoria = _this1.entity0.LX_INDICADOR_MERCADORIA,
                    NumeroDecimais = _this1.entity0.NUMERO_DECIMAIS,
                    RefMarcaFabricante = _this1.entity0.REF_MARCA_FABRICANTE
                });

            // The query is not executed here; it runs when the caller enumerates it, with any
            // filters the caller adds.
            return query;
        }

        /// <summary>
        /// HasSideEffects = false marks the query as read-only, so clients may call it with an HTTP
        /// GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacao()
        {
            // Distinct collapses rows that give the same IdAplicacao and IdArtigo pair, so each
            // pair appears once.
            var query = DbContext
                .PRD_ARTIGO_APLICACAO
                .Select(entity0 => new PrdArtigoAplicacao
                {
                    IdAplicacao = entity0.ID_APLICACAO,
                    IdArtigo = entity0.ID_ARTIGO
                })
                .Distinct();

            return query;
        }

        /// <summary>
        /// Same projection as GetPrdArtigoAplicacao, but not published to clients.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigoAplicacao> GetPrdArtigoAplicacaoNoAssociations()
        {
            var query = DbContext
                .PRD_ARTIGO_APLICACAO
                .Select(entity0 => new PrdArtigoAplicacao
                {
                    IdAplicacao = entity0.ID_APLICACAO,
                    IdArtigo = entity0.ID_ARTIGO
                })
                .Distinct();

            return query;
        }

        #endregion
    }
}
