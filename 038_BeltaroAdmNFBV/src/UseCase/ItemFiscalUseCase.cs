/*
 * Checks invoice items against the product registry and loads fiscal items by id, using two
 * repositories that are each created on first use. RetornaValidacoesDeBuscaItemFiscal passes an
 * invoice XML to the item repository. It turns each product code it reports as not found into a
 * validation error, and ObterItemFiscalPorId maps SKU-linked fiscal items into a list response
 * through ItemFiscalHelper.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Base;
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Administrativo.BM;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class ItemFiscalUseCase : Contracts.IItemFiscalUseCase
    {
        /// <summary>
        /// Both fields stay null until their properties are first read.
        /// </summary>
        private IItemFiscalRepository _itemFiscalRepository;
        private IItemFiscalSkuRepository _ItemFiscalSkuRepository;

        public IItemFiscalRepository ItemFiscalRepository
        {
            get
            {
                if (_itemFiscalRepository == null)
                    _itemFiscalRepository = new ItemFiscalRepository();
                return _itemFiscalRepository;
            }
        }

        public IItemFiscalSkuRepository ItemFiscalSkuRepository
        {
            get
            {
                if (_ItemFiscalSkuRepository == null)
                    _ItemFiscalSkuRepository = new ItemFiscalSkuRepository();
                return _ItemFiscalSkuRepository;
            }
        }

        /// <summary>
        /// An empty Errors list means no problem was found. Callers decide whether validation
        /// passed by checking whether Errors has any entries.
        /// </summary>
        public ValidationData RetornaValidacoesDeBuscaItemFiscal(string xml)
        {
            var validationData = new ValidationData() { Errors = new List<FieldErrorData>() };
            try
            {
                if (!string.IsNullOrEmpty(xml))
                {
                    var listaProdutosNaoLocalizado = ItemFiscalRepository.RetornaValidacoesDeBuscaItemFiscal(xml);

                    // The repository returns the codes of products it could not find; a null or
                    // empty list adds no errors.
                    if (listaProdutosNaoLocalizado != null && listaProdutosNaoLocalizado.Count > 0)
                    {
                        // A header entry with an empty FieldName comes first, followed by one
                        // entry per missing code with FieldName "Produto". For example, two
                        // missing codes give three errors.
                        string mensagem = "Por favor verifique o cadastro do(s) produto(s)";

                        validationData.Errors.Add(new FieldErrorData()
                        {
                            ErrorMessage = mensagem,
                            FieldName = ""
                        });

                        foreach (var cod in listaProdutosNaoLocalizado)
                            validationData.Errors.Add(new FieldErrorData()
                            {
                                ErrorMessage = cod,
                                FieldName = "Produto"
                            });
                            
                            
                    }
                }
                else
                    validationData.Errors.Add(new FieldErrorData()
                    {
                        ErrorMessage = "XML vazio"
                    });
            }
            catch (Exception e)
            {
                // An exception adds an error after any already collected, so a partial list may
                // precede it.
                validationData.Errors.Add(new FieldErrorData() { ErrorMessage = "Houve um erro ao validar os itens fiscais: " + e.Message });
            }

            return validationData;
        }
        
        /// <summary>
        /// The id list goes to the repository without any check. The repository's treatment of a
        /// null or empty list decides the result.
        /// </summary>
        public ItemFiscalListResponse ObterItemFiscalPorId(List<int> idItemFiscal)
        {
            var response = new ItemFiscalListResponse();
            try
            {
                var itemFiscalSkuLista = ItemFiscalSkuRepository.ObterItemFiscalPorId(idItemFiscal);
                // When the repository returns null, the response keeps its initial state apart
                // from Success, and TotalRecords is not set.
                if (itemFiscalSkuLista != null)
                {
                    // The helper builds a new response object that replaces the one created above.
                    // TotalRecords is then set from the source list count.
                    response = ItemFiscalHelper.ItemFiscalListResponse(itemFiscalSkuLista);
                    response.TotalRecords = itemFiscalSkuLista.Count;
                }

                response.Success = true;
            }
            catch (Exception e)
            {
                // The catch block fills only ValidationSummary and does not set Success.
                var validation = HelperBase.ValidationInternal("Houve um erro ao Obter item fiscal por id", e);
                response.ValidationSummary = validation;
            }

            return response;
        }
    }
}
