using System.Data.Entity.ModelConfiguration;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    /// <summary>
    ///Regra de CFOP - Representa as regras utilizadas para definir a natureza da operação com base em suas características.
    /// </summary>
    [Audit(AuditType.None)]
    [Table("LCF_REGRA_CFOP", Schema = "LX_LCF")]
    public class LCF_REGRA_CFOP
    {
        /// <summary>
        /// Takes change-tracker entries and an old and new key but has an empty body, so calling it
        /// changes nothing.
        /// </summary>
        public void UpdateRelations(IEnumerable<DbEntityEntry> entries, Int64 oldKey, Int64 newKey)
        {
        }

        //header

        /// <summary>
        /// Id Lcf Regra Cfop
        /// </summary>
        [Key]
        [Required]
        [Column("ID_REGRA_CFOP", Order = 0, TypeName = "bigint")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Precision(10)]
        public long ID_REGRA_CFOP { get; set; }


        /// <summary>
        /// Id País
        /// </summary>
        [Required]
        [Column("ID_PAIS", Order = 1, TypeName = "smallint")]
        [Precision(5)]
        [ForeignKey("GEO_PAIS")]
        public short ID_PAIS { get; set; }


        /// <summary>
        /// Id Lcf Operação
        /// </summary>
        [Required]
        [Column("ID_OPERACAO", Order = 2, TypeName = "smallint")]
        [Display(Name = "Id Lcf Operacao")]
        [ForeignKey("LCF_OPERACAO")]
        public short ID_OPERACAO { get; set; }


        /// <summary>
        /// Id Lcf Finalidade
        /// </summary>

        [Column("ID_FINALIDADE", Order = 3, TypeName = "smallint")]
        [Display(Name = "Id Lcf Finalidade")]
        [ForeignKey("LCF_FINALIDADE")]
        [Precision(10)]
        public Nullable<short> ID_FINALIDADE { get; set; }


        /// <summary>
        /// Id Finalidade Item Fiscal
        /// </summary>

        [Column("ID_FINALIDADE_ITEM_FISCAL", Order = 4, TypeName = "smallint")]
        [ForeignKey("LCF_FINALIDADE1")]
        [Precision(10)]
        public Nullable<short> ID_FINALIDADE_ITEM_FISCAL { get; set; }


        /// <summary>
        /// Id Lcf Indicador Fiscal Pfj
        /// </summary>

        [Column("ID_INDICADOR_FISCAL_PFJ", Order = 5, TypeName = "smallint")]
        [ForeignKey("LCF_INDICADOR_FISCAL_PFJ")]
        [Precision(10)]
        public Nullable<short> ID_INDICADOR_FISCAL_PFJ { get; set; }


        /// <summary>
        /// Id Lcf Indicador Fiscal Filial
        /// </summary>

        [Column("ID_INDICADOR_FISCAL_FILIAL", Order = 6, TypeName = "smallint")]
        [ForeignKey("LCF_INDICADOR_FISCAL_PFJ1")]
        [Precision(10)]
        public Nullable<short> ID_INDICADOR_FISCAL_FILIAL { get; set; }


        /// <summary>
        /// Id Lcf Regime Tributário
        /// </summary>
        [Column("ID_REGIME_TRIBUTARIO_PFJ", Order = 7, TypeName = "smallint")]
        [ForeignKey("LCF_REGIME_TRIBUTARIO")]
        [Precision(10)]
        public Nullable<short> ID_REGIME_TRIBUTARIO_PFJ { get; set; }


        /// <summary>
        /// Id Lcf Regime Tributário
        /// </summary>
        [Column("ID_REGIME_TRIBUTARIO_FILIAL", Order = 8, TypeName = "smallint")]
        [ForeignKey("LCF_REGIME_TRIBUTARIO1")]
        [Precision(10)]
        public Nullable<short> ID_REGIME_TRIBUTARIO_FILIAL { get; set; }


        /// <summary>
        /// Data Inicio Vigência
        /// </summary>
        [Required]
        [Column("DATA_INICIO_VIGENCIA", Order = 10, TypeName = "datetime")]
        [Precision(23)]
        [Scale(3)]
        public System.DateTime DATA_INICIO_VIGENCIA { get; set; }


        /// <summary>
        /// Data Final Vigência
        /// </summary>

        [Column("DATA_FINAL_VIGENCIA", Order = 11, TypeName = "datetime")]
        public Nullable<System.DateTime> DATA_FINAL_VIGENCIA { get; set; }


        /// <summary>
        /// Pontuação
        /// </summary>

        [Column("PONTUACAO", Order = 12, TypeName = "int")]
        public Nullable<int> PONTUACAO { get; set; }


        /// <summary>
        /// CFOP UF Interno
        /// </summary>

        [Column("ID_CFOP_UF_INTERNO", Order = 13, TypeName = "smallint")]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO")]
        [Precision(10)]
        public Nullable<short> ID_CFOP_UF_INTERNO { get; set; }


        /// <summary>
        /// CFOP UF Interestadual
        /// </summary>

        [Column("ID_CFOP_UF_INTERESTADUAL", Order = 14, TypeName = "smallint")]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO1")]
        [Precision(10)]
        public Nullable<short> ID_CFOP_UF_INTERESTADUAL { get; set; }


        /// <summary>
        /// CFOP UF Exterior
        /// </summary>

        [Column("ID_CFOP_UF_EXTERIOR", Order = 15, TypeName = "smallint")]
        [ForeignKey("LCF_CODIGO_FISCAL_OPERACAO2")]
        [Precision(10)]
        public Nullable<short> ID_CFOP_UF_EXTERIOR { get; set; }


        /// <summary>
        /// Inactive rules stay stored. Anything that picks a CFOP has to filter them out itself.
        /// </summary>
        [Required]
        [Column("INATIVO", Order = 16, TypeName = "bit")]
        [Precision(1)]
        public bool INATIVO { get; set; }


        // Foreign keys
        public virtual GEO_PAIS GEO_PAIS { get; set; } // FK_LCF_REGRA_CFOP_GEO_PAIS
        /// <summary>
        /// ID_FINALIDADE maps here and ID_FINALIDADE_ITEM_FISCAL maps to LCF_FINALIDADE1. The
        /// suffixed names come only from the ForeignKey strings, so a rename on one side has to be
        /// mirrored on the other.
        /// </summary>
        public virtual LCF_FINALIDADE LCF_FINALIDADE { get; set; } // FK_LCF_REGRA_CFOP_LCF_FINALIDADE
        public virtual LCF_FINALIDADE LCF_FINALIDADE1 { get; set; } // FK_LCF_REGRA_CFOP_LCF_FINALIDADE1
        /// <summary>
        /// ID_INDICADOR_FISCAL_PFJ maps here and ID_INDICADOR_FISCAL_FILIAL maps to
        /// LCF_INDICADOR_FISCAL_PFJ1. Both links point at the same table.
        /// </summary>
        public virtual LCF_INDICADOR_FISCAL_PFJ LCF_INDICADOR_FISCAL_PFJ { get; set; } // FK_LCF_REGRA_CFOP_LCF_INDICADOR_FISCAL_PFJ
        public virtual LCF_INDICADOR_FISCAL_PFJ LCF_INDICADOR_FISCAL_PFJ1 { get; set; } // FK_LCF_REGRA_CFOP_LCF_INDICADOR_FISCAL_PFJ1
        public virtual LCF_OPERACAO LCF_OPERACAO { get; set; } // FK_LCF_REGRA_CFOP_LCF_OPERACAO
        /// <summary>
        /// ID_REGIME_TRIBUTARIO_PFJ maps here and ID_REGIME_TRIBUTARIO_FILIAL maps to
        /// LCF_REGIME_TRIBUTARIO1. These must stay in line with the InverseProperty strings on
        /// LCF_REGIME_TRIBUTARIO.
        /// </summary>
        public virtual LCF_REGIME_TRIBUTARIO LCF_REGIME_TRIBUTARIO { get; set; } // FK_LCF_REGRA_CFOP_LCF_REGIME_TRIBUTARIO
        public virtual LCF_REGIME_TRIBUTARIO LCF_REGIME_TRIBUTARIO1 { get; set; } // FK_LCF_REGRA_CFOP_LCF_REGIME_TRIBUTARIO1
        /// <summary>
        /// There are three links to the CFOP table: internal maps here, interstate to
        /// LCF_CODIGO_FISCAL_OPERACAO1, and exterior to LCF_CODIGO_FISCAL_OPERACAO2. All three are
        /// optional, so any of them can be null.
        /// </summary>
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO { get; set; } // FK_LCF_REGRA_CFOP_LCF_CFOP
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO1 { get; set; } // FK_LCF_REGRA_CFOP_LCF_CFOP1
        public virtual LCF_CODIGO_FISCAL_OPERACAO LCF_CODIGO_FISCAL_OPERACAO2 { get; set; } // FK_LCF_REGRA_CFOP_LCF_CFOP2
    }

    /// <summary>
    ///Regra de CFOP - Representa as regras utilizadas para definir a natureza da operação com base em suas características.
    /// </summary>
    public class LCF_REGRA_CFOPConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<LCF_REGRA_CFOP>
    {
        /// <summary>
        /// Empty on purpose. The mapping of LCF_REGRA_CFOP comes from its attributes, including the
        /// column orders, which skip 9.
        /// </summary>
        public LCF_REGRA_CFOPConfiguration()
        {
        }
    }
}
