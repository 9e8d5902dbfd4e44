/*
 * Declares stock-side queries: fiscal products by a list of nullable SKU ids or by one fiscal item
 * code, romaneio items by long ids, and outbound notes with errors by note id.
 */
using System.Collections.Generic;
using Beltaro.Adm.NF.BV.Models;
using Beltaro.Operacional.BM;

namespace Beltaro.Adm.NF.BV.Repository.Contracts
{
    public interface IEstoqueRepository
    {
        List<Models.ProdutoFiscal> ConsultarProdutosComItensFiscaisPorIdSku(List<int?> idsSkus);
        List<Models.ProdutoFiscal> ConsultarProdutosComItensFiscaisPorItemFiscal(string CodItemFiscal);
        
        List<STK_ROMANEIO_ITEM> ConsultarItensDoRomaneio(List<long> idStkRomaneioItem);

        List<NotaFiscalSaidaComErro> ConsultarNotasComErro(List<long> idsNotas);
    }
}
