/*
 * Category pairs a Code with a Description; Product carries nullable Price and Inventory and
 * refers to up to five categories only by code strings, with nothing here linking those codes to
 * Category instances.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
    public class Category
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Product
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal? Price { get; set; }
        public decimal? Inventory { get; set; }
        public string Ncm { get; set; }
        public string Category1Code { get; set; }
        public string Category2Code { get; set; }
        public string Category3Code { get; set; }
        public string Category4Code { get; set; }
        public string Category5Code { get; set; }
    }
}
