namespace Beltaro.Operacional.Estoque.BV.Utils
{
    #region Using Directives

    using Beltaro.Business.Tools;

    #endregion

    /// <summary>
    /// Classe com métodos úteis para a Business View do operacional de estoque.
    /// </summary>
    public static class UtilsOperacional
    {
        /// <summary>
        /// Obtém o Id do Gpecon.
        /// </summary>
        /// <returns>Obtém o IdGpecon, ou zero quando não houver.</returns>
        public static int ObterIdGpecon()
        {
            // Zero means no Gpecon is set, so callers cannot tell it apart from a real Id of zero.
            return UserServiceHelper.GetCurrentIdGpecon() ?? 0;
        }

        /// <summary>
        /// Obtém o Id do Beltaro.
        /// </summary>
        /// <returns>Obtém o IdBeltaro.</returns>
        public static int ObterIdBeltaro()
        {
            // Unlike ObterIdGpecon, there is no zero fallback; the Id is read through the
            // connBeltaroOperacional connection.
            return UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional").Value;
        }
    }
}
