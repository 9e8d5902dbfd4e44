/*
 * Maps an EF6 entity to LX_LJV.LJV_MOTIVO_CANCELAMENTO_BANDEIRA, a row pairing one
 * LJV_MOTIVO_CANCELAMENTO with one TBC_BANDEIRA_REDE through two foreign keys, each backed by a
 * virtual navigation property.
 */
namespace Beltaro.Operacional.BM
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
	using Beltaro.Tools;
using Beltaro.Tools;
	
    [Table("LJV_MOTIVO_CANCELAMENTO_BANDEIRA", Schema = "LX_LJV")]
    [Audit(AuditType.Create)]
    public class LJV_MOTIVO_CANCELAMENTO_BANDEIRA : IBeltaro
    {
    	
    				/// <summary>
    				/// Required on a non-nullable int never fails validation, since an unset value
    				/// is simply 0.
    				/// </summary>
    				[Column("ID_BELTARO", Order = 0, TypeName = "int")]
		[Required]
				
		
		public int ID_BELTARO {get;set;} 
		
		
    				/// <summary>
    				/// Identity key: EF6 leaves it out of the INSERT and reads back the generated
    				/// value after SaveChanges.
    				/// </summary>
    				[Key]
		[Column("ID_MOTIVO_CANCELAMENTO_BANDEIRA", Order = 1, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display (Name = "Id Ljv Motivo Cancelamento Bandeira")]
				
		
		public int ID_MOTIVO_CANCELAMENTO_BANDEIRA {get;set;} 
		
		
    				
		/// <summary>
		/// smallint maps to short, so the referenced motive id must fit within -32768 to 32767.
		/// </summary>
		[Column("ID_MOTIVO_CANCELAMENTO", Order = 2, TypeName = "smallint")]
		[Required]
		[ForeignKey ("LJV_MOTIVO_CANCELAMENTO")]
		[Precision(5)]
				
		
		public short ID_MOTIVO_CANCELAMENTO {get;set;} 
		
		
    				
		[Column("ID_BANDEIRA_REDE", Order = 3, TypeName = "int")]
		[Required]
		[ForeignKey ("TBC_BANDEIRA_REDE")]
		[Precision(10)]
				
		
		public int ID_BANDEIRA_REDE {get;set;} 
		
				 
		
		public virtual LJV_MOTIVO_CANCELAMENTO LJV_MOTIVO_CANCELAMENTO { get; set; }
		
		public virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
				
		public LJV_MOTIVO_CANCELAMENTO_BANDEIRA(){} //Default Ctor
    }
}
