
/*
 * Declares a class with no members beyond an empty public constructor.
 */
namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public class STK_SALDO_SKU_Helper
    {
        public STK_SALDO_SKU_Helper()
        {
        }
    }
}
