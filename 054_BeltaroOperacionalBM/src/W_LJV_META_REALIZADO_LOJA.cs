/*
 * Maps an EF6 entity to LX_LJV.W_LJV_META_REALIZADO_LOJA holding per-store figures keyed by
 * ID_BELTARO, ID_LOJA and DATA_ATENDIMENTO. Apart from the keys, ID_GPECON and COD_LOJA, every
 * column is nullable, so a missing figure reads as null, not zero. The Precision and Scale
 * attributes on the decimal columns are matched one for one by HasPrecision calls in
 * W_LJV_META_REALIZADO_LOJAConfiguration; changing one without the other leaves the two
 * disagreeing.
 */
namespace Beltaro.Operacional.BM
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
using Beltaro.Tools;
	
    [Table("W_LJV_META_REALIZADO_LOJA", Schema = "LX_LJV")]
    [Audit(AuditType.Create)]
    public class W_LJV_META_REALIZADO_LOJA :  IBeltaro, IGpecon
    {
    	
    				/// <summary>
    				/// With ID_LOJA and DATA_ATENDIMENTO this forms the key, one row per store and
    				/// day; the values are assigned by the application, not by an identity column.
    				/// </summary>
    				[Key]
		[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
				
		
		public int ID_BELTARO {get;set;} 
		
		
    				
		[Column("ID_GPECON", Order = 1, TypeName = "int")]
		[Required]
		[Precision(10)]
				
		
		public int ID_GPECON {get;set;} 
		
		
    				
		[Column("ID_FILIAL_PFJ", Order = 2, TypeName = "int")]
		[Precision(10)]
				
		
		public int? ID_FILIAL_PFJ {get;set;} 
		
		
    				
		[Key]
		[Column("ID_LOJA", Order = 3, TypeName = "int")]
		[Required]
		[Precision(10)]
				
		
		public int ID_LOJA {get;set;} 
		
		
    				
		/// <summary>
		/// char(20) is fixed-length, so shorter codes come back padded with trailing spaces;
		/// AllowEmptyStrings lets an empty code pass validation while null still fails.
		/// </summary>
		[Column("COD_LOJA", Order = 4, TypeName = "char")]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(20)]
				
		
		public string COD_LOJA {get;set;} 
		
		
    				
		/// <summary>
		/// Part of the key by exact value: a row at 00:00 and one at 10:30 on the same day count as
		/// different keys. SQL datetime keeps about 1/300 s, so 10:30:00.001 is stored as
		/// 10:30:00.000.
		/// </summary>
		[Key]
		[Column("DATA_ATENDIMENTO", Order = 5, TypeName = "datetime")]
		[Required]
		[Precision(23)]
		[Scale(3)]
				
		
		public DateTime DATA_ATENDIMENTO {get;set;} 
		
		
    				
		[Column("QTDE_TICKET", Order = 6, TypeName = "int")]
		[Precision(10)]
				
		
		public int? QTDE_TICKET {get;set;} 
		
		
    				
		/// <summary>
		/// numeric(14,3) leaves 11 digits before the point, e.g. 12345678901.234 at most.
		/// </summary>
		[Column("VOLUME", Order = 7, TypeName = "numeric")]
		[Precision(14)]
		[Scale(3)]
				
		
		public decimal? VOLUME {get;set;} 
		
		
    				
		[Column("QTDE_ITEM_TOTAL", Order = 8, TypeName = "int")]
		[Precision(10)]
				
		
		public int? QTDE_ITEM_TOTAL {get;set;} 
		
		
    				
		[Column("VALOR_TOTAL", Order = 9, TypeName = "numeric")]
		[Precision(14)]
		[Scale(2)]
				
		
		public decimal? VALOR_TOTAL {get;set;} 
		
		
    				
		[Column("QTDE_TICKET_FIDELIDADE", Order = 10, TypeName = "int")]
		[Precision(10)]
				
		
		public int? QTDE_TICKET_FIDELIDADE {get;set;} 
		
		
    				
		[Column("QTDE_TICKET_FIDELIDADE_RESGATE", Order = 11, TypeName = "int")]
		[Precision(10)]
				
		
		public int? QTDE_TICKET_FIDELIDADE_RESGATE {get;set;} 
		
		
    				
		[Column("VALOR_MEDIO_TICKET", Order = 12, TypeName = "numeric")]
		[Precision(19)]
		[Scale(6)]
				
		
		public decimal? VALOR_MEDIO_TICKET {get;set;} 
		
		
    				
		/// <summary>
		/// numeric(19,10) leaves only 9 integer digits, so 999999999.9999999999 is the largest
		/// value.
		/// </summary>
		[Column("QTDE_ITEM_TICKET", Order = 13, TypeName = "numeric")]
		[Precision(19)]
		[Scale(10)]
				
		
		public decimal? QTDE_ITEM_TICKET {get;set;} 
		
		
    				
		[Column("PORC_RECEITA_FIDELIDADE", Order = 14, TypeName = "numeric")]
		[Precision(19)]
		[Scale(10)]
				
		
		public decimal? PORC_RECEITA_FIDELIDADE {get;set;} 
		
		
    				
		[Column("PORC_RESGATE_FIDELIDADE", Order = 15, TypeName = "numeric")]
		[Precision(19)]
		[Scale(10)]
				
		
		public decimal? PORC_RESGATE_FIDELIDADE {get;set;} 
		
				 
		
		public W_LJV_META_REALIZADO_LOJA(){} //Default Ctor
    }
}
