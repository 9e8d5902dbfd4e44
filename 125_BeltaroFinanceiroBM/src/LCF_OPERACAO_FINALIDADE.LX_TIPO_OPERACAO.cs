using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Financeiro.BM
{
    /// <summary>The operation purpose's operation type (entry/exit), which the document detail screen's operation look-up reads.</summary>
    public partial class LCF_OPERACAO_FINALIDADE
    {
        [Column("LX_TIPO_OPERACAO", TypeName = "tinyint", Order = 14)]
        public Byte? LX_TIPO_OPERACAO { get; set; }
    }
}
