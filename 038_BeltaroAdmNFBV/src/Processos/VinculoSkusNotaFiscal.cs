/*
 * For each item of an inbound invoice, makes sure the operational database links the item's SKU to
 * the invoice issuer as supplier, and creates the link when it is missing. VinculaSkuBtn loads the
 * invoice with its items and parties for the current IdBeltaro and passes it to
 * VinculaSkuFornecedor. VinculaSkuFornecedor finds the issuer by CNPJ, resolves each item's source
 * SKU by raw SQL and checks PRD_SKU_FORNECEDOR for the current group before adding a row.
 */
using Beltaro.Administrativo.BM;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Processos
{
    public class VinculoSkusNotaFiscal
    {
        public static void VinculaSkuFornecedor(LNF_NOTA_FISCAL_ENTRADA notaEntrada)
        {
            var contextOperational = new BeltaroOperacional();
            var contextAdministrativo = new BeltaroAdministrativo();
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();

            // Supplier is matched by the issuer CNPJ in the operational database, not the
            // administrative one.
            Beltaro.Operacional.BM.TBC_PFJ fornecedor = contextOperational.TBC_PFJ.Where(x => x.CNPJ_CPF == notaEntrada.CNPJ_EMISSOR).FirstOrDefault();

            foreach (var itemNotaEntrada in notaEntrada.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
            {
                var itemFiscalIdSku = 0;
                PRD_SKU_FORNECEDOR skuForn = new PRD_SKU_FORNECEDOR();
                skuForn = null;

                // Any lookup failure, such as no matching item SKU row or an unknown supplier, is
                // swallowed, and the item is skipped with its SKU id reset to 0.
                try
                {
                    // Matches the item's fiscal id and compares COD_SKU with the invoice item's
                    // COD_ITEM_FISCAL.
                    string xx = "SELECT * FROM LX_PRD.PRD_ITEM_FISCAL_SKU (NOLOCK) WHERE ID_ITEM_FISCAL = @p0 AND COD_SKU = @p1";

                    itemFiscalIdSku = contextAdministrativo.Database.SqlQuery<PRD_ITEM_FISCAL_SKU>(xx, itemNotaEntrada.EX_ID_ITEM_FISCAL, itemNotaEntrada.COD_ITEM_FISCAL).FirstOrDefault().EX_ID_SKU_ORIGEM;

                    skuForn = contextOperational.PRD_SKU_FORNECEDOR.Where(x => x.ID_SKU == itemFiscalIdSku && x.ID_FORNECEDOR == fornecedor.ID_PFJ && x.ID_GPECON_FILTRO == idGpecon).FirstOrDefault();
                }
                catch
                {
                    itemFiscalIdSku = 0;
                }

                // A link is created only when a SKU id was found and no link exists yet for this
                // SKU, supplier and group.
                if (skuForn == null && itemFiscalIdSku != 0)
                {
                    Beltaro.Operacional.BM.PRD_SKU_PRODUTO sku = Beltaro.Operacional.BM.PRD_SKU_PRODUTO.ValidaSku(itemFiscalIdSku);
                    PRD_SKU_FORNECEDOR skuFornecedor = new PRD_SKU_FORNECEDOR();
                    string desc = sku.DESC_SKU == null ? "" : sku.DESC_SKU;
                    // Description is cut to at most 120 characters; a null description becomes
                    // empty.
                    if (desc.Length > 120) desc = desc.Left(120);
                    skuFornecedor.DESC_FORNECEDOR = desc;
                    skuFornecedor.ID_GPECON_FILTRO = idGpecon;
                    skuFornecedor.ID_FORNECEDOR = fornecedor.ID_PFJ;
                    skuFornecedor.ID_SKU = sku.ID_SKU;
                    // Unit id goes through its string form to be parsed as a short.
                    skuFornecedor.ID_UNIDADE_MEDIDA = short.Parse(sku.PRD_ARTIGO.ID_UNIDADE_MEDIDA.ToString());
                    // Each new link marks the issuer as both manufacturer and main supplier, with
                    // a minimum purchase quantity of zero.
                    skuFornecedor.INDICA_FABRICANTE = true;
                    skuFornecedor.INDICA_FORNECEDOR_PRINCIPAL = true;
                    skuFornecedor.OBS_FORNECEDOR = string.Empty;
                    skuFornecedor.QTDE_MIN_COMPRA = 0.0M;
                    skuFornecedor.REF_FORNECEDOR = itemNotaEntrada.REF_FORNECEDOR;

                    contextOperational.PRD_SKU_FORNECEDOR.Add(skuFornecedor);
                    // Saves after each item, so links created for earlier items stay stored if a
                    // later item throws.
                    contextOperational.SaveChanges();
                }
            }
        }

        public static void VinculaSkuBtn(int idNotaEntrada)
        {
            var contextAdm = new BeltaroAdministrativo();
            // The invoice must belong to the current user's IdBeltaro; otherwise the lookup
            // returns null and an exception is thrown.
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro();

            // Items and EMISSOR are eagerly loaded because VinculaSkuFornecedor walks the item
            // list and reads issuer data.
            var notaFiscal = contextAdm.LNF_NOTA_FISCAL_ENTRADA
                .Include("LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA")
                .Include("EMISSOR")
                .Include("DESTINATARIO")
                .Include("TRANSPORTADORA")
                .Where(w => w.ID_BELTARO == idBeltaro && w.ID_NOTA_FISCAL_ENTRADA == idNotaEntrada).FirstOrDefault();

            if (notaFiscal != null)
            {
                VinculaSkuFornecedor(notaFiscal);
            }
            else
            {
                throw new Exception("Não encontrou a nota de entrada.");
            }
        }
    }
}
