/*
 * Maps LX_PRD.PRD_COLECAO to an EF6 entity keyed by the id of a TCS_ATRIBUTO row, with optional
 * start and end dates and a required INATIVO flag. PRD_CATALOGO rows refer to it through their
 * nullable ID_COLECAO_ATRIBUTO and are gathered in PRD_CATALOGO_LISTA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Audit]
	[Table("PRD_COLECAO", Schema="LX_PRD")]
    public class PRD_COLECAO : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// The key equals the TCS_ATRIBUTO id and the database does not generate it, so the caller
		/// supplies it.
		/// </summary>
		[Key]
		[ForeignKey("COLECAO_ATRIBUTO")]
		[Column("ID_COLECAO_ATRIBUTO", Order = 1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public    int ID_COLECAO_ATRIBUTO { get; set; }
		/// <summary>
		/// Both dates are nullable, so a collection may have no start, no end or neither.
		/// </summary>
		[Column("DATA_INICIO", Order = 2, TypeName="datetime")]
		[Precision(23), Scale(3)]
		public    Nullable<System.DateTime> DATA_INICIO { get; set; }
		[Column("DATA_FIM", Order = 3, TypeName="datetime")]
		[Precision(23), Scale(3)]
		public    Nullable<System.DateTime> DATA_FIM { get; set; }
		[Column("INATIVO", Order = 4, TypeName="bit")]
		[Required]
		[Precision(1)]
		public    bool INATIVO { get; set; }
		
		public    virtual TCS_ATRIBUTO COLECAO_ATRIBUTO { get; set; }
		
		/// <summary>
		/// This is the other end of PRD_CATALOGO.PRD_COLECAO; catalogs whose ID_COLECAO_ATRIBUTO is
		/// null do not appear here.
		/// </summary>
		[InverseProperty("PRD_COLECAO")]
		public    virtual ICollection<PRD_CATALOGO> PRD_CATALOGO_LISTA { get; set; }
	    
    }
	
	public class PRD_COLECAOConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_COLECAO>
	{
		/// <summary>
		/// Restates the key column name fluently, and in EF6 this call overrides the attribute.
		/// </summary>
		public PRD_COLECAOConfiguration() : base()
		{
//          override ID_COLECAO_ATRIBUTO rename
            this.Property(e => e.ID_COLECAO_ATRIBUTO).HasColumnName("ID_COLECAO_ATRIBUTO");
           
		}
	}
	
	
}
