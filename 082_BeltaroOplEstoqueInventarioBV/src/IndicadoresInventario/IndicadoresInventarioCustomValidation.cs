namespace Beltaro.Opl.Estoque.Inventario.BV.IndicadoresInventario
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Classe destinada √†s valida√ß√µes customizadas dos m√™todos do dom√≠nio.
    /// </summary>
    public class IndicadoresInventarioCustomValidation
    {
        /// <summary>
        /// Construtor padr√£o.
        /// </summary>
        public IndicadoresInventarioCustomValidation()
        {
        }
    }
}
