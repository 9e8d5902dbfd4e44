/*
 * Maps rows of the LCF_CLASSIFICACAO_FISCAL table whose LX_TIPO_CLASSIF_FISCAL column holds 1 to a
 * subtype that adds the LCF_COD_ESPECIFICADOR_ST_CLASSIF collection. LCF_CLASSIF_FISCAL_SERVICO,
 * the value-2 subtype, does not have this collection.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Representa a classe 'LCF_CLASSIFICACAO_FISCAL'.
    /// </summary>
    [Table("LCF_CLASSIFICACAO_FISCAL", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_CLASSIF_FISCAL : LCF_CLASSIFICACAO_FISCAL
    {
        /// <summary> Coleção de LCF_COD_ESPECIFICADOR_ST_CLASSIF '-> LBA.LCF_COD_ESPECIFICADOR_ST_CLASSIF_LCF_CLASSIF_FISCAL_FK / Campo chave: ID_CLASSIF_FISCAL, ID_PAIS</summary>
        [InverseProperty("LCF_CLASSIF_FISCAL")]
        public virtual ICollection<LCF_COD_ESPECIFICADOR_ST_CLASSIF> LCF_COD_ESPECIFICADOR_ST_CLASSIF_LISTA { get; set; }
    }

    public class LCF_CLASSIF_FISCALConfiguration : EntityTypeConfiguration<LCF_CLASSIF_FISCAL>
    {
        public LCF_CLASSIF_FISCALConfiguration()
        {
            // Rows with 1 load as this type, and inserts write 1. A row holding 2 loads as
            // LCF_CLASSIF_FISCAL_SERVICO instead.
            Map(m => m.Requires("LX_TIPO_CLASSIF_FISCAL").HasValue(1));
        }
    }
}
