using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// Consolidated treasury movement per branch: the table the LxMovimentoConsolidado view of Adm.Fin.Consulta
    /// names as its entity (key IdMvtoConsolidado, branch ID_FILIAL_PFJ). Only the columns that view maps.
    /// </summary>
    [Table("LX_MOVIMENTO_CONSOLIDADO", Schema = "LX_FIN")] // schema inferred from the other financial tables
    public class LX_MOVIMENTO_CONSOLIDADO
    {
        [Key]
        [Column("ID_MVTO_CONSOLIDADO", TypeName = "int", Order = 0)]
        public Int32 ID_MVTO_CONSOLIDADO { get; set; }

        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 1)]
        public Int32? ID_FILIAL_PFJ { get; set; }
    }
}
