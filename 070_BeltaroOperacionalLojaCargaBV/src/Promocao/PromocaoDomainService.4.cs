/*
 * Exposes promotion tables from the entity context as read-only queryable projections for a WCF
 * RIA Services domain service. Each method builds a LINQ query over DbContext in two steps: it
 * first selects rows, pairing them with the related offer type where needed, and then maps columns
 * onto a flat entity type. Nothing runs against the database until the returned query is
 * enumerated, so the framework can still add filters or paging to it.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{
    public partial class PromocaoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked free of side effects so the framework can serve it as a plain read. It returns a
        /// deferred query, not a loaded list.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValores()
        {
            // Pairs each scale row with its offer-type navigation, so the offer-type key is read
            // through that relation instead of from a column on the scale row.
            var data = (from r in this.DbContext.PRM_PROMOCAO_ESCALA_VALORES
                        select new
                        {
                            entity0 = r,
                            entity0Al1 = r.PRM_PROMOCAO_TIPO_OFERTA
                        });
            // Flattens each pair into PrmPromocaoEscalaValores; LINQ to Entities translates both
            // steps into a single database query.
            var result = (from r in data
                          select new PrmPromocaoEscalaValores
                          {
                              FatorPontuacaoComissao = r.entity0.FATOR_PONTUACAO_COMISSAO,
                              IdPrmPromocaoTipoOferta = r.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
                              IdPromocaoEscala = r.entity0.ID_PROMOCAO_ESCALA,
                              PorcentagemDesconto = r.entity0.PORCENTAGEM_DESCONTO,
                              QtdeBrindeCupom = r.entity0.QTDE_BRINDE_CUPOM,
                              QtdeMinima = r.entity0.QTDE_MINIMA,
                              ValorDesconto = r.entity0.VALOR_DESCONTO,
                              ValorMinimo = r.entity0.VALOR_MINIMO,
                              ValorPontuacaoComissao = r.entity0.VALOR_PONTUACAO_COMISSAO
                          });
            return result;
        }

        /// <summary>
        /// [Ignore] keeps this method out of the exposed query operations, although it builds the
        /// same projection as GetPrmPromocaoEscalaValores.
        /// </summary>
        [Ignore]
        public IQueryable<PrmPromocaoEscalaValores> GetPrmPromocaoEscalaValoresNoAssociations()
        {
            var data = (from r in this.DbContext.PRM_PROMOCAO_ESCALA_VALORES
                        select new
                        {
                            entity0 = r,
                            entity0Al1 = r.PRM_PROMOCAO_TIPO_OFERTA
                        });
            var result = (from r in data
                          select new PrmPromocaoEscalaValores
                          {
                              FatorPontuacaoComissao = r.entity0.FATOR_PONTUACAO_COMISSAO,
                              IdPrmPromocaoTipoOferta = r.entity0Al1.ID_PRM_PROMOCAO_TIPO_OFERTA,
                              IdPromocaoEscala = r.entity0.ID_PROMOCAO_ESCALA,
                              PorcentagemDesconto = r.entity0.PORCENTAGEM_DESCONTO,
                              QtdeBrindeCupom = r.entity0.QTDE_BRINDE_CUPOM,
                              QtdeMinima = r.entity0.QTDE_MINIMA,
                              ValorDesconto = r.entity0.VALOR_DESCONTO,
                              ValorMinimo = r.entity0.VALOR_MINIMO,
                              ValorPontuacaoComissao = r.entity0.VALOR_PONTUACAO_COMISSAO
                          });
            return result;
        }

        [Query(HasSideEffects = false)]
        public IQueryable<PrmPromocaoFiltroOperacaoVenda> GetPrmPromocaoFiltroOperacaoVenda()
        {
            var data = (from r in this.DbContext.PRM_PROMOCAO_FILTRO_OPERACAO_VENDA
                        select r);
            // Keeps only the sale-operation and promotion keys, so each result pairs one promotion
            // with one sale operation.
            var result = (from r in data
                          select new PrmPromocaoFiltroOperacaoVenda
                          {
                              IdOperacaoVenda = r.ID_OPERACAO_VENDA,
                              IdPromocao = r.ID_PROMOCAO
                          });
            return result;
        }
    }
}
