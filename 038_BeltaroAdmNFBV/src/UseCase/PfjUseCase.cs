using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    /// <summary>
    /// Lookups of individuals and companies by tax number, id or branch code; the repository is
    /// created lazily.
    /// </summary>
    public class PfjUseCase : IPfjUseCase
    {
        private IPfjRepository _IPfjRepository;

        public IPfjRepository PfjRepository
        {
            get
            {
                if (_IPfjRepository == null)
                    _IPfjRepository = new PfjRepository();

                return _IPfjRepository;
            }
        }

        /// <summary>
        /// Busca pessoa física e jurídica através de um cnpj
        /// </summary>
        /// <param name="cnpj">Cnpj da pessoa fisica e juridica a ser pesquisada</param>
        /// <returns>Retorna pfj caso encontrado cnpj caso contrário retorna registro vazio com campos nulos</returns>
        public PfjResponse BuscaPFJ(string cnpj)
        {
            var response = new PfjResponse();
            try
            {
                // An empty tax number skips the query but still reports success, with Data null.
                if (!string.IsNullOrEmpty(cnpj))
                {
                    // Whitespace is trimmed so that padded input matches the stored value.
                    cnpj = cnpj.Trim();
                    TBC_PFJ pfj = PfjRepository.BuscaPFJ(cnpj);

                    if (pfj != null)
                        response.Data = PfjHelper.ToSingleResponse(pfj);
                }
                response.Success = true;

            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar PFJ: " + e.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Retorna pfj com base em uma lista de cnpj com até 20 registros
        /// </summary>
        /// <param name="cnpjs">Lista de Cpnjs a ser comparado</param>
        /// <returns>Retorna lista de pfj até 20 registros</returns>
        public PfjListResponse BuscaPFJ(List<string> cnpjs)
        {
            var response = new PfjListResponse();
            try
            {
                // A null or empty list returns success with no items.
                if (cnpjs != null && cnpjs.Count > 0)
                {
                    List<TBC_PFJ> pfj = PfjRepository.BuscaPFJ(cnpjs);

                    if (pfj != null && pfj.Count > 0)
                        response = PfjHelper.ToListResponse(pfj);
                }
                response.Success = true;

            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar PFJ: " + e.Message);
                response.Success = false;
            }
            return response;
        }


        /// <summary>
        /// Busca pessoa física e jurídica através de um cnpj que todos os dados junto com unidade federativa
        /// </summary>
        /// <param name="cnpj">Cnpj da pessoa fisica e juridica a ser pesquisada</param>
        /// <param name="idBeltaro">Id beltaro da filial, caso necessário.</param>
        /// <returns>Retorna pfj caso encontrado caso contrário retorna registro vazio com campos nulos</returns>
        public PfjResponse ObterPfjeUnidadeFederativaPorCNPJ(string cnpj, int? idBeltaro)
        {
            var response = new PfjResponse();
            try
            {
                // An empty tax number skips the query and still reports success. A null idBeltaro
                // is passed on unchanged.
                if (!string.IsNullOrEmpty(cnpj))
                {
                    cnpj = cnpj.Trim();
                    TBC_PFJ pfj = PfjRepository.ObterPfjeUnidadeFederativaPorCNPJ(cnpj, idBeltaro);

                    if (pfj != null)
                        response.Data = PfjHelper.ToSingleResponse(pfj);
                }
                response.Success = true;

            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar PFJ: " + e.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// There is no input check here, and when nothing is found Success is left at its default
        /// rather than set to true.
        /// </summary>
        public PfjListResponse ObterFilialPfjPorCodigoPfj(string codigo, string nomePfj)
        {
            var response = new PfjListResponse();
            try
            {
                List<TBC_PFJ> pfjs = PfjRepository.BuscaFilialPfjPorCodigoFilial(codigo, nomePfj);

                if (pfjs != null && pfjs.Count > 0)
                {
                    response = PfjHelper.ToListResponse(pfjs);
                    response.Success = true;
                }

            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar PFJ: " + e.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Retorna pfj com base em id, caso não exista 
        /// </summary>
        /// <param name="idPfj">Id da pessoa fisica e juridica a ser pesquisada</param>
        /// <returns>Retorna pfj caso encontrado idPfj</returns>
        public PfjResponse BuscaPFJ(int idPfj)
        {
            var response = new PfjResponse();
            try
            {
                // Unlike the tax number lookups, an invalid id is reported as a validation
                // failure.
                if (idPfj > 0)
                {
                    TBC_PFJ pfj = PfjRepository.BuscaPFJ(idPfj);
                    if (pfj != null)
                        response.Data = PfjHelper.ToSingleResponse(pfj);

                    response.Success = true;
                }

                else
                {
                    response.ValidationSummary = HelperBase.Validation("Id para busca de pfj é inválido");
                    response.Success = false;
                }

            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar PFJ por id: " + e.Message);
                response.Success = false;
            }
            return response;
        }
        /// <summary>
        /// Retorna pfj com base em uma lista de Id até 20 registros,
        /// </summary>
        /// <param name="idPfj">Lista de Id da pessoa fisica e juridica a ser pesquisada</param>
        /// <returns>Retorna lista de pfj até 20 registros que encontrou os ids</returns>
        public PfjListResponse BuscaPFJ(List<int> idPfj)
        {
            var response = new PfjListResponse();
            try
            {
                // A null list throws here and ends up in the catch block as an error; an empty
                // list fails validation.
                if (idPfj.Count > 0)
                {
                    List<TBC_PFJ> pfj = PfjRepository.BuscaPFJPorListaId(idPfj);
                    if (pfj != null)
                        response = PfjHelper.ToListResponse(pfj);

                    response.Success = true;
                }

                else
                {
                    response.ValidationSummary = HelperBase.Validation("lista de Id(s) para busca de pfj é inválido");
                    response.Success = false;
                }

            }
            catch (Exception e)
            {
                response.ValidationSummary = HelperBase.Validation("Houve um erro ao tentar recuperar PFJ por lista de id: " + e.Message);
                response.Success = false;
            }
            return response;
        }

        /// <summary>
        /// Disposes the context only when the repository implements IRepositoryBase, and lets the
        /// next access build a new one.
        /// </summary>
        public void DisposeRepository()
        {
            (_IPfjRepository as IRepositoryBase)?.DbContextDispose();
            _IPfjRepository = null;
        }
    }
}
