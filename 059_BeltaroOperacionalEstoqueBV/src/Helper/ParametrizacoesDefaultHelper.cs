/*
 * Exposes a constant default of 30 through a read-only static property.
 */
namespace Beltaro.Operacional.Estoque.BV.Helper
{
    public static class ParametrizacoesDefaultHelper
    {
        public static int QtdeDiasMercadoriaPoderTerceirosValorPadrao
        {
            get { return 30; }
        }
    }
}
