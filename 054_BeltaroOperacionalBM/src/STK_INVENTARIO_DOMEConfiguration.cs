/*
 * Maps LX_STK.STK_INVENTARIO_DOME, an inventory header with a database-generated bigint key and
 * links to the TBC_FILIAL and TCS_USUARIO rows it refers to. It also holds two required dates, a
 * tinyint status and free-text OBS. Its lines are STK_INVENTARIO_DOME_ITEM rows, reached through
 * STK_INVENTARIO_DOME_ITEM_LISTA. The configuration class adds no fluent rules.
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
	[Table("STK_INVENTARIO_DOME", Schema="LX_STK")]
    public class STK_INVENTARIO_DOME : IBeltaro
    {
		[Column("ID_BELTARO", Order = 0, TypeName="int")]
		[Required]
		public    int ID_BELTARO { get; set; }
		/// <summary>
		/// bigint identity, so the key is a long that the database fills in on insert; item rows
		/// store it in their ID_STK_INVENTARIO_DOME.
		/// </summary>
		[Key]
		[Column("ID_STK_INVENTARIO_DOME", Order = 1, TypeName="bigint")]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = @"Id Stk Inventario Dome")]
		public    long ID_STK_INVENTARIO_DOME { get; set; }
		/// <summary>
		/// ID_CONTRATO is required but has no ForeignKey attribute or navigation here.
		/// </summary>
		[Column("ID_CONTRATO", Order = 2, TypeName="int")]
		[Required]
		public    int ID_CONTRATO { get; set; }
		[Column("DATA_CADASTRO", Order = 3, TypeName="datetime")]
		[Required]
		public    System.DateTime DATA_CADASTRO { get; set; }
		[Column("DATA_INVENTARIO", Order = 4, TypeName="datetime")]
		[Required]
		public    System.DateTime DATA_INVENTARIO { get; set; }
		[ForeignKey("TBC_FILIAL")]
		[Column("ID_FILIAL_PFJ", Order = 5, TypeName="int")]
		[Required]
		[Precision(10)]
		public    int ID_FILIAL_PFJ { get; set; }
		/// <summary>
		/// tinyint maps to byte, so the status is limited to the range 0–255.
		/// </summary>
		[Column("LX_STATUS_INVENTARIO", Order = 6, TypeName="tinyint")]
		[Required]
		[FunctionalPoint(@"DomainName[LX_STATUS_INVENTARIO_DOME]")]
		public    byte LX_STATUS_INVENTARIO { get; set; }
		/// <summary>
		/// Here the user key is a bigint, unlike the varchar ID_USUARIO of
		/// MVD_DOCUMENTO_STATUS_LOG.
		/// </summary>
		[ForeignKey("TCS_USUARIO")]
		[Column("ID_USUARIO", Order = 7, TypeName="bigint")]
		[Required]
		public    long ID_USUARIO { get; set; }
		/// <summary>
		/// The column is varchar(max) and has no MaxLength, so the model puts no length check on
		/// OBS.
		/// </summary>
		[Column("OBS", Order = 8, TypeName="varchar(max)")]
		public    string OBS { get; set; }
		
		public    virtual TBC_FILIAL TBC_FILIAL { get; set; }
		public    virtual TCS_USUARIO TCS_USUARIO { get; set; }
		
		/// <summary>
		/// This is the other end of STK_INVENTARIO_DOME_ITEM.STK_INVENTARIO_DOME.
		/// </summary>
		[InverseProperty("STK_INVENTARIO_DOME")]
		public    virtual ICollection<STK_INVENTARIO_DOME_ITEM> STK_INVENTARIO_DOME_ITEM_LISTA { get; set; }
	    
    }
	
	public class STK_INVENTARIO_DOMEConfiguration :  System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STK_INVENTARIO_DOME>
	{
		public STK_INVENTARIO_DOMEConfiguration() : base()
		{
		}
	}
	
	
}
