/*
 * Maps one row of the LX_PRD.PRD_ARTIGO table for Entity Framework 6. Data annotations give each
 * column its SQL type, order, length and required flag. Each scalar id column carries a ForeignKey
 * attribute that names the reference navigation property it feeds. Each dependent collection
 * carries an InverseProperty attribute that names the back-reference on the other entity.
 * PRD_ARTIGOConfiguration adds the fluent precision for PESO. The class holds no logic, so every
 * rule below comes from the attributes when EF builds the model or validates and saves an
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Beltaro.Tools;


namespace Beltaro.Operacional.BM 
{
	/// <summary>
	/// Table puts the entity in the LX_PRD schema under this exact table name, instead of the table
	/// name EF would derive from the class by convention.
	/// </summary>
	[Audit( AuditType= AuditType.None )]
	[Table("PRD_ARTIGO", Schema ="LX_PRD")]
	public class PRD_ARTIGO : IBeltaro
	{

		/// <summary>
		/// Required on a non-nullable int is always satisfied, so an unset value of 0 passes
		/// validation and is stored as is; the column is neither the key nor a foreign key here.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order=0)]
		[Required()]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Nullable, so the link to TBC_GRUPO_ECONOMICO is optional and null stores no link; the
		/// ForeignKey attribute binds this column to that navigation property.
		/// </summary>
		[Column("ID_GPECON_FILTRO", TypeName = "int", Order=1)]
		[Precision(10)]
		[ForeignKey("TBC_GRUPO_ECONOMICO")]
		public int? ID_GPECON_FILTRO { get; set; }

		/// <summary>
		/// The database assigns this key on insert and ignores any value set beforehand. EF copies
		/// the generated id back into this property after SaveChanges, and dependents added in the
		/// same save pick it up through their navigation properties.
		/// </summary>
		[Key]
		[Column("ID_ARTIGO", TypeName = "int", Order=2)]
		[Required()]
		[Precision(10)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ID_ARTIGO { get; set; }

		[Column("ID_UNIDADE_MEDIDA", TypeName = "smallint", Order=3)]
		[Precision(5)]
		[ForeignKey("TBC_UNIDADE_MEDIDA")]
		public short? ID_UNIDADE_MEDIDA { get; set; }

		/// <summary>
		/// Non-nullable, so the PRD_STATUS relationship is required and 0 counts as a real value
		/// rather than a missing link. Setting the PRD_STATUS navigation instead lets EF copy that
		/// row's ID_STATUS here when it detects changes.
		/// </summary>
		[Column("ID_STATUS", TypeName = "smallint", Order=4)]
		[Required()]
		[Precision(5)]
		[ForeignKey("PRD_STATUS")]
		public short ID_STATUS { get; set; }

		/// <summary>
		/// AllowEmptyStrings makes null fail validation while "" passes; 16 or more characters fail
		/// MaxLength. Being fixed-length char(15), a value such as "A1" is read back padded with
		/// trailing spaces to 15 characters.
		/// </summary>
		[Column("COD_ARTIGO", TypeName = "char", Order=5)]
		[Required( AllowEmptyStrings= true)]
		[MaxLength(15)]
		public string COD_ARTIGO { get; set; }

		[Column("DESC_ARTIGO", TypeName = "varchar", Order=6)]
		[Required( AllowEmptyStrings= true)]
		[MaxLength(60)]
		public string DESC_ARTIGO { get; set; }

		[Column("REF_MARCA_FABRICANTE", TypeName = "char", Order=7)]
		[MaxLength(15)]
		public string REF_MARCA_FABRICANTE { get; set; }

		[Column("LX_INDICADOR_MERCADORIA", TypeName = "char", Order=8)]
		[Required( AllowEmptyStrings= true)]
		[MaxLength(1)]
		public string LX_INDICADOR_MERCADORIA { get; set; }

		/// <summary>
		/// tinyint maps to byte, so only 0 to 255 fit.
		/// </summary>
		[Column("LX_CODIGO_ITEM_FISCAL", TypeName = "tinyint", Order=9)]
		[Required()]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_CODIGO_ITEM_FISCAL]")]
		public byte LX_CODIGO_ITEM_FISCAL { get; set; }

		[Column("DATA_CADASTRO", TypeName = "datetime", Order=10)]
		[Precision(23)]
		[Scale(3)]
		public DateTime? DATA_CADASTRO { get; set; }

		[Column("NUMERO_DECIMAIS", TypeName = "tinyint", Order=11)]
		[Precision(3)]
		public byte? NUMERO_DECIMAIS { get; set; }

		[Column("VARIA_PRECO_SKU", TypeName = "bit", Order=12)]
		[Required()]
		[Precision(1)]
		public bool VARIA_PRECO_SKU { get; set; }

		[Column("CTRL_ESTOQUE", TypeName = "bit", Order=13)]
		[Required()]
		[Precision(1)]
		public bool CTRL_ESTOQUE { get; set; }

		/// <summary>
		/// numeric(7,3) leaves four integer digits, so 9999.999 is the largest value and 12345.5
		/// cannot be stored. EF6 data annotations cannot set decimal precision, so
		/// PRD_ARTIGOConfiguration repeats 7,3 fluently.
		/// </summary>
		[Column("PESO", TypeName = "numeric", Order=14)]
		[Precision(7)]
		[Scale(3)]
		public decimal? PESO { get; set; }

		[Column("ID_CLASSE", TypeName = "smallint", Order=15)]
		[Required()]
		[Precision(5)]
		[ForeignKey("PRD_CLASSE")]
		public short ID_CLASSE { get; set; }

		[Column("ID_CLASSE_VARIANTE", TypeName = "int", Order=16)]
		[Required()]
		[Precision(10)]
		[ForeignKey("PRD_CLASSE_VARIANTE")]
		public int ID_CLASSE_VARIANTE { get; set; }

		/// <summary>
		/// This column and the two AUX columns all reference PRD_MERCADOLOGICO. Each names a
		/// different navigation property, which is how EF keeps the three relationships apart. Only
		/// this one is non-nullable and therefore required.
		/// </summary>
		[Column("ID_PRD_MERCADOLOGICO", TypeName = "int", Order=17)]
		[Required()]
		[Precision(10)]
		[ForeignKey("PRD_MERCADOLOGICO")]
		public int ID_PRD_MERCADOLOGICO { get; set; }

		[Column("ID_PRD_MERCADOLOGICO_AUX1", TypeName = "int", Order=18)]
		[Precision(10)]
		[ForeignKey("PRD_MERCADOLOGICO_AUX1")]
		public int? ID_PRD_MERCADOLOGICO_AUX1 { get; set; }

		[Column("ID_PRD_MERCADOLOGICO_AUX2", TypeName = "int", Order=19)]
		[Precision(10)]
		[ForeignKey("PRD_MERCADOLOGICO_AUX2")]
		public int? ID_PRD_MERCADOLOGICO_AUX2 { get; set; }

		[Column("OBS_ARTIGO", TypeName = "varchar(max)", Order=20)]
		public string OBS_ARTIGO { get; set; }

		[Column("INATIVO", TypeName = "bit", Order=21)]
		[Required()]
		[Precision(1)]
		public bool INATIVO { get; set; }

		/// <summary>
		/// Being a non-nullable DateTime, an unset value is DateTime's default, which lies before
		/// the earliest value a SQL Server datetime column accepts, so saving without setting it
		/// fails.
		/// </summary>
		[Column("DATA_ATUALIZACAO", TypeName = "datetime", Order=22)]
		[Required()]
		[Precision(23)]
		[Scale(3)]
		public DateTime DATA_ATUALIZACAO { get; set; }

		[Column("ID_MARCA_FABRICANTE_ATRIBUTO", TypeName = "int", Order=23)]
		[Precision(10)]
		[ForeignKey("PRD_MARCA_FABRICANTE")]
		public int? ID_MARCA_FABRICANTE_ATRIBUTO { get; set; }

		[Column("ID_GRADE", TypeName = "int", Order=24)]
		[Precision(10)]
		[ForeignKey("PRD_GRADE")]
		public int? ID_GRADE { get; set; }

		/// <summary>
		/// The four level columns reference the same entity type, each through its own navigation
		/// property, NIVEL1 to NIVEL4.
		/// </summary>
		[Column("ID_PRD_CLASSE_VARIANTE_NIVEL_1", TypeName = "int", Order=25)]
		[Display(Name = "Id Prd Classe Variante Nivel")]
		[ForeignKey("PRD_CLASSE_VARIANTE_NIVEL1")]
		public int? ID_PRD_CLASSE_VARIANTE_NIVEL_1 { get; set; }

		[Column("ID_PRD_CLASSE_VARIANTE_NIVEL_2", TypeName = "int", Order=26)]
		[Display(Name = "Id Prd Classe Variante Nivel")]
		[ForeignKey("PRD_CLASSE_VARIANTE_NIVEL2")]
		public int? ID_PRD_CLASSE_VARIANTE_NIVEL_2 { get; set; }

		[Column("ID_PRD_CLASSE_VARIANTE_NIVEL_3", TypeName = "int", Order=27)]
		[Display(Name = "Id Prd Classe Variante Nivel")]
		[ForeignKey("PRD_CLASSE_VARIANTE_NIVEL3")]
		public int? ID_PRD_CLASSE_VARIANTE_NIVEL_3 { get; set; }

		[Column("ID_PRD_CLASSE_VARIANTE_NIVEL_4", TypeName = "int", Order=28)]
		[Display(Name = "Id Prd Classe Variante Nivel")]
		[ForeignKey("PRD_CLASSE_VARIANTE_NIVEL4")]
		public int? ID_PRD_CLASSE_VARIANTE_NIVEL_4 { get; set; }

		[Column("CRIADO_MANUALMENTE", TypeName = "bit", Order=29)]
		[Required()]
		[Precision(1)]
		public bool CRIADO_MANUALMENTE { get; set; }

		// Navigation properties

		public virtual PRD_STATUS PRD_STATUS { get; set; }
		/// <summary>
		/// Virtual navigation properties let EF6 proxies load the related row lazily on first
		/// access.
		/// </summary>
		public virtual PRD_CLASSE PRD_CLASSE { get; set; }
		public virtual PRD_CLASSE_VARIANTE PRD_CLASSE_VARIANTE { get; set; }
		public virtual PRD_MARCA_FABRICANTE PRD_MARCA_FABRICANTE { get; set; }
		/// <summary>
		/// These three properties share the PRD_MERCADOLOGICO type and are told apart only by the
		/// ForeignKey attributes on their id columns, not by their order here.
		/// </summary>
		public virtual PRD_MERCADOLOGICO PRD_MERCADOLOGICO_AUX2 { get; set; }
		public virtual PRD_MERCADOLOGICO PRD_MERCADOLOGICO_AUX1 { get; set; }
		public virtual PRD_MERCADOLOGICO PRD_MERCADOLOGICO { get; set; }
		public virtual TBC_UNIDADE_MEDIDA TBC_UNIDADE_MEDIDA { get; set; }
		public virtual TBC_GRUPO_ECONOMICO TBC_GRUPO_ECONOMICO { get; set; }
		public virtual PRD_GRADE PRD_GRADE { get; set; }
		public virtual PRD_CLASSE_VARIANTE_NIVEL PRD_CLASSE_VARIANTE_NIVEL1 { get; set; }
		public virtual PRD_CLASSE_VARIANTE_NIVEL PRD_CLASSE_VARIANTE_NIVEL2 { get; set; }
		public virtual PRD_CLASSE_VARIANTE_NIVEL PRD_CLASSE_VARIANTE_NIVEL3 { get; set; }
		public virtual PRD_CLASSE_VARIANTE_NIVEL PRD_CLASSE_VARIANTE_NIVEL4 { get; set; }
		/// <summary>
		/// No collection is initialized in this class, so on an instance created with new each one
		/// is null until it is assigned or loaded by EF.
		/// </summary>
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<LJV_COMISSAO_REGRA_PRODUTO> LJV_COMISSAO_REGRA_PRODUTO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_APLICACAO> PRD_ARTIGO_APLICACAO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_ATRIBUTO> PRD_ARTIGO_ATRIBUTO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_BANDEIRA> PRD_ARTIGO_BANDEIRA_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_CANAL_VENDA> PRD_ARTIGO_CANAL_VENDA_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_COORDENADO> PRD_ARTIGO_COORDENADO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_MERCADOLOGICO> PRD_ARTIGO_MERCADOLOGICO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_ARTIGO_VARIANTE_VALOR> PRD_ARTIGO_VARIANTE_VALOR_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_PACK> PRD_PACK_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_SKU_PRECO_HISTORICO> PRD_SKU_PRECO_HISTORICO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_SKU_PRECO> PRD_SKU_PRECO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_SKU_PRODUTO> PRD_SKU_PRODUTO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRD_SKU_REMARCACAO> PRD_SKU_REMARCACAO_LISTA { get; set; }
		/// <summary>
		/// Unlike the other collections, this one pairs with ARTIGO_SUGERIDO on
		/// PRD_SKU_VENDA_SUGESTAO, so that property's foreign key is what ties those rows to this
		/// article.
		/// </summary>
		[InverseProperty("ARTIGO_SUGERIDO")]
		public virtual ICollection<PRD_SKU_VENDA_SUGESTAO> PRD_SKU_VENDA_SUGESTAO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRM_PROMOCAO_ARTIGO_BRINDE> PRM_PROMOCAO_ARTIGO_BRINDE_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<PRM_PROMOCAO_FILTRO_PRODUTO> PRM_PROMOCAO_FILTRO_PRODUTO_LISTA { get; set; }
		[InverseProperty("PRD_ARTIGO")]
		public virtual ICollection<STK_LOJA_SORTIMENTO_FILTRO_SKU> STK_LOJA_SORTIMENTO_FILTRO_SKU_LISTA { get; set; }
	}
}
