using System.Collections.Generic;

namespace Beltaro.Operacional.BM.Contracts
{
    /// <summary>
    /// A till reconciliation (LJV_CTRL_CONFERENCIA) with the payments and cash entries loaded into it; a list stays
    /// null when nothing of that kind was found.
    /// </summary>
    public class ControleConferencia
    {
        public int ID_CTRL_CONFERENCIA { get; set; }
        public List<Pagamento> Pagamento_LISTA { get; set; }
        public List<Lancamento> Lancamento_LISTA { get; set; }
    }
}
