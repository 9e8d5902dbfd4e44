using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.BM
{
    /// <summary>
    /// The link of a summary line to the store check row (LJV_CTRL_CONFERENCIA) it posts, as the administrative model's
    /// MVD_DOCUMENTO_MOV_RESUMO carries it: the store's tenant and the check row's id. The store cash check postings of the
    /// financial contract write them and their reversals find their lines by them.
    /// </summary>
    public partial class MVD_DOCUMENTO_MOV_RESUMO
    {
        [Column("EX_ID_BELTARO", TypeName = "int", Order = 7)]
        public Int32? EX_ID_BELTARO { get; set; }
        [Column("EX_ID_CTRL_TIPO_PGTO", TypeName = "int", Order = 8)]
        public Int32? EX_ID_CTRL_TIPO_PGTO { get; set; }
    }
}
