/*
 * Exposes the loyalty-program tables as queryables that copy each row's columns into transfer
 * objects, so callers can filter or page before the query runs. Two program queries build the same
 * projection. They differ only in whether the domain service publishes them. The sale-operation
 * query maps its columns the same way.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    public partial class FidelidadeDomainService
    {

        #region LJV_FIDELIDADE_OPERACAO_VENDA

        /// <summary>
        /// [Ignore] keeps this method from being exposed as a domain-service operation, so it can
        /// only be called from server code.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadeOperacaoVenda> GetLjvFidelidadeOperacaoVendaNoAssociations()
        {
            // Only the four scalar columns are copied. Nothing is loaded until the caller
            // enumerates the result.
            return DbContext.LJV_FIDELIDADE_OPERACAO_VENDA.Select(entity => new LjvFidelidadeOperacaoVenda
            {
                IdFidelidadePrograma = entity.ID_FIDELIDADE_PROGRAMA,
                IdLjvFidelidadeOperacaoVenda = entity.ID_LJV_FIDELIDADE_OPERACAO_VENDA,
                IdOperacaoVenda = entity.ID_OPERACAO_VENDA,
                Inativo = entity.INATIVO,
            });
        }
        #endregion

        #region LJV_FIDELIDADE_PROGRAMA

        /// <summary>
        /// HasSideEffects = false marks this query as read-only, which lets the domain service
        /// accept it as a plain query request.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadePrograma()
        {
            // LxTipoResgateName is derived in the projection. A value of 1 gives "Desconto", 2
            // gives "Pagamento", and any other value gives an empty string. For example, a row
            // with LX_TIPO_RESGATE = 3 gets an empty name.
            return this.DbContext.LJV_FIDELIDADE_PROGRAMA.Select(entity => new LjvFidelidadePrograma
            {
                DescFidelidadePrograma = entity.DESC_FIDELIDADE_PROGRAMA,
                IdFidelidadePrograma = entity.ID_FIDELIDADE_PROGRAMA,
                LxTipoResgate = entity.LX_TIPO_RESGATE,
                LxTipoResgateName = entity.LX_TIPO_RESGATE == 1 ? "Desconto" : entity.LX_TIPO_RESGATE == 2 ? "Pagamento" : string.Empty,
                PontuacaoDataFim = entity.PONTUACAO_DATA_FIM,
                PontuacaoDataInicio = entity.PONTUACAO_DATA_INICIO,
                PontuacaoFormula = entity.PONTUACAO_FORMULA,
                PontuacaoRecibo = entity.PONTUACAO_RECIBO,
                ResgateDataFim = entity.RESGATE_DATA_FIM,
                ResgateDataInicio = entity.RESGATE_DATA_INICIO,
                ResgateFormula = entity.RESGATE_FORMULA,
                ResgateMultiplo = entity.RESGATE_MULTIPLO,
                ResgateRecibo = entity.RESGATE_RECIBO,
                ResgateSaldoMinimo = entity.RESGATE_SALDO_MINIMO,
            });
        }

        /// <summary>
        /// [Ignore] keeps this method out of the published operations even though it returns the
        /// same shape as the query above.
        /// </summary>
        [Ignore]
        public IQueryable<LjvFidelidadePrograma> GetLjvFidelidadeProgramaNoAssociations()
        {
            // This projection matches GetLjvFidelidadePrograma field for field, so a change to one
            // should be made to both.
            return this.DbContext.LJV_FIDELIDADE_PROGRAMA.Select(entity => new LjvFidelidadePrograma
            {
                DescFidelidadePrograma = entity.DESC_FIDELIDADE_PROGRAMA,
                IdFidelidadePrograma = entity.ID_FIDELIDADE_PROGRAMA,
                LxTipoResgate = entity.LX_TIPO_RESGATE,
                LxTipoResgateName = entity.LX_TIPO_RESGATE == 1 ? "Desconto" : entity.LX_TIPO_RESGATE == 2 ? "Pagamento" : string.Empty,
                PontuacaoDataFim = entity.PONTUACAO_DATA_FIM,
                PontuacaoDataInicio = entity.PONTUACAO_DATA_INICIO,
                PontuacaoFormula = entity.PONTUACAO_FORMULA,
                PontuacaoRecibo = entity.PONTUACAO_RECIBO,
                ResgateDataFim = entity.RESGATE_DATA_FIM,
                ResgateDataInicio = entity.RESGATE_DATA_INICIO,
                ResgateFormula = entity.RESGATE_FORMULA,
                ResgateMultiplo = entity.RESGATE_MULTIPLO,
                ResgateRecibo = entity.RESGATE_RECIBO,
                ResgateSaldoMinimo = entity.RESGATE_SALDO_MINIMO,
            });
        }
        #endregion
    }
}
