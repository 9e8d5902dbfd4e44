/*
 * Adds to the rule-group type the filial rows that point to it through their
 * LCF_AGRUPADOR_REGRA_FILIAL navigation, on the same LX_LCF table.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_AGRUPADOR_REGRA_FILIAL : LCF_AGRUPADOR_REGRA
    {
        [InverseProperty("LCF_AGRUPADOR_REGRA_FILIAL")]
        public virtual ICollection<TBC_FILIAL> TBC_FILIAL_LISTA { get; set; }
    }
}
