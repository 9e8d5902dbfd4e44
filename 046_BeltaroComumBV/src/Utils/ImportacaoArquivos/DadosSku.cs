/*
 * Data carriers for the import. DadosSku gathers, for one file line, the matched Artigo and Sku,
 * optional price, inventory count and romaneio item data, and a flag for a value that failed
 * conversion. Sku and Artigo are the shapes returned by AbstractImportacaoSKU's lookups, and the
 * two conferencia classes pair a SKU quantity with an order or romaneio id.
 */
using Beltaro.Operacional.BM;
using Beltaro.Operacional.ArtigoPreco.BV;
using System.Data.Entity;
using System.Linq.Expressions;

namespace Beltaro.Comum.BV.Utils.ImportacaoArquivos
{
    public class DadosSku
    {
        Artigo _artigo;
        Sku _sku;
        DadosPreco _dadosPreco;
        DadosColetaInventario _dadosColetaInventario;
        DadosRomaneio _dadosRomaneio;

        public Artigo Artigo
        {
            get { return _artigo; }
            set { _artigo = value; }
        }
        public Sku Sku
        {
            get { return _sku; }
            set { _sku = value; }
        }
        public DadosPreco DadosPreco
        {
            get { return _dadosPreco; }
            set { _dadosPreco = value; }
        }
        public DadosColetaInventario DadosColetaInventario
        {
            get { return _dadosColetaInventario; }
            set { _dadosColetaInventario = value; }
        }
        public DadosRomaneio DadosRomaneio
        {
            get { return _dadosRomaneio; }
            set { _dadosRomaneio = value; }
        }
        public bool ProblemaConversaoValor { get; set; }
    }

    public class DadosPreco
    {
        public decimal Preco { get; set; }
        public decimal PrecoOriginal { get; set; }
    }

    public class DadosRomaneio
    {
        /// <summary>
        /// Nullable, so a line can carry a quantity and value without an existing item id.
        /// </summary>
        public long? IdStkRomaneioItem { get; set; }
        public decimal QtdeRomaneioItem { get; set; }
        public decimal ValorRomaneioItem { get; set; }
    }

    public class DadosColetaInventario
    {
        /// <summary>
        /// Nullable, so a counted quantity can exist without an existing collection item id.
        /// </summary>
        public int? IdColetaItem { get; set; }
        public decimal QtdeColetada { get; set; }
    }

    public class Sku
    {
        public int IdArtigo { get; set; }
        public int IdSku { get; set; }
        public string CodSku { get; set; }
        public string DescSku { get; set; }
        /// <summary>
        /// Null for SKUs resolved through a barcode in BuscaSkus, which fills it only from SKU-code
        /// matches.
        /// </summary>
        public short? IdUnidadeMedida { get; set; }
    }

    public class Artigo
    {
        public int IdArtigo { get; set; }
        public string CodArtigo { get; set; }
        public string DescArtigo { get; set; }
    }

    public class PedidoConferencia
    {
        public int IdSku { get; set; }
        public decimal QtdeConferencia { get; set; }
        public long IdGalralioPedido { get; set; }
    }

    public class RomaneioConferencia
    {
        public int IdSku { get; set; }
        public decimal QtdeConferencia { get; set; }
        public long IdStkRomaneio { get; set; }
    }

}
