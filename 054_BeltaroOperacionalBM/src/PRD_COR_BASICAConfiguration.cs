/*
 * Maps LX_PRD.PRD_COR_BASICA to an EF6 entity that points at TCS_ATRIBUTO twice. The first link is
 * through its key, which is also the foreign key, and the second is through the optional
 * ID_GRUPO_COR_ATRIBUTO. Rows carry a required ORDEM and an optional RGB integer.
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
	[Table("PRD_COR_BASICA", Schema="LX_PRD")]
    public class PRD_COR_BASICA : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// The caller supplies this key and it must match a TCS_ATRIBUTO id;
		/// DatabaseGeneratedOption.None stops EF from expecting a generated value.
		/// </summary>
		[Key]
		[ForeignKey("COR_ATRIBUTO")]
		[Column("ID_COR_ATRIBUTO", Order = 1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public    int ID_COR_ATRIBUTO { get; set; }
		/// <summary>
		/// Second, optional link to TCS_ATRIBUTO. The ForeignKey names keep it apart from
		/// COR_ATRIBUTO even though both navigations have the same type.
		/// </summary>
		[ForeignKey("GRUPO_COR_ATRIBUTO")]
		[Column("ID_GRUPO_COR_ATRIBUTO", Order = 2, TypeName="int")]
		[Precision(10)]
		public    Nullable<int> ID_GRUPO_COR_ATRIBUTO { get; set; }
		/// <summary>
		/// smallint maps to short, so ORDEM holds values from -32768 to 32767.
		/// </summary>
		[Column("ORDEM", Order = 3, TypeName="smallint")]
		[Required]
		[Precision(5)]
		public    short ORDEM { get; set; }
		[Column("RGB", Order = 4, TypeName="int")]
		[Precision(10)]
		public    Nullable<int> RGB { get; set; }
		
		public    virtual TCS_ATRIBUTO COR_ATRIBUTO { get; set; }
		public    virtual TCS_ATRIBUTO GRUPO_COR_ATRIBUTO { get; set; }
	    
    }
	
	public class PRD_COR_BASICAConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_COR_BASICA>
	{
		public PRD_COR_BASICAConfiguration() : base()
		{
//          override ID_COR_ATRIBUTO rename
            this.Property(e => e.ID_COR_ATRIBUTO).HasColumnName("ID_COR_ATRIBUTO");
           
		}
	}
	
	
}
