/*
 * Maps LX_STK.STK_INVENTARIO_DOME_ITEM, one line of a STK_INVENTARIO_DOME inventory, with required
 * header and SKU links and optional TBC_PFJ and CRM_PFJ links. Each line holds a quantity, a unit
 * value and status bytes. A line also carries a varchar ID_INVENTARIO_DOME and a nullable
 * LX_STATUS_INVENTARIO_DOME next to the required LX_STATUS_INVENTARIO. The configuration
 * constructor sets the precision of the two decimals fluently, because EF6 otherwise maps decimal
 * properties as (18,2).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("STK_INVENTARIO_DOME_ITEM", Schema="LX_STK")]
    public class STK_INVENTARIO_DOME_ITEM : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		[Key]
		[Column("ID_STK_INVENTARIO_DOME_ITEM", Order = 1, TypeName="bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = @"Id Stk Inventario Dome Item")]
		public    long ID_STK_INVENTARIO_DOME_ITEM { get; set; }
		/// <summary>
		/// A required long holding the header key; its value equals
		/// STK_INVENTARIO_DOME.ID_STK_INVENTARIO_DOME of the owning inventory.
		/// </summary>
		[Column("ID_STK_INVENTARIO_DOME", Order = 2, TypeName="bigint")]
		[Required]
		[Display(Name = @"Id Stk Inventario Dome")]
		[ForeignKey("STK_INVENTARIO_DOME")]
		public    long ID_STK_INVENTARIO_DOME { get; set; }
		[ForeignKey("PRD_SKU_PRODUTO")]
		[Column("ID_SKU", Order = 3, TypeName="int")]
		[Required]
		[Precision(10)]
		public    int ID_SKU { get; set; }
		/// <summary>
		/// ID_PFJ and ID_CRM_PFJ are both nullable, so a line may name either, both or neither;
		/// nothing in this class ties the two together.
		/// </summary>
		[ForeignKey("TBC_PFJ")]
		[Column("ID_PFJ", Order = 4, TypeName="int")]
		[Precision(10)]
		public    Nullable<int> ID_PFJ { get; set; }
		[ForeignKey("CRM_PFJ")]
		[Column("ID_CRM_PFJ", Order = 5, TypeName="bigint")]
		[Display(Name = @"Id Crm Pfj Dados")]
		public    Nullable<long> ID_CRM_PFJ { get; set; }
		/// <summary>
		/// numeric(15,5) allows five decimal places and ten integer digits, so the largest value is
		/// 9999999999.99999.
		/// </summary>
		[Column("QTDE", Order = 6, TypeName="numeric")]
		[Required]
		[Precision(15), Scale(5)]
		public    decimal QTDE { get; set; }
		/// <summary>
		/// numeric(15,6) allows six decimals and leaves nine integer digits, so 123456789.123456
		/// fits but 1234567890 does not.
		/// </summary>
		[Column("VALOR_UNITARIO", Order = 7, TypeName="numeric")]
		[Required]
		[Precision(15), Scale(6)]
		public    decimal VALOR_UNITARIO { get; set; }
		[Column("LX_INDICADOR_PROPRIEDADE", Order = 8, TypeName="tinyint")]
		[Required]
		[FunctionalPoint(@"DomainName[LX_INDICADOR_PROPRIEDADE]")]
		public    byte LX_INDICADOR_PROPRIEDADE { get; set; }
		[Column("LX_STATUS_INVENTARIO", Order = 9, TypeName="tinyint")]
		[Required]
		[FunctionalPoint(@"DomainName[LX_STATUS_INVENTARIO_DOME]")]
		public    byte LX_STATUS_INVENTARIO { get; set; }
		[Column("DATA_ENVIO", Order = 10, TypeName="datetime")]
		public    Nullable<System.DateTime> DATA_ENVIO { get; set; }
		[Column("OBS", Order = 11, TypeName="varchar")]
		[MaxLength(250)]
		public    string OBS { get; set; }
		/// <summary>
		/// An optional varchar(40) text id, separate from the numeric ID_STK_INVENTARIO_DOME key.
		/// </summary>
		[Column("ID_INVENTARIO_DOME", Order = 12, TypeName="varchar")]
		[MaxLength(40)]
		public    string ID_INVENTARIO_DOME { get; set; }
		/// <summary>
		/// Nullable, unlike LX_STATUS_INVENTARIO, so a line can have no value in this status at
		/// all, and null is distinct from 0.
		/// </summary>
		[Column("LX_STATUS_INVENTARIO_DOME", Order = 13, TypeName="tinyint")]
		[FunctionalPoint(@"DomainName[LX_STATUS_INVENTARIO_DOME_RETORNO]")]
		public    Nullable<byte> LX_STATUS_INVENTARIO_DOME { get; set; }
		
		public    virtual STK_INVENTARIO_DOME STK_INVENTARIO_DOME { get; set; }
		public    virtual TBC_PFJ TBC_PFJ { get; set; }
		public    virtual PRD_SKU_PRODUTO PRD_SKU_PRODUTO { get; set; }
		public    virtual CRM_PFJ CRM_PFJ { get; set; }
	    
    }
	
	public class STK_INVENTARIO_DOME_ITEMConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_INVENTARIO_DOME_ITEM>
	{
		public STK_INVENTARIO_DOME_ITEMConfiguration() : base()
		{
			// Without these calls EF6 would use decimal(18,2), so a quantity such as 2.12345 would
			// not keep its last three decimals when saved.
			Property(p => p.QTDE).HasPrecision(15, 5);
			Property(p => p.VALOR_UNITARIO).HasPrecision(15, 6);
		}
	}
	
	
}
