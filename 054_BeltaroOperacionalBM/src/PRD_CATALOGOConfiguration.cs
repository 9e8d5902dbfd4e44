/*
 * Maps LX_PRD.PRD_CATALOGO to an EF6 entity whose key is also a foreign key to a TCS_ATRIBUTO row,
 * so each catalog shares its id with one attribute. A catalog may belong to a PRD_COLECAO through
 * the nullable ID_COLECAO_ATRIBUTO and must name a TBC_BANDEIRA_REDE. The PRD_CATALOGO_CANAL_VENDA
 * rows that point back to it are reached through PRD_CATALOGO_CANAL_VENDA_LISTA. The configuration
 * class restates the key column name fluently.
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
	[Table("PRD_CATALOGO", Schema="LX_PRD")]
    public class PRD_CATALOGO : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// Shared key: with DatabaseGeneratedOption.None the caller must set ID_CATALOGO_ATRIBUTO
		/// to the id of a TCS_ATRIBUTO before insert, because EF sends whatever value the property
		/// holds, including 0.
		/// </summary>
		[Key]
		[ForeignKey("CATALOGO_ATRIBUTO")]
		[Column("ID_CATALOGO_ATRIBUTO", Order = 1, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public    int ID_CATALOGO_ATRIBUTO { get; set; }
		[Column("OBS", Order = 2, TypeName="varchar")]
		[MaxLength(250)]
		public    string OBS { get; set; }
		[Column("DATA_INICIAL_CATALOGO", Order = 3, TypeName="datetime")]
		[Required]
		[Precision(23), Scale(3)]
		public    System.DateTime DATA_INICIAL_CATALOGO { get; set; }
		/// <summary>
		/// A null DATA_FINAL_CATALOGO leaves the end date empty, while DATA_INICIAL_CATALOGO is
		/// always required.
		/// </summary>
		[Column("DATA_FINAL_CATALOGO", Order = 4, TypeName="datetime")]
		[Precision(23), Scale(3)]
		public    Nullable<System.DateTime> DATA_FINAL_CATALOGO { get; set; }
		[Column("INATIVO", Order = 5, TypeName="bit")]
		[Required]
		[Precision(1)]
		public    bool INATIVO { get; set; }
		/// <summary>
		/// Because this column is nullable, the link to PRD_COLECAO is optional; when set, it holds
		/// PRD_COLECAO.ID_COLECAO_ATRIBUTO, the key of that entity.
		/// </summary>
		[ForeignKey("PRD_COLECAO")]
		[Column("ID_COLECAO_ATRIBUTO", Order = 6, TypeName="int")]
		[Precision(10)]
		public    Nullable<int> ID_COLECAO_ATRIBUTO { get; set; }
		[Column("INDICA_CATALOGO_LOOK", Order = 7, TypeName="bit")]
		[Required]
		[Precision(1)]
		public    bool INDICA_CATALOGO_LOOK { get; set; }
		[ForeignKey("TBC_BANDEIRA_REDE")]
		[Column("ID_BANDEIRA_REDE", Order = 8, TypeName="int")]
		[Required]
		[Precision(10)]
		public    int ID_BANDEIRA_REDE { get; set; }
		
		public    virtual PRD_COLECAO PRD_COLECAO { get; set; }
		public    virtual TCS_ATRIBUTO CATALOGO_ATRIBUTO { get; set; }
		public    virtual TBC_BANDEIRA_REDE TBC_BANDEIRA_REDE { get; set; }
		
		/// <summary>
		/// InverseProperty pairs this collection with the PRD_CATALOGO navigation on
		/// PRD_CATALOGO_CANAL_VENDA, so both ends describe one relationship.
		/// </summary>
		[InverseProperty("PRD_CATALOGO")]
		public    virtual ICollection<PRD_CATALOGO_CANAL_VENDA> PRD_CATALOGO_CANAL_VENDA_LISTA { get; set; }
	    
    }
	
	public class PRD_CATALOGOConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PRD_CATALOGO>
	{
		/// <summary>
		/// Fluent settings override data annotations in EF6, so if this column name and the Column
		/// attribute ever differ, this one wins.
		/// </summary>
		public PRD_CATALOGOConfiguration() : base()
		{
//          override ID_CATALOGO_ATRIBUTO rename
            this.Property(e => e.ID_CATALOGO_ATRIBUTO).HasColumnName("ID_CATALOGO_ATRIBUTO");
           
		}
	}
	
	
}
