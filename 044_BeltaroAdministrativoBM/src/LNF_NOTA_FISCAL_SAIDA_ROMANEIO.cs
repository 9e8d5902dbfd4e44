/*
 * Maps LX_LNF.LNF_NOTA_FISCAL_SAIDA_ROMANEIO rows, each linking an outgoing invoice to a romaneio,
 * and audits the table. Each row has a database-generated key and a required invoice foreign key.
 * Its EX_ columns hold ids that have no navigation properties here. Item rows in
 * LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO hang off it through the inverse collection, and the
 * constructor sets the not-updated flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Tools;
// CODE FIRST
using System.Data.Entity.ModelConfiguration;
namespace Beltaro.Administrativo.BM
{
    [Audit(AuditType.Table)]
    [Table("LNF_NOTA_FISCAL_SAIDA_ROMANEIO", Schema = "LX_LNF")]
    public class LNF_NOTA_FISCAL_SAIDA_ROMANEIO : IBeltaro
    {
		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required]
        public int ID_BELTARO { get; set; }
        
		/// <summary>
		/// The database assigns this identity key on insert, and item rows refer to it.
		/// </summary>
		[Key]
		[Column("ID_NOTA_FISCAL_SAIDA_ROMANEIO", TypeName = "bigint", Order=1)]
	    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Required]
        [Display(Name="Id Nota Fiscal Romaneio")]
        public System.Int64 ID_NOTA_FISCAL_SAIDA_ROMANEIO { get; set; }
        
		[Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order=2)]
		[Required]
		[ForeignKey("LNF_NOTA_FISCAL_SAIDA")]
        [Display(Name="Id Lnf Nota Fiscal")]
        public System.Int64 ID_NOTA_FISCAL_SAIDA { get; set; }
        
		/// <summary>
		/// Required byte stored as tinyint, so values run from 0 to 255.
		/// </summary>
		[Column("LX_STATUS_NF_ROMANEIO", TypeName = "tinyint", Order=3)]
		[Required]
        public System.Byte LX_STATUS_NF_ROMANEIO { get; set; }
        
		/// <summary>
		/// The EX_ columns have no ForeignKey attribute or navigation, so the model defines no
		/// relationship for them and loads nothing from them.
		/// </summary>
		[Column("EX_ID_STK_ROMANEIO", TypeName = "bigint", Order=4)]
		[Required]
        public System.Int64 EX_ID_STK_ROMANEIO { get; set; }
        
		[Column("NUMERO_ROMANEIO", TypeName = "int", Order=5)]
		[Required]
        public System.Int32 NUMERO_ROMANEIO { get; set; }
        
		[Column("EX_ID_STK_DEPOSITO", TypeName = "int", Order=6)]
        public System.Int32? EX_ID_STK_DEPOSITO { get; set; }
        
		[Column("COD_DEPOSITO", TypeName = "char", Order=7)]
		[MaxLength(6)]
        public string COD_DEPOSITO { get; set; }
        
		[Column("EX_ID_BELTARO", TypeName = "int", Order=8)]
		[Required]
        public System.Int32 EX_ID_BELTARO { get; set; }
        
		/// <summary>
		/// ColumnAttribute is the same attribute as Column, written with its full class name.
		/// </summary>
		[ColumnAttribute("INDICA_ROMANEIO_NAO_ATUALIZADO", TypeName = "bit", Order=9)]
		[Required]
        public System.Boolean INDICA_ROMANEIO_NAO_ATUALIZADO { get; set; }
        
        
		#region Relationships
		public virtual LNF_NOTA_FISCAL_SAIDA LNF_NOTA_FISCAL_SAIDA { get; set; }

		/// <summary>
		/// InverseProperty ties this collection to the LNF_NOTA_FISCAL_SAIDA_ROMANEIO navigation on
		/// the item entity. The class never initializes the collection, so it may be null until it
		/// is loaded or assigned.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.InverseProperty("LNF_NOTA_FISCAL_SAIDA_ROMANEIO")]
		public virtual ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO> LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA { get; set; }
		
        #endregion

        /// <summary>
        /// Setting false equals the default bool value, so new rows start with the flag cleared
        /// unless callers change it.
        /// </summary>
        public LNF_NOTA_FISCAL_SAIDA_ROMANEIO()
        {
			INDICA_ROMANEIO_NAO_ATUALIZADO = false;
        }
    }
}
