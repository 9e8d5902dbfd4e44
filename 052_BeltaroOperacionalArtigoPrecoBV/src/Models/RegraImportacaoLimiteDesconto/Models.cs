/*
 * Declares the request for a discount-limit import and flat, logic-free row shapes whose
 * upper-case properties mirror column-style names. Several types share id names such as
 * ID_BELTARO, ID_TAB_PRECO and ID_FILIAL_PFJ, so rows of different types can be matched on equal
 * values.
 */
using System.Collections.Generic;

namespace Beltaro.Operacional.ArtigoPreco.BV.Models.RegraImportacaoLimiteDesconto{
    /// <summary>
    /// Both properties stay null until a caller sets them; dadosArquivo holds the row objects and
    /// bandeira is a plain string.
    /// </summary>
    public class ImportacaoLimiteDescontoRequest{
        public List<DadosArquivoCSV> dadosArquivo {get;set;}
        public string bandeira { get; set; }
    }
}
namespace Beltaro.Operacional.ArtigoPreco.BV.Models.RegraImportacaoLimiteDesconto
{
    public class LJV_LOJA_OP_VENDA_TAB_PRECO
    {
        public string DESC_LOJA { get; set; }
        public string COD_LOJA { get; set; }
        public int ID_FILIAL_PFJ { get; set; }
        public int ID_GPECON { get; set; }
        public int ID_LOJA { get; set; }
        public int ID_BELTARO { get; set; }
        /// <summary>
        /// Nullable here, while LJV_OPERACAO_VENDA_X declares ID_BANDEIRA_REDE as a plain int, so
        /// code joining the two must handle a missing value on this side.
        /// </summary>
        public int? ID_BANDEIRA_REDE { get; set; }
        public int ID_OPERACAO_VENDA { get; set; }
        public int ID_TAB_PRECO { get; set; }
    }

    /// <summary>
    /// Declared without an access modifier, so it is internal to this assembly, unlike the public
    /// classes around it.
    /// </summary>
    class LJV_OPERACAO_VENDA_X
    {
        public string DESC_OPERACAO { get; set; }
        public string COD_OPERACAO { get; set; }
        public int ID_TAB_PRECO { get; set; }
        public int ID_BANDEIRA_REDE { get; set; }
        public int ID_OPERACAO_VENDA { get; set; }
        public int ID_BELTARO { get; set; }
    }

    public class PRD_SKU_PRECO_X
    {
        public int ID_ARTIGO { get; set; }
        /// <summary>
        /// Nullable, so a row may have no ID_SKU, while ID_ARTIGO, a plain int, defaults to 0.
        /// </summary>
        public int? ID_SKU { get; set; }
        public int ID_SKU_PRECO { get; set; }
        public int ID_TAB_PRECO { get; set; }
        public int ID_FILIAL_PFJ { get; set; }
        /// <summary>
        /// decimal keeps the limit in base ten without binary floating-point rounding.
        /// </summary>
        public decimal LIMITE_DESCONTO { get; set; }
    }

    public class PRD_SKU_PRODUTO_X
    {
        public string DESC_SKU { get; set; }
        public string COD_SKU { get; set; }
        public int ID_SKU { get; set; }
        public int ID_ARTIGO { get; set; }
        public int ID_BELTARO { get; set; }
        public int ID_BANDEIRA_REDE { get; set; }
        public bool INATIVO { get; set; }
    }

    public class PRD_TABELA_PRECO_X
    {
        public int ID_BELTARO { get; set; }
        public int ID_TAB_PRECO { get; set; }
        public string COD_TABELA_PRECO { get; set; }
        public string DESC_TABELA_PRECO { get; set; }
    }

    public class TBC_FILIAL_X
    {
        public int ID_BELTARO { get; set; }
        public int ID_GPECON { get; set; }
        public int ID_FILIAL_PFJ { get; set; }
        public string CODIGO_FILIAL { get; set; }
        public string NOME_FILIAL { get; set; }
    }

    public class TBC_GRUPO_ECONOMICO_X
    {
        public int ID_BELTARO { get; set; }
        public int ID_GPECON { get; set; }
        public string DESC_GRUPO_ECONOMICO { get; set; }
    }


}
