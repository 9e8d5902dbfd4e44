/*
 * Wraps one integer deposito id, reached through LojaModel.Deposito.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class DepositoModel
    {
        public int IdStkDeposito { get; set; }
    }
}
