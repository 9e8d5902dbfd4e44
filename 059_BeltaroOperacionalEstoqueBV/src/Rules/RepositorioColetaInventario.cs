/*
 * Wraps a shared BeltaroOperacional Entity Framework context for inventory collection. It looks up
 * SKUs by code and reads or stages collection items. Add and Alter only stage changes, so callers
 * must call SaveChanges to persist them.
 */
using System.Linq;
using Beltaro.Operacional.BM;

namespace Beltaro.Operacional.Estoque.BV.Rules
{
    public class RepositorioColetaInventario
    {
        private BeltaroOperacional contexto = null;
        public RepositorioColetaInventario(BeltaroOperacional contexto)
        {
            this.contexto = contexto;
        }

        public void SaveChanges()
        {
            contexto.SaveChanges();
        }

        public void Add(STK_COLETA_ITEM coletaItem)
        {
            contexto.STK_COLETA_ITEM.Add(coletaItem);
        }

        public void Alter(STK_COLETA_ITEM coletaItem)
        {
            contexto.Entry(coletaItem).State = System.Data.Entity.EntityState.Modified;
        }

        /// <summary>
        /// Tries the code as a COD_SKU first and as a barcode only when no SKU matches. Returns the
        /// barcode's linked SKU, or null when neither matches.
        /// </summary>
        public PRD_SKU_PRODUTO GetItemByCodSkuOrCodBar(string cod)
        {

            PRD_SKU_PRODUTO prodSku = null;

            prodSku = contexto.PRD_SKU_PRODUTO.Where(w => w.COD_SKU == cod).FirstOrDefault();

            if (prodSku == null)
            {
                PRD_SKU_CODIGO_BARRA prodCodBar = contexto.PRD_SKU_CODIGO_BARRA.Include("PRD_SKU_PRODUTO").Where(w => w.CODIGO_BARRA == cod).ToList().FirstOrDefault();

                if (prodCodBar != null)
                    prodSku = prodCodBar.PRD_SKU_PRODUTO;
            }

            return prodSku;

        }

        public STK_COLETA_ITEM GetItemColeta(int idSku)
        {
            STK_COLETA_ITEM colItem = null;

            // Filters by SKU id alone, so it returns the first matching item from any collection,
            // or null.
            colItem = contexto.STK_COLETA_ITEM.Include("PRD_SKU_PRODUTO").Where(w => w.PRD_SKU_PRODUTO.ID_SKU == idSku).FirstOrDefault();

            return colItem;
        }


    }
}
