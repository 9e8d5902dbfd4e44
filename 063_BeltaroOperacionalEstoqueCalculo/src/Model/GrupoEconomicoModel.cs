/*
 * Carries one non-nullable IdGpecon value, which is zero until set.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class GrupoEconomicoModel
    {
        public int IdGpecon { get; set; }
    }
}
