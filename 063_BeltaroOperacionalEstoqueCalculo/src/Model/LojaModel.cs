/*
 * Describes a loja by optional id and code, with its deposito and economic group as nested models
 * that start null.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.Model
{
    public class LojaModel
    {
        public int? IdLoja { get; set; }

        public string CodLoja { get; set; }

        public DepositoModel Deposito { get; set; }

        public GrupoEconomicoModel GpEconomico { get; set; }
    }
}
