/*
 * Looks up a product by a single code that may be either a SKU or a barcode, delegating the match
 * to the repository and mapping the result into the response data. Blank input is rejected before
 * any repository call. A miss is reported as a success with no data, and exceptions become a
 * validation message.
 */
using System;
using Beltaro.LinqExtensions;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using Beltaro.Operacional.Estoque.BV.UseCase.Interfaces;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response;
using Beltaro.Operacional.Estoque.BV.Repository;
using Beltaro.Operacional.Estoque.BV.Repository.Interfaces;
using Beltaro.Operacional.Estoque.BV.Helper;

namespace Beltaro.Operacional.Estoque.BV.UseCase
{
    public class PrdSkuProdutoUseCase : IPrdSkuProdutoUseCase
    {
        #region "Encapsulamentos"
        private IPrdSkuProdutoRepository _IPrdSkuProdutoRepository;
        public IPrdSkuProdutoRepository PrdSkuProdutoRepository
        {
            get
            {
                // The repository is created on first read unless one was assigned earlier;
                // assigning null brings back the default on the next read.
                if (_IPrdSkuProdutoRepository == null)
                {
                    _IPrdSkuProdutoRepository = new PrdSkuProdutoRepository();
                }
                return _IPrdSkuProdutoRepository;
            }
            set
            {
                _IPrdSkuProdutoRepository = value;
            }
        }
        #endregion

        #region "Metodos"

        /// <summary>
        /// Retorna Produto para impressão pelo SKU ou Código de Barras
        /// </summary>
        public PrdSkuProdutoSimpleResponse obterProduto(string codSkuCodbarras)
        {

            PrdSkuProdutoSimpleResponse response = new PrdSkuProdutoSimpleResponse();

            // Null and empty strings are rejected here, but a whitespace-only code passes through
            // to the repository.
            if (!string.IsNullOrEmpty(codSkuCodbarras))
            {
                try { 
                    DomainApp.ProdutoDepositoRemanejamento ProdutoDep = PrdSkuProdutoRepository.getPrdSkuProdutoByCodSkuCodBarra(codSkuCodbarras);
                    // When no product matches, Data stays as the new response left it while
                    // Success is still true, so callers must check Data to tell a miss from a hit.
                    if (ProdutoDep != null)
                        response.Data = PrdSkuProdutoHelper.ToResponseData(ProdutoDep);
                    response.Success = true;
                }
                catch(Exception ex)
                {
                    // Only the exception's own message is used here, not its inner exception.
                    response.ValidationSummary = HelperBase.Validation("Houve um erro ao consultar cod sku/cod barras: " + ex.Message);
                    response.Success = false;
                }
            }
            else
            {
                response.Success = false;
                response.ValidationSummary = HelperBase.Validation("Preencha corretamente o Código de Barras ou SKU!");
            }

            return response;
        }

        #endregion

    }
}
