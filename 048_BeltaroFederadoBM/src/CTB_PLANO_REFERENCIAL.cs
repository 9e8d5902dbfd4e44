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
    ///Plano Referencial - Entidade para representar os planos referenciais adotados como base para os planos de contas das entidades que farão providas de informações contábeis.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("CTB_PLANO_REFERENCIAL", Schema = "LX_CTB")]
    public class CTB_PLANO_REFERENCIAL
    {
        //header

        /// <summary>
        /// Id Plano Referencial
        /// </summary>
        [Key]
        [Required]
        [Column("ID_PLANO_REFERENCIAL", Order = 0, TypeName = "int")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Display(Name = "Id Plano Referencial")]

        public int ID_PLANO_REFERENCIAL { get; set; }


        /// <summary>
        /// Descrição do Plano Referencial
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [Column("DESC_PLANO_REFERENCIAL", Order = 1, TypeName = "varchar")]
        [Display(Name = "Descrição do Plano Referencial")]
        [MaxLength(90)]
        public string DESC_PLANO_REFERENCIAL { get; set; }


        /// <summary>
        /// Data Inicio Validade
        /// </summary>
        [Column("DATA_INICIO_VALIDADE", Order = 2, TypeName = "datetime")]
        [Display(Name = "Data Inicio Validade")]
        [Precision(23)]
        [Scale(3)]
        public Nullable<System.DateTime> DATA_INICIO_VALIDADE { get; set; }


        /// <summary>
        /// Cod. Instituição Responsável
        /// </summary>
        [Required]
        [Column("LX_CTB_INSTITUICAO_RESPONSAVEL", Order = 3, TypeName = "tinyint")]
        [Precision(1)]
        [FunctionalPoint("DomainName[LX_CTB_INSTITUICAO_RESPONSAVEL]")]
        [Display(Name = "Cod. Instituição Responsável")]
        public byte LX_CTB_INSTITUICAO_RESPONSAVEL { get; set; }


        /// <summary>
        /// Marks the plan as inactive while its row stays in the table, so its accounts keep a
        /// valid parent.
        /// </summary>
        [Required]
        [Column("INATIVO", Order = 4, TypeName = "bit")]
        [Precision(1)]
        public bool INATIVO { get; set; }


        /// <summary>
        /// Pairs with CTB_CONTA_REFERENCIAL.CTB_PLANO_REFERENCIAL. If that navigation is renamed,
        /// this string must change too, or EF builds a second relation.
        /// </summary>
        [InverseProperty("CTB_PLANO_REFERENCIAL")]
        public virtual ICollection<CTB_CONTA_REFERENCIAL> CTB_CONTA_REFERENCIAL_LISTA { get; set; }
    }
}
