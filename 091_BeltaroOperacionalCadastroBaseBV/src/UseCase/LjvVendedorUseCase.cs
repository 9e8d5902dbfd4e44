/*
 * Updates the self-checkout (totem) identifier of store sellers, each picked out by a seller id
 * and store id pair. AtualizaIdentificadorSelfCheckout validates the request fields, then
 * LocalizaEValidaVendedor uses BuscaListaDeVendedoresPeloId to match every pair against the
 * repository and reject inactive sellers. Errors from these steps collect in one shared list, and
 * any error stops the update. Only when that list is empty does MontaObjetoLjvVendedor reload the
 * rows, copy each requested identifier onto its matching row and hand the rows to the repository
 * update.
 */
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Request;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Response;
using Beltaro.Operacional.CadastroBase.BV.Helpers;
using Beltaro.Operacional.CadastroBase.BV.Repository;
using Beltaro.Operacional.CadastroBase.BV.Repository.Interfaces;
using Beltaro.Operacional.CadastroBase.BV.UseCase.Interfaces;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;

namespace Beltaro.Operacional.CadastroBase.BV.UseCase
{
    public class LjvVendedorUseCase : ILjvVendedorUseCase
    {
        private ILjvVendedorRepository _ILjvVendedorRepository;
        /// <summary>
        /// Every method reaches the repository through this property. Assigning it replaces the
        /// instance they use; otherwise the first read creates a LjvVendedorRepository and keeps
        /// it.
        /// </summary>
        public ILjvVendedorRepository LjvVendedorRepository
        {
            get { return _ILjvVendedorRepository =  _ILjvVendedorRepository ?? new LjvVendedorRepository(); }
            set { _ILjvVendedorRepository = value; }
        }        

        public LjvVendedorResponse AtualizaIdentificadorSelfCheckout(LjvVendedorListSimpleRequest ljvVendedor)
        {
            LjvVendedorResponse response = new LjvVendedorResponse();
            List<FieldErrorData> erros = new List<FieldErrorData>();
            string mensagemErro = string.Empty;
            var errosPesquisa = new List<FieldErrorData>();

            try
            {
                // Field validation runs first and must leave the list empty before any repository
                // lookup happens.
                erros.AddRange(ValidacaoBasicaRequestVendedor(ljvVendedor));
                if (erros.Count() == 0)
                {
                    // The same erros list is passed in and returned as Item1, so Item1.Count == 0
                    // means there were no field errors, no unmatched pairs and no inactive
                    // sellers.
                    var consultarVendedores = LocalizaEValidaVendedor(ljvVendedor, erros);
                    List<int> idVendedores = ljvVendedor.Select(x => x.IdVendedor).ToList();
                    List<int> idLojas = ljvVendedor.Select(x => x.IdLoja).ToList();

                    if (consultarVendedores.Item1.Count == 0)
                    {
                        var listaVendedores = consultarVendedores.Item2;

                        // The Data items carry each request's IdentificadorTotem, which
                        // MontaObjetoLjvVendedor copies onto freshly loaded rows.
                        var objetoLjvVendedor = MontaObjetoLjvVendedor(listaVendedores, idVendedores, idLojas);

                        // The repository reports failure as a message string; a null or empty
                        // string is read as success.
                        mensagemErro = LjvVendedorRepository.AtualizaIdentificadorSelfCheckout(objetoLjvVendedor);                      

                        if (!string.IsNullOrEmpty(mensagemErro))
                        {
                            erros.Add(new FieldErrorData { ErrorMessage = "Houve um problema ao tentar alterar vendedor(s), erro: " + mensagemErro });
                            if (erros != null && erros.Count > 0)
                                response.ValidationSummary = HelperBase.Validation(erros);
                        }

                        if (string.IsNullOrEmpty(mensagemErro))
                            response.Success = true;
                        else
                            response.Success = false;
                    }
                }
                // On the validation and lookup failure paths this sets the summary but leaves
                // Success unset.
                if (erros != null && erros.Count > 0)
                    response.ValidationSummary = HelperBase.Validation(erros);
            }
            catch (Exception ex)
            {
                // Any exception from validation, lookup or update ends up here and is reported
                // with its message.
                response.ValidationSummary = HelperBase.ValidationWithThrow("Houve um erro em AtualizaIdentificadorSelfCheckout", ex.Message, "", "", null);
                response.Success = false;
            }
            return response;
        }

        private List<LJV_VENDEDOR> MontaObjetoLjvVendedor(LjvVendedorListResponse vendedores, List<int> idVendedores, List<int> idLojas)
        {
            int idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
            // The query gets the seller ids and store ids as two separate lists. Pairing is
            // checked only by the per-item match below.
            var consultaVendedorPorId = LjvVendedorRepository.BuscaListaDeVendedorPorIdVendedorEIdLoja(idVendedores, idLojas);

            // With no rows returned the method yields null instead of an empty list.
            if (consultaVendedorPorId != null && consultaVendedorPorId?.Count() > 0)//verifica se está vindo dados no objeto list de vendedores
            {
                foreach (var item in vendedores.Data)
                {
                    // For example, request items (10, 1) and (20, 2) send [10, 20] and [1, 2] to
                    // the query. The row for seller 10 in store 1 then gets the first item's
                    // identifier.
                    var vendedor = consultaVendedorPorId.Where(x => x.ID_VENDEDOR == item.IdVendedor && x.ID_LOJA == item.IdLoja).FirstOrDefault();
                    if (!vendedor.IsNullOrEmpty())
                        vendedor.IDENTIFICADOR_TOTEM = item.IdentificadorTotem;
                }

                // The whole query result is returned, so any row that no Data item matched goes to
                // the update with its stored IDENTIFICADOR_TOTEM unchanged.
                return consultaVendedorPorId;
            }
            return null;
        }


        private Tuple<List<FieldErrorData>, LjvVendedorListResponse> LocalizaEValidaVendedor(LjvVendedorListSimpleRequest ljvVendedor, List<FieldErrorData> erros)
        {
            List<int> idVendedores = ljvVendedor.Select(x => x.IdVendedor).ToList();
            List<int> idLojas = ljvVendedor.Select(x => x.IdLoja).ToList();

            List<int> existeCodVen = new List<int>();
            LjvVendedorListResponse response = new LjvVendedorListResponse();

            // The caller only gets here with an empty list, so this guard always holds on that
            // path.
            if (erros.Count() == 0)
            {
                if (idVendedores != null && idVendedores.Count() > 0)
                {
                    response = BuscaListaDeVendedoresPeloId(idVendedores, ljvVendedor, idLojas);
                    // Lookup errors, such as a pair that was not found, are merged into the shared
                    // list. Any one of them blocks the update even when other pairs were found.
                    if (response.ValidationSummary != null && response.ValidationSummary.Errors != null)
                        erros.AddRange(response.ValidationSummary.Errors.Select(x => x).ToList());

                    if (response.Success)
                    {
                        foreach (var item in response.Data)
                        {
                            // A seller that was found but is inactive adds an error and so blocks
                            // the whole batch.
                            if (item.Inativo)
                                erros.Add(new FieldErrorData { ErrorMessage = "O Vendedor " + item.CodVendedor + " Foi localizado mas esta inativo" });
                        }

                        existeCodVen = response.Data.Select(x => x.IdVendedor).Distinct().ToList();
                    }
                }
               
                // If nothing was found and no error explains why, this adds a generic not-found
                // message so the caller still stops.
                if (existeCodVen.Count == 0 && erros.Count == 0)
                    erros.Add(new FieldErrorData
                    {
                        ErrorMessage = "Não foram encontrado(s) algun(s) ID(s) que foram enviados na requisição, por favor verifique se o cadastro existe no UX"
                    });

            }

            return new Tuple<List<FieldErrorData>, LjvVendedorListResponse>(erros, response);
        }

        /// <summary>
        /// This produces one entry per found request item, in request order. A request item with
        /// no row matching both ids adds an error instead of an entry.
        /// </summary>
        public LjvVendedorListResponse BuscaListaDeVendedoresPeloId(List<int> idVendedores, LjvVendedorListSimpleRequest ljvVendedor, List<int> idLojas)
        {
            LjvVendedorListResponse response = new LjvVendedorListResponse();
            var errosPesquisa = new List<FieldErrorData>();
            List<LJV_VENDEDOR> consultaVendedorPorId = new List<LJV_VENDEDOR>();
           
            try
            {    
                // A null list skips this check and goes on to the repository query; only an empty
                // list is rejected here.
                if (idVendedores != null && idVendedores.Count() == 0)
                    errosPesquisa.Add(new FieldErrorData { ErrorMessage = "Prencha o IdVendedor Corretamente" });
                
                if (errosPesquisa.Count() == 0)
                {                    
                    var listaVendedores = LjvVendedorRepository.BuscaListaDeVendedorPorIdVendedorEIdLoja(idVendedores, idLojas);
                    foreach (var requestData in ljvVendedor)
                    {
                        // Matching needs both ids to agree. If the request repeats a pair, the
                        // same row object is added twice and the later identifier overwrites the
                        // earlier one.
                        var validaVendedor = listaVendedores.Where(x => x.ID_VENDEDOR == requestData.IdVendedor && x.ID_LOJA == requestData.IdLoja).FirstOrDefault();
                        if(!validaVendedor.IsNullOrEmpty())
                        {
                            validaVendedor.IDENTIFICADOR_TOTEM = requestData.IdentificadorTotem;
                            consultaVendedorPorId.Add(validaVendedor);
                        }
                        else
                            errosPesquisa.Add(new FieldErrorData { ErrorMessage = "O Vendedor " + requestData.IdVendedor + " não foi localizado na loja " + requestData.IdLoja });
                    }
                    
                    // Success is set as soon as one pair matches. A partly matched request comes
                    // back with Success true and a ValidationSummary listing the missing pairs.
                    if (consultaVendedorPorId != null && consultaVendedorPorId.Count > 0)
                    {
                        response = LjvVendedorHelper.ToListResponse(consultaVendedorPorId); 
                        response.Success = true;
                    }

                    if (errosPesquisa.Count() > 0)
                        response.ValidationSummary = HelperBase.Validation(errosPesquisa);
                }
                else
                    response.ValidationSummary = HelperBase.Validation(errosPesquisa);
            }
            catch (Exception ex)
            {
                response.ValidationSummary = HelperBase.ValidationWithThrow("Houve um erro em BuscaListaDeVendedoresPeloId", ex.Message, "", "", null);
                response.Success = false;
            }
            return response;
        }

              
        /// <summary>
        /// Checks every item and returns all problems found; an empty result means the request can
        /// go on to the lookup.
        /// </summary>
        private List<FieldErrorData> ValidacaoBasicaRequestVendedor(LjvVendedorListSimpleRequest request)
        {
            List<FieldErrorData> erros = new List<FieldErrorData>();
            int idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;

            // A null or empty request gives a single error and skips the per-item checks.
            if (request == null || request.Count == 0)
                erros.Add(new FieldErrorData { ErrorMessage = "Preencha a requisição corretamente!" });
            else
            {            
                foreach(LjvVendedorSimpleRequestData vendedor in request)
                {
                    if (vendedor.IdVendedor.IsNullOrEmpty())
                        erros.Add(new FieldErrorData { ErrorMessage = "O campo IdVendedor não pode ser nulo ou vazio", FieldName = "IdVendedor" });

                    if (vendedor.IdLoja.IsNullOrEmpty())
                        erros.Add(new FieldErrorData { ErrorMessage = "O campo IdLoja não pode ser nulo ou vazio", FieldName = "IdLoja" });

                    if (vendedor.IdentificadorTotem.IsNullOrEmpty())
                        erros.Add(new FieldErrorData { ErrorMessage = "O campo IdentificadorTotem não pode ser nulo ou vazio", FieldName = "IdentificadorTotem" });

                    // Trim and ToUpper make the check ignore case and outer whitespace, so " ativo
                    // " passes and "Ativa" fails. A null StatusTotem throws at Trim, and the
                    // caller's catch reports that exception.
                    if (vendedor.StatusTotem.Trim().ToUpper() != "ATIVO" && vendedor.StatusTotem.Trim().ToUpper() != "INATIVO")
                        erros.Add(new FieldErrorData { ErrorMessage = "O campo StatusTotem não pode ter um valor diferente de 'Ativo' ou 'Inativo'", FieldName = "StatusTotem" });
                }
            }
            return erros;
        }
    }
}
