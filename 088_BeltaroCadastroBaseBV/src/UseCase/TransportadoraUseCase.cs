/*
 * Serves Transportadora operations by validating input, delegating to a repository and wrapping
 * each outcome in a response with a Success flag and a validation summary. The repository is
 * created lazily on first use unless one was assigned. Listing trims the three filters, applies
 * the search rules in ValidaTransportadora, reads the current user's ids and fills paging defaults
 * before querying. Insert and list catch exceptions and return a failed response carrying the
 * message text, so their callers check Success instead of catching.
 */
using Beltaro.CadastroBase.BV.CrossCutting.Base;
using Beltaro.CadastroBase.BV.CrossCutting.Request;
using Beltaro.CadastroBase.BV.CrossCutting.Response;
using Beltaro.CadastroBase.BV.DomainApp;
using Beltaro.CadastroBase.BV.Helper;
using Beltaro.CadastroBase.BV.Repository;
using Beltaro.CadastroBase.BV.Repository.Interfaces;
using Beltaro.CadastroBase.BV.UseCase.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Beltaro.CadastroBase.BV.UseCase
{
    public class TransportadoraUseCase : ITransportadoraUseCase
    {
        private ITransportadoraRepository _ITransportadoraRepository;

        /// <summary>
        /// Lazily creates a TransportadoraRepository on first read; a value assigned through the
        /// setter is used instead and kept for later calls.
        /// </summary>
        public ITransportadoraRepository TransportadoraRepository
        {
            get
            {
                if (_ITransportadoraRepository == null)
                {
                    _ITransportadoraRepository = new TransportadoraRepository();
                }
                return _ITransportadoraRepository;
            }
            set
            {
                _ITransportadoraRepository = value;
            }
        }


        /// <summary>
        /// Validates the request, then maps request.Data through TransportadoraHelper.ToResponse
        /// and passes it to the repository; Success reflects whether the repository returned a
        /// non-null result.
        /// </summary>
        public TransportadoraResponse InserirTransportadora(TransportadoraRequest request)
        {
            TransportadoraResponse result = new TransportadoraResponse();

            try
            {
                ValidationData validar = ValidaTransportadora(request);

                if (validar != null && validar?.Errors?.Count > 0)
                {
                    HelperBase.Validation(validar.Errors);
                }
                else
                {
                    var inserido = this.TransportadoraRepository.InserirTransportadora(TransportadoraHelper.ToResponse(request.Data));
                    if (inserido != null)
                    {
                        result.Success = true;
                    }
                    else
                    {
                        result.Success = false;
                    }
                }
            }
            catch (Exception erro)
            {
                // Any exception from validation, mapping or insertion ends here, so the caller
                // gets Success false with the message in ValidationSummary instead of an
                // exception.
                result.Success = false;
                result.ValidationSummary = HelperBase.Validation("Houve ao InserirTransportadora: erro => " + erro.Message);
            }
            return result;
        }

        /// <summary>
        /// Trims the filters, validates them, fills paging defaults and queries the repository with
        /// the current user's two ids. A null or non-positive page becomes 1, a null or
        /// non-positive size becomes 1000, and a larger size passes through as given. For example,
        /// pagina 0 with tamanhoPagina 50 queries page 1 of size 50, while both null query page 1
        /// of size 1000.
        /// </summary>
        public TransportadoraListResponse ListarTransportadora(string CpfCnpj, string nomeFantasia, string razaoSocial, int? pagina, int? tamanhoPagina)
        {
            TransportadoraListResponse result = new TransportadoraListResponse();

            try
            {

                // Trimming runs before validation, so a filter of only spaces becomes empty and
                // counts as not given, and " ab " becomes "ab" and fails the three-character rule.
                if (!string.IsNullOrEmpty(nomeFantasia)) nomeFantasia = nomeFantasia.Trim();
                if (!string.IsNullOrEmpty(razaoSocial)) razaoSocial = razaoSocial.Trim();
                if (!string.IsNullOrEmpty(CpfCnpj)) CpfCnpj = CpfCnpj.Trim();

                var validar = ValidaTransportadora(CpfCnpj, nomeFantasia, razaoSocial);

                if (validar == null || validar.Errors.Count == 0)
                {
                    var idBeltaro = Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                    var idGpecon = Business.Tools.UserServiceHelper.GetCurrentIdGpecon();

                    int pageSizeLimit = 1000;
                    int pageNumberDefault = 1;
                    int pageNumber = pageNumberDefault;
                    int pageSize = pageSizeLimit;

                    if (pagina != null) pageNumber = (int)pagina;
                    if (tamanhoPagina != null) pageSize = (int)tamanhoPagina;

                    if (pageNumber <= 0) pageNumber = pageNumberDefault; // Define a página padrão caso seja só digitado o tamanho apenas da pagina
                    if (pageSize <= 0) pageSize = pageSizeLimit; // Define tamanho da página padrão caso seja digitado só a página apenas
                    var itens = this.TransportadoraRepository.ListarTransportadora(CpfCnpj, nomeFantasia, razaoSocial, pageNumber, pageSize, idBeltaro, idGpecon);

                    // With no items, result stays the freshly built response and only Success is
                    // set, so PageNumber, PageSize and TotalRecords keep their defaults.
                    if (itens != null && itens.Count > 0)
                    {
                        result = TransportadoraHelper.ToResponse(itens);
                        // TotalRecords is the number of items returned for this page, not a count
                        // across all pages.
                        result.TotalRecords = itens.Count();
                        result.PageNumber = pageNumber;
                        result.PageSize = pageSize;

                    }
                    result.Success = true;

                }
                else
                {
                    // Validation failures return Success false with zeroed paging and the field
                    // errors in ValidationSummary; the repository is not queried.
                    result.ValidationSummary = HelperBase.Validation(validar.Errors);
                    result.Success = false;
                    result.PageNumber = 0;
                    result.PageSize = 0;
                    result.TotalRecords = 0;
                }
            }
            catch (Exception erro)
            {

                result.Success = false;
                result.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar Listar Transportadora, " + erro.Message);
            }



            return result;
        }


        public TransportadoraListResponse ListarTransportadoraPorNomeFantasia(string nomeFantasia)
        {
            TransportadoraListResponse result = new TransportadoraListResponse();

            try
            {

            }
            catch (Exception)
            {
            }
            return result;
        }

        public TransportadoraResponse ObterTransportadoraPorCodigo(string codigoTransportadora)
        {

            TransportadoraResponse result = new TransportadoraResponse();

            try
            {

            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Applies the search rules: at least one of the three filters must be non-empty, and each
        /// non-empty filter needs at least three characters. Errors accumulate instead of stopping
        /// at the first, so CpfCnpj "12" with nomeFantasia "ab" yields two errors, while all three
        /// empty yields only the single fill-at-least-one-field error.
        /// </summary>
        private ValidationData ValidaTransportadora(string CpfCnpj, string nomeFantasia, string razaoSocial)
        {
            ValidationData validationData = new ValidationData
            {
                Errors = new List<FieldErrorData>()
            };
            try
            {


                if (string.IsNullOrEmpty(CpfCnpj) && string.IsNullOrEmpty(nomeFantasia) && string.IsNullOrEmpty(razaoSocial)) validationData.Errors.Add(PreencheErro("Preencha ao menos um dos campos de pesquisa, CpfCnpj ou nomeFantasia ou razaoSocial", "Campos Pesquisa", "campos"));
                if (!string.IsNullOrEmpty(CpfCnpj) && CpfCnpj.Length < 3) validationData.Errors.Add(PreencheErro("O campo CpfCnpj deve ser preenchido com pelo menos 3 caracteres", "CpfCnpj", "CPF/CNPJ"));
                if (!string.IsNullOrEmpty(nomeFantasia) && nomeFantasia.Length < 3) validationData.Errors.Add(PreencheErro("O campo nomeFantasia deve ser preenchido com pelo menos 3 caracteres", "nomeFantasia", "Nome Fantasia"));
                if (!string.IsNullOrEmpty(razaoSocial) && razaoSocial.Length < 3) validationData.Errors.Add(PreencheErro("O campo razaoSocial deve ser preenchido com pelo menos 3 caracteres", "razaoSocial", "razão Social"));

            }
            catch (Exception err)
            {
                throw err;
            }
            return validationData;
        }

        /// <summary>
        /// Builds one FieldErrorData from the message, the field name and its display description,
        /// in that argument order.
        /// </summary>
        private FieldErrorData PreencheErro(string errorMessage, string fieldName, string fieldDesc)
        {
            return new FieldErrorData()
            {
                ErrorMessage = errorMessage,
                FieldName = fieldName,
                FieldDesc = fieldDesc
            };
        }


        private ValidationData ValidaTransportadora(TransportadoraRequest request)
        {
            ValidationData validationData = new ValidationData
            {
                Errors = new List<FieldErrorData>()
            };

            try
            {


            }
            catch (Exception)
            {
            }

            return validationData;
        }
    }

}
