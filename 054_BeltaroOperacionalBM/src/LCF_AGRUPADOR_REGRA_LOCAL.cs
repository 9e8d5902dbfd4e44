using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    /// <summary>
    /// Representa a classe 'LCF_AGRUPADOR_REGRA_LOCAL'.
    /// </summary>
    [Table("LCF_AGRUPADOR_REGRA_LOCAL", Schema = "LX_LCF")]
    [Audit(AuditType.ForeignTransactions)]
    public partial class LCF_AGRUPADOR_REGRA_LOCAL : IBeltaro, IGpecon
    {
        /// <summary> Id Lcf Agrupador Regra Local / Coluna: ID_LCF_AGRUPADOR_REGRA_LOCAL</summary>
        [Key]
        [Column("ID_LCF_AGRUPADOR_REGRA_LOCAL", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name = "Id Lcf Agrupador Regra Local")]
        public int ID_LCF_AGRUPADOR_REGRA_LOCAL { get; set; }

        /// <summary> Id Beltaro / Coluna: ID_BELTARO</summary>
        [Column("ID_BELTARO", Order = 1, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary> Código / Coluna: COD_AGRUPADOR_REGRA_LOCAL</summary>
        [Column("COD_AGRUPADOR_REGRA_LOCAL", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_AGRUPADOR_REGRA_LOCAL { get; set; }

        /// <summary> Descrição / Coluna: DESC_AGRUPADOR_REGRA_LOCAL</summary>
        [Column("DESC_AGRUPADOR_REGRA_LOCAL", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(60)]
        public string DESC_AGRUPADOR_REGRA_LOCAL { get; set; }

        /// <summary> Observação / Coluna: OBS_AGRUPADOR_REGRA_LOCAL</summary>
        [Column("OBS_AGRUPADOR_REGRA_LOCAL", Order = 4, TypeName = "varchar")]
        [MaxLength(60)]
        public string OBS_AGRUPADOR_REGRA_LOCAL { get; set; }

        /// <summary> Indica Padrão Beltaro / Coluna: INDICA_PADRAO_BELTARO</summary>
        [Column("INDICA_PADRAO_BELTARO", Order = 5, TypeName = "bit")]
        public bool? INDICA_PADRAO_BELTARO { get; set; }

        /// <summary> Inativo / Coluna: INATIVO</summary>
        [Column("INATIVO", Order = 6, TypeName = "bit")]
        [Required]
        public bool INATIVO { get; set; }

        /// <summary> ---------------------------------------------------------- Campos Sinérgia e Contrato ---------------------------------------------------------- LX_TIPO_AGRUPADOR_REGRA_LOCAL / Coluna: LX_TIPO_AGRUPADOR_REGRA_LOCAL</summary>
        [Column("LX_TIPO_AGRUPADOR_REGRA_LOCAL", Order = 7, TypeName = "int")]
        public int? LX_TIPO_AGRUPADOR_REGRA_LOCAL { get; set; }

        /// <summary> Id Gpeconimico / Coluna: ID_GPECON</summary>
        [Column("ID_GPECON", Order = 8, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }

        /// <summary> Id Tbc Bandeira Rede / Coluna: ID_BANDEIRA_REDE</summary>
        [Column("ID_BANDEIRA_REDE", Order = 9, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_BANDEIRA_REDE")]
        [Precision(10)]
        public int ID_BANDEIRA_REDE { get; set; }

        /// <summary> Coleção de LCF_AGRUPADOR_REGRA_LOCAL_PRD '-> LX_LCF.LCF_AGRUPADOR_REGRA_LOCAL_PRD_LCF_AGRUPADOR_REGRA_LOCAL_FK / Campo chave: ID_LCF_AGRUPADOR_REGRA_LOCAL</summary>
        [InverseProperty("LCF_AGRUPADOR_REGRA_LOCAL")]
        public virtual ICollection<LCF_AGRUPADOR_REGRA_LOCAL_PRD> LCF_AGRUPADOR_REGRA_LOCAL_PRD_LISTA { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'TBC_GRUPO_ECONOMICO'. Items relacionados de 'LCF_AGRUPADOR_REGRA_LOCAL'. / TABELA: TBC_GRUPO_ECONOMICO / COLUNAS: ID_GPECON / REFERÊNCIA: ID_GPECON</summary>
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }

        /// <summary> Propriedade de navegação 'n:1' para 'TBC_BANDEIRA_REDE'. Items relacionados de 'LCF_AGRUPADOR_REGRA_LOCAL'. / TABELA: TBC_BANDEIRA_REDE / COLUNAS: ID_BANDEIRA_REDE / REFERÊNCIA: ID_BANDEIRA_REDE</summary>
        public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
    }

    /// <summary>
    /// EF6 configuration for local rule groups; everything is mapped by attributes, and this
    /// constructor adds nothing. Each group belongs to one economic group (ID_GPECON) and one
    /// network brand (ID_BANDEIRA_REDE), and both must reference existing rows when saving. Unlike
    /// LCF_AGRUPADOR_REGRA, its OBS column is a varchar of at most 60 characters rather than
    /// varchar(max), so longer notes fail to fit. LX_TIPO_AGRUPADOR_REGRA_LOCAL is a plain nullable
    /// int column here, not an EF discriminator, so no subtype is chosen from its value and rows
    /// with null load normally. INATIVO is required, while INDICA_PADRAO_BELTARO is nullable and
    /// may be left unset. The code column accepts an empty string but not null, up to 10
    /// characters. The LCF_AGRUPADOR_REGRA_LOCAL_PRD_LISTA collection pairs with the
    /// LCF_AGRUPADOR_REGRA_LOCAL navigation on that type, through the identity key
    /// ID_LCF_AGRUPADOR_REGRA_LOCAL.
    /// </summary>
    public class LCF_AGRUPADOR_REGRA_LOCALConfiguration : EntityTypeConfiguration<LCF_AGRUPADOR_REGRA_LOCAL>
    {
        public LCF_AGRUPADOR_REGRA_LOCALConfiguration()
        {
        }
    }
}
