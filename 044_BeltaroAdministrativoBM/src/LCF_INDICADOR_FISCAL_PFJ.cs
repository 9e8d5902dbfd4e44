using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    /// Table LCF_INDICADOR_FISCAL_PFJ as the operational model sees it; columns follow 048_BeltaroFederadoBM/src/LCF_INDICADOR_FISCAL_PFJ.cs.
    /// </summary>
    [Audit(AuditType.Full)]
    [Table("LCF_INDICADOR_FISCAL_PFJ", Schema = "LX_LCF")]
    public partial class LCF_INDICADOR_FISCAL_PFJ
    {
        public short ID_INDICADOR_FISCAL_PFJ { get; set; }
        public short ID_PAIS { get; set; }
        public string DESC_INDICADOR_FISCAL_PFJ { get; set; }
        public string OBS_INDICADOR_FISCAL_PFJ { get; set; }
        public bool INATIVO { get; set; }

        public virtual GEO_PAIS GEO_PAIS { get; set; }
    }

    /// <summary>
    /// The attributes above carry the whole mapping; the context registers this configuration with the others.
    /// </summary>
    public class LCF_INDICADOR_FISCAL_PFJConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_INDICADOR_FISCAL_PFJ>
    {
        public LCF_INDICADOR_FISCAL_PFJConfiguration()
        {
        }
    }
}
