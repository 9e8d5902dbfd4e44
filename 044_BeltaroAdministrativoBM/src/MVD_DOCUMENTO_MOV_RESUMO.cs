/*
 * Maps one summary line of a movement document in LX_MVD.MVD_DOCUMENTO_MOV_RESUMO. Each line must
 * belong to a document through ID_DOC_MOV, carries an amount with two decimals, and exposes its
 * own invoice links in MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA. The configuration class sets the
 * amount's precision in the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("MVD_DOCUMENTO_MOV_RESUMO", Schema = "LX_MVD")]
    public class MVD_DOCUMENTO_MOV_RESUMO : IBeltaro
    {
        [Required]
        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        public int ID_BELTARO { get; set; }
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Required]
        [Column("ID_DOC_MOV_RESUMO", Order = 1, TypeName = "int"), Precision(10)]
        public int ID_DOC_MOV_RESUMO { get; set; }
        /// <summary>
        /// Non-nullable foreign key, so the relationship is required and every summary line needs
        /// an existing MVD_DOCUMENTO_MOV.
        /// </summary>
        [ForeignKey("MVD_DOCUMENTO_MOV")]
        [Required]
        [Column("ID_DOC_MOV", Order = 2, TypeName = "int"), Precision(10)]
        public int ID_DOC_MOV { get; set; }
        [Column("ID_DOCUMENTO_TIPO", Order = 3, TypeName = "smallint")]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        public short ID_DOCUMENTO_TIPO { get; set; }
        /// <summary>
        /// numeric(14,2) leaves 12 digits before the point, so the largest value it holds is
        /// 999,999,999,999.99, and amounts keep two decimal places.
        /// </summary>
        [Column("VALOR_MOV_RESUMO_PADRAO", Order = 4, TypeName = "numeric"), Precision(14), Scale(2)]
        [Required]
        public decimal VALOR_MOV_RESUMO_PADRAO { get; set; }
        [Column("ID_OPERACAO_FINALIDADE", Order = 5, TypeName = "int")]
        [Required]
        public int ID_OPERACAO_FINALIDADE { get; set; }
        /// <summary>
        /// The EX_ ids are plain nullable columns with no ForeignKey or navigation in this class.
        /// </summary>
        [Column("EX_ID_BELTARO", Order = 6, TypeName = "int")]
        public Nullable<int> EX_ID_BELTARO { get; set; }
        [Column("EX_ID_CTRL_TIPO_PGTO", Order = 7, TypeName = "int")]
        public Nullable<int> EX_ID_CTRL_TIPO_PGTO { get; set; }
        [Column("INDICA_PARTIDA", Order = 8, TypeName = "bit"), Precision(1)]
        [Required]
        public bool INDICA_PARTIDA { get; set; }

        public virtual MVD_DOCUMENTO_MOV MVD_DOCUMENTO_MOV { get; set; }
        [InverseProperty("MVD_DOCUMENTO_MOV_RESUMO")]
        public virtual ICollection<MVD_DOCUMENTO_MOV_RESUMO_NF> MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA { get; set; }


    }

    public class MVD_DOCUMENTO_MOV_RESUMOConfiguration : EntityTypeConfiguration<MVD_DOCUMENTO_MOV_RESUMO>
    {
        public MVD_DOCUMENTO_MOV_RESUMOConfiguration()
        {
            // Without this call EF6 models a decimal property as decimal(18,2); the call sets 14,2
            // to match the column.
            this.Property(p => p.VALOR_MOV_RESUMO_PADRAO).HasPrecision(14, 2);
        }
    }
}
