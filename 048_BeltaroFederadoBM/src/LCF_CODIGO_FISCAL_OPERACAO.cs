/*
 * Maps LX_LCF.LCF_CODIGO_FISCAL_OPERACAO, the fiscal operation code table, to an entity that other
 * entities reference by ID_CFOP. Each code belongs to a country and may point through
 * ID_CFOP_SUPERIOR to a parent code in the same table, which forms a hierarchy. The children of a
 * code appear in LCF_CODIGO_FISCAL_OPERACAO_LISTA. There are several reverse collections because
 * LCF_IMPOSTO_REGRA and LCF_REGRA_CFOP each hold more than one foreign key to this table.
 * InverseProperty tells Entity Framework which navigation on the other side each collection pairs
 * with, so those relationships stay separate instead of being guessed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    // LCF_CODIGO_FISCAL_OPERACAO
    [Audit]
    [Table("LCF_CODIGO_FISCAL_OPERACAO", Schema = "LX_LCF")]
    public class LCF_CODIGO_FISCAL_OPERACAO
    {
        /// <summary>
        /// The application assigns this key and it is stored as smallint.
        /// LCF_CFOP_OPERACAO_ENTRADA.ID_CFOP uses the same short type, so the foreign key matches.
        /// </summary>
        [Key]
        [Column("ID_CFOP", Order = 0, TypeName = "smallint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Required]
        [Precision(10)]
        public short ID_CFOP { get; set; } // ID_CFOP (Primary key)

        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Required]
        [ForeignKey("GEO_PAIS")]
        [Precision(5)]
        public short ID_PAIS { get; set; } // ID_PAIS

        [Column("COD_CFOP", Order = 2, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(10)]
        public string COD_CFOP { get; set; } // COD_CFOP

        [Column("DESC_CFOP", Order = 3, TypeName = "varchar")]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(250)]
        public string DESC_CFOP { get; set; } // DESC_CFOP

        [Column("OBS_CFOP", Order = 4, TypeName = "varchar(max)")]
        public string OBS_CFOP { get; set; } // OBS_CFOP

        /// <summary>
        /// This is a nullable self-reference. Null marks a code with no parent; any other value
        /// must be the ID_CFOP of another row, which is reached through
        /// LCF_CODIGO_FISCAL_OPERACAO1.
        /// </summary>
        [Column("ID_CFOP_SUPERIOR", Order = 5, TypeName = "smallint")]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO1")]
        [Precision(10)]
        public short? ID_CFOP_SUPERIOR { get; set; } // ID_CFOP_SUPERIOR

        /// <summary>
        /// tinyint maps to byte, so the level can hold values from 0 to 255.
        /// </summary>
        [Column("NIVEL_CFOP", Order = 6, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        public byte NIVEL_CFOP { get; set; } // NIVEL_CFOP

        [Column("LX_TIPO_CFOP", Order = 7, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_TIPO_CFOP]")]
        public byte LX_TIPO_CFOP { get; set; } // LX_TIPO_CFOP

        [Column("LX_REGIAO_CFOP", Order = 8, TypeName = "tinyint")]
        [Required]
        [Precision(3)]
        [FunctionalPoint("DomainName[LX_REGIAO_CFOP]")]
        public byte LX_REGIAO_CFOP { get; set; } // LX_REGIAO_CFOP

        /// <summary>
        /// The flag is stored on each row, and the entity itself does nothing to hide inactive
        /// codes.
        /// </summary>
        [Column("INATIVO", Order = 9, TypeName = "bit")]
        [Required]
        [Precision(1)]
        public bool INATIVO { get; set; } // INATIVO

        // Foreign keys
        public virtual GEO_PAIS GEO_PAIS { get; set; } // FK_LCF_CODIGO_FISCAL_OPERACAO_GEO_PAIS
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO1 { get; set; } // FK_LCF_CODIGO_FISCAL_OPERACAO_LCF_CODIGO_FISCAL_OPERACAO1

        // Reverse navigation
        [InverseProperty("LCF_CODIGO_FISCAL_OPERACAO")]
        public virtual ICollection<LCF_CFOP_OPERACAO_ENTRADA> LCF_CFOP_OPERACAO_ENTRADA_LISTA { get; set; } // LCF_CFOP_OPERACAO_ENTRADA.FK_LCF_CFOP_OPERACAO_ENTRADA_LCF_CODIGO_FISCAL_OPERACAO
        /// <summary>
        /// Unlike its neighbours, this collection has no InverseProperty, so Entity Framework
        /// conventions decide how it pairs with LCF_CODIGO_FISCAL_OPERACAO1.
        /// </summary>
        public virtual ICollection<LCF_CODIGO_FISCAL_OPERACAO> LCF_CODIGO_FISCAL_OPERACAO_LISTA { get; set; } // LCF_CODIGO_FISCAL_OPERACAO.FK_LCF_CODIGO_FISCAL_OPERACAO_LCF_CODIGO_FISCAL_OPERACAO1
        /// <summary>
        /// ID_CFOP_EXTERIOR_T pairs with ID_CFOP_EXTERIOR_S on LCF_IMPOSTO_REGRA, and
        /// ID_CFOP_INTERESTADUAL_T pairs with ID_CFOP_INTERESTADUAL_S. This keeps those two rule
        /// links apart from the general LCF_IMPOSTO_REGRA_LISTA.
        /// </summary>
        [InverseProperty("ID_CFOP_EXTERIOR_S")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> ID_CFOP_EXTERIOR_T { get; set; } // LCF_IMPOSTO_REGRA.FK_LCF_IMPOSTO_REGRA_LCF_CODIGO_FISCAL_OPERACAO_CFOP_EXTERIOR
        [InverseProperty("ID_CFOP_INTERESTADUAL_S")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> ID_CFOP_INTERESTADUAL_T { get; set; } // LCF_IMPOSTO_REGRA.FK_LCF_IMPOSTO_REGRA_LCF_CODIGO_FISCAL_OPERACAO_CFOP_INTERESTADUAL
        [InverseProperty("LCF_CODIGO_FISCAL_OPERACAO")]
        public virtual ICollection<LCF_IMPOSTO_REGRA> LCF_IMPOSTO_REGRA_LISTA { get; set; } // LCF_IMPOSTO_REGRA.FK_LCF_IMPOSTO_REGRA_LCF_CODIGO_FISCAL_OPERACAO
        /// <summary>
        /// The three LCF_REGRA_CFOP collections split one table by which navigation on the other
        /// side points here: LCF_CODIGO_FISCAL_OPERACAO, LCF_CODIGO_FISCAL_OPERACAO1 or
        /// LCF_CODIGO_FISCAL_OPERACAO2.
        /// </summary>
        [InverseProperty("LCF_CODIGO_FISCAL_OPERACAO")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA { get; set; } // LCF_REGRA_CFOP.FK_LCF_REGRA_CFOP_LCF_CODIGO_FISCAL_OPERACAO_CFOP
        [InverseProperty("LCF_CODIGO_FISCAL_OPERACAO1")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA1 { get; set; } // LCF_REGRA_CFOP.FK_LCF_REGRA_CFOP_LCF_CODIGO_FISCAL_OPERACAO_CFOP_INTERNO
        [InverseProperty("LCF_CODIGO_FISCAL_OPERACAO2")]
        public virtual ICollection<LCF_REGRA_CFOP> LCF_REGRA_CFOP_LISTA2 { get; set; } // LCF_REGRA_CFOP.FK_LCF_REGRA_CFOP_LCF_CODIGO_FISCAL_OPERACAO_CFOP_INTERNO_IMPOSTO
    }

    // LCF_CODIGO_FISCAL_OPERACAO
    public class LCF_CODIGO_FISCAL_OPERACAOConfiguration : EntityTypeConfiguration<LCF_CODIGO_FISCAL_OPERACAO>
    {
    }

}
