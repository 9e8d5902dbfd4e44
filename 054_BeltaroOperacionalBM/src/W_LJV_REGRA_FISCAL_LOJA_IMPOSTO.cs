/*
 * Maps rows of dbo.W_LJV_REGRA_FISCAL_LOJA_IMPOSTO whose columns are named after columns of
 * LJV_CAD_REGRA_FISCAL, LJV_REGRA_FISCAL, LCF_IMPOSTO, LCF_IMPOSTO_CST and
 * LCF_IMPOSTO_MODALIDADE_BASE. Each row therefore puts a tax rule's ids, rate, base reduction and
 * legal text beside the tax, tax situation and base modality codes and descriptions. GetQuery is
 * the way in for reading these rows and hands the work to GetQueryByParam. Only
 * ID_REGRA_FISCAL_IMPOSTO forms the key, and no member here writes data.
 */
using System;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Transactions;

namespace Beltaro.Operacional.BM
{
    [Audit(AuditType.None)]
    [Table("W_LJV_REGRA_FISCAL_LOJA_IMPOSTO", Schema = "dbo")]
	public partial class W_LJV_REGRA_FISCAL_LOJA_IMPOSTO
	{
		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

		/// <summary>
		/// Passes an empty string and a zero-length ObjectParameter array, so GetQueryByParam
		/// receives no parameters. Callers can compose further operators on the returned
		/// IQueryable.
		/// </summary>
		public static IQueryable<W_LJV_REGRA_FISCAL_LOJA_IMPOSTO> GetQuery(DbContext ctx)
		{
			return GetQueryByParam(ctx, "", new ObjectParameter[0]);
		}

		#region W_LJV_REGRA_FISCAL_LOJA_IMPOSTO

		/// <summary>
		/// The database does not generate this key, so EF expects it to come with the row. Because
		/// it is the only Key member, a context treats two rows with the same value as the same
		/// entity.
		/// </summary>
		[Key()]
		[Column("LJV_REGRA_FISCAL_IMPOSTO.ID_REGRA_FISCAL_IMPOSTO", Order = 0, TypeName = "int")]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		[Required()]
		[Precision(10)]
		public System.Int32 ID_REGRA_FISCAL_IMPOSTO { get; set; }

		/// <summary>
		/// Each column name carries its source table as a prefix, as in
		/// LJV_CAD_REGRA_FISCAL.ID_CAD_REGRA_FISCAL. Order runs from 0 to 14 in declaration order.
		/// </summary>
		[Column("LJV_CAD_REGRA_FISCAL.ID_CAD_REGRA_FISCAL", Order = 1, TypeName = "int")]
		[Required()]
		[Display(Name = "Id Ljv Cad Regra Fiscal")]
        [BeltaroPublicationField(LookUpInfo = "int#ID_CAD_REGRA_FISCAL#true##0:0##Id Ljv Cad Regra Fiscal#1#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Int32 ID_CAD_REGRA_FISCAL { get; set; }

		/// <summary>
		/// Stored as bigint and exposed as a nullable long, so unlike the required int ids around
		/// it, it can be null.
		/// </summary>
		[Column("LJV_CAD_REGRA_FISCAL.EX_ID_IMPOSTO_REGRA", Order = 2, TypeName = "bigint")]
		[Precision(10)]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<long>#EX_ID_IMPOSTO_REGRA#false##10:0###2#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Nullable<System.Int64> EX_ID_IMPOSTO_REGRA { get; set; }

		[Column("LJV_REGRA_FISCAL.ID_REGRA_FISCAL", Order = 3, TypeName = "int")]
		[Required()]
		[Display(Name = "Id Ljv Imposto Regra")]
        [BeltaroPublicationField(LookUpInfo = "int#ID_REGRA_FISCAL#true##0:0##Id Ljv Imposto Regra#1#true#::LJV_REGRA_FISCAL##false#false##LJV_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Int32 ID_REGRA_FISCAL { get; set; }

		/// <summary>
		/// ID_IMPOSTO, ID_IMPOSTO_CST and ID_IMPOSTO_MODALIDADE_BASE are nullable shorts, so
		/// readers must handle a missing value before using them.
		/// </summary>
		[Column("LJV_CAD_REGRA_FISCAL.ID_IMPOSTO", Order = 4, TypeName = "smallint")]
		[Precision(3)]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_IMPOSTO#false##3:0###3#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Nullable<System.Int16> ID_IMPOSTO { get; set; }

		/// <summary>
		/// Uses the same numeric(13,10) that LJV_CAD_REGRA_FISCALConfiguration gives TAXA_IMPOSTO:
		/// up to three integer digits and ten decimals. For example, 18.0000000000 fits but 1000
		/// does not.
		/// </summary>
		[Column("LJV_CAD_REGRA_FISCAL.TAXA_IMPOSTO", Order = 5, TypeName = "numeric")]
		[Precision(13)]
		[Scale(10)]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#TAXA_IMPOSTO#false##13:10###4#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Nullable<System.Decimal> TAXA_IMPOSTO { get; set; }

		[Column("LJV_CAD_REGRA_FISCAL.ID_IMPOSTO_CST", Order = 6, TypeName = "smallint")]
		[Precision(5)]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_IMPOSTO_CST#false##5:0###5#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Nullable<System.Int16> ID_IMPOSTO_CST { get; set; }

		[Column("LJV_CAD_REGRA_FISCAL.ID_IMPOSTO_MODALIDADE_BASE", Order = 7, TypeName = "smallint")]
		[Precision(5)]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#ID_IMPOSTO_MODALIDADE_BASE#false##5:0###6#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Nullable<System.Int16> ID_IMPOSTO_MODALIDADE_BASE { get; set; }

		/// <summary>
		/// Matches the 13,10 precision that LJV_CAD_REGRA_FISCALConfiguration gives
		/// PORC_REDUCAO_BASE, so values read here keep all ten decimals.
		/// </summary>
		[Column("LJV_CAD_REGRA_FISCAL.PORC_REDUCAO_BASE", Order = 8, TypeName = "numeric")]
		[Precision(13)]
		[Scale(10)]
        [BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#PORC_REDUCAO_BASE#false##13:10###10#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.Nullable<System.Decimal> PORC_REDUCAO_BASE { get; set; }

		/// <summary>
		/// Holds up to 250 characters and can be null, since no Required attribute is set.
		/// </summary>
		[Column("LJV_CAD_REGRA_FISCAL.TEXTO_LEGAL_COMPLEMENTAR_NF", Order = 9, TypeName = "varchar")]
		[MaxLength(250)]
        [BeltaroPublicationField(LookUpInfo = "string#TEXTO_LEGAL_COMPLEMENTAR_NF#false##250:0###11#true#::LJV_CAD_REGRA_FISCAL##false#false##LJV_CAD_REGRA_FISCAL#Beltaro.Operacional.BM#IQueryable#")]
		public System.String TEXTO_LEGAL_COMPLEMENTAR_NF { get; set; }

		[Column("LCF_IMPOSTO.DESC_IMPOSTO", Order = 10, TypeName = "varchar")]
		[MaxLength(25)]
        [BeltaroPublicationField(LookUpInfo = "string#DESC_IMPOSTO#false##25:0###3#true#::LCF_IMPOSTO##false#false##LCF_IMPOSTO#Beltaro.Operacional.BM#IQueryable#")]
		public System.String DESC_IMPOSTO { get; set; }

		/// <summary>
		/// COD_SITUACAO_TRIBUTARIA and COD_MODALIDADE_BASE are both limited to five characters, and
		/// every text column here is nullable.
		/// </summary>
		[Column("LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA", Order = 11, TypeName = "varchar")]
		[MaxLength(5)]
        [BeltaroPublicationField(LookUpInfo = "string#COD_SITUACAO_TRIBUTARIA#false##5:0###2#true#::LCF_IMPOSTO_CST##false#false##LCF_IMPOSTO_CST#Beltaro.Operacional.BM#IQueryable#")]
		public System.String COD_SITUACAO_TRIBUTARIA { get; set; }

		/// <summary>
		/// varchar(max) with no MaxLength, so unlike the other text columns, validation does not
		/// limit its length.
		/// </summary>
		[Column("LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA", Order = 12, TypeName = "varchar(max)")]
        [BeltaroPublicationField(LookUpInfo = "string#DESC_SITUACAO_TRIBUTARIA#false##0:0###3#true#::LCF_IMPOSTO_CST##false#false##LCF_IMPOSTO_CST#Beltaro.Operacional.BM#IQueryable#")]
		public System.String DESC_SITUACAO_TRIBUTARIA { get; set; }

		[Column("LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE", Order = 13, TypeName = "varchar")]
		[MaxLength(5)]
        [BeltaroPublicationField(LookUpInfo = "string#COD_MODALIDADE_BASE#false##5:0###2#true#::LCF_IMPOSTO_MODALIDADE_BASE##false#false##LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Operacional.BM#IQueryable#")]
		public System.String COD_MODALIDADE_BASE { get; set; }

		/// <summary>
		/// Holds up to 60 characters and can be null.
		/// </summary>
		[Column("LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE", Order = 14, TypeName = "varchar")]
		[MaxLength(60)]
        [BeltaroPublicationField(LookUpInfo = "string#DESC_MODALIDADE_BASE#false##60:0###3#true#::LCF_IMPOSTO_MODALIDADE_BASE##false#false##LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Operacional.BM#IQueryable#")]
		public System.String DESC_MODALIDADE_BASE { get; set; }

		#endregion
	}
}
