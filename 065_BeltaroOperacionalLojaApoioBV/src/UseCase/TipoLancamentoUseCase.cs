/*
 * Fetches LjvLancamentoTipoLoja records by passing the caller's filters to a repository that the
 * tipoLancamentoRepository property creates on first use.
 */
using System.Collections.Generic;




using Beltaro.Operacional.BM;


using Beltaro.Operacional.Loja.Apoio.BV;

using Beltaro.Operacional.Loja.Apoio.BV.Repository;

using Beltaro.Operacional.Loja.Apoio.BV.Repository.Contracts;


using Beltaro.Operacional.Loja.Apoio.BV.UseCase.Contracts;

namespace Beltaro.Operacional.Loja.Apoio.BV.UseCase
{
    public class TipoLancamentoUseCase : ITipoLancamentoUseCase
    {
        private ITipoLancamentoRepository _ITipoLancamentoRepository;

        /// <summary>
        /// The private field has no setter here, so after the first read each later call on this
        /// instance reuses the same TipoLancamentoRepository.
        /// </summary>
        public ITipoLancamentoRepository tipoLancamentoRepository
        {
            get
            {
                if (_ITipoLancamentoRepository == null)
                    _ITipoLancamentoRepository = new TipoLancamentoRepository();

                return _ITipoLancamentoRepository;
            }
        }

        public List<Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa.LjvLancamentoTipoLoja> ConsultarLjvLancamentoTipoLoja(short idLancamentoTipo, int idLancamentoTipoLoja, int? idLoja)
        {
            try
            {
                // All three filters pass through unchanged, including a null idLoja, so the
                // repository decides how they filter.
                var moeda = tipoLancamentoRepository.GetLjvLancamentoTipoLoja(idLancamentoTipo, idLancamentoTipoLoja, idLoja);

                return moeda;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    }
}
