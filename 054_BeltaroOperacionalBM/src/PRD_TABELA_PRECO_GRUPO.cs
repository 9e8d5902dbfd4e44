/*
 * Maps LX_PRD.PRD_TABELA_PRECO_GRUPO to an EF6 entity that groups PRD_TABELA_PRECO rows, each of
 * which must name a group, and PRD_TABELA_PRECO_LOJA rows. Each group is tied to one
 * TBC_GRUPO_ECONOMICO and holds flags, a default markup and an optional factor. The configuration
 * class sets the precision of the two decimals.
 */
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{    
    [Audit(AuditType.AllPropertiesWithHistory)]
    [Table("PRD_TABELA_PRECO_GRUPO", Schema = "LX_PRD")]
    public class PRD_TABELA_PRECO_GRUPO : IBeltaro
    {
        #region Membros Comuns

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion Membros Comuns

        #region Membros Publicos

        [Key, Column("ID_GRUPO_TAB_PRECO", Order = 1, TypeName = "int"), DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        [Required]
        [Precision(10)]
        public int ID_GRUPO_TAB_PRECO { get; set; }

        /// <summary>
        /// An empty string passes validation and null does not; at most 25 characters.
        /// </summary>
        [Column("DESC_GRUPO_TAB_PRECO", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)] 
        [MaxLength(25)]
        public string DESC_GRUPO_TAB_PRECO { get; set; }

        [Column("GERA_TABELA_LOJA", Order = 3, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool GERA_TABELA_LOJA { get; set; }

        [Column("PERMITE_GESTAO_LOJA", Order = 4, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool PERMITE_GESTAO_LOJA { get; set; }
        
        /// <summary>
        /// numeric(13,10) allows values up to 999.9999999999, and null is allowed.
        /// </summary>
        [Column("FATOR_PRECO_TABELA", Order = 5, TypeName = "numeric")]
        [Precision(13)]
        [Scale(10)]
        public decimal? FATOR_PRECO_TABELA { get; set; }

        /// <summary>
        /// numeric(8,2) allows values up to 999999.99.
        /// </summary>
        [Column("MARKUP_PADRAO", Order = 6, TypeName = "numeric")]
        [Required]
        [Precision(8)]
        [Scale(2)]
        public decimal MARKUP_PADRAO { get; set; }

        [Column("INATIVO", Order = 7, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; }

        /// <summary>
        /// The property name differs from the column name: LINQ queries use ID_GPECON_RESPONSAVEL
        /// while SQL uses ID_GPECON. The ForeignKey string ties it to the TBC_GRUPO_ECONOMICO
        /// navigation below.
        /// </summary>
        [Column("ID_GPECON", Order = 8, TypeName = "int")]
        [Required]
        [ForeignKey("TBC_GRUPO_ECONOMICO")]
        [Precision(10)]
        public int ID_GPECON_RESPONSAVEL { get; set; }

        #endregion Membros Publicos   

        #region "Navigation Properties"

        public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO_GRUPO")] 
        public virtual ICollection<PRD_TABELA_PRECO_LOJA> PRD_TABELA_PRECO_LOJA_LISTA { get; set; }
        
        [InverseProperty("PRD_TABELA_PRECO_GRUPO")] 
        public virtual ICollection<PRD_TABELA_PRECO> PRD_TABELA_PRECO_LISTA { get; set; }

        #endregion "Navigation Properties"


    }

    public class PRD_TABELA_PRECO_GRUPOConfiguration : EntityTypeConfiguration<PRD_TABELA_PRECO_GRUPO> 
    {
        public PRD_TABELA_PRECO_GRUPOConfiguration()
        { 
            // Uses the same precisions as the attributes; EF6 would otherwise model both decimals
            // as (18,2).
            Property(p => p.FATOR_PRECO_TABELA).IsOptional().HasPrecision(13,10); 

            Property(p => p.MARKUP_PADRAO).HasPrecision(8,2); 
        }
    }
}
