using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;

namespace Beltaro.Federado.BM
{
    /// <summary>
    ///Conta Referencial (Plano de contas) - Entidade que define os conceitos e caracteristicas do plano de contas adotado como referencia para os planos de contas utilizados pelas empresas.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CTB_CONTA_REFERENCIAL", Schema = "LX_CTB")]
    public class CTB_CONTA_REFERENCIAL
    {
        //header

        /// <summary>
        /// Id Lcf Finalidade
        /// </summary>
        [Key]
        [Required]
        [Column("ID_CONTA_REFERENCIAL", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name = "Id Lcf Finalidade")]

        public int ID_CONTA_REFERENCIAL { get; set; }

        /// <summary>
        /// Id Plano Referencial
        /// </summary>
        [Required]
        [Column("ID_PLANO_REFERENCIAL", Order = 1, TypeName = "int")]
        [Display(Name = "Id Plano Referencial")]
        [ForeignKey("CTB_PLANO_REFERENCIAL")]
        public int ID_PLANO_REFERENCIAL { get; set; }


        /// <summary>
        /// Código da Conta Referencial
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("COD_CONTA_REFERENCIAL", Order = 2, TypeName = "varchar")]
        [Display(Name = "Código da Conta Referencial")]
        [MaxLength(90)]
        public string COD_CONTA_REFERENCIAL { get; set; }


        /// <summary>
        /// Descrição da Conta Referencial
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("DESC_CONTA_REFERENCIAL", Order = 3, TypeName = "varchar")]
        [Display(Name = "Descrição da Conta Referencial")]
        [MaxLength(90)]
        public string DESC_CONTA_REFERENCIAL { get; set; }


        /// <summary>
        /// Orientação para utilização
        /// </summary>
        [Column("DESC_ORIENTACAO", Order = 4, TypeName = "varchar(max)")]
        [Display(Name = "Orientação para utilização")]
        public string DESC_ORIENTACAO { get; set; }


        /// <summary>
        /// Nível da Conta
        /// </summary>
        [Required]
        [Column("NIVEL_CONTA", Order = 5, TypeName = "tinyint")]
        [Display(Name = "Nível da Conta")]
        public byte NIVEL_CONTA { get; set; }


        /// <summary>
        /// Natureza da Conta
        /// </summary>
        [Required]
        [Column("LX_NATUREZA_CONTA_REF", Order = 6, TypeName = "tinyint")]
        [Precision(1)]
        [FunctionalPoint("DomainName[LX_NATUREZA_CONTA_REF]")]
        [Display(Name = "Natureza da Conta")]
        public byte LX_NATUREZA_CONTA_REF { get; set; }


        /// <summary>
        /// Indica Conta Analítica
        /// </summary>
        [Required]
        [Column("INDICA_ANALITICA", Order = 7, TypeName = "bit")]
        [Precision(1)]
        [Display(Name = "Indica Conta Analítica")]
        public bool INDICA_ANALITICA { get; set; }


        /// <summary>
        /// Conta Sintética Superior
        /// </summary>
        [Column("ID_CONTA_SINTETICA_SUPERIOR", Order = 8, TypeName = "int")]
        [Display(Name = "Conta Sintética Superior")]
        [ForeignKey("CTB_CONTA_REFERENCIAL1")]
        public Nullable<int> ID_CONTA_SINTETICA_SUPERIOR { get; set; }


        /// <summary>
        /// Data Inicio Validade
        /// </summary>
        [Column("DATA_INICIO_VALIDADE", Order = 9, TypeName = "datetime")]
        [Display(Name = "Data Inicio Validade")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_INICIO_VALIDADE { get; set; }


        /// <summary>
        /// Data Final Validade
        /// </summary>
        [Column("DATA_FINAL_VALIDADE", Order = 10, TypeName = "datetime")]
        [Display(Name = "Data Final Validade")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_FINAL_VALIDADE { get; set; }


        /// <summary>
        /// Has no summary or display name. Flags the reference account as inactive while its row
        /// stays in the table, so other rows can still point at it.
        /// </summary>
        [Required]
        [Column("INATIVO", Order = 11, TypeName = "bit")]
        [Precision(1)]
        public bool INATIVO { get; set; }


        // Foreign keys
        public virtual CTB_CONTA_REFERENCIAL CTB_CONTA_REFERENCIAL1 { get; set; } // FK_CTB_CONTA_REFERENCIAL_CTB_CONTA_REFERENCIAL1
        /// <summary>
        /// Each account belongs to exactly one reference plan. ID_PLANO_REFERENCIAL is a required
        /// int, so a plan must be chosen before saving.
        /// </summary>
        public virtual CTB_PLANO_REFERENCIAL CTB_PLANO_REFERENCIAL { get; set; } // FK_CTB_CONTA_REFERENCIAL_CTB_PLANO_REFERENCIAL
        /// <summary>
        /// No InverseProperty is given here. With two self-references on this type, EF has to pair
        /// this list with CTB_CONTA_REFERENCIAL1 by convention, and an extra self-reference could
        /// make that pairing ambiguous.
        /// </summary>
        public virtual ICollection<CTB_CONTA_REFERENCIAL> CTB_CONTA_REFERENCIAL_LISTA { get; set; }
    }
}
