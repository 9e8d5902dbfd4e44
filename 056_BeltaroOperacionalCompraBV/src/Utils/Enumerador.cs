namespace Beltaro.Operacional.Compra.BV.Utils
{
    /// <summary>The codes the purchase processes (GerarPedidosSugestao) name.</summary>
    public static class Enumerador
    {
        /// <summary>The application whose numbering and session the process uses.</summary>
        public enum Plataforma
        {
            // Inferred: the operational application's code (Aplicativo.Operacional, RegraSequencial's default).
            Operacional = 3
        }

        /// <summary>The document types of the orders the process writes.</summary>
        public enum TipoDocumento : short
        {
            // Inferred: the purchase order's document type (the order screen's default, "Pedido de Compra", PCO).
            EntradaNota = 1003
        }
    }
}
