/*
 * Maps rows of LX_PRD.W_PRD_ARTIGO_GRADE to an Entity Framework 6 entity. Each row joins an
 * article to one grid position, the attribute at that position and up to four attribute-definition
 * slots. Every column name keeps its source table as a dotted prefix, and rows are identified by
 * the composite key ID_ARTIGO plus POSICAO. The DataAnnotations attributes carry the whole
 * mapping, since the configuration class at the end adds no fluent settings. Reading starts at
 * GetQuery, which hands the context to GetQueryByParam with an empty string and an empty
 * ObjectParameter array. The class is marked with AuditType.None.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.BM
{
	[Table("W_PRD_ARTIGO_GRADE", Schema = "LX_PRD")]
	[Beltaro.Tools.Audit(Beltaro.Tools.AuditType.None)]
	public partial class W_PRD_ARTIGO_GRADE
	{
		/// <summary>
		/// Does no work: the keys ID_ARTIGO and POSICAO are plain columns with nothing to rebuild
		/// from other fields.
		/// </summary>
		public void RefreshComposedKeys()  {
		}

		/// <summary>
		/// Builds its result by delegating to GetQueryByParam on the same partial class, so any
		/// filtering comes from that method. Callers can compose further LINQ operators on the
		/// returned IQueryable, because it is a query rather than a list.
		/// </summary>
		public static IQueryable<W_PRD_ARTIGO_GRADE> GetQuery(DbContext ctx)
		{
			// The parameter array is an initialized, zero-length array rather than null, so the
			// callee always receives an array it can enumerate.
			return GetQueryByParam(ctx, "", new ObjectParameter[] { });
		}

		/// <summary>
		/// Gets/sets ID_ARTIGO.
		/// </summary>
		// <datasource>PRD_ARTIGO.ID_ARTIGO</datasource>
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRD_ARTIGO.ID_ARTIGO", TypeName = "int", Order = 0)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_ARTIGO { get; set; }

		/// <summary>
		/// Gets/sets ID_GRADE.
		/// </summary>
		// <datasource>PRD_GRADE.ID_GRADE</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRD_GRADE.ID_GRADE", TypeName = "int", Order = 1)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "int#ID_GRADE#true##10:0###1#true#::PRD_GRADE##false#false##PRD_GRADE#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_GRADE { get; set; }

		/// <summary>
		/// Gets/sets POSICAO.
		/// </summary>
		// <datasource>PRD_GRADE_POSICAO.POSICAO</datasource>
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRD_GRADE_POSICAO.POSICAO", TypeName = "tinyint", Order = 2)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(3)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "byte#POSICAO#false##3:0###4#true#::PRD_GRADE_POSICAO##false#false##PRD_GRADE_POSICAO#Beltaro.Operacional.BM#IQueryable#")]
		public byte POSICAO { get; set; }

		/// <summary>
		/// Gets/sets COD_ATRIBUTO.
		/// </summary>
		// <datasource>TCS_ATRIBUTO.COD_ATRIBUTO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO.COD_ATRIBUTO", TypeName = "char", Order = 3)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#COD_ATRIBUTO#false##10:0###4#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_ATRIBUTO { get; set; }

		/// <summary>
		/// Gets/sets DESC_ATRIBUTO.
		/// </summary>
		// <datasource>TCS_ATRIBUTO.DESC_ATRIBUTO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO.DESC_ATRIBUTO", TypeName = "varchar", Order = 4)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_ATRIBUTO { get; set; }

		/// <summary>
		/// Gets/sets DESC_ATRIBUTO_RESUMIDO.
		/// </summary>
		// <datasource>TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO", TypeName = "varchar", Order = 5)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_RESUMIDO#false##60:0###6#true#::TCS_ATRIBUTO##false#false##TCS_ATRIBUTO#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_ATRIBUTO_RESUMIDO { get; set; }

		/// <summary>
		/// The column names keep the source table prefix (for example
		/// "PRD_GRADE_POSICAO.ID_ATRIBUTO"), so the view must expose columns with exactly these
		/// dotted names or the query fails. ID_ARTIGO and POSICAO form the [Key], so the feed tells
		/// rows apart, and orders its pages, by article id and grid position.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRD_GRADE_POSICAO.ID_ATRIBUTO", TypeName = "int", Order = 6)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "int#ID_ATRIBUTO#false##10:0###3#true#::PRD_GRADE_POSICAO##false#false##PRD_GRADE_POSICAO#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_ATRIBUTO { get; set; }

		/// <summary>
		/// First of four slots, suffixed 1 to 4. Each slot is a nullable definition id followed by
		/// its short description, and the slots take column Order 7 to 14, alternating id then
		/// description. Because the type is int? and there is no Required attribute, an unset slot
		/// reads as null and still passes validation.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 7)]
		[Beltaro.Tools.Precision(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_ATRIBUTO_DEFINICAO_VALOR_1 { get; set; }

		/// <summary>
		/// Short description for slot 1. MaxLength(60) makes validation reject longer strings,
		/// while the absence of Required lets null through.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", TypeName = "varchar", Order = 8)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_RESUMIDA_ATRIBUTO_1 { get; set; }

		/// <summary>
		/// Gets/sets ID_ATRIBUTO_DEFINICAO.
		/// </summary>
		// <datasource>TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 9)]
		[Beltaro.Tools.Precision(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_ATRIBUTO_DEFINICAO_VALOR_2 { get; set; }

		/// <summary>
		/// Slot 2 description at Order 10, right after its id at Order 9. It uses the same Column
		/// name as the other three description slots, so only the property name and Order differ
		/// between them.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", TypeName = "varchar", Order = 10)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_RESUMIDA_ATRIBUTO_2 { get; set; }

		/// <summary>
		/// Slot 3 id at Order 11, with the same int? type, precision and LookUpInfo as the other id
		/// slots.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 11)]
		[Beltaro.Tools.Precision(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_ATRIBUTO_DEFINICAO_VALOR_3 { get; set; }

		/// <summary>
		/// Slot 3 description at Order 12, with the same 60-character limit.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", TypeName = "varchar", Order = 12)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_RESUMIDA_ATRIBUTO_3 { get; set; }

		/// <summary>
		/// Gets/sets ID_ATRIBUTO_DEFINICAO.
		/// </summary>
		// <datasource>TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", TypeName = "int", Order = 13)]
		[Beltaro.Tools.Precision(10)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_ATRIBUTO_DEFINICAO_VALOR_4 { get; set; }

		/// <summary>
		/// Slot 4 description at Order 14, the last column of the entity. A further slot would
		/// continue the Order sequence from 15.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", TypeName = "varchar", Order = 14)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		[global::Beltaro.Tools.BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_RESUMIDA_ATRIBUTO_4 { get; set; }
	}

	/// <summary>
	/// EF6 fluent configuration for this entity. Per-property calls such as HasPrecision would go
	/// here, as they do in the stock-balance configuration.
	/// </summary>
	public class W_PRD_ARTIGO_GRADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_PRD_ARTIGO_GRADE>  {
		/// <summary>
		/// The constructor makes no fluent calls, so key, column names, types and lengths all come
		/// from the attributes above. The entity has no decimal properties that would need
		/// precision set here.
		/// </summary>
		public W_PRD_ARTIGO_GRADEConfiguration()  {
		}
	}

}
