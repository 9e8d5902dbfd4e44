/*
 * Maps an import file type to the importer that handles it and a fresh Entity Framework context
 * for the database that importer writes to. SKU-based product types each build ImportacaoSKU with
 * the matching ArquivoProdutos value. The two generic types build ImportacaoGenerica, and the
 * financial types build ImportacaoFinanceiro, with each importer receiving the posted form fields.
 * The context goes back to the caller together with the importer, in the DbContext form that
 * ValidacaoImportacao.ExecutaImportacao takes.
 */
using System;
using System.Data.Entity;
using System.Web;
using System.Web.Mvc;
using Beltaro.Operacional.BM;
using Beltaro.Financeiro.BM;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
   public class TipoImportacao
    {
        /// <summary>
        /// Returns the importer and a newly created context as a pair; the context is not disposed
        /// here, so the caller owns it. A TipoImportacaoArquivo value with no case yields a tuple
        /// whose two items are both null.
        /// </summary>
        public static Tuple<ITipoImportacao, DbContext> CriaTipoImportacao(TipoImportacaoArquivo tipo, FormCollection formData)
        {
            ITipoImportacao tipoReturn = null;
            DbContext bm = null;
            switch (tipo)
            {
                // Every ArquivoProdutos case pairs ImportacaoSKU with BeltaroOperacional; only the
                // enum value passed in differs.
                case TipoImportacaoArquivo.ArquivoProdutos_DefinicaoInventario:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.DefinicaoInventario, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_ColetaInventario:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.ColetaInventario, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_RemarcacaoPreco:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.RemarcacaoPreco, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_RemarcacaoPrecoArtigo:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.RemarcacaoPrecoArtigo, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_ItensRomaneio:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.ItensRomaneio, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_SKUFornecedor:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.SKUFornecedor, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_SKULoja:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.SKULoja, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoProdutos_RegraLocalPrd:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.RegraLocalPrd, formData);
                    bm = new BeltaroOperacional();
                    break;
                // Case and enum names differ here: ItensEtiqueta maps to SkuEtiqueta.
                case TipoImportacaoArquivo.ArquivosProdutos_ItensEtiqueta:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.SkuEtiqueta, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivosProdutos_GalralioPedido:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.GalralioPedido, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivosProdutos_RomaneioConferencia:
                    tipoReturn = new ImportacaoSKU(AbstractImportacaoSKU.ArquivoProdutos.RomaneioConferencia, formData);
                    bm = new BeltaroOperacional();
                    break;
                // Generic imports also write through the operational context.
                case TipoImportacaoArquivo.ArquivoGenerico_Setores:
                    tipoReturn = new ImportacaoGenerica(ImportacaoGenerica.ArquivoGenerico.SetoresInventario, formData);
                    bm = new BeltaroOperacional();
                    break;
                case TipoImportacaoArquivo.ArquivoGenerico_CustoInicial:
                    tipoReturn = new ImportacaoGenerica(ImportacaoGenerica.ArquivoGenerico.CustoInicial, formData);
                    bm = new BeltaroOperacional();
                    break;
                // The financial imports are the only ones given a BeltaroFinanceiro context.
                case TipoImportacaoArquivo.ArquivoFinanceiro_Documento:
                    tipoReturn = new ImportacaoFinanceiro(AbstractImportacaoFinanceiro.ArquivoFinanceiro.DocumentoFinanceiro, formData);
                    bm = new BeltaroFinanceiro();
                    break;
                case TipoImportacaoArquivo.ArquivoFinanceiro_PlanoConta:
                    tipoReturn = new ImportacaoFinanceiro(AbstractImportacaoFinanceiro.ArquivoFinanceiro.PlanoConta, formData);
                    bm = new BeltaroFinanceiro();
                    break;
                case TipoImportacaoArquivo.ArquivoFinanceiro_Metas:
                    tipoReturn = new ImportacaoFinanceiro(AbstractImportacaoFinanceiro.ArquivoFinanceiro.Metas, formData);
                    bm = new BeltaroFinanceiro();
                    break;
                case TipoImportacaoArquivo.ArquivoFinanceiro_PeriodoMetas:
                    tipoReturn = new ImportacaoFinanceiro(AbstractImportacaoFinanceiro.ArquivoFinanceiro.PeriodoMetas, formData);
                    bm = new BeltaroFinanceiro();
                    break;
            }

            // The tuple is built even when nothing matched, so a caller has to check both items
            // for null.
            return new Tuple<ITipoImportacao, DbContext>(tipoReturn, bm);
        }
    }
}
