/*
 * Contract with a single void entry point taking a ParametroModel.
 */
using Beltaro.Operacional.Estoque.Calculo.BV.Model;

namespace Beltaro.Operacional.Estoque.Calculo.BV.BLL
{
    public interface IRomaneioBLL
    {
        void CalculoEstoqueRomaneio(ParametroModel parametroModel);
    }
}
