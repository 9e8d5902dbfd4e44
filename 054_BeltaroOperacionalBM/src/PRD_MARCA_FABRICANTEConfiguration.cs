/*
 * Maps LX_PRD.PRD_MARCA_FABRICANTE to an EF6 entity that shares its key with a TCS_ATRIBUTO row
 * and adds one required flag, INDICA_MARCA_PROPRIA. The PRD_ARTIGO rows that reference it are
 * exposed through PRD_ARTIGO_LISTA.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRD_MARCA_FABRICANTE", Schema="LX_PRD")]
    public class PRD_MARCA_FABRICANTE : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// Key and foreign key at once: the value is the TCS_ATRIBUTO id and the database never
		/// generates it.
		/// </summary>
		[Key]
		[ForeignKey("MARCA_FABRICANTE_ATRIBUTO")]
		[Column("ID_MARCA_FABRICANTE_ATRIBUTO", Order = 1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public    int ID_MARCA_FABRICANTE_ATRIBUTO { get; set; }
		[Column("INDICA_MARCA_PROPRIA", Order = 2, TypeName="bit")]
		[Required]
		[Precision(1)]
		public    bool INDICA_MARCA_PROPRIA { get; set; }
		
		public    virtual TCS_ATRIBUTO MARCA_FABRICANTE_ATRIBUTO { get; set; }
		
		/// <summary>
		/// Pairs with the PRD_MARCA_FABRICANTE navigation on PRD_ARTIGO, so both ends describe one
		/// relationship.
		/// </summary>
		[InverseProperty("PRD_MARCA_FABRICANTE")]
		public    virtual ICollection<PRD_ARTIGO> PRD_ARTIGO_LISTA { get; set; }
	    
    }
	
	public class PRD_MARCA_FABRICANTEConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_MARCA_FABRICANTE>
	{
		/// <summary>
		/// Restates the key column name fluently; if it and the Column attribute ever differ, this
		/// call decides the name.
		/// </summary>
		public PRD_MARCA_FABRICANTEConfiguration() : base()
		{
//          override ID_MARCA_FABRICANTE_ATRIBUTO rename
            this.Property(e => e.ID_MARCA_FABRICANTE_ATRIBUTO).HasColumnName("ID_MARCA_FABRICANTE_ATRIBUTO");
           
		}
	}
	
	
}
