/*
 * Maps one row of LX_CRM.CRM_FID_CLIENTE to an Entity Framework 6 entity through data-annotation
 * attributes alone. Each row holds required links to a CRM_FID_PROGRAMA, a
 * CRM_FID_CATEGORIA_PONTOS and a CRM_PFJ, plus a points balance, an acceptance date and five
 * contact flags. Four child collections are paired back to this entity through InverseProperty.
 * The configuration class adds no fluent rules, so any mapping change must be made in the
 * attributes.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Beltaro.Operacional.BM
{
    [Audit]
    [Table("CRM_FID_CLIENTE", Schema = "LX_CRM")]
    public class CRM_FID_CLIENTE : IBeltaro
    {
        #region Properties
        [Column("ID_BELTARO", TypeName = "int", Order = 0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// The database assigns this key on insert, and EF reads the generated value back after
        /// SaveChanges. Any value set here on a new instance is therefore not used.
        /// </summary>
        [Key]
        [Column("ID_CLIENTE_FIDELIDADE", TypeName = "int", Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Precision(10)]
        public int ID_CLIENTE_FIDELIDADE { get; set; }

        /// <summary>
        /// ForeignKey names the navigation property below, so this column and CRM_FID_PROGRAMA
        /// describe one relationship. Because it is a non-nullable int, that relationship is
        /// required; ID_FID_CATEGORIA_PONTOS and ID_CRM_PFJ follow the same pattern.
        /// </summary>
        [Column("ID_FID_PROGRAMA", TypeName = "int", Order = 2)]
        [Required]
        [ForeignKey("CRM_FID_PROGRAMA")]
        [Precision(10)]
        public int ID_FID_PROGRAMA { get; set; }

        [Column("ID_FID_CATEGORIA_PONTOS", TypeName = "int", Order = 3)]
        [Required]
        [ForeignKey("CRM_FID_CATEGORIA_PONTOS")]
        [Precision(10)]
        public int ID_FID_CATEGORIA_PONTOS { get; set; }

        [Column("ID_CRM_PFJ", TypeName = "bigint", Order = 4)]
        [Required]
        [Display(Name = "Id Crm Pfj Dados")]
        [ForeignKey("CRM_PFJ")]
        public long ID_CRM_PFJ { get; set; }

        /// <summary>
        /// AllowEmptyStrings lets an empty CPF pass validation while null fails it. Values longer
        /// than 19 characters fail the MaxLength check.
        /// </summary>
        [Column("CPF", TypeName = "varchar", Order = 5)]
        [Required(AllowEmptyStrings = true)]
        [MaxLength(19)]
        public string CPF { get; set; }

        [Column("SALDO_PONTOS", TypeName = "int", Order = 6)]
        [Required]
        [Precision(10)]
        public int SALDO_PONTOS { get; set; }

        /// <summary>
        /// This is non-nullable, so an instance never given a value keeps DateTime's default, which
        /// is below the range a SQL Server datetime column accepts. Set it before saving.
        /// </summary>
        [Column("DATA_ACEITE_REGULAMENTO", TypeName = "datetime", Order = 7)]
        [Required]
        [Precision(23)]
        [Scale(3)]
        public DateTime DATA_ACEITE_REGULAMENTO { get; set; }

        [Column("SENHA", TypeName = "varchar(max)", Order = 8)]
        [Required(AllowEmptyStrings = true)]
        public string SENHA { get; set; }

        /// <summary>
        /// A bool defaults to false, so each of these five flags is stored as false unless it is
        /// set.
        /// </summary>
        [Column("INDICA_NAO_ACEITA_EMAIL", TypeName = "bit", Order = 9)]
        [Required]
        [Precision(1)]
        public bool INDICA_NAO_ACEITA_EMAIL { get; set; }

        [Column("INDICA_NAO_ACEITA_SMS", TypeName = "bit", Order = 10)]
        [Required]
        [Precision(1)]
        public bool INDICA_NAO_ACEITA_SMS { get; set; }

        [Column("INDICA_NAO_ACEITA_TELEFONEMA", TypeName = "bit", Order = 11)]
        [Required]
        [Precision(1)]
        public bool INDICA_NAO_ACEITA_TELEFONEMA { get; set; }

        [Column("INDICA_NAO_ACEITA_EMAIL_PARCEIROS", TypeName = "bit", Order = 12)]
        [Required]
        [Precision(1)]
        public bool INDICA_NAO_ACEITA_EMAIL_PARCEIROS { get; set; }

        [Column("INDICA_NAO_ACEITA_CORRESPONDENCIA", TypeName = "bit", Order = 13)]
        [Required]
        [Precision(1)]
        public bool INDICA_NAO_ACEITA_CORRESPONDENCIA { get; set; }

        #endregion

        #region Relationships
        public virtual CRM_FID_PROGRAMA CRM_FID_PROGRAMA { get; set; }
        public virtual CRM_FID_CATEGORIA_PONTOS CRM_FID_CATEGORIA_PONTOS { get; set; }
        public virtual CRM_PFJ CRM_PFJ { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the CRM_FID_CLIENTE navigation on
        /// CRM_FID_LANCAMENTO, so both ends describe one relationship. The three collections below
        /// are paired the same way with their own types.
        /// </summary>
        [InverseProperty("CRM_FID_CLIENTE")]
        public virtual ICollection<CRM_FID_LANCAMENTO> CRM_FID_LANCAMENTO_LISTA { get; set; }

        [InverseProperty("CRM_FID_CLIENTE")]
        public virtual ICollection<CRM_FID_PEDIDO_RESGATE_BRINDE> CRM_FID_PEDIDO_RESGATE_BRINDE_LISTA { get; set; }

        [InverseProperty("CRM_FID_CLIENTE")]
        public virtual ICollection<CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_DE_PARCEIRO_LISTA { get; set; }

        [InverseProperty("CRM_FID_CLIENTE")]
        public virtual ICollection<CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO> CRM_FID_TRANSFERENCIA_PONTOS_PARA_PARCEIRO_LISTA { get; set; }

        #endregion
    }
    public class CRM_FID_CLIENTEConfiguration : EntityTypeConfiguration<CRM_FID_CLIENTE>
    {
        public CRM_FID_CLIENTEConfiguration()
        {
        }
    }
}
