using System;
using System.Linq;

namespace Beltaro.Adm.NF.BV.Processos
{
    public partial class SaidaDeNota
    {
        /// <summary>
        /// Whether an inventory count still open (not finished) at the note's branch blocks the cancellation of a
        /// PDV return: the cancellation would move stock that the count is measuring. Inferred from the caller's
        /// message ("existe inventário para os itens da nota"): the branch's open counts are the model's inventory
        /// headers (STK_INVENTARIO_DOME) whose status is not "Finalizado".
        /// </summary>
        private bool VerificaImpedimentoInvetario(Administrativo.BM.LNF_NOTA_FISCAL_XML nota)
        {
            if (nota == null)
                return false;

            int idFilial = nota.LNF_NOTA_FISCAL_ENTRADA != null
                ? nota.LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ
                : nota.LNF_NOTA_FISCAL_SAIDA != null ? nota.LNF_NOTA_FISCAL_SAIDA.ID_FILIAL_PFJ : 0;
            if (idFilial == 0)
                return false;

            byte finalizado = Convert.ToByte(Beltaro.Operacional.BM.Domains.LX_STATUS_INVENTARIO.InventarioFinalizado.Value);
            using (var ctx = new Beltaro.Operacional.BM.BeltaroOperacional())
            {
                return ctx.STK_INVENTARIO_DOME.Any(i => i.ID_FILIAL_PFJ == idFilial && i.LX_STATUS_INVENTARIO != finalizado);
            }
        }
    }
}
