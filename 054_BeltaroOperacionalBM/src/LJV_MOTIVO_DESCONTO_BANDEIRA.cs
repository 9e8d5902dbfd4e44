/*
 * Maps an EF6 entity to LX_LJV.LJV_MOTIVO_DESCONTO_BANDEIRA, linking one LJV_MOTIVO_DESCONTO to
 * one TBC_BANDEIRA_REDE by two foreign keys, each with a virtual navigation property EF6 can fill
 * on access.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
	using Beltaro.Tools;
using Beltaro.Tools;
	
    [Table("LJV_MOTIVO_DESCONTO_BANDEIRA", Schema = "LX_LJV")]
    [Audit(AuditType.Create)]
    public class LJV_MOTIVO_DESCONTO_BANDEIRA : IBeltaro
    {
    	
    				/// <summary>
    				/// As a non-nullable int, this passes Required even when left at 0.
    				/// </summary>
    				[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
				
		
		public int ID_BELTARO {get;set;} 
		
		
    				/// <summary>
    				/// Generated by the database on insert; a value set beforehand is not written.
    				/// </summary>
    				[Key]
		[Column("ID_MOTIVO_DESCONTO_BANDEIRA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display (Name = "Id Ljv Motivo Desconto Bandeira")]
				
		
		public int ID_MOTIVO_DESCONTO_BANDEIRA {get;set;} 
		
		
    				
		/// <summary>
		/// Names the navigation property below; as smallint it is a short, limited to 32767.
		/// </summary>
		[Column("ID_MOTIVO_DESCONTO", Order = 2, TypeName = "smallint")]
		[Required]
		[ForeignKey ("LJV_MOTIVO_DESCONTO")]
		[Precision(5)]
				
		
		public short ID_MOTIVO_DESCONTO {get;set;} 
		
		
    				
		[Column("ID_BANDEIRA_REDE", Order = 3, TypeName = "int")]
		[Required]
		[ForeignKey ("TBC_BANDEIRA_REDE")]
		[Precision(10)]
				
		
		public int ID_BANDEIRA_REDE {get;set;} 
		
				 
		
		public virtual LJV_MOTIVO_DESCONTO LJV_MOTIVO_DESCONTO { get; set; }
		
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
				
		public LJV_MOTIVO_DESCONTO_BANDEIRA(){} //Default Ctor
    }
}
