/*
 * Maps one record to the dbo table W_PRD_GRUPO_MERCADOLOGICO for Entity Framework, with three
 * groups of six repeated slots: attribute descriptions, short descriptions and attribute ids. The
 * key ID_PRD_GRUPO_MERCADOLOGICO uses DatabaseGeneratedOption.None, so the caller must assign it
 * before an insert; the database does not produce it. DESC_PRD_GRUPO_MERCADOLOGICO may be an empty
 * string but not null, and it holds at most 60 characters. The static GetQuery takes a DbContext
 * and returns a query built by GetQueryByParam. Column names, order, types and validation come
 * only from attributes, because the paired configuration class adds no fluent rules.
 */
namespace Beltaro.Operacional.BM {
	
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.Spatial;
	using System.Linq;
	
	using Beltaro.Framework.BV;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	[Audit(AuditType.Full)]
	[Table(@"W_PRD_GRUPO_MERCADOLOGICO", Schema = @"dbo")]
	public partial class W_PRD_GRUPO_MERCADOLOGICO: IBeltaro {
		/// <summary>
		/// Required by IBeltaro. It is left empty because the key is the single column
		/// ID_PRD_GRUPO_MERCADOLOGICO, so there are no composed key parts to rebuild.
		/// </summary>
		public void RefreshComposedKeys() {}
		// Interfaces e Implementações relacionadas com a exibição de dados na Publication.
		// Contexto de busca de dados da Publication (Ctx)
		public static IQueryable<W_PRD_GRUPO_MERCADOLOGICO> GetQuery(DbContext ctx) {
			// Passes the context on with an empty parameter string and returns the query from
			// GetQueryByParam unchanged. No filter or ordering is added here, so any narrowing of
			// the rows happens in GetQueryByParam.
			return GetQueryByParam(ctx, "");
		}
		#region Properties

		/// <summary>
		/// Identifica registro no Beltaro
		/// </summary>
		[Column("PRD_MERCADOLOGICO_GRUPO.ID_BELTARO", Order=00, TypeName="int")]
		[Required]
		public int ID_BELTARO { get; set; }
		/// <summary>
		/// ID GRUPO MERCADOLÓGICO
		/// </summary>
		[Key]
		[Column("PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO", Order=01, TypeName="int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required]
		[Precision(10)]
		public int ID_PRD_GRUPO_MERCADOLOGICO { get; set; }
		/// <summary>
		/// DESCRIÇÃO
		/// </summary>
		[Column("PRD_MERCADOLOGICO_GRUPO.DESC_PRD_GRUPO_MERCADOLOGICO", Order=02, TypeName="varchar")]
		[Required(AllowEmptyStrings=true)]
		[MaxLength(60)]
		public string DESC_PRD_GRUPO_MERCADOLOGICO { get; set; }
		/// <summary>
		/// INATIVO
		/// </summary>
		[Column("PRD_MERCADOLOGICO_GRUPO.INATIVO", Order=03, TypeName="bit")]
		[Required]
		[Precision(1)]
		public bool INATIVO { get; set; }
		/// <summary>
		/// This is the first of six DESC_ATRIBUTO_DEFINICAO slots. All six name the same source
		/// column and carry an identical LookUpInfo, so only the _01 to _06 suffix and the Order
		/// value, 4 to 9, tell them apart. Order runs from 0 to 21 across the class without gaps.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_DEFINICAO#false##60:0###4#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Order=4, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_ATRIBUTO_DEFINICAO_01 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_DEFINICAO#false##60:0###4#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Order=5, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_ATRIBUTO_DEFINICAO_02 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_DEFINICAO#false##60:0###4#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Order=6, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_ATRIBUTO_DEFINICAO_03 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_DEFINICAO#false##60:0###4#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Order=7, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_ATRIBUTO_DEFINICAO_04 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_DEFINICAO#false##60:0###4#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Order=8, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_ATRIBUTO_DEFINICAO_05 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_ATRIBUTO_DEFINICAO#false##60:0###4#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO", Order=9, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_ATRIBUTO_DEFINICAO_06 { get; set; }
		/// <summary>
		/// The short-description slots follow the same pattern with Order 10 to 15. Like the long
		/// descriptions, they have no Required attribute, so null passes validation. MaxLength
		/// still caps any value at 60 characters.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Order=10, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_RESUMIDA_ATRIBUTO_01 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Order=11, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_RESUMIDA_ATRIBUTO_02 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Order=12, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_RESUMIDA_ATRIBUTO_03 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Order=13, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_RESUMIDA_ATRIBUTO_04 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Order=14, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_RESUMIDA_ATRIBUTO_05 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "string#DESC_RESUMIDA_ATRIBUTO#false##60:0###5#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO", Order=15, TypeName="varchar")]
		[MaxLength(60)]
		public string DESC_RESUMIDA_ATRIBUTO_06 { get; set; }
		/// <summary>
		/// The id slots are Nullable&lt;int&gt; without Required, so each of the six may hold null.
		/// Their LookUpInfo begins with System.Nullable&lt;int&gt; instead of string. Order 16 to
		/// 21 closes the sequence.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Order=16, TypeName="int")]
		[Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_01 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Order=17, TypeName="int")]
		[Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_02 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Order=18, TypeName="int")]
		[Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_03 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Order=19, TypeName="int")]
		[Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_04 { get; set; }
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Order=20, TypeName="int")]
		[Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_05 { get; set; }
		/// <summary>
		/// This is the last slot, with Order 21. The six slots per group exist only as these
		/// separate properties, so a seventh slot would need new properties in all three groups and
		/// Order values after 21.
		/// </summary>
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#ID_ATRIBUTO_DEFINICAO#true##10:0###1#true#::TCS_ATRIBUTO_DEFINICAO##false#false##TCS_ATRIBUTO_DEFINICAO#Beltaro.Operacional.BM#IQueryable#")]
		[Column("TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO", Order=21, TypeName="int")]
		[Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_06 { get; set; }
		#endregion
	}
	
	/// <summary>
	/// This class registers no fluent mappings, so Entity Framework builds the model for
	/// W_PRD_GRUPO_MERCADOLOGICO from the data annotations above and its own conventions. A fluent
	/// rule added here for a property would take precedence over that property's annotation.
	/// </summary>
	public class W_PRD_GRUPO_MERCADOLOGICOConfiguration: System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_PRD_GRUPO_MERCADOLOGICO> {
		/// <summary>
		/// The constructor only calls the base constructor. EntityTypeConfiguration rules take
		/// effect only after an instance is added to DbModelBuilder.Configurations.
		/// </summary>
		public W_PRD_GRUPO_MERCADOLOGICOConfiguration(): base() {
		}
	}
}
