/*
 * Entity Framework entity for table LX_LNF.LNF_NOTA_FISCAL_ENTRADA_FATURA. It is mapped by
 * attributes plus the fluent precision settings in LNF_NOTA_FISCAL_ENTRADA_FATURAConfiguration.
 * Each row can point to one LNF_NOTA_FISCAL_ENTRADA, must point to one MVD_DOCUMENTO_TIPO and may
 * point to a TBC_PFJ. It owns a collection of LNF_NOTA_FISCAL_ENTRADA_PARCELA rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Table("LNF_NOTA_FISCAL_ENTRADA_FATURA", Schema = "LX_LNF")]
    [Audit(AuditType.None)]
    public class LNF_NOTA_FISCAL_ENTRADA_FATURA : IBeltaro
    {

        #region Propriedades IBeltaro

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Precision(10)]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion Propriedades IBeltaro

        /// <summary>
        /// Identity key, so any value set before insert is replaced by the one the database
        /// generates.
        /// </summary>
        [Column("ID_NOTA_FISCAL_FATURA", Order = 1, TypeName = "int")]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(10)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal Fatura")]
        public int ID_NOTA_FISCAL_FATURA { get; set; }

        /// <summary>
        /// Nullable foreign key, so a row can be saved without a parent invoice.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", Order = 2, TypeName = "bigint")]
        [Precision(19)]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public Nullable<long> ID_NOTA_FISCAL_ENTRADA { get; set; }

        [Column("NUMERO_FATURA", Order = 3, TypeName = "varchar")]
        [MaxLength(60)]
        public string NUMERO_FATURA { get; set; }

        /// <summary>
        /// Non-nullable, so every row needs a valid MVD_DOCUMENTO_TIPO id. If none is set, the
        /// default 0 is sent.
        /// </summary>
        [Column("ID_DOCUMENTO_TIPO", Order = 4, TypeName = "smallint")]
        [Precision(5)]
        [Required]
        [Display(Name = "Id Mvd Documento")]
        [ForeignKey("MVD_DOCUMENTO_TIPO")]
        public short ID_DOCUMENTO_TIPO { get; set; }

        [Column("DIAS_DESCONTO_DATA", Order = 5, TypeName = "smallint")]
        [Precision(5)]
        public Nullable<short> DIAS_DESCONTO_DATA { get; set; }

        /// <summary>
        /// numeric(7,4) holds up to three integer digits and four decimals, at most 999.9999. The
        /// same bounds apply to the three rates below.
        /// </summary>
        [Column("PORC_DESCONTO_DATA", Order = 6, TypeName = "numeric")]
        [Precision(7)]
        [Scale(4)]
        public Nullable<decimal> PORC_DESCONTO_DATA { get; set; }

        [Column("PORC_JUROS_ATRASO", Order = 7, TypeName = "numeric")]
        [Precision(7)]
        [Scale(4)]
        public Nullable<decimal> PORC_JUROS_ATRASO { get; set; }

        [Column("PORC_MULTA_ATRASO", Order = 8, TypeName = "numeric")]
        [Precision(7)]
        [Scale(4)]
        public Nullable<decimal> PORC_MULTA_ATRASO { get; set; }

        [Column("PORC_DESCONTO_ANTECIPACAO", Order = 9, TypeName = "numeric")]
        [Precision(7)]
        [Scale(4)]
        public Nullable<decimal> PORC_DESCONTO_ANTECIPACAO { get; set; }

        [Column("OBS_FATURA", Order = 10, TypeName = "varchar")]
        [MaxLength(250)]
        public string OBS_FATURA { get; set; }

        /// <summary>
        /// Nullable foreign key to TBC_PFJ, so the row may have no linked TBC_PFJ.
        /// </summary>
        [Column("ID_PFJ_SACADO", Order = 11, TypeName = "int")]
        [Precision(10)]
        [ForeignKey("TBC_PFJ")]
        public Nullable<int> ID_PFJ_SACADO { get; set; }

        /// <summary>
        /// Paired with the LNF_NOTA_FISCAL_ENTRADA_FATURA navigation on the parcel class. No
        /// constructor sets it, so it is null on a new instance until it is assigned or loaded.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ENTRADA_FATURA")]
        public virtual ICollection<LNF_NOTA_FISCAL_ENTRADA_PARCELA> LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA { get; set; }

        /// <summary>
        /// Virtual navigations let Entity Framework proxies load the related row lazily.
        /// </summary>
        public virtual TBC_PFJ TBC_PFJ { get; set; }
        public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

        public LNF_NOTA_FISCAL_ENTRADA_FATURA()
        {
        }


    }
}
