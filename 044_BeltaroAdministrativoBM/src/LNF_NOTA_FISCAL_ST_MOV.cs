/*
 * Entity Framework maps one row of LX_LNF.LNF_NOTA_FISCAL_ST_MOV to this class. Each row is a
 * movement that ties an outgoing invoice item (ID_NOTA_FISCAL_ITEM_SAIDA) to an ST balance
 * (ID_NOTA_FISCAL_ST_SALDO), and it records the quantity moved along with its ICMS ST and FCP ST
 * values, bases and rates. The two ForeignKey attributes name the virtual navigation properties at
 * the end of the class, which lets EF join each id to its related object. The fluent HasPrecision
 * calls in LNF_NOTA_FISCAL_ST_MOVConfiguration repeat the precision and scale attributes for EF.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;

namespace Beltaro.Administrativo.BM
{
    [Audit]
    [Table("LNF_NOTA_FISCAL_ST_MOV", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_ST_MOV : IBeltaro
    {
        /// <summary>
        /// Sets every decimal to 0 and INDICA_ESTORNO to false. Even the nullable ST and FCP fields
        /// therefore start at 0 rather than null, and a new row saved without touching them stores
        /// zeros.
        /// </summary>
        public LNF_NOTA_FISCAL_ST_MOV()
        {
            QTDE_ITEM_MOV = 0;
            VALOR_ICMS_ST = 0;
            VALOR_BC_ICMS_ST = 0;
            ALIQUOTA_ST = 0;
            VALOR_FCP_ST = 0;
            VALOR_BC_FCP_ST = 0;
            ALIQUOTA_FCP_ST = 0;
            INDICA_ESTORNO = false;
        }

        [Column("ID_BELTARO", TypeName="int", Order=0)]
        [Required]
        public int ID_BELTARO { get; set; }

        /// <summary>
        /// Precision 15 with scale 5 leaves 10 digits before the point and 5 after, so
        /// 1234567890.12345 is the widest value that fits.
        /// </summary>
        [Column("QTDE_ITEM_MOV", TypeName="numeric", Order=1)]
        [Required]
        [Precision(15)]
        [Scale(5)]
        [Display(Name="Qtde Item Mov")]
        public decimal QTDE_ITEM_MOV { get; set; }

        [Column("VALOR_ICMS_ST", TypeName="numeric", Order=2)]
        [Precision(15)]
        [Scale(5)]
        [Display(Name="Valor ICMS ST Retido")]
        public decimal? VALOR_ICMS_ST { get; set; }

        [Column("VALOR_BC_ICMS_ST", TypeName="numeric", Order=3)]
        [Precision(15)]
        [Scale(5)]
        [Display(Name="Valor Base ICMS ST retido")]
        public decimal? VALOR_BC_ICMS_ST { get; set; }

        /// <summary>
        /// The rates here and in ALIQUOTA_FCP_ST use precision 8 with scale 5, which leaves 3
        /// integer digits, so the largest value is 999.99999.
        /// </summary>
        [Column("ALIQUOTA_ST", TypeName="numeric", Order=4)]
        [Precision(8)]
        [Scale(5)]
        [Display(Name="Aliquota ICMS ST")]
        public decimal? ALIQUOTA_ST { get; set; }

        [Column("VALOR_FCP_ST", TypeName="numeric", Order=5)]
        [Precision(15)]
        [Scale(5)]
        [Display(Name="Valor FCP ST Retido")]
        public decimal? VALOR_FCP_ST { get; set; }

        [Column("VALOR_BC_FCP_ST", TypeName="numeric", Order=6)]
        [Precision(15)]
        [Scale(5)]
        [Display(Name="Valor Base FCP ST retido")]
        public decimal? VALOR_BC_FCP_ST { get; set; }

        [Column("ALIQUOTA_FCP_ST", TypeName="numeric", Order=7)]
        [Precision(8)]
        [Scale(5)]
        [Display(Name="Aliquota FCP ST")]
        public decimal? ALIQUOTA_FCP_ST { get; set; }

        [Column("EX_ID_ATENDIMENTO", TypeName="bigint", Order=8)]
        public long? EX_ID_ATENDIMENTO { get; set; }

        [Column("EX_ID_ATENDIMENTO_ITEM", TypeName="bigint", Order=9)]
        public long? EX_ID_ATENDIMENTO_ITEM { get; set; }

        /// <summary>
        /// This is the only key, and it is an identity column. The database assigns it on insert,
        /// so new rows leave it at 0.
        /// </summary>
        [Key]
        [Column("ID_NOTA_FISCAL_ST_MOV", TypeName="int", Order=10)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Lnf Nota Fiscal St Saldo Movimentação")]
        public int ID_NOTA_FISCAL_ST_MOV { get; set; }

        [Column("ID_NOTA_FISCAL_ST_SALDO", TypeName="int", Order=11)]
        [Required]
        [ForeignKey("LNF_NOTA_FISCAL_ST_SALDO")]
        [Display(Name="Id Lnf Nota Fiscal St Saldo")]
        public int ID_NOTA_FISCAL_ST_SALDO { get; set; }

        [Column("ID_NOTA_FISCAL_ITEM_SAIDA", TypeName="bigint", Order=12)]
        [Required]
        [ForeignKey("LNF_NOTA_FISCAL_ITEM_SAIDA")]
        [Display(Name="Id Lnf Item Fiscal")]
        public long ID_NOTA_FISCAL_ITEM_SAIDA { get; set; }

        [Column("INDICA_ESTORNO", TypeName="bit", Order=13)]
        [Required]
        [Display(Name="Estorno")]
        public Boolean INDICA_ESTORNO { get; set; }

        public virtual LNF_NOTA_FISCAL_ST_SALDO LNF_NOTA_FISCAL_ST_SALDO { get; set; }
        public virtual LNF_NOTA_FISCAL_ITEM_SAIDA LNF_NOTA_FISCAL_ITEM_SAIDA { get; set; }
    }
}
