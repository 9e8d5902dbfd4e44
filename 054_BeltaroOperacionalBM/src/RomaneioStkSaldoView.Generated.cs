/*
 * Maps rows of the RomaneioStkSaldoView object in schema dbo to a flat Entity Framework entity
 * that is marked Audit(AuditType.None). Its columns combine romaneio item quantity and value, SKU,
 * unit, branch, PFJ, geography and fiscal fields, taken from names prefixed STK_ROMANEIO_ITEM,
 * TBC_FILIAL, PRD_SKU_PRODUTO, TBC_PFJ, GEO_* and LCF_*, plus a parallel block of *_TERCEIRO
 * columns. Most prefixed columns carry a BeltaroPublicationField descriptor string, and data
 * annotations set each column's SQL type, length and nullability. Callers get rows through
 * GetQuery, which forwards to GetQueryByParam with an empty parameter. The class holds no state
 * beyond its properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using System.Linq.Expressions;
using System.Data.Entity;
using Beltaro.LinqExtensions;
using EFU = EntityFramework.Utilities;
using System.Transactions;
using System.Data.Entity.SqlServer;
using Newtonsoft.Json;

namespace Beltaro.Operacional.BM
{
	[Audit(AuditType.None)]
	[Table("RomaneioStkSaldoView", Schema = "dbo")]
	public partial class RomaneioStkSaldoView : IBeltaro, IGpecon
	{
		/// <summary>
		/// The body is empty, so calling this changes no property and the entity keeps whatever
		/// values were materialized or assigned.
		/// </summary>
		public void RefreshComposedKeys()
		{
		}

		/// <summary>
		/// Accepts any DbContext, not a specific subclass, and returns whatever GetQueryByParam
		/// builds for it. Callers compose further LINQ operators on that IQueryable.
		/// </summary>
		public static IQueryable<RomaneioStkSaldoView> GetQuery(System.Data.Entity.DbContext ctx)
		{
			// GetQuery(ctx) and GetQueryByParam(ctx, "") yield the same query, so any change to
			// how GetQueryByParam treats an empty string changes this method too.
			return GetQueryByParam(ctx, "");
		}

		/// <summary>
		/// numeric(15,5) keeps 5 of its 15 digits after the point, which leaves at most 10 integer
		/// digits, for example 9999999999.99999. The STK_ROMANEIO_ITEM columns (this one,
		/// ID_BELTARO and VALOR_ROMANEIO_ITEM) are the prefixed columns without a publication
		/// descriptor.
		/// </summary>
		[Column("STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", TypeName = "numeric", Order = 0)]
		[Required]
		[Precision(15)]
		[Scale(5)]
		public decimal QTDE_ROMANEIO_ITEM { get; set; }

		/// <summary>
		/// tinyint covers 0 to 255, the same range as byte. The descriptor is a '#'-separated
		/// literal: its leading 'byte' must be edited by hand if the CLR type changes, while the
		/// nameof segments follow renames. It also repeats the domain name given in
		/// FunctionalPoint, in a slot that is empty for plain fields.
		/// </summary>
		[Column("LCF_OPERACAO_FINALIDADE.LX_PROPRIEDADE_STK", TypeName = "tinyint", Order = 1)]
		[Required]
		[Precision(1)]
		[FunctionalPoint("DomainName[LX_PROPRIEDADE_STK]")]
		[BeltaroPublicationField(LookUpInfo = "byte#"+nameof(LX_PROPRIEDADE_STK)+"#false##1:0#LX_PROPRIEDADE_STK##15#true#::LCF_OPERACAO_FINALIDADE##false#false##"+nameof(LCF_OPERACAO_FINALIDADE)+"#Beltaro.Operacional.BM#IQueryable#")]
		public byte LX_PROPRIEDADE_STK { get; set; }

		/// <summary>
		/// The descriptor's '10:0' matches Precision(10) with no scale. Its third slot reads
		/// 'true', as it does for ID_SKU, ID_PFJ and ID_UNIDADE_MEDIDA, but not for ID_GPECON.
		/// </summary>
		[Column("TBC_FILIAL.ID_FILIAL_PFJ", TypeName = "int", Order = 2)]
		[Required]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "int#"+nameof(ID_FILIAL_PFJ)+"#true##10:0###2#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_FILIAL_PFJ { get; set; }

		/// <summary>
		/// Typed char with MaxLength(18). SQL Server pads char values with trailing spaces to full
		/// length, so a 5-character code reads back as 18 characters. There is no Required
		/// attribute, so null passes validation.
		/// </summary>
		[Column("TBC_FILIAL.CODIGO_FILIAL", TypeName = "char", Order = 3)]
		[MaxLength(18)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(CODIGO_FILIAL)+"#false##18:0###3#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string CODIGO_FILIAL { get; set; }

		[Column("TBC_FILIAL.NOME_FILIAL", TypeName = "varchar", Order = 4)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(NOME_FILIAL)+"#false##60:0###4#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string NOME_FILIAL { get; set; }

		[Column("PRD_SKU_PRODUTO.ID_SKU", TypeName = "int", Order = 5)]
		[Required]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "int#"+nameof(ID_SKU)+"#true##10:0###1#true#::PRD_SKU_PRODUTO##false#false##"+nameof(PRD_SKU_PRODUTO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_SKU { get; set; }

		/// <summary>
		/// Required(AllowEmptyStrings = true) makes validation reject null but accept "", whereas a
		/// plain Required on a string rejects both.
		/// </summary>
		[Column("PRD_SKU_PRODUTO.COD_SKU", TypeName = "varchar", Order = 6)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(25)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COD_SKU)+"#false##25:0###2#true#::PRD_SKU_PRODUTO##false#false##"+nameof(PRD_SKU_PRODUTO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_SKU { get; set; }

		/// <summary>
		/// MaxLength(120) makes validation fail for a 121-character description.
		/// </summary>
		[Column("PRD_SKU_PRODUTO.DESC_SKU", TypeName = "varchar", Order = 7)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(120)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DESC_SKU)+"#false##120:0###3#true#::PRD_SKU_PRODUTO##false#false##"+nameof(PRD_SKU_PRODUTO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_SKU { get; set; }

		/// <summary>
		/// Nullable and without Required, so a row with no cost maps to null rather than 0.
		/// numeric(15,2) leaves 13 integer digits. The descriptor's
		/// 'System.Nullable&lt;decimal&gt;' and '15:2' restate the property type and the
		/// Precision/Scale attributes.
		/// </summary>
		[Column("STK_CUSTO.CUSTO_MEDIO", TypeName = "numeric", Order = 8)]
		[Precision(15)]
		[Scale(2)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<decimal>#"+nameof(CUSTO_MEDIO)+"#false##15:2###6#true#::STK_CUSTO##false#false##"+nameof(STK_CUSTO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public decimal? CUSTO_MEDIO { get; set; }

		/// <summary>
		/// Every column ending in _TERCEIRO uses a bare name with no table prefix and no
		/// publication descriptor. Each is a nullable value type or a string without Required, so
		/// any of them can be null on a row.
		/// </summary>
		[Column("ID_PFJ_TERCEIRO", TypeName = "int", Order = 9)]
		public int? ID_PFJ_TERCEIRO { get; set; }

		[Column("CODIGO_PFJ_TERCEIRO", TypeName = "varchar", Order = 10)]
		[MaxLength(18)]
		public string CODIGO_PFJ_TERCEIRO { get; set; }

		/// <summary>
		/// Its length of 120 matches RAZAO_SOCIAL_NOME_COMPLETO. The other _TERCEIRO lengths
		/// likewise equal those of their unsuffixed counterparts.
		/// </summary>
		[Column("RAZAO_SOCIAL_TERCEIRO", TypeName = "varchar", Order = 11)]
		[MaxLength(120)]
		public string RAZAO_SOCIAL_TERCEIRO { get; set; }

		/// <summary>
		/// Like the SKU code and description, this accepts "" but not null.
		/// </summary>
		[Column("TBC_UNIDADE_MEDIDA.NOME_UNIDADE", TypeName = "varchar", Order = 12)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(NOME_UNIDADE)+"#false##60:0###3#true#::TBC_UNIDADE_MEDIDA##false#false##"+nameof(TBC_UNIDADE_MEDIDA)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string NOME_UNIDADE { get; set; }

		/// <summary>
		/// Bare column name with Required on a non-nullable DateTime. SQL Server datetime starts at
		/// 1753 and stores time in steps of about 3 ms, so DateTime.MinValue cannot be stored and
		/// sub-millisecond parts do not survive a round trip.
		/// </summary>
		[Column("DATA_FILTRO", TypeName = "datetime", Order = 13)]
		[Required]
		public DateTime DATA_FILTRO { get; set; }

		/// <summary>
		/// A required int read from a TBC_FILIAL column. Unlike the other ID descriptors shown
		/// above, its third descriptor slot is 'false'.
		/// </summary>
		[Column("TBC_FILIAL.ID_GPECON", TypeName = "int", Order = 14)]
		[Required]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "int#"+nameof(ID_GPECON)+"#false##10:0###1#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public int ID_GPECON { get; set; }

		/// <summary>
		/// bit maps to a non-nullable bool. Unlike INDICA_MATRIZ_CONTABIL_TERCEIRO, this can only
		/// be true or false.
		/// </summary>
		[Column("TBC_FILIAL.INDICA_MATRIZ_CONTABIL", TypeName = "bit", Order = 15)]
		[Required]
		[Precision(1)]
		[BeltaroPublicationField(LookUpInfo = "bool#"+nameof(INDICA_MATRIZ_CONTABIL)+"#false##1:0###5#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public bool INDICA_MATRIZ_CONTABIL { get; set; }

		/// <summary>
		/// Nullable, like every TBC_PFJ-prefixed column here, so none of them is guaranteed a value
		/// on a row.
		/// </summary>
		[Column("TBC_PFJ.ID_PFJ", TypeName = "int", Order = 16)]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#"+nameof(ID_PFJ)+"#true##10:0###2#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_PFJ { get; set; }

		[Column("TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", TypeName = "varchar", Order = 17)]
		[MaxLength(120)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(RAZAO_SOCIAL_NOME_COMPLETO)+"#false##120:0###4#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string RAZAO_SOCIAL_NOME_COMPLETO { get; set; }

		[Column("TBC_PFJ.NOME_FANTASIA_APELIDO", TypeName = "varchar", Order = 18)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(NOME_FANTASIA_APELIDO)+"#false##60:0###5#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string NOME_FANTASIA_APELIDO { get; set; }

		/// <summary>
		/// tinyint in a byte?. The descriptor's '3:0' matches Precision(3), and its domain slot
		/// repeats the FunctionalPoint name.
		/// </summary>
		[Column("TBC_PFJ.LX_PFJ_FISICA_JURIDICA", TypeName = "tinyint", Order = 19)]
		[Precision(3)]
		[FunctionalPoint("DomainName[LX_PFJ_FISICA_JURIDICA]")]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<byte>#"+nameof(LX_PFJ_FISICA_JURIDICA)+"#false##3:0#LX_PFJ_FISICA_JURIDICA##6#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public byte? LX_PFJ_FISICA_JURIDICA { get; set; }

		/// <summary>
		/// MaxLength(20) counts every stored character, so any punctuation kept in the value uses
		/// up part of the limit.
		/// </summary>
		[Column("TBC_PFJ.CNPJ_CPF", TypeName = "varchar", Order = 20)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(CNPJ_CPF)+"#false##20:0###7#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string CNPJ_CPF { get; set; }

		[Column("TBC_PFJ.INSCR_ESTADUAL", TypeName = "varchar", Order = 21)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(INSCR_ESTADUAL)+"#false##20:0###8#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string INSCR_ESTADUAL { get; set; }

		[Column("TBC_PFJ.INSCR_MUNICIPAL", TypeName = "varchar", Order = 22)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(INSCR_MUNICIPAL)+"#false##20:0###9#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string INSCR_MUNICIPAL { get; set; }

		[Column("TBC_PFJ.INSCRICAO_SUFRAMA", TypeName = "varchar", Order = 23)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(INSCRICAO_SUFRAMA)+"#false##20:0###10#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string INSCRICAO_SUFRAMA { get; set; }

		[Column("TBC_PFJ.NUMERO", TypeName = "varchar", Order = 24)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(NUMERO)+"#false##60:0###23#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string NUMERO { get; set; }

		[Column("TBC_PFJ.COMPLEMENTO", TypeName = "varchar", Order = 25)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COMPLEMENTO)+"#false##60:0###24#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COMPLEMENTO { get; set; }

		[Column("TBC_PFJ.BAIRRO", TypeName = "varchar", Order = 26)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(BAIRRO)+"#false##60:0###25#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string BAIRRO { get; set; }

		[Column("TBC_PFJ.CEP", TypeName = "varchar", Order = 27)]
		[MaxLength(10)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(CEP)+"#false##10:0###31#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string CEP { get; set; }

		[Column("TBC_PFJ.DDI_FIXO", TypeName = "varchar", Order = 28)]
		[MaxLength(5)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DDI_FIXO)+"#false##5:0###38#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DDI_FIXO { get; set; }

		[Column("TBC_PFJ.DDD_FIXO", TypeName = "varchar", Order = 29)]
		[MaxLength(5)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DDD_FIXO)+"#false##5:0###39#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DDD_FIXO { get; set; }

		[Column("TBC_PFJ.FONE_FIXO", TypeName = "varchar", Order = 30)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(FONE_FIXO)+"#false##20:0###40#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string FONE_FIXO { get; set; }

		/// <summary>
		/// MaxLength(250) is the longest string limit in this class, shared only with
		/// EMAIL_TERCEIRO.
		/// </summary>
		[Column("TBC_PFJ.EMAIL", TypeName = "varchar", Order = 31)]
		[MaxLength(250)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(EMAIL)+"#false##250:0###42#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string EMAIL { get; set; }

		/// <summary>
		/// smallint maps to short?, so the values range from -32768 to 32767.
		/// </summary>
		[Column("LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", TypeName = "smallint", Order = 32)]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#"+nameof(ID_INDICADOR_FISCAL_PFJ)+"#true##10:0###0#true#::LCF_INDICADOR_FISCAL_PFJ##false#false##"+nameof(LCF_INDICADOR_FISCAL_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short? ID_INDICADOR_FISCAL_PFJ { get; set; }

		[Column("GEO_PAIS.ID_PAIS", TypeName = "smallint", Order = 33)]
		[Precision(5)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#"+nameof(ID_PAIS)+"#true##5:0###0#true#::GEO_PAIS##false#false##"+nameof(GEO_PAIS)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short? ID_PAIS { get; set; }

		[Column("GEO_PAIS.COD_PAIS_SISCOMEX", TypeName = "varchar", Order = 34)]
		[MaxLength(5)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COD_PAIS_SISCOMEX)+"#false##5:0###7#true#::GEO_PAIS##false#false##"+nameof(GEO_PAIS)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_PAIS_SISCOMEX { get; set; }

		/// <summary>
		/// There is no Precision attribute, and the descriptor's size slot reads '0:0'. Compare
		/// '10:0' for ID_PFJ, which has Precision(10).
		/// </summary>
		[Column("GEO_MUNICIPIO.ID_MUNICIPIO", TypeName = "int", Order = 35)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#"+nameof(ID_MUNICIPIO)+"#true##0:0###0#true#::GEO_MUNICIPIO##false#false##"+nameof(GEO_MUNICIPIO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_MUNICIPIO { get; set; }

		[Column("GEO_MUNICIPIO.DESC_MUNICIPIO", TypeName = "varchar", Order = 36)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DESC_MUNICIPIO)+"#false##60:0###2#true#::GEO_MUNICIPIO##false#false##"+nameof(GEO_MUNICIPIO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_MUNICIPIO { get; set; }

		[Column("GEO_MUNICIPIO.COD_MUNICIPIO_IBGE", TypeName = "varchar", Order = 37)]
		[MaxLength(10)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COD_MUNICIPIO_IBGE)+"#false##10:0###4#true#::GEO_MUNICIPIO##false#false##"+nameof(GEO_MUNICIPIO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_MUNICIPIO_IBGE { get; set; }

		[Column("GEO_UNIDADE_FEDERACAO.SIGLA_UF", TypeName = "varchar", Order = 38)]
		[MaxLength(10)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(SIGLA_UF)+"#false##10:0###2#true#::GEO_UNIDADE_FEDERACAO##false#false##"+nameof(GEO_UNIDADE_FEDERACAO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string SIGLA_UF { get; set; }

		/// <summary>
		/// Uses the same column name TBC_FILIAL.ID_FILIAL_PFJ and a descriptor built from
		/// nameof(ID_FILIAL_PFJ), like the property at Order 2, but is nullable and sits at Order
		/// 39. Renaming ID_FILIAL_PFJ therefore changes this descriptor too. The CODIGO_ and
		/// NOME_MATRIZ_CONTABIL properties below follow the same pattern with CODIGO_FILIAL and
		/// NOME_FILIAL.
		/// </summary>
		[Column("TBC_FILIAL.ID_FILIAL_PFJ", TypeName = "int", Order = 39)]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<int>#"+nameof(ID_FILIAL_PFJ)+"#true##10:0###2#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public int? ID_MATRIZ_CONTABIL { get; set; }

		[Column("TBC_FILIAL.CODIGO_FILIAL", TypeName = "char", Order = 40)]
		[MaxLength(18)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(CODIGO_FILIAL)+"#false##18:0###3#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string CODIGO_MATRIZ_CONTABIL { get; set; }

		[Column("TBC_FILIAL.NOME_FILIAL", TypeName = "varchar", Order = 41)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(NOME_FILIAL)+"#false##60:0###4#true#::TBC_FILIAL##false#false##"+nameof(TBC_FILIAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string NOME_MATRIZ_CONTABIL { get; set; }

		/// <summary>
		/// A required int from STK_ROMANEIO_ITEM with no descriptor and no Precision attribute.
		/// </summary>
		[Column("STK_ROMANEIO_ITEM.ID_BELTARO", TypeName = "int", Order = 42)]
		[Required]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Precision(5) matches smallint's five digits, and the descriptor carries '5:0' and the
		/// 'true' third slot used by the other ID fields.
		/// </summary>
		[Column("TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", TypeName = "smallint", Order = 43)]
		[Required]
		[Precision(5)]
		[BeltaroPublicationField(LookUpInfo = "short#"+nameof(ID_UNIDADE_MEDIDA)+"#true##5:0###1#true#::TBC_UNIDADE_MEDIDA##false#false##"+nameof(TBC_UNIDADE_MEDIDA)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short ID_UNIDADE_MEDIDA { get; set; }

		/// <summary>
		/// char(6) values come back space-padded to six characters. Because Required allows empty
		/// strings here, a blank symbol passes validation.
		/// </summary>
		[Column("TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE", TypeName = "char", Order = 44)]
		[Required(AllowEmptyStrings = true)]
		[MaxLength(6)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(SIMBOLO_UNIDADE)+"#false##6:0###5#true#::TBC_UNIDADE_MEDIDA##false#false##"+nameof(TBC_UNIDADE_MEDIDA)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string SIMBOLO_UNIDADE { get; set; }

		/// <summary>
		/// Typed char, while CODIGO_PFJ_TERCEIRO is varchar of the same length. Comparing the two
		/// raw values can differ by trailing padding.
		/// </summary>
		[Column("TBC_PFJ.CODIGO_PFJ", TypeName = "char", Order = 45)]
		[MaxLength(18)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(CODIGO_PFJ)+"#false##18:0###3#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string CODIGO_PFJ { get; set; }

		/// <summary>
		/// Also char(18), but with a bare column name and no descriptor, like the other _TERCEIRO
		/// columns.
		/// </summary>
		[Column("CODIGO_TERCEIRO", TypeName = "char", Order = 46)]
		[MaxLength(18)]
		public string CODIGO_TERCEIRO { get; set; }

		[Column("NOME_TERCEIRO", TypeName = "varchar", Order = 47)]
		[MaxLength(60)]
		public string NOME_TERCEIRO { get; set; }

		[Column("ID_FILIAL_PFJ_TERCEIRO", TypeName = "int", Order = 48)]
		public int? ID_FILIAL_PFJ_TERCEIRO { get; set; }

		[Column("ID_GPECON_TERCEIRO", TypeName = "int", Order = 49)]
		public int? ID_GPECON_TERCEIRO { get; set; }

		/// <summary>
		/// bool? has three states. Null here is distinct from false, unlike the required
		/// INDICA_MATRIZ_CONTABIL.
		/// </summary>
		[Column("INDICA_MATRIZ_CONTABIL_TERCEIRO", TypeName = "bit", Order = 50)]
		public bool? INDICA_MATRIZ_CONTABIL_TERCEIRO { get; set; }

		[Column("NOME_FANTASIA_APELIDO_TERCEIRO", TypeName = "varchar", Order = 51)]
		[MaxLength(60)]
		public string NOME_FANTASIA_APELIDO_TERCEIRO { get; set; }

		/// <summary>
		/// Has the same tinyint type as LX_PFJ_FISICA_JURIDICA but no FunctionalPoint or Precision
		/// attribute.
		/// </summary>
		[Column("LX_PFJ_FISICA_JURIDICA_TERCEIRO", TypeName = "tinyint", Order = 52)]
		public byte? LX_PFJ_FISICA_JURIDICA_TERCEIRO { get; set; }

		[Column("CNPJ_CPF_TERCEIRO", TypeName = "varchar", Order = 53)]
		[MaxLength(20)]
		public string CNPJ_CPF_TERCEIRO { get; set; }

		[Column("INSCR_ESTADUAL_TERCEIRO", TypeName = "varchar", Order = 54)]
		[MaxLength(20)]
		public string INSCR_ESTADUAL_TERCEIRO { get; set; }

		[Column("INSCR_MUNICIPAL_TERCEIRO", TypeName = "varchar", Order = 55)]
		[MaxLength(20)]
		public string INSCR_MUNICIPAL_TERCEIRO { get; set; }

		[Column("INSCRICAO_SUFRAMA_TERCEIRO", TypeName = "varchar", Order = 56)]
		[MaxLength(20)]
		public string INSCRICAO_SUFRAMA_TERCEIRO { get; set; }

		[Column("NUMERO_TERCEIRO", TypeName = "varchar", Order = 57)]
		[MaxLength(60)]
		public string NUMERO_TERCEIRO { get; set; }

		[Column("COMPLEMENTO_TERCEIRO", TypeName = "varchar", Order = 58)]
		[MaxLength(60)]
		public string COMPLEMENTO_TERCEIRO { get; set; }

		[Column("BAIRRO_TERCEIRO", TypeName = "varchar", Order = 59)]
		[MaxLength(60)]
		public string BAIRRO_TERCEIRO { get; set; }

		[Column("CEP_TERCEIRO", TypeName = "varchar", Order = 60)]
		[MaxLength(10)]
		public string CEP_TERCEIRO { get; set; }

		[Column("DDI_FIXO_TERCEIRO", TypeName = "varchar", Order = 61)]
		[MaxLength(5)]
		public string DDI_FIXO_TERCEIRO { get; set; }

		[Column("DDD_FIXO_TERCEIRO", TypeName = "varchar", Order = 62)]
		[MaxLength(5)]
		public string DDD_FIXO_TERCEIRO { get; set; }

		[Column("FONE_FIXO_TERCEIRO", TypeName = "varchar", Order = 63)]
		[MaxLength(20)]
		public string FONE_FIXO_TERCEIRO { get; set; }

		[Column("EMAIL_TERCEIRO", TypeName = "varchar", Order = 64)]
		[MaxLength(250)]
		public string EMAIL_TERCEIRO { get; set; }

		[Column("ID_INDICADOR_FISCAL_PFJ_TERCEIRO", TypeName = "smallint", Order = 65)]
		public short? ID_INDICADOR_FISCAL_PFJ_TERCEIRO { get; set; }

		/// <summary>
		/// smallint in a short?, mirroring the nullable ID_PAIS.
		/// </summary>
		[Column("ID_PAIS_TERCEIRO", TypeName = "smallint", Order = 66)]
		public short? ID_PAIS_TERCEIRO { get; set; }

		[Column("COD_PAIS_SISCOMEX_TERCEIRO", TypeName = "varchar", Order = 67)]
		[MaxLength(5)]
		public string COD_PAIS_SISCOMEX_TERCEIRO { get; set; }

		[Column("ID_MUNICIPIO_TERCEIRO", TypeName = "int", Order = 68)]
		public int? ID_MUNICIPIO_TERCEIRO { get; set; }

		[Column("DESC_MUNICIPIO_TERCEIRO", TypeName = "varchar", Order = 69)]
		[MaxLength(60)]
		public string DESC_MUNICIPIO_TERCEIRO { get; set; }

		[Column("COD_MUNICIPIO_IBGE_TERCEIRO", TypeName = "varchar", Order = 70)]
		[MaxLength(10)]
		public string COD_MUNICIPIO_IBGE_TERCEIRO { get; set; }

		[Column("ID_MATRIZ_CONTABIL_TERCEIRO", TypeName = "int", Order = 71)]
		public int? ID_MATRIZ_CONTABIL_TERCEIRO { get; set; }

		/// <summary>
		/// Typed varchar, whereas CODIGO_MATRIZ_CONTABIL is char(18). Only the latter comes back
		/// space-padded.
		/// </summary>
		[Column("CODIGO_MATRIZ_CONTABIL_TERCEIRO", TypeName = "varchar", Order = 72)]
		[MaxLength(18)]
		public string CODIGO_MATRIZ_CONTABIL_TERCEIRO { get; set; }

		[Column("NOME_MATRIZ_CONTABIL_TERCEIRO", TypeName = "varchar", Order = 73)]
		[MaxLength(60)]
		public string NOME_MATRIZ_CONTABIL_TERCEIRO { get; set; }

		/// <summary>
		/// Unlike COD_SKU, this PRD_SKU_PRODUTO column has no Required attribute, so null is valid.
		/// </summary>
		[Column("PRD_SKU_PRODUTO.COD_ITEM_FISCAL", TypeName = "varchar", Order = 74)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COD_ITEM_FISCAL)+"#false##60:0###28#true#::PRD_SKU_PRODUTO##false#false##"+nameof(PRD_SKU_PRODUTO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_ITEM_FISCAL { get; set; }

		[Column("PRD_SKU_PRODUTO.DESC_ITEM_FISCAL", TypeName = "varchar", Order = 75)]
		[MaxLength(120)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DESC_ITEM_FISCAL)+"#false##120:0###29#true#::PRD_SKU_PRODUTO##false#false##"+nameof(PRD_SKU_PRODUTO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_ITEM_FISCAL { get; set; }

		[Column("LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL", TypeName = "varchar", Order = 76)]
		[MaxLength(20)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COD_CLASSIF_FISCAL)+"#false##20:0###2#true#::LCF_CLASSIFICACAO_FISCAL##false#false##"+nameof(LCF_CLASSIFICACAO_FISCAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_CLASSIF_FISCAL { get; set; }

		/// <summary>
		/// Nullable smallint with Precision(5), giving a descriptor of '5:0'.
		/// </summary>
		[Column("LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL", TypeName = "smallint", Order = 77)]
		[Precision(5)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#"+nameof(ID_CLASSIF_FISCAL)+"#true##5:0###0#true#::LCF_CLASSIFICACAO_FISCAL##false#false##"+nameof(LCF_CLASSIFICACAO_FISCAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short? ID_CLASSIF_FISCAL { get; set; }

		/// <summary>
		/// MaxLength(3) is the shortest string limit in this class, so validation fails for a
		/// four-character value.
		/// </summary>
		[Column("LCF_CLASSIFICACAO_FISCAL.COD_EX_TIPI", TypeName = "varchar", Order = 78)]
		[MaxLength(3)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(COD_EX_TIPI)+"#false##3:0###3#true#::LCF_CLASSIFICACAO_FISCAL##false#false##"+nameof(LCF_CLASSIFICACAO_FISCAL)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string COD_EX_TIPI { get; set; }

		/// <summary>
		/// The only property with a Display name. The same label text also appears inside its
		/// descriptor, in a slot that is empty in every other descriptor here. With no Precision
		/// attribute, the size slot reads '0:0'.
		/// </summary>
		[Column("LCF_FINALIDADE.ID_FINALIDADE", TypeName = "smallint", Order = 79)]
		[Display(Name = "Id Lcf Finalidade")]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#"+nameof(ID_FINALIDADE)+"#true##0:0##Id Lcf Finalidade#0#true#::LCF_FINALIDADE##false#false##"+nameof(LCF_FINALIDADE)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short? ID_FINALIDADE { get; set; }

		[Column("LCF_FINALIDADE.DESC_FINALIDADE", TypeName = "varchar", Order = 80)]
		[MaxLength(40)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DESC_FINALIDADE)+"#false##40:0###1#true#::LCF_FINALIDADE##false#false##"+nameof(LCF_FINALIDADE)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_FINALIDADE { get; set; }

		[Column("GEO_UNIDADE_FEDERACAO.ID_UF", TypeName = "smallint", Order = 81)]
		[Precision(5)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#"+nameof(ID_UF)+"#true##5:0###0#true#::GEO_UNIDADE_FEDERACAO##false#false##"+nameof(GEO_UNIDADE_FEDERACAO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short? ID_UF { get; set; }

		[Column("ID_UF_TERCEIRO", TypeName = "smallint", Order = 82)]
		public short? ID_UF_TERCEIRO { get; set; }

		[Column("SIGLA_UF_TERCEIRO", TypeName = "varchar", Order = 83)]
		[MaxLength(10)]
		public string SIGLA_UF_TERCEIRO { get; set; }

		/// <summary>
		/// Nullable numeric(15,2), unlike the required QTDE_ROMANEIO_ITEM at scale 5. A missing
		/// value stays null rather than 0.
		/// </summary>
		[Column("STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", TypeName = "numeric", Order = 84)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_ROMANEIO_ITEM { get; set; }

		/// <summary>
		/// Order values follow declaration order, not table grouping. That puts this TBC_PFJ column
		/// at 85, after the romaneio value, although the other TBC_PFJ address columns sit at 24 to
		/// 31.
		/// </summary>
		[Column("TBC_PFJ.LOGRADOURO", TypeName = "varchar", Order = 85)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(LOGRADOURO)+"#false##60:0###22#true#::TBC_PFJ##false#false##"+nameof(TBC_PFJ)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string LOGRADOURO { get; set; }

		[Column("GEO_PAIS.DESC_PAIS", TypeName = "varchar", Order = 86)]
		[MaxLength(60)]
		[BeltaroPublicationField(LookUpInfo = "string#"+nameof(DESC_PAIS)+"#false##60:0###1#true#::GEO_PAIS##false#false##"+nameof(GEO_PAIS)+"#Beltaro.Operacional.BM#IQueryable#")]
		public string DESC_PAIS { get; set; }

		/// <summary>
		/// Nullable short with a descriptor size of '10:0' taken from its Precision attribute.
		/// </summary>
		[Column("LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO", TypeName = "smallint", Order = 87)]
		[Precision(10)]
		[BeltaroPublicationField(LookUpInfo = "System.Nullable<short>#"+nameof(ID_REGIME_TRIBUTARIO)+"#true##10:0###0#true#::LCF_REGIME_TRIBUTARIO##false#false##"+nameof(LCF_REGIME_TRIBUTARIO)+"#Beltaro.Operacional.BM#IQueryable#")]
		public short? ID_REGIME_TRIBUTARIO { get; set; }

		[Column("LOGRADOURO_TERCEIRO", TypeName = "varchar", Order = 88)]
		[MaxLength(60)]
		public string LOGRADOURO_TERCEIRO { get; set; }

		[Column("ID_REGIME_TRIBUTARIO_TERCEIRO", TypeName = "smallint", Order = 89)]
		public short? ID_REGIME_TRIBUTARIO_TERCEIRO { get; set; }

		/// <summary>
		/// Order 90 is the highest value, and each value from 0 through 90 is used once, so a new
		/// property would continue the sequence at 91.
		/// </summary>
		[Column("DESC_PAIS_TERCEIRO", TypeName = "varchar", Order = 90)]
		[MaxLength(60)]
		public string DESC_PAIS_TERCEIRO { get; set; }
	}
}
