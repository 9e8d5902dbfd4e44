using Beltaro.Business.Tools;
using Beltaro.Operacional.ArtigoPreco.BV.CrossCutting.Response;
using Beltaro.Operacional.ArtigoPreco.BV.Helper;
using Beltaro.Operacional.ArtigoPreco.BV.Models;
using Beltaro.Operacional.ArtigoPreco.BV.Repository;
using Beltaro.Operacional.ArtigoPreco.BV.Repository.Interfaces;
using Beltaro.Operacional.ArtigoPreco.BV.UseCase.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Operacional.ArtigoPreco.BV.UseCase
{
    public class PrecoDataUseCase : IPrecoDataUseCase
    {
        #region Repository
        private IPrecoDataRepository _IPrecoDataRepository;

        /// <summary>
        /// Propriedade para inicializar o Repository de consulta de preço
        /// </summary>
        public IPrecoDataRepository PrecoDataRepository
        {
            get
            {
                // The repository is created lazily on first access and then reused for this
                // instance.
                if (_IPrecoDataRepository == null)
                    _IPrecoDataRepository = new PrecoDataRepository();

                return _IPrecoDataRepository;
            }
        }
        #endregion Repository

        /// <summary>
        /// Metodo responsável por consultar o preço
        /// </summary>
        /// <param name="idLoja">Identificador da loja</param>
        /// <param name="idTabPreco">Identificador da tabela de preço</param>
        /// <param name="dataPreco">data para localizar a tabela de preço</param>
        /// <param name="idSku">Identificador do sku</param>
        public PrecoDataResponse ConsultaPrecoRemarcacaoSku(int idLoja, int idTabPreco, DateTime dataPreco, List<int> idSku)
        {
            PrecoDataResponse retorno = new PrecoDataResponse();
            try
            {

                var idPessoaBeltaro = UserServiceHelper.GetCurrentIdBeltaro();
                var idUnidade = UserServiceHelper.GetCurrentIdGpecon();

                // Missing current-user identifiers are passed as 0. The price is chosen for
                // dataPreco.
                var lstPrecoRemarcacaoSku = PrecoDataRepository.ConsultaPrecoRemarcacaoSku(idLoja, idTabPreco, dataPreco,
                    idPessoaBeltaro ?? 0, idUnidade ?? 0, idSku);

                // An empty or null result leaves Success false and Data unset, with no validation
                // message, so callers must check Success before reading the price.
                if (lstPrecoRemarcacaoSku != null && lstPrecoRemarcacaoSku.Count > 0)
                {
                    retorno.Data = new PrecoDataResponseData() { Preco = DefinirPrecoRetorno(lstPrecoRemarcacaoSku, dataPreco) };
                    retorno.Success = true;
                }
            }
            catch (Exception ex)
            {
                retorno.Success = false;
                // Any exception, including one from the repository, becomes a failed response with
                // the exception message; nothing is thrown to the caller.
                retorno.ValidationSummary = HelperBase.Validation("Houve um erro um ao tentar localizar o preço: " + ex.Message, "");
            }

            return retorno;
        }

        private decimal DefinirPrecoRetorno(List<PrecoRemarcacao> lstPrecoRemarcacao, DateTime dataPreco)
        {
            decimal vlrPrecoRetorno = new decimal();

            if (lstPrecoRemarcacao != null && lstPrecoRemarcacao.Count > 0)
            {
                // A single record is returned as it is, with no check of the inactive flag or the
                // dates; those filters apply only to two or more records.
                if (lstPrecoRemarcacao.Count == 1)
                    vlrPrecoRetorno = lstPrecoRemarcacao.FirstOrDefault().Preco;
                else if (lstPrecoRemarcacao.Count >= 2)
                {
                    var dataAtual = dataPreco;
                    #region Registros ativos
                    var lstPrecoRemarcacao_SemDataAlterado = lstPrecoRemarcacao.Where(p => p.Inativo == false);
                    #endregion

                    #region Registros com período de vigência vigente
                    var lstPrecoRemarcacao_PeriodoVigencia = lstPrecoRemarcacao_SemDataAlterado.Where(x => x.DataFimVigencia >= dataAtual && x.DataInicioVigencia <= dataAtual).ToList();

                    if (lstPrecoRemarcacao_PeriodoVigencia != null && lstPrecoRemarcacao_PeriodoVigencia.Count > 0)
                    {
                        //Consultar se tem um período que continua a vigência da Alteração feita
                        DateTime? dataIniVigenciaProximo = lstPrecoRemarcacao_PeriodoVigencia.Max(p => p.DataInicioVigencia);
                        // Among periods covering dataPreco, keeps those ending on or after the latest
                        // start and takes the one ending soonest. Example: A runs 1st–31st, B runs
                        // 10th–15th, dataPreco is the 12th; the latest start is the 10th, both end after
                        // it, so B (ending the 15th) wins.
                        PrecoRemarcacao preco = lstPrecoRemarcacao_PeriodoVigencia.Where(p => p.DataFimVigencia >= dataIniVigenciaProximo).OrderBy(p => p.DataFimVigencia).FirstOrDefault();
                        if (preco != null)
                        {
                            vlrPrecoRetorno = preco.Preco;
                            return vlrPrecoRetorno;
                        }
                    }
                    #endregion

                    #region Registros sem Data Fim da Vigência
                    // This is reached only when no dated period covers dataPreco. A period with no
                    // end date that starts after dataPreco is ignored.
                    var lstPrecoRemarcacao_PeriodoVigenciaSemDataFim = lstPrecoRemarcacao_SemDataAlterado.Where(x => x.DataFimVigencia == null && x.DataInicioVigencia <= dataAtual).ToList();

                    if (lstPrecoRemarcacao_PeriodoVigenciaSemDataFim != null && lstPrecoRemarcacao_PeriodoVigenciaSemDataFim.Count > 0)
                    {
                        //Consultar se tem a vigência mais proxima da alteração feita
                        DateTime? dataIniVigenciaProximoSemDatafim = lstPrecoRemarcacao_PeriodoVigenciaSemDataFim.Max(p => p.DataInicioVigencia);
                        // Among started open-ended periods, takes the one with the latest start,
                        // so a newer open-ended price replaces an older one. Repeating the
                        // start-date check here cannot filter anything further.
                        PrecoRemarcacao precoSemDataFim = lstPrecoRemarcacao_PeriodoVigenciaSemDataFim.Where(p => p.DataInicioVigencia == dataIniVigenciaProximoSemDatafim && p.DataInicioVigencia <= dataAtual).OrderBy(p => p.DataInicioVigencia).FirstOrDefault();
                        if (precoSemDataFim != null)
                        {
                            vlrPrecoRetorno = precoSemDataFim.Preco;
                            return vlrPrecoRetorno;
                        }
                    }
                    #endregion
                }
            }

            // When nothing matches, the price comes back as zero.
            return vlrPrecoRetorno;
        }
    }
}
