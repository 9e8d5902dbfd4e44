/*
 * On an article insert, walks each grade of the article and each standard barcode row of that
 * grade. For every row it creates a SKU barcode through the entity context and copies the SKU,
 * code, check digit and grade variant from that row. The barcode type is fixed to EAN13 and the
 * label type to GondolaPreco36.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo {
    /// <summary>
    /// Inclui, caso ainda não exista, um código de barras para o SKU para cada codigo de barras padrão cadastrado para a grade do artigo.   
    /// </summary>
    [BeltaroComposeWhenNotExport(typeof(IFactoryExtension), "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo", "afterDataRulesExecuted")]
    [Description(@"Inclui, caso ainda não exista, um código de barras para o SKU para cada codigo de barras padrão cadastrado para a grade do artigo.")]
    public class InsereBarraPadraoAfterDataRulesExecutedFactoryExtension
        : BusinessRuleAfterDataRuleExecuted {
        public override void Execute(BeltaroAfterDataRulesExecutedContext context) {
            PrdArtigo prdArtigo = context.InstanceData as PrdArtigo;
            if (prdArtigo != null) {
                // Only inserts create barcodes; updates and deletes leave the article's barcodes
                // as they are.
                if (context.BeltaroOperation == BeltaroOperationType.Insert) {
                    foreach (var prdGrade in prdArtigo.PrdGrade) {
                        foreach (var prdGradeVarianteBarraPadrao in prdGrade.PrdGradeVarianteBarraPadrao) {
                            // One new barcode per standard row, so two grades with three rows each
                            // give six. Nothing in this method adds the entity to a collection; it
                            // is obtained only through the context's Create.
                            var newPrdSkuCodigoBarra = context.EntityContext.Create<PrdSkuCodigoBarra>();
                            newPrdSkuCodigoBarra.PrdSkuProduto = prdGradeVarianteBarraPadrao.PrdGradeVariante.PrdSkuProduto;
                            newPrdSkuCodigoBarra.IdTipoCodigoBarra = (byte)TipoCodigoBarraDominio.EAN13;
                            newPrdSkuCodigoBarra.CodBarra = prdGradeVarianteBarraPadrao.CodBarraPadrao;
                            newPrdSkuCodigoBarra.DVCodBarra = prdGradeVarianteBarraPadrao.DVCodBarraPadrao;
                            newPrdSkuCodigoBarra.IdTipoEtiq = (short)TipoEtiquetaDominio.GondolaPreco36;
                            newPrdSkuCodigoBarra.IdGradeVariante = prdGradeVarianteBarraPadrao.IdGradeVariante;
                        }
                    }
                }
            }
        }
    }
}
