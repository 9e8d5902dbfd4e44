/*
 * Maps rows of dbo.W_GEO_ENDERECO, which combine country, state, municipality and postal code
 * columns, into one flat type, and offers GetQuery as the way to read them without change
 * tracking. Each Column name keeps its source table as a prefix. Properties from
 * GEO_UNIDADE_FEDERACAO, GEO_MUNICIPIO and GEO_CEP also carry a BeltaroPublicationField whose
 * LookUpInfo names that source type. The country ID, name and inactive flag are required, while
 * every state, municipality and postal code property is nullable, so a row may hold a country with
 * nothing beneath it.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using System.Security.Principal;
using System.Linq.Expressions;
namespace Beltaro.Federado.BM
{
		[Audit(AuditType.Neutral)]
	
	[Table("W_GEO_ENDERECO", Schema = "dbo")]
	public  partial class W_GEO_ENDERECO
	{
		
		/// <summary>
		/// The body is empty, so calling this leaves the instance as it is.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}
		
		#region Queries
		
		/// <summary>
		/// Pass a live context: the returned query runs only when enumerated, so ctx must stay
		/// undisposed until then.
		/// </summary>
		public static IQueryable<W_GEO_ENDERECO> GetQuery(DbContext ctx)
		{
			// GetQueryByParam receives ctx and an empty parameter. AsNoTracking then keeps the
			// returned rows out of ctx's change tracker, so SaveChanges does not write edits made
			// to them.
			return GetQueryByParam(ctx, "").AsNoTracking();
		}
		
		#endregion
		
		/// <summary>
		/// ID_PAIS is the only property marked [Key], so EF identifies a row by its country value
		/// alone.
		/// </summary>
		[Column("GEO_PAIS.ID_PAIS", TypeName="smallint", Order=0)]
		[Precision(5)]
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		public short  ID_PAIS{ get; set; }
		
		[Column("GEO_PAIS.DESC_PAIS", TypeName="varchar", Order=1)]
		[MaxLength(60)]
		[Required(AllowEmptyStrings=true)]
		public string DESC_PAIS{ get; set; }
		
		[Column("GEO_PAIS.SIGLA_PAIS", TypeName="char", Order=2)]
		[MaxLength(5)]
		public string SIGLA_PAIS{ get; set; }
		
		[Column("GEO_PAIS.COD_PAIS_BC", TypeName="varchar", Order=3)]
		[MaxLength(5)]
		public string COD_PAIS_BC{ get; set; }
		
		[Column("GEO_PAIS.COD_PAIS_SISCOMEX", TypeName="varchar", Order=4)]
		[MaxLength(5)]
		public string COD_PAIS_SISCOMEX{ get; set; }
		
		/// <summary>
		/// The property is named INATIVO_PAIS because three other tables also supply an INATIVO
		/// column. The suffixes _UF, _MUNICIPIO and _CEP keep the four flags apart, while Column
		/// keeps the original names.
		/// </summary>
		[Column("GEO_PAIS.INATIVO", TypeName="bit", Order=5)]
		[Precision(1)]
		[Required]
		public bool   INATIVO_PAIS{ get; set; }
		
		/// <summary>
		/// Each LookUpInfo string pairs the property's CLR type and source column name with the
		/// GEO_* type and namespace it is looked up from; here System.Nullable&lt;short&gt; matches
		/// short?.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<short>#ID_UF#true##5:0###0#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_UNIDADE_FEDERACAO.ID_UF", TypeName="smallint", Order=6)]
		[Precision(5)]
		public short? ID_UF{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#DESC_UF#false##60:0###1#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_UNIDADE_FEDERACAO.DESC_UF", TypeName="varchar", Order=7)]
		[MaxLength(60)]
		public string DESC_UF{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#SIGLA_UF#false##10:0###2#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_UNIDADE_FEDERACAO.SIGLA_UF", TypeName="varchar", Order=8)]
		[MaxLength(10)]
		public string SIGLA_UF{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#COD_UF_IBGE#false##3:0###6#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_UNIDADE_FEDERACAO.COD_UF_IBGE", TypeName="varchar", Order=9)]
		[MaxLength(3)]
		public string COD_UF_IBGE{ get; set; }
		
		/// <summary>
		/// This flag is nullable, unlike the required INATIVO_PAIS, so code reading it must handle
		/// null as well as true and false.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<bool>#INATIVO#false##1:0###5#true#::GEO_UNIDADE_FEDERACAO##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_UNIDADE_FEDERACAO.INATIVO", TypeName="bit", Order=10)]
		[Precision(1)]
		public bool? INATIVO_UF{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_MUNICIPIO#true##0:0###0#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_MUNICIPIO.ID_MUNICIPIO", TypeName="int", Order=11)]
		public int? ID_MUNICIPIO{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#DESC_MUNICIPIO#false##60:0###2#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_MUNICIPIO.DESC_MUNICIPIO", TypeName="varchar", Order=12)]
		[MaxLength(60)]
		public string DESC_MUNICIPIO{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#SIGLA_MUNICIPIO#false##10:0###3#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_MUNICIPIO.SIGLA_MUNICIPIO", TypeName="varchar", Order=13)]
		[MaxLength(10)]
		public string SIGLA_MUNICIPIO{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#COD_MUNICIPIO_IBGE#false##10:0###4#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_MUNICIPIO.COD_MUNICIPIO_IBGE", TypeName="varchar", Order=14)]
		[MaxLength(10)]
		public string COD_MUNICIPIO_IBGE{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<short>#CODIGO_DE_AREA#false##5:0###5#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_MUNICIPIO.CODIGO_DE_AREA", TypeName="smallint", Order=15)]
		[Precision(5)]
		public short? CODIGO_DE_AREA{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<bool>#INATIVO#false##1:0###6#true#::GEO_MUNICIPIO##false#false##GEO_MUNICIPIO#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_MUNICIPIO.INATIVO", TypeName="bit", Order=16)]
		[Precision(1)]
		public bool? INATIVO_MUNICIPIO{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<int>#ID_CEP#true##0:0###0#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_CEP.ID_CEP", TypeName="int", Order=17)]
		public int? ID_CEP{ get; set; }
		
		/// <summary>
		/// This is the only LookUpInfo that carries a domain name, LxTipoLogradouro, the same one
		/// given to FunctionalPoint below.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<byte>#LX_TIPO_LOGRADOURO#false##3:0#LxTipoLogradouro##1#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[FunctionalPoint("DomainName[LxTipoLogradouro]")]
		[Column("GEO_CEP.LX_TIPO_LOGRADOURO", TypeName="tinyint", Order=18)]
		[Precision(3)]
		public byte? LX_TIPO_LOGRADOURO{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#LOGRADOURO#false##60:0###2#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_CEP.LOGRADOURO", TypeName="varchar", Order=19)]
		[MaxLength(60)]
		public string LOGRADOURO{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#BAIRRO#false##40:0###3#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_CEP.BAIRRO", TypeName="varchar", Order=20)]
		[MaxLength(40)]
		public string BAIRRO{ get; set; }
		
		/// <summary>
		/// CEP is held as varchar(9) text rather than a number, so leading zeros and any formatting
		/// characters are kept as stored.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = @"string#CEP#false##9:0###4#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_CEP.CEP", TypeName="varchar", Order=21)]
		[MaxLength(9)]
		public string CEP{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"System.Nullable<bool>#INATIVO#false##1:0###9#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_CEP.INATIVO", TypeName="bit", Order=22)]
		[Precision(1)]
		public bool? INATIVO_CEP{ get; set; }
		
		[BeltaroPublicationField(LookUpInfo = @"string#OBS#false##150:0###8#true#::GEO_CEP##false#false##GEO_CEP#Beltaro.Federado.BM#IQueryable#")]
		[Column("GEO_CEP.OBS", TypeName="varchar", Order=23)]
		[MaxLength(150)]
		public string OBS{ get; set; }
	}
	
	
	
	#region Configurations

	/// <summary>
	/// This class declares no fluent rules, so the attributes alone define the mapping.
	/// </summary>
	public class W_GEO_ENDERECOConfiguration : EntityTypeConfiguration<W_GEO_ENDERECO>
	{
	}
	#endregion
	
}
