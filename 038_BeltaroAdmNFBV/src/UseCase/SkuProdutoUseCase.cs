/*
 * Fetches product SKU data for a list of SKU codes through a repository that is created on first
 * use, then converts it with SkuProdutoHelper into a list response. Empty input and exceptions are
 * not thrown to the caller; they come back in ValidationSummary with Success set to false.
 */
using Beltaro.Adm.NF.BV.CrossCutting.Response;
using Beltaro.Adm.NF.BV.Helper;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using System;
using System.Collections.Generic;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class SkuProdutoUseCase : ISkuProdutoUseCase
    {
        #region ISkuProdutoRepository
        private ISkuProdutoRepository _ISkuProdutoRepository;
        public ISkuProdutoRepository SkuProdutoRepository
        {
            get
            {
                if (_ISkuProdutoRepository == null)
                {
                    _ISkuProdutoRepository = new SkuProdutoRepository();
                }
                return _ISkuProdutoRepository;
            }
            set
            {
                _ISkuProdutoRepository = value;
            }

        }
        #endregion

        public SkuProdutoListResponse ListarSkuProduto(List<string> codsku)
        {
            SkuProdutoListResponse result = new SkuProdutoListResponse();
            try
            {
                // A null or empty code list never reaches the repository and yields the validation
                // message instead.
                if (codsku != null && codsku.Count > 0)
                {
                    var skuProduto = SkuProdutoRepository.ListarSkuProduto(codsku);
                    if(skuProduto is object)
                    {
                        // The helper returns a new response object that replaces result, which is
                        // why Success is set only afterwards.
                        result = SkuProdutoHelper.ToListResponse(skuProduto);
                    }
                    // If the repository returns null, the default empty response is still marked
                    // successful.
                    result.Success = true;
                }
                else
                {
                    result.ValidationSummary = HelperBase.Validation("Não existem codSkus para pesquisa!");
                    result.Success = false;
                }
            }
            catch (Exception ex)
            {
                // The exception message is appended to the validation text, and nothing is
                // rethrown.
                result.ValidationSummary = HelperBase.Validation("Houve um erro ao recuperar sku: " + ex.Message);
                result.Success = false;
            }
            return result;
        }
    }
}
