/*
 * Maps LX_TBC.TBC_FILIAL for Entity Framework as a row that extends a TBC_PFJ row. Its key
 * ID_FILIAL_PFJ is also the foreign key to TBC_PFJ and is never generated, so the id must come
 * from an existing TBC_PFJ. Each row must name a TBC_GRUPO_ECONOMICO. It may also point to another
 * TBC_FILIAL through MATRIZ_CONTABIL, which makes the table self-referencing.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BM
{
    /// <summary>
    /// Table TBC_FILIAL as the operational model sees it; columns follow 044_BeltaroAdministrativoBM/src/TBC_FILIAL.cs.
    /// </summary>
    [Audit(AuditType.NoAudited)]
    [Table("TBC_FILIAL", Schema = "LX_TBC")]
    public partial class TBC_FILIAL : IBeltaro
    {
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }
        [Column("ID_GPECON", TypeName = "int", Order = 1)]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON { get; set; }
        /// <summary>
        /// Either copy this from a saved TBC_PFJ.ID_PFJ, or set the TBC_PFJ navigation and let
        /// Entity Framework copy the generated key here on save; a value of 0 points at no row.
        /// </summary>
        [Key]
        [Column("ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [ForeignKey("TBC_PFJ")]
        [Precision(10)]
        public int ID_FILIAL_PFJ { get; set; }
        /// <summary>
        /// This is a fixed-length char column, so codes shorter than 18 come back padded with
        /// trailing spaces and should be trimmed before they are compared.
        /// </summary>
        [Column("CODIGO_FILIAL", TypeName = "char", Order = 3)]
        [MaxLength(18)]
        public string CODIGO_FILIAL { get; set; }
        [Column("NOME_FILIAL", TypeName = "varchar", Order = 4)]
        [MaxLength(60)]
        public string NOME_FILIAL { get; set; }
        [Column("INDICA_MATRIZ_CONTABIL", TypeName = "bit", Order = 5)]
        [Required]
        [Precision(1)]
        public bool INDICA_MATRIZ_CONTABIL { get; set; }
        /// <summary>
        /// This is null when the row names no MATRIZ_CONTABIL. Nothing here ties it to
        /// INDICA_MATRIZ_CONTABIL or stops a row from naming itself.
        /// </summary>
        [Column("ID_MATRIZ_CONTABIL_PFJ", TypeName = "int", Order = 6)]
        [ForeignKey("MATRIZ_CONTABIL")]
        [Precision(10)]
        public int? ID_MATRIZ_CONTABIL_PFJ { get; set; }
        [Column("INDICA_LOJA", TypeName = "bit", Order = 7)]
        [Required]
        [Precision(1)]
        public bool INDICA_LOJA { get; set; }
        [Column("INATIVO", TypeName = "bit", Order = 8)]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }
        [Column("INDICA_HUBFISCAL", TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INDICA_HUBFISCAL { get; set; }
        [Column("INDICA_HUBFISCAL_ATUALIZADO", TypeName = "bit", Order = 11)]
        [Required]
        [Precision(1)]
        public bool INDICA_HUBFISCAL_ATUALIZADO { get; set; }
        [Column("ID_AGRUPADOR_REGRA_FILIAL", TypeName = "int", Order = 12)]
        [Display(Name = "Id Lcf Agrupador Regra")]
        [ForeignKey("LCF_AGRUPADOR_REGRA_FILIAL")]
        public int? ID_AGRUPADOR_REGRA_FILIAL { get; set; }
        /// <summary>
        /// It is nullable and has no ForeignKey or navigation, so Entity Framework treats it as a
        /// plain number with no relationship.
        /// </summary>
        [Column("ID_CENTRO_RESULTADO", TypeName = "int", Order = 13)]
        [Display(Name = "Id Centro Resultado")]
        public int? ID_CENTRO_RESULTADO { get; set; }

        public virtual TBC_FILIAL MATRIZ_CONTABIL { get; set; }
        public virtual TBC_PFJ TBC_PFJ { get; set; }
        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        public virtual LCF_AGRUPADOR_REGRA_FILIAL LCF_AGRUPADOR_REGRA_FILIAL { get; set; }
    }
}
