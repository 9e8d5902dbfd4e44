/*
 * Maps rows of LX_STK.W_STK_SALDO_SKU_GRADE to an EF6 entity. Each row carries an article and SKU,
 * its grid and variant values, and the branch, economic group, store and warehouse it belongs to.
 * It also holds quantities, movement dates, costs, prices and up to ten attribute descriptions.
 * ID_STK_SALDO_SKU is the only key and is never generated by the database, so each row must bring
 * its own value. Column names are plain, unlike the dotted names of W_PRD_ARTIGO_GRADE. Attributes
 * give names, types, lengths and validation, while the configuration class repeats decimal
 * precision and scale through the fluent API, because EF6 has no standard attribute for that.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Administrativo.BM;

namespace Beltaro.Operacional.BM
{
	/// <summary>
	/// Implements IBeltaro and IGpecon and carries ID_BELTARO and ID_GPECON columns. Unlike
	/// W_PRD_ARTIGO_GRADE it is not partial and declares no GetQuery method.
	/// </summary>
	[Table("W_STK_SALDO_SKU_GRADE", Schema = "LX_STK")]
	[Beltaro.Tools.Audit(Beltaro.Tools.AuditType.None)]
	public class W_STK_SALDO_SKU_GRADE : IBeltaro, IGpecon
	{

		/// <summary>
		/// Gets/sets ID_ARTIGO.
		/// </summary>
		// <datasource>PRD_ARTIGO.ID_ARTIGO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_ARTIGO", TypeName = "int", Order = 0)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_ARTIGO { get; set; }

		/// <summary>
		/// A char(15) column, so SQL Server pads values with trailing spaces to the declared width;
		/// a shorter code can come back padded and may need trimming before comparison.
		/// Required(AllowEmptyStrings = true) makes validation reject null but accept an empty
		/// string.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("COD_ARTIGO", TypeName = "char", Order = 1)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(15)]
		public string COD_ARTIGO { get; set; }

		/// <summary>
		/// A varchar(60) column with the same rule: null fails validation and an empty string
		/// passes. Unlike the char codes, the value is not padded.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ARTIGO", TypeName = "varchar", Order = 2)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ARTIGO { get; set; }

		/// <summary>
		/// Gets/sets ID_SKU.
		/// </summary>
		// <datasource>PRD_ARTIGO_COR_TAMANHO.ID_SKU</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_SKU", TypeName = "int", Order = 3)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_SKU { get; set; }

		/// <summary>
		/// Gets/sets COD_SKU.
		/// </summary>
		// <datasource>VR_PRD_ARTIGO_COR_TAMANHO.COD_SKU</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("COD_SKU", TypeName = "varchar", Order = 4)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(25)]
		public string COD_SKU { get; set; }

		/// <summary>
		/// Gets/sets DESC_SKU.
		/// </summary>
		// <datasource>VR_PRD_ARTIGO_COR_TAMANHO.DESC_SKU</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_SKU", TypeName = "varchar", Order = 5)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(120)]
		public string DESC_SKU { get; set; }

		/// <summary>
		/// Nullable here, while W_PRD_ARTIGO_GRADE requires ID_GRADE and POSICAO, so any join or
		/// comparison between the two entities must handle null.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_GRADE", TypeName = "int", Order = 6)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_GRADE { get; set; }

		/// <summary>
		/// Optional text of up to 60 characters; with no Required attribute, null passes
		/// validation.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("VARIANTE_GRADE", TypeName = "varchar", Order = 7)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string VARIANTE_GRADE { get; set; }

		/// <summary>
		/// tinyint maps to byte, range 0 to 255, the same type as POSICAO in W_PRD_ARTIGO_GRADE
		/// except that this one can be null.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("POSICAO", TypeName = "tinyint", Order = 8)]
		[Beltaro.Tools.Precision(3)]
		public Nullable<byte> POSICAO { get; set; }

		/// <summary>
		/// Gets/sets ID_CLASSE_VARIANTE.
		/// </summary>
		// <datasource>PRD_ARTIGO_COR_TAMANHO_VARIANTE.ID_ATRIBUTO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_CLASSE_VARIANTE", TypeName = "int", Order = 9)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_CLASSE_VARIANTE { get; set; }

		/// <summary>
		/// Gets/sets no filtro de variantes, esses atributos valem pela variante primária configurada na grade, exceto se ID_ATRIBUTO_DEFINICAO_01= 0, que indica que a variante é por fórmula.
		/// </summary>
		// <datasource>PRD_ARTIGO_COR_TAMANHO_VARIANTE.VARIANTE_01</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("VARIANTE_01", TypeName = "varchar", Order = 10)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string VARIANTE_01 { get; set; }

		/// <summary>
		/// Definition id paired with VARIANTE_01. Because it is int?, reading code must tell null
		/// apart from the 0 case described in the note on VARIANTE_01.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_ATRIBUTO_DEFINICAO_01", TypeName = "int", Order = 11)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_01 { get; set; }

		/// <summary>
		/// Gets/sets VARIANTE_02.
		/// </summary>
		// <datasource>PRD_ARTIGO_COR_TAMANHO_VARIANTE.VARIANTE_02</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("VARIANTE_02", TypeName = "varchar", Order = 12)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string VARIANTE_02 { get; set; }

		/// <summary>
		/// Pairs with VARIANTE_02, as ID_ATRIBUTO_DEFINICAO_01 pairs with VARIANTE_01.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_ATRIBUTO_DEFINICAO_02", TypeName = "int", Order = 13)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_02 { get; set; }

		/// <summary>
		/// Gets/sets VARIANTE_03.
		/// </summary>
		// <datasource>PRD_ARTIGO_COR_TAMANHO_VARIANTE.VARIANTE_03</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("VARIANTE_03", TypeName = "varchar", Order = 14)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string VARIANTE_03 { get; set; }

		/// <summary>
		/// Pairs with VARIANTE_03, nullable like the other definition ids.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_ATRIBUTO_DEFINICAO_03", TypeName = "int", Order = 15)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_03 { get; set; }

		/// <summary>
		/// Gets/sets VARIANTE_04.
		/// </summary>
		// <datasource>PRD_ARTIGO_COR_TAMANHO_VARIANTE.VARIANTE_04</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("VARIANTE_04", TypeName = "varchar", Order = 16)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string VARIANTE_04 { get; set; }

		/// <summary>
		/// Last of four text/id pairs at Order 10 to 17, alternating variant text then definition
		/// id.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_ATRIBUTO_DEFINICAO_04", TypeName = "int", Order = 17)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_ATRIBUTO_DEFINICAO_04 { get; set; }

		/// <summary>
		/// A non-nullable int, so Required never fails for it. On a new instance it holds 0 until
		/// set.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_FILIAL_PFJ", TypeName = "int", Order = 18)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_FILIAL_PFJ { get; set; }

		/// <summary>
		/// Optional char(18) branch code. It may be null, and when present SQL Server pads it to 18
		/// characters.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("CODIGO_FILIAL", TypeName = "char", Order = 19)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(18)]
		public string CODIGO_FILIAL { get; set; }

		/// <summary>
		/// Optional varchar(60); null passes validation.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("NOME_FILIAL", TypeName = "varchar", Order = 20)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string NOME_FILIAL { get; set; }

		/// <summary>
		/// Gets/sets ID_GPECON.
		/// </summary>
		// <datasource>ADM_FILIAL.ID_GPECON</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_GPECON", TypeName = "int", Order = 21)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_GPECON { get; set; }

		/// <summary>
		/// Required(AllowEmptyStrings = true): null fails validation, while an empty string passes.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_GRUPO_ECONOMICO", TypeName = "varchar", Order = 22)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_GRUPO_ECONOMICO { get; set; }

		/// <summary>
		/// Gets/sets ID_LOJA.
		/// </summary>
		// <datasource>ADM_LOJA.ID_LOJA</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_LOJA", TypeName = "int", Order = 23)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_LOJA { get; set; }

		/// <summary>
		/// Required even though ID_LOJA is nullable, so a row without a store id still needs a
		/// non-null code, which may be empty. The char(20) padding applies here too.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("COD_LOJA", TypeName = "char", Order = 24)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(20)]
		public string COD_LOJA { get; set; }

		/// <summary>
		/// Same null-rejecting, empty-accepting rule as COD_LOJA, as varchar(60).
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_LOJA", TypeName = "varchar", Order = 25)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_LOJA { get; set; }

		/// <summary>
		/// Non-nullable warehouse id; it is 0 on a new instance until set.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_STK_DEPOSITO", TypeName = "int", Order = 26)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_STK_DEPOSITO { get; set; }

		/// <summary>
		/// char(6) warehouse code, so values shorter than 6 characters come back space-padded.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("COD_DEPOSITO", TypeName = "char", Order = 27)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(6)]
		public string COD_DEPOSITO { get; set; }

		/// <summary>
		/// varchar(60) warehouse description, required but allowed to be empty.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_DEPOSITO", TypeName = "varchar", Order = 28)]
		[global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_DEPOSITO { get; set; }

		/// <summary>
		/// Gets/sets ID_BELTARO.
		/// </summary>
		// <datasource>ADM_FILIAL.ID_FILIAL_BELTARO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_BELTARO", TypeName = "int", Order = 29)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_BELTARO { get; set; }

		/// <summary>
		/// Gets/sets ID_STK_SALDO_SKU.
		/// </summary>
		// <datasource>STK_SALDO_SKU.ID_STK_SALDO_SKU</datasource>
		[global::System.ComponentModel.DataAnnotations.Key]
		[global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_STK_SALDO_SKU", TypeName = "int", Order = 30)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_STK_SALDO_SKU { get; set; }

		/// <summary>
		/// Gets/sets ID_STK_CUSTO.
		/// </summary>
		// <datasource>STK_SALDO_SKU.ID_STK_CUSTO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_STK_CUSTO", TypeName = "bigint", Order = 31)]
		[Beltaro.Tools.Precision(19)]
		public Nullable<long> ID_STK_CUSTO { get; set; }

		/// <summary>
		/// numeric(15,5) keeps five decimals and at most ten digits before the point, so the
		/// largest magnitude is 9999999999.99999. The configuration repeats 15,5 through
		/// HasPrecision.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ESTOQUE", TypeName = "numeric", Order = 32)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(15)]
		[Beltaro.Tools.Scale(5)]
		public decimal QTDE_ESTOQUE { get; set; }

		/// <summary>
		/// Same 15,5 scale as QTDE_ESTOQUE. As a decimal value type it is 0, never null, on a new
		/// instance.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("QTDE_ENTRADA_PENDENTE", TypeName = "numeric", Order = 33)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(15)]
		[Beltaro.Tools.Scale(5)]
		public decimal QTDE_ENTRADA_PENDENTE { get; set; }

		/// <summary>
		/// Same 15,5 scale and the same zero default as the other two quantities.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("QTDE_SAIDA_PENDENTE", TypeName = "numeric", Order = 34)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(15)]
		[Beltaro.Tools.Scale(5)]
		public decimal QTDE_SAIDA_PENDENTE { get; set; }

		/// <summary>
		/// Precision 23 and scale 3 are the figures SQL Server reports for its datetime type.
		/// Milliseconds are kept but rounded to steps of about 3.33 ms, so a written value can read
		/// back a few milliseconds off. Nullable, so an unset date is null.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DATA_AJUSTE", TypeName = "datetime", Order = 35)]
		[Beltaro.Tools.Precision(23)]
		[Beltaro.Tools.Scale(3)]
		public Nullable<DateTime> DATA_AJUSTE { get; set; }

		/// <summary>
		/// Same datetime mapping and nullability as DATA_AJUSTE.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DATA_BLOQUEIO", TypeName = "datetime", Order = 36)]
		[Beltaro.Tools.Precision(23)]
		[Beltaro.Tools.Scale(3)]
		public Nullable<DateTime> DATA_BLOQUEIO { get; set; }

		/// <summary>
		/// Same datetime mapping; null when no value is stored.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRIMEIRA_ENTRADA", TypeName = "datetime", Order = 37)]
		[Beltaro.Tools.Precision(23)]
		[Beltaro.Tools.Scale(3)]
		public Nullable<DateTime> PRIMEIRA_ENTRADA { get; set; }

		/// <summary>
		/// Same datetime mapping; null when no value is stored.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRIMEIRA_SAIDA", TypeName = "datetime", Order = 38)]
		[Beltaro.Tools.Precision(23)]
		[Beltaro.Tools.Scale(3)]
		public Nullable<DateTime> PRIMEIRA_SAIDA { get; set; }

		/// <summary>
		/// Gets/sets ULTIMA_ENTRADA.
		/// </summary>
		// <datasource>STK_SALDO_SKU.ULTIMA_ENTRADA</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ULTIMA_ENTRADA", TypeName = "datetime", Order = 39)]
		[Beltaro.Tools.Precision(23)]
		[Beltaro.Tools.Scale(3)]
		public Nullable<DateTime> ULTIMA_ENTRADA { get; set; }

		/// <summary>
		/// Gets/sets ULTIMA_SAIDA.
		/// </summary>
		// <datasource>STK_SALDO_SKU.ULTIMA_SAIDA</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ULTIMA_SAIDA", TypeName = "datetime", Order = 40)]
		[Beltaro.Tools.Precision(23)]
		[Beltaro.Tools.Scale(3)]
		public Nullable<DateTime> ULTIMA_SAIDA { get; set; }

		/// <summary>
		/// Gets/sets CUSTO_MEDIO.
		/// </summary>
		// <datasource>STK_SALDO_SKU.CUSTO_MEDIO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("CUSTO_MEDIO", TypeName = "numeric", Order = 41)]
		[Beltaro.Tools.Precision(15)]
		[Beltaro.Tools.Scale(6)]
		public Nullable<decimal> CUSTO_MEDIO { get; set; }

		/// <summary>
		/// numeric(15,2) keeps two decimals and up to 13 digits before the point, so 1234.5 is
		/// stored as 1234.50. The configuration marks it optional, matching decimal?.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("VALOR_SALDO", TypeName = "numeric", Order = 42)]
		[Beltaro.Tools.Precision(15)]
		[Beltaro.Tools.Scale(2)]
		public Nullable<decimal> VALOR_SALDO { get; set; }

		/// <summary>
		/// Gets/sets ID_PRD_GRUPO_MERCADOLOGICO.
		/// </summary>
		// <datasource>PRD_ARTIGO.ID_PRD_GRUPO_MERCADOLOGICO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_PRD_GRUPO_MERCADOLOGICO", TypeName = "int", Order = 43)]
		[Beltaro.Tools.Precision(10)]
		public Nullable<int> ID_PRD_GRUPO_MERCADOLOGICO { get; set; }

		/// <summary>
		/// Gets/sets ID_PRD_MERCADOLOGICO.
		/// </summary>
		// <datasource>PRD_ARTIGO.ID_PRD_MERCADOLOGICO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_PRD_MERCADOLOGICO", TypeName = "int", Order = 44)]
		[global::System.ComponentModel.DataAnnotations.Required]
		[Beltaro.Tools.Precision(10)]
		public int ID_PRD_MERCADOLOGICO { get; set; }

		/// <summary>
		/// First of ten optional 60-character descriptions at Order 45 to 54. None of them has a
		/// matching id column on this entity.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_01", TypeName = "varchar", Order = 45)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_01 { get; set; }

		/// <summary>
		/// Same optional varchar(60) mapping as DESC_ATRIBUTO_01.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_02", TypeName = "varchar", Order = 46)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_02 { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_03", TypeName = "varchar", Order = 47)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_03 { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_04", TypeName = "varchar", Order = 48)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_04 { get; set; }

		/// <summary>
		/// Fifth description, with the same optional 60-character limit.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_05", TypeName = "varchar", Order = 49)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_05 { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_06", TypeName = "varchar", Order = 50)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_06 { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_07", TypeName = "varchar", Order = 51)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_07 { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_08", TypeName = "varchar", Order = 52)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_08 { get; set; }

		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_09", TypeName = "varchar", Order = 53)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_09 { get; set; }

		/// <summary>
		/// Last description at Order 54; the price columns follow from Order 55.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("DESC_ATRIBUTO_10", TypeName = "varchar", Order = 54)]
		[global::System.ComponentModel.DataAnnotations.MaxLength(60)]
		public string DESC_ATRIBUTO_10 { get; set; }

		/// <summary>
		/// Gets/sets PRECO_VENDA.
		/// </summary>
		// <datasource>ALL_PRECO.PRECO_VENDA</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRECO_VENDA", TypeName = "numeric", Order = 55)]
		public Nullable<decimal> PRECO_VENDA { get; set; }

		/// <summary>
		/// A numeric column with no Precision or Scale attribute, so the only precision it gets
		/// comes from the HasPrecision call in the configuration.
		/// </summary>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("PRECO_CUSTO", TypeName = "numeric", Order = 56)]
		public Nullable<decimal> PRECO_CUSTO { get; set; }

		/// <summary>
		/// Gets/sets ID_TAB_PRECO_CUSTO.
		/// </summary>
		// <datasource>ALL_PRECO.ID_TAB_PRECO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_TAB_PRECO_CUSTO", TypeName = "int", Order = 57)]
		public Nullable<int> ID_TAB_PRECO_CUSTO { get; set; }

		/// <summary>
		/// Gets/sets ID_TAB_PRECO_VENDA.
		/// </summary>
		// <datasource>ALL_PRECO.ID_TAB_PRECO</datasource>
		[global::System.ComponentModel.DataAnnotations.Schema.Column("ID_TAB_PRECO_VENDA", TypeName = "int", Order = 58)]
		public Nullable<int> ID_TAB_PRECO_VENDA { get; set; }

	}

	/// <summary>
	/// EF6 applies this fluent configuration once it is registered with the model builder. It sets
	/// decimal precision and scale and marks the nullable decimals optional.
	/// </summary>
	public class W_STK_SALDO_SKU_GRADEConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<W_STK_SALDO_SKU_GRADE>  {
		/// <summary>
		/// Each call targets one decimal property through a lambda. Renaming a property without
		/// updating these calls stops the build rather than failing at run time.
		/// </summary>
		public W_STK_SALDO_SKU_GRADEConfiguration()  {

			// Matches the Precision(15) and Scale(5) attributes. If the two ever differ, EF6 uses
			// this fluent value, because fluent configuration takes precedence over attributes.
			this.Property(p => p.QTDE_ESTOQUE)
				.HasPrecision(15, 5);
			// Same 15,5 as QTDE_ESTOQUE.
			this.Property(p => p.QTDE_ENTRADA_PENDENTE)
				.HasPrecision(15, 5);
			// Same 15,5 as the other two quantity columns.
			this.Property(p => p.QTDE_SAIDA_PENDENTE)
				.HasPrecision(15, 5);
			// Six decimals, one more than the quantities, which leaves nine digits before the
			// point. IsOptional matches the Nullable<decimal> type of CUSTO_MEDIO.
			this.Property(p => p.CUSTO_MEDIO)
				.HasPrecision(15, 6)
				.IsOptional();
			// Two decimals for the balance value, up to 13 digits before the point; optional to
			// match decimal?.
			this.Property(p => p.VALOR_SALDO)
				.HasPrecision(15, 2)
				.IsOptional();
			// PRECO_VENDA has no Precision or Scale attribute, so this call is its only precision
			// setting. IsOptional matches its Nullable<decimal> type.
			this.Property(p => p.PRECO_VENDA)
				.HasPrecision(0, 0)
				.IsOptional();
			// Same settings as PRECO_VENDA, for the same reasons.
			this.Property(p => p.PRECO_CUSTO)
				.HasPrecision(0, 0)
				.IsOptional();
		}
	}

}
