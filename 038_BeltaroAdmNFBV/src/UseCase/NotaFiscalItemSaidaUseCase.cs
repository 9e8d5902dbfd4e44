/*
 * Reads the items of outgoing invoices by one of several keys and returns them as
 * NotaFiscalItemSaidaListResponse objects. Each public method follows the same path: check the
 * input, call the repository query of the same name, convert the list with
 * NotaFiscalItemSaidaHelper.ToListResponse, set TotalRecords from the converted data and flag
 * Success. Input that fails the check gets Success false with a message tied to the parameter
 * name. An exception from the query or the conversion also gives Success false, carrying the
 * exception text. The repository is created lazily, and its setter allows another implementation
 * to be assigned before use.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.Helper;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class NotaFiscalItemSaidaUseCase : Contracts.INotaFiscalItemSaidaUseCase
    {
        #region| Atributos |

        private INotaFiscalItemSaidaRepository _INotaFiscalItemSaidaRepository;

        #endregion

        #region| Propriedades |

        /// <summary>
        /// Unlike the other use cases here, this property has a setter, so the repository can be
        /// replaced; assigning null makes the next read create a new NotaFiscalItemSaidaRepository.
        /// </summary>
        public INotaFiscalItemSaidaRepository NotaFiscalSaidaRepository { 
            get {
                if (_INotaFiscalItemSaidaRepository == null)
                    _INotaFiscalItemSaidaRepository = new NotaFiscalItemSaidaRepository();

                return _INotaFiscalItemSaidaRepository;
            } 
            set { _INotaFiscalItemSaidaRepository = value; }
        }

        #endregion

        #region| Métodos Públicos | 
        /// <summary>
        /// Ids of zero or below are rejected before the repository is touched. A null result from
        /// the repository still yields Success true with the response as constructed, so "nothing
        /// found" is told apart from failure by the data, not by Success.
        /// </summary>
        public NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorId(long idNotaFiscalItemSaida)
        {
            var response = new NotaFiscalItemSaidaListResponse();

            if (idNotaFiscalItemSaida > 0)
            {
                try
                {
                    var listaNotasFiscaisItemSaida = NotaFiscalSaidaRepository.ObterNotaFiscalItemSaidaPorId(idNotaFiscalItemSaida);

                    if (listaNotasFiscaisItemSaida != null)
                    {
                        response.TotalRecords = listaNotasFiscaisItemSaida.Count;
                        // ToListResponse supplies a new response object, so TotalRecords is set
                        // again from its Data; for example, 3 rows converted into 3 entries give
                        // TotalRecords 3.
                        response = NotaFiscalItemSaidaHelper.ToListResponse(listaNotasFiscaisItemSaida);
                        response.TotalRecords = response.Data.Count;
                    }
                    response.Success = true;
                }
                catch (Exception ex)
                {
                    response.ValidationSummary = HelperBase.Validation(
                        "Houve um erro: " + ex.Message);
                    response.Success = false;
                }
            }
            else
            {
                // The parameter name goes along with the message so the caller can tie the error
                // to idNotaFiscalItemSaida.
                response.ValidationSummary = HelperBase.Validation("Preencha o idNotaFiscalItemSaida com um valor valido, maior que zero!", null, "idNotaFiscalItemSaida");
                response.Success = false;
            }
            return response;
        }
        /// <summary>
        /// Takes the id of an incoming invoice and returns what the repository query of the same
        /// name yields; its check and error paths match those of the lookup by item id.
        /// </summary>
        public NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(long idNotaFiscalEntrada)
        {
            var response = new NotaFiscalItemSaidaListResponse();

            if (idNotaFiscalEntrada > 0)
            {
                try
                {
                    var listaNotasFiscaisItemSaida = NotaFiscalSaidaRepository.ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(idNotaFiscalEntrada);

                    if (listaNotasFiscaisItemSaida != null)
                    {
                        response.TotalRecords = listaNotasFiscaisItemSaida.Count;
                        response = NotaFiscalItemSaidaHelper.ToListResponse(listaNotasFiscaisItemSaida);
                        response.TotalRecords = response.Data.Count;
                    }
                    response.Success = true;
                }
                catch (Exception ex)
                {
                    response.ValidationSummary = HelperBase.Validation(
                        "Houve um erro: " + ex.Message);
                    response.Success = false;
                }
            }
            else
            {
                response.ValidationSummary = HelperBase.Validation("Preencha o idNotaFiscalEntrada com um valor valido, maior que zero!", null, "idNotaFiscalEntrada");
                response.Success = false;
            }
            return response;
        }
        /// <summary>
        /// Overload for several incoming invoice ids. An empty list is rejected with the same
        /// message as a non-positive single id, and the individual ids are not checked for being
        /// positive.
        /// </summary>
        public NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(List<long> idNotaFiscalEntrada)
        {
            var response = new NotaFiscalItemSaidaListResponse();

            if (idNotaFiscalEntrada.Count > 0)
            {
                try
                {
                    var listaNotasFiscaisItemSaida = NotaFiscalSaidaRepository.ObterNotaFiscalItemSaidaPorNotaFiscalItemEntradaRelacionada(idNotaFiscalEntrada);

                    if (listaNotasFiscaisItemSaida != null)
                    {
                        response.TotalRecords = listaNotasFiscaisItemSaida.Count;
                        response = NotaFiscalItemSaidaHelper.ToListResponse(listaNotasFiscaisItemSaida);
                        response.TotalRecords = response.Data.Count;
                    }
                    response.Success = true;
                }
                catch (Exception ex)
                {
                    response.ValidationSummary = HelperBase.Validation(
                        "Houve um erro: " + ex.Message);
                    response.Success = false;
                }
            }
            else
            {
                response.ValidationSummary = HelperBase.Validation("Preencha o idNotaFiscalEntrada com um valor valido, maior que zero!", null, "idNotaFiscalEntrada");
                response.Success = false;
            }
            return response;
        }
        /// <summary>
        /// Looks up outgoing items by a list of incoming item ids instead of invoice ids; an empty
        /// list gets the Success false response naming idNotaFiscalItemEntrada.
        /// </summary>
        public NotaFiscalItemSaidaListResponse ObterNotaFiscalItemSaidaPorNotaFiscalItemEntrada(List<long> idNotaFiscalItemEntrada)
        {
            var response = new NotaFiscalItemSaidaListResponse();

            if (idNotaFiscalItemEntrada.Count > 0)
            {
                try
                {
                    var listaNotasFiscaisItemSaida = NotaFiscalSaidaRepository.ObterNotaFiscalItemSaidaPorNotaFiscalItemEntrada(idNotaFiscalItemEntrada);

                    if (listaNotasFiscaisItemSaida != null)
                    {
                        response.TotalRecords = listaNotasFiscaisItemSaida.Count;
                        response = NotaFiscalItemSaidaHelper.ToListResponse(listaNotasFiscaisItemSaida);
                        response.TotalRecords = response.Data.Count;
                    }
                    response.Success = true;
                }
                catch (Exception ex)
                {
                    response.ValidationSummary = HelperBase.Validation(
                        "Houve um erro: " + ex.Message);
                    response.Success = false;
                }
            }
            else
            {
                response.ValidationSummary = HelperBase.Validation("Preencha o idNotaFiscalItemEntrada com um valor valido, maior que zero!", null, "idNotaFiscalItemEntrada");
                response.Success = false;
            }
            return response;
        }
        #endregion
    }
}
