/*
 * Reads one outgoing invoice by id in one of three shapes: with its items, as its NF-e status
 * only, or with its XML. Each method asks the lazily created repository for the invoice and wraps
 * the outcome in a NotaFiscalSaidaResponse. Data is filled when the invoice is found and Success
 * is true whenever no exception occurs; an exception gives Success false with its message in
 * ValidationSummary. DisposeRepository releases the repository's database context and clears the
 * field, so the next call builds a new repository.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using System;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Helper;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class NotaFiscalSaidaUseCase : Contracts.INotaFiscalSaidaUseCase
    {
        #region| Atributos |

        private INotaFiscalSaidaRepository _INotaFiscalSaidaRepository;
        #endregion

        #region| Propriedades |

        public INotaFiscalSaidaRepository NotaFiscalSaidaRepository { 
            get { if (_INotaFiscalSaidaRepository == null)
                    _INotaFiscalSaidaRepository = new NotaFiscalSaidaRepository();
                return _INotaFiscalSaidaRepository;
            } 
        }

        #endregion

        #region| Métodos Públicos | 

        /// <summary>
        /// The id is not checked here; when no invoice is found, Data stays unset but Success is
        /// still true.
        /// </summary>
        public NotaFiscalSaidaResponse ObterNotaFiscalSaidaEItensPorId(long idNotaFiscalSaida) 
        {
            var response = new NotaFiscalSaidaResponse();
            try
            {
                var notaFiscal = NotaFiscalSaidaRepository.ObterNotaFiscalSaidaEItensPorId(idNotaFiscalSaida);

                if (notaFiscal != null)
                {
                    response.Data = NotaFiscalSaidaHelper.ToSingleResponse(notaFiscal);
                }
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar nota fiscal de saída", "", "", null, ex.Message ?? "");
                response.Success = false;
            }

            return response;
        }
        /// <summary>
        /// Only LX_STATUS_NFE is copied into the response data; every other field keeps its
        /// default.
        /// </summary>
        public NotaFiscalSaidaResponse ObterStatusDeNotaDeSaidaPorId(long idNotaFiscalSaida)
        {
            var response = new NotaFiscalSaidaResponse();
            try
            {
                var notaFiscal = NotaFiscalSaidaRepository.ObterStatusDeNotaDeSaidaPorId(idNotaFiscalSaida);

                if (notaFiscal != null)
                {
                    response.Data = new NotaFiscalSaidaResponseData()
                    {
                        LX_STATUS_NFE = notaFiscal.LX_STATUS_NFE
                    };
                }
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar nota fiscal de saída", "", "", null, ex.Message ?? "");
                response.Success = false;
            }

            return response;
        }

        public NotaFiscalSaidaResponse ObterNotaFiscalSaidaEXmlPorId(long idNotaFiscalSaida)
        {
            var response = new NotaFiscalSaidaResponse();

            try
            {
                var notaFiscal = NotaFiscalSaidaRepository.ObterNotaFiscalSaidaEXmlPorId(idNotaFiscalSaida);
                if (notaFiscal != null)
                {
                    response.Data = NotaFiscalSaidaHelper.ToSingleResponse(notaFiscal);
                }
                response.Success = true;
            }
            catch (Exception ex)
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar nota fiscal de saída e xml", "", "", null, ex.Message ?? "");
            }
            return response;
        }

        /// <summary>
        /// Disposes the context only when a repository exists and implements IRepositoryBase;
        /// clearing the field afterwards keeps the property from handing out a repository whose
        /// context has been disposed.
        /// </summary>
        public void DisposeRepository()
        {
            (_INotaFiscalSaidaRepository as Repository.Contracts.IRepositoryBase)?.DbContextDispose();
            _INotaFiscalSaidaRepository = null;
        }
        #endregion 
    }
}
