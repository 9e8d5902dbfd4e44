using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    public partial class LNF_NOTA_FISCAL_ENTRADA
    {
        /// <summary>
        /// Marks an inbound invoice that moves no goods (a virtual entry): the outgoing invoice process
        /// (038 Processos/SaidaDeNota) sends the return relation of the branch's own authorized entries to the fiscal
        /// hub only for real ones.
        /// </summary>
        [Column("INDICA_ENTRADA_VIRTUAL", TypeName = "bit"), Required]
        public Boolean INDICA_ENTRADA_VIRTUAL { get; set; }
    }
}
