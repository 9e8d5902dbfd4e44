/*
 * Updates and creates supplier SKU records through a repository that is created on first access
 * unless another one has been assigned through the property setter.
 * AtualizaFatorConversaoFornecedor finds a record by supplier reference and supplier id, sets its
 * conversion factor, trims the text fields and saves it. CriaSkuFornecedor copies the parameter
 * fields into a new PRD_SKU_FORNECEDOR and hands it to the repository. Both rethrow any failure as
 * a new Exception carrying the method name and the inner message.
 */
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Adm.NF.BV.Repository;
using Beltaro.Adm.NF.BV.Repository.Contracts;
using Beltaro.Adm.NF.BV.UseCase.Contracts;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;

namespace Beltaro.Adm.NF.BV.UseCase
{
    public class SkuFornecedorUseCase : ISkuFornecedorUseCase
    {
        #region ISkuFornecedorRepository
        private ISkuFornecedorRepository _ISkuFornecedorRepository;
        /// <summary>
        /// An assigned repository is used as is; assigning null makes the next get create a fresh
        /// SkuFornecedorRepository.
        /// </summary>
        public ISkuFornecedorRepository skuFornecedorRepository
        {
            get
            {
                if (_ISkuFornecedorRepository == null)
                {
                    _ISkuFornecedorRepository = new SkuFornecedorRepository();
                }
                return _ISkuFornecedorRepository;
            }
            set
            {
                _ISkuFornecedorRepository = value;
            }

        }
        #endregion

        public bool AtualizaFatorConversaoFornecedor(string refFornecedor, decimal fatorConversao, int idFornecedor)
        {
            try
            {
                // Null or empty references and a zero factor return false before any repository
                // call; negative factors pass this check.
                if (refFornecedor is null || refFornecedor == "" || fatorConversao == 0) return false;

                var skuFornecedor = skuFornecedorRepository.BuscaSkuFornecedorPeloRefFornecedor(refFornecedor, idFornecedor);

                // No matching record also returns false, so callers cannot tell a missing record
                // from rejected input.
                if (skuFornecedor is object)
                {
                    skuFornecedor.FATOR_CONVERSAO_FORNECEDOR = fatorConversao;
                    // The reference and description are trimmed before saving, so padded values
                    // read from storage are written back without the padding.
                    skuFornecedor.REF_FORNECEDOR = skuFornecedor.REF_FORNECEDOR.Trim();
                    skuFornecedor.DESC_FORNECEDOR = skuFornecedor.DESC_FORNECEDOR.Trim();
                    skuFornecedorRepository.AtualizaSkuFornecedor(skuFornecedor);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Only the message text is kept; the original exception type and stack trace are
                // dropped.
                throw new Exception("Erro no metodo AtualizaFatorConversaoFornecedor: " + ex.Message);
            }
        }

        public void CriaSkuFornecedor(SkuFornecedorParametros sku)
        {
            try
            {
                // Returns silently when sku.IsNullOrEmpty() is true, so the caller gets no sign
                // that nothing was created.
                if (sku.IsNullOrEmpty()) return;

                var skuFornecedor = new PRD_SKU_FORNECEDOR();
                skuFornecedor.FATOR_CONVERSAO_FORNECEDOR = sku.fatorConversao;
                skuFornecedor.ID_SKU = sku.idSku;
                skuFornecedor.ID_FORNECEDOR = sku.idFornecedor;
                skuFornecedor.REF_FORNECEDOR = sku.refFornecedor;
                skuFornecedor.DESC_FORNECEDOR = sku.descFornecedor;
                skuFornecedor.ID_UNIDADE_MEDIDA = sku.idUnidade;

                skuFornecedorRepository.CriaSkuFornecedor(skuFornecedor);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro no metodo CriaSkuFornecedor: " + ex.Message);
            }
        }
    }
}
