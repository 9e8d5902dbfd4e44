using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Representa a classe 'LCF_AGRUPADOR_REGRA'.
    /// </summary>
    [Table("LCF_AGRUPADOR_REGRA", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_AGRUPADOR_REGRA_PFJ : LCF_AGRUPADOR_REGRA
    {
        /// <summary> Coleção de LCF_AGRUPADOR_REGRA '-> LX_LCF.LCF_AGRUPADOR_REGRA_TBC_PFJ_FK / Campo chave: ID_PAIS, ID_AGRUPADOR_REGRA</summary>
        [InverseProperty("LCF_AGRUPADOR_REGRA_PFJ")]
        public virtual ICollection<TBC_PFJ> TBC_PFJ_LISTA { get; set; }
    }
}
