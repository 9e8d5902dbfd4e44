/*
 * Entity Framework entity for table LX_LNF.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO, mapped by attributes;
 * its fluent configuration adds nothing. Each row belongs to one LNF_NOTA_FISCAL_ENTRADA. It
 * carries the external EX_ID_STK_ROMANEIO, deposit and EX_ID_BELTARO values plus NUMERO_ROMANEIO,
 * and owns a list of LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO rows.
 */
using Beltaro.Administrativo.Proxy;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
    [Table("LNF_NOTA_FISCAL_ENTRADA_ROMANEIO", Schema = "LX_LNF")]
    [Audit(AuditType.None)]
    public class LNF_NOTA_FISCAL_ENTRADA_ROMANEIO : IBeltaro
    {

        public LNF_NOTA_FISCAL_ENTRADA_ROMANEIO()
        {
            // New rows start with the flag cleared. The bit column is required, so a value is
            // always sent.
            this.INDICA_ROMANEIO_NAO_ATUALIZADO = false;
        }

        #region Propriedades IBeltaro

        [Column("ID_BELTARO", Order = 0, TypeName = "int")]
        [Precision(10)]
        [Required]
        public int ID_BELTARO { get; set; }

        #endregion Propriedades IBeltaro

        /// <summary>
        /// Identity key, so the database assigns it on insert.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA_ROMANEIO", Order = 1, TypeName = "bigint")]
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Precision(19)]
        [Required]
        [Display(Name = "Id Nota Fiscal Romaneio")]
        public long ID_NOTA_FISCAL_ENTRADA_ROMANEIO { get; set; }

        /// <summary>
        /// Required foreign key to the parent invoice. A long cannot be null, so an unset value is
        /// saved as 0.
        /// </summary>
        [Column("ID_NOTA_FISCAL_ENTRADA", Order = 2, TypeName = "bigint")]
        [Precision(19)]
        [Required]
        [Display(Name = "Id Lnf Nota Fiscal")]
        [ForeignKey("LNF_NOTA_FISCAL_ENTRADA")]
        public long ID_NOTA_FISCAL_ENTRADA { get; set; }

        /// <summary>
        /// Nullable tinyint, so any value from 0 to 255, or null.
        /// </summary>
        [Column("LX_STATUS_NF_ROMANEIO", Order = 3, TypeName = "tinyint")]
        [Precision(3)]
        public Nullable<byte> LX_STATUS_NF_ROMANEIO { get; set; }

        [Column("EX_ID_STK_ROMANEIO", Order = 4, TypeName = "bigint")]
        [Precision(19)]
        [Required]
        public long EX_ID_STK_ROMANEIO { get; set; }

        [Column("NUMERO_ROMANEIO", Order = 5, TypeName = "int")]
        [Precision(10)]
        [Required]
        public int NUMERO_ROMANEIO { get; set; }

        [Column("EX_ID_STK_DEPOSITO", Order = 6, TypeName = "int")]
        [Precision(10)]
        public Nullable<int> EX_ID_STK_DEPOSITO { get; set; }

        /// <summary>
        /// Fixed-width char(6) column, so shorter values come back padded with trailing spaces.
        /// </summary>
        [Column("COD_DEPOSITO", Order = 7, TypeName = "char")]
        [MaxLength(6)]
        public string COD_DEPOSITO { get; set; }

        [Column("EX_ID_BELTARO", Order = 8, TypeName = "int")]
        [Precision(10)]
        [Required]
        public int EX_ID_BELTARO { get; set; }


        [Column("INDICA_ROMANEIO_NAO_ATUALIZADO", Order = 9, TypeName = "bit")]
        [Precision(1)]
        [Required]
        public bool INDICA_ROMANEIO_NAO_ATUALIZADO { get; set; }

        public virtual LNF_NOTA_FISCAL_ENTRADA LNF_NOTA_FISCAL_ENTRADA { get; set; }

        /// <summary>
        /// Paired with the LNF_NOTA_FISCAL_ENTRADA_ROMANEIO navigation on the item class. The
        /// constructor leaves it null until it is assigned or loaded.
        /// </summary>
        [InverseProperty("LNF_NOTA_FISCAL_ENTRADA_ROMANEIO")]
        public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO> LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA { get; set; }
    }
}
