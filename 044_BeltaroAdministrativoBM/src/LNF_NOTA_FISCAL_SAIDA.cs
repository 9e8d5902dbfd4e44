/*
 * Maps each row of table LX_LNF.LNF_NOTA_FISCAL_SAIDA to one Entity Framework entity through data
 * annotations, with each scalar property's column name, SQL type and position given by its Column
 * attribute. A non-nullable id with a ForeignKey attribute forms a required reference, and a
 * nullable one forms an optional reference. Each ForeignKey string must match a navigation
 * property name in the Relations Down region. The Relations Up region holds child rows, each tied
 * by InverseProperty to a member named LNF_NOTA_FISCAL_SAIDA on the child type. On SaveChanges, EF
 * by default checks Required and MaxLength, writes the columns and reads back the identity key.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM
{
	/// <summary>
	/// Table places the mapping in schema LX_LNF rather than the context's default schema, so every
	/// query and insert for this class goes to LX_LNF.LNF_NOTA_FISCAL_SAIDA.
	/// </summary>
	[Audit]
	[Table("LNF_NOTA_FISCAL_SAIDA", Schema = "LX_LNF")]
	public class LNF_NOTA_FISCAL_SAIDA : IBeltaro
	{
		/// <summary>
		/// Sets the only default that differs from the CLR zero value. Every other value-type
		/// column starts at 0 or false, and every reference or nullable column starts at null. EF
		/// also runs this constructor when it builds an instance from a row, then overwrites the
		/// value with the stored one.
		/// </summary>
		public LNF_NOTA_FISCAL_SAIDA()
		{
			// A new instance that never assigns this property is saved with 9 rather than 0.
			// Required cannot flag a forgotten assignment on a non-nullable short, so this default
			// is what gets written.
			LX_INDICADOR_PRESENCA = 9;
		}

		#region ID_BELTARO int

		/// <summary>
		/// Each ID_BELTARO value must be set by the caller. As a non-nullable int it would
		/// otherwise save 0 without any error.
		/// </summary>
		[Column("ID_BELTARO", TypeName = "int", Order = 0)]
		[Required]
		public int ID_BELTARO {get; set;}

		#endregion

		#region ID_NOTA_FISCAL_SAIDA bigint

		/// <summary>
		/// Identity means EF leaves this column out of the INSERT and, after SaveChanges, copies
		/// the value the database generated into this property. A new entity therefore reads 0
		/// until then, and a value set by hand before insert is not sent.
		/// </summary>
		[Key]
		[Column("ID_NOTA_FISCAL_SAIDA", TypeName = "bigint", Order = 1)]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Required]
		[Display(Name = "Id Lnf Nota Fiscal")]
		public long ID_NOTA_FISCAL_SAIDA {get; set;}

		#endregion

		#region ID_DOCUMENTO_TIPO smallint

		/// <summary>
		/// ForeignKey here names the navigation property below, not a table. Because the short
		/// cannot be null, EF treats the MVD_DOCUMENTO_TIPO reference as required.
		/// </summary>
		[Column("ID_DOCUMENTO_TIPO", TypeName = "smallint", Order = 2)]
		[Required]
		[Display(Name = "Id Mvd Documento")]
		[ForeignKey("MVD_DOCUMENTO_TIPO")]
		public short ID_DOCUMENTO_TIPO {get; set;}

		#endregion

		#region ID_FILIAL_PFJ int

		[Column("ID_FILIAL_PFJ", TypeName = "int", Order = 3)]
		[Required]
		[ForeignKey("TBC_FILIAL")]
		[Precision(10)]
		public int ID_FILIAL_PFJ {get; set;}

		#endregion

		#region ID_OPERACAO_FINALIDADE int

		[Column("ID_OPERACAO_FINALIDADE", TypeName = "int", Order = 4)]
		[Required]
		[ForeignKey("LCF_OPERACAO_FINALIDADE")]
		public int ID_OPERACAO_FINALIDADE {get; set;}

		#endregion

		#region NATUREZA_OPERACAO varchar (60)

		/// <summary>
		/// The varchar type stores non-Unicode text. With EF's default validation, MaxLength(60)
		/// makes a 61-character value fail SaveChanges before reaching the database. Null is
		/// accepted because the property has no Required.
		/// </summary>
		[Column("NATUREZA_OPERACAO", TypeName = "varchar", Order = 5)]
		[MaxLength(60)]
		public string NATUREZA_OPERACAO {get; set;}

		#endregion

		#region ID_PFJ_EMISSOR int

		/// <summary>
		/// EMISSOR and DESTINATARIO are both TBC_PFJ references, and this string is the only thing
		/// binding this id to EMISSOR. Renaming that navigation without changing the string breaks
		/// the model.
		/// </summary>
		[Column("ID_PFJ_EMISSOR", TypeName = "int", Order = 6)]
		[Required]
		[ForeignKey("EMISSOR")]
		[Precision(10)]
		public int ID_PFJ_EMISSOR {get; set;}

		#endregion

		#region ID_PFJ_DESTINATARIO int

		[Column("ID_PFJ_DESTINATARIO", TypeName = "int", Order = 7)]
		[Required]
		[ForeignKey("DESTINATARIO")]
		[Precision(10)]
		public int ID_PFJ_DESTINATARIO {get; set;}

		#endregion

		#region ID_PFJ_SACADO int

		/// <summary>
		/// Being nullable, this makes the reference optional, and null links no row. The pairing is
		/// by name: this column loads TBC_PFJ1, while ID_PFJ_A_ORDEM loads TBC_PFJ.
		/// </summary>
		[Column("ID_PFJ_SACADO", TypeName = "int", Order = 8)]
		[ForeignKey("TBC_PFJ1")]
		[Precision(10)]
		public int? ID_PFJ_SACADO {get; set;}

		#endregion

		#region ID_PFJ_A_ORDEM int

		[Column("ID_PFJ_A_ORDEM", TypeName = "int", Order = 9)]
		[ForeignKey("TBC_PFJ")]
		[Precision(10)]
		public int? ID_PFJ_A_ORDEM {get; set;}

		#endregion

		#region ID_CONDICAO_PAGAMENTO int

		[Column("ID_CONDICAO_PAGAMENTO", TypeName = "int", Order = 10)]
		[ForeignKey("LNF_CONDICAO_PAGAMENTO")]
		[Precision(10)]
		public int? ID_CONDICAO_PAGAMENTO {get; set;}

		#endregion

		#region INDICA_CONSUMO_FINAL bit

		/// <summary>
		/// Required makes the column NOT NULL in the model. A new instance stores false unless this
		/// is set.
		/// </summary>
		[Column("INDICA_CONSUMO_FINAL", TypeName = "bit", Order = 11)]
		[Required]
		public bool INDICA_CONSUMO_FINAL {get; set;}

		#endregion

		#region LX_ORIGEM_NF smallint

		/// <summary>
		/// Nullable, so null is stored when no value has been chosen. The FunctionalPoint tag
		/// carries a domain name equal to the column name.
		/// </summary>
		[Column("LX_ORIGEM_NF", TypeName = "smallint", Order = 12)]
		[FunctionalPoint("DomainName[LX_ORIGEM_NF]")]
		public short? LX_ORIGEM_NF {get; set;}

		#endregion

		#region LX_FINALIDADE_EMISSAO_NF smallint

		[Column("LX_FINALIDADE_EMISSAO_NF", TypeName = "smallint", Order = 13)]
		[FunctionalPoint("DomainName[LX_FINALIDADE_EMISSAO_NF]")]
		public short? LX_FINALIDADE_EMISSAO_NF {get; set;}

		#endregion

		#region LX_INDICADOR_PRESENCA smallint

		[Column("LX_INDICADOR_PRESENCA", TypeName = "smallint", Order = 14)]
		[Required]
		[FunctionalPoint("DomainName[LX_INDICADOR_PRESENCA]")]
		public short LX_INDICADOR_PRESENCA {get; set;}

		#endregion

		#region DATA_FISCAL datetime

		/// <summary>
		/// A SQL Server datetime keeps time only in steps of about 3 ms, so a value ending in .005
		/// s is stored as .007 s. Its range is also narrower than DateTime's, so DateTime.MinValue
		/// cannot be saved, while null can.
		/// </summary>
		[Column("DATA_FISCAL", TypeName = "datetime", Order = 15)]
		public DateTime? DATA_FISCAL {get; set;}

		#endregion

		#region DATA_EMISSAO datetime

		[Column("DATA_EMISSAO", TypeName = "datetime", Order = 16)]
		public DateTime? DATA_EMISSAO {get; set;}

		#endregion

		#region DATA_ENTRADA_SAIDA datetime

		[Column("DATA_ENTRADA_SAIDA", TypeName = "datetime", Order = 17)]
		public DateTime? DATA_ENTRADA_SAIDA {get; set;}

		#endregion

		#region ID_DOC_SERIE int

		/// <summary>
		/// ForeignKey binds this id to MVD_DOCUMENTO_SERIE. As a non-nullable int, the series
		/// reference is required, and 0 is written if it is never set.
		/// </summary>
		[Column("ID_DOC_SERIE", TypeName = "int", Order = 18)]
		[Required]
		[Display(Name = "Id Mvd Documento Serie")]
		[ForeignKey("MVD_DOCUMENTO_SERIE")]
		public int ID_DOC_SERIE {get; set;}

		#endregion

		#region NF_SERIE varchar (5)

		[Column("NF_SERIE", TypeName = "varchar", Order = 19)]
		[MaxLength(5)]
		public string NF_SERIE {get; set;}

		#endregion

		#region NF_NUMERO bigint

		/// <summary>
		/// Being nullable, this lets a row exist before it has a number. The long type covers
		/// bigint's full 64-bit range.
		/// </summary>
		[Column("NF_NUMERO", TypeName = "bigint", Order = 20)]
		public long? NF_NUMERO {get; set;}

		#endregion

		#region NF_DANFE_CHAVE varchar (50)

		[Column("NF_DANFE_CHAVE", TypeName = "varchar", Order = 21)]
		[MaxLength(50)]
		public string NF_DANFE_CHAVE {get; set;}

		#endregion

		#region EX_ID_MID_NF bigint

		[Column("EX_ID_MID_NF", TypeName = "bigint", Order = 22)]
		public long? EX_ID_MID_NF {get; set;}

		#endregion

		#region VALOR_TOTAL_NF numeric

		/// <summary>
		/// numeric(15,2) allows 13 digits before the point and 2 after, so the largest storable
		/// value is 9,999,999,999,999.99. The C# decimal itself has no such limit.
		/// </summary>
		[Column("VALOR_TOTAL_NF", TypeName = "numeric", Order = 23)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_TOTAL_NF {get; set;}

		#endregion

		#region LX_MODALIDADE_FRETE tinyint

		/// <summary>
		/// tinyint maps to byte, which ranges from 0 to 255. The constructor sets no default, so a
		/// new instance stores 0.
		/// </summary>
		[Column("LX_MODALIDADE_FRETE", TypeName = "tinyint", Order = 24)]
		[Required]
		public byte LX_MODALIDADE_FRETE {get; set;}

		#endregion

		#region VALOR_FRETE numeric

		[Column("VALOR_FRETE", TypeName = "numeric", Order = 25)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_FRETE {get; set;}

		#endregion

		#region VALOR_SEGURO numeric

		[Column("VALOR_SEGURO", TypeName = "numeric", Order = 26)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_SEGURO {get; set;}

		#endregion

		#region VALOR_DESPESA numeric

		[Column("VALOR_DESPESA", TypeName = "numeric", Order = 27)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_DESPESA {get; set;}

		#endregion

		#region VALOR_DESCONTO_ITEM numeric

		[Column("VALOR_DESCONTO_ITEM", TypeName = "numeric", Order = 28)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO_ITEM {get; set;}

		#endregion

		#region VALOR_DESCONTO_NF numeric

		[Column("VALOR_DESCONTO_NF", TypeName = "numeric", Order = 29)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_DESCONTO_NF {get; set;}

		#endregion

		#region VALOR_ACRESCIMO_ITEM numeric

		[Column("VALOR_ACRESCIMO_ITEM", TypeName = "numeric", Order = 30)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_ACRESCIMO_ITEM {get; set;}

		#endregion

		#region VALOR_ACRESCIMO_NF numeric

		[Column("VALOR_ACRESCIMO_NF", TypeName = "numeric", Order = 31)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_ACRESCIMO_NF {get; set;}

		#endregion

		#region VALOR_IMPOSTO_AGREGADO numeric

		[Column("VALOR_IMPOSTO_AGREGADO", TypeName = "numeric", Order = 32)]
		[Precision(15)]
		[Scale(2)]
		public decimal? VALOR_IMPOSTO_AGREGADO {get; set;}

		#endregion

		#region OBS_NOTA_FISCAL varchar (MAX)

		/// <summary>
		/// varchar(max) has no length cap, and the property has no MaxLength attribute, so EF
		/// validation puts no limit on it.
		/// </summary>
		[Column("OBS_NOTA_FISCAL", TypeName = "varchar(max)", Order = 33)]
		public string OBS_NOTA_FISCAL {get; set;}

		#endregion

		#region OBS_SISTEMA varchar (MAX)

		[Column("OBS_SISTEMA", TypeName = "varchar(max)", Order = 34)]
		public string OBS_SISTEMA {get; set;}

		#endregion

		#region LX_STATUS_NFE smallint

		[Column("LX_STATUS_NFE", TypeName = "smallint", Order = 35)]
		[FunctionalPoint("DomainName[LX_STATUS_NFE]")]
		public short? LX_STATUS_NFE {get; set;}

		#endregion

		#region QTDE_VOLUMES int

		[Column("QTDE_VOLUMES", TypeName = "int", Order = 36)]
		[Precision(5)]
		public int? QTDE_VOLUMES {get; set;}

		#endregion

		#region ESPECIE_VOLUMES varchar (60)

		[Column("ESPECIE_VOLUMES", TypeName = "varchar", Order = 37)]
		[MaxLength(60)]
		public string ESPECIE_VOLUMES {get; set;}

		#endregion

		#region NUMERO_VOLUMES varchar (60)

		[Column("NUMERO_VOLUMES", TypeName = "varchar", Order = 38)]
		[MaxLength(60)]
		public string NUMERO_VOLUMES {get; set;}

		#endregion

		#region MARCA_VOLUMES varchar (60)

		[Column("MARCA_VOLUMES", TypeName = "varchar", Order = 39)]
		[MaxLength(60)]
		public string MARCA_VOLUMES {get; set;}

		#endregion

		#region PESO_BRUTO numeric

		/// <summary>
		/// With scale 3 instead of 2, this allows 12 digits before the point and 3 after, up to
		/// 999,999,999,999.999.
		/// </summary>
		[Column("PESO_BRUTO", TypeName = "numeric", Order = 40)]
		[Precision(15)]
		[Scale(3)]
		public decimal? PESO_BRUTO {get; set;}

		#endregion

		#region PLACA_VEICULO varchar (10)

		[Column("PLACA_VEICULO", TypeName = "varchar", Order = 41)]
		[MaxLength(10)]
		public string PLACA_VEICULO {get; set;}

		#endregion

		#region UF_PLACA_VEICULO varchar (2)

		[Column("UF_PLACA_VEICULO", TypeName = "varchar", Order = 42)]
		[MaxLength(2)]
		public string UF_PLACA_VEICULO {get; set;}

		#endregion

		#region ID_TRANSPORTADORA int

		[Column("ID_TRANSPORTADORA", TypeName = "int", Order = 43)]
		[ForeignKey("TRANSPORTADORA")]
		[Precision(10)]
		public int? ID_TRANSPORTADORA {get; set;}

		#endregion

		#region ID_REDESPACHO int

		[Column("ID_REDESPACHO", TypeName = "int", Order = 44)]
		[ForeignKey("REDESPACHO")]
		[Precision(10)]
		public int? ID_REDESPACHO {get; set;}

		#endregion

		#region INDICA_NF_INTEGRADA bit

		[Column("INDICA_NF_INTEGRADA", TypeName = "bit", Order = 46)]
		[Required]
		public bool INDICA_NF_INTEGRADA {get; set;}

		#endregion

		#region DATA_HORA_AUTORIZACAO_NFE datetime

		[Column("DATA_HORA_AUTORIZACAO_NFE", TypeName = "datetime", Order = 47)]
		public DateTime? DATA_HORA_AUTORIZACAO_NFE {get; set;}

		#endregion

		#region EX_ID_LOJA int

		[Column("EX_ID_LOJA", TypeName = "int", Order = 48)]
		public int? EX_ID_LOJA {get; set;}

		#endregion

		#region LX_STATUS_INTEGRACAO_FISCAL smallint

		/// <summary>
		/// Required and non-nullable like LX_INDICADOR_PRESENCA, but with no constructor default,
		/// so a new instance saves 0 unless this is set.
		/// </summary>
		[Column("LX_STATUS_INTEGRACAO_FISCAL", TypeName = "smallint", Order = 49)]
		[Required]
		[FunctionalPoint("DomainName[LX_STATUS_INTEGRACAO_FISCAL]")]
		public short LX_STATUS_INTEGRACAO_FISCAL {get; set;}

		#endregion

		#region MOTIVO_CANCELAMENTO varchar (250)

		[Column("MOTIVO_CANCELAMENTO", TypeName = "varchar", Order = 50)]
		[MaxLength(250)]
		public string MOTIVO_CANCELAMENTO {get; set;}

		#endregion

		#region DATA_HORA_CANCELAMENTO datetime

		[Column("DATA_HORA_CANCELAMENTO", TypeName = "datetime", Order = 51)]
		public DateTime? DATA_HORA_CANCELAMENTO {get; set;}

		#endregion

		#region PROTOCOLO_AUTORIZACAO varchar (30)

		[Column("PROTOCOLO_AUTORIZACAO", TypeName = "varchar", Order = 52)]
		[MaxLength(30)]
		public string PROTOCOLO_AUTORIZACAO {get; set;}

		#endregion

		#region PROTOCOLO_CANCELAMENTO varchar (30)

		[Column("PROTOCOLO_CANCELAMENTO", TypeName = "varchar", Order = 53)]
		[MaxLength(30)]
		public string PROTOCOLO_CANCELAMENTO {get; set;}

		#endregion

		#region ID_REGISTRO_EXPORTACAO int

		/// <summary>
		/// Being nullable, this makes the LNF_REGISTRO_EXPORTACAO reference optional, and null
		/// links no export record.
		/// </summary>
		[Column("ID_REGISTRO_EXPORTACAO", TypeName = "int", Order = 54)]
		[Display(Name = "Id Declaracao Importacao")]
		[ForeignKey("LNF_REGISTRO_EXPORTACAO")]
		public int? ID_REGISTRO_EXPORTACAO {get; set;}

		#endregion

		#region ID_UF_EMBARQUE smallint

		/// <summary>
		/// short? matches the smallint column, and null leaves GEO_UNIDADE_FEDERACAO unlinked.
		/// </summary>
		[Column("ID_UF_EMBARQUE", TypeName = "smallint", Order = 55)]
		[ForeignKey("GEO_UNIDADE_FEDERACAO")]
		[Precision(5)]
		public short? ID_UF_EMBARQUE {get; set;}

		#endregion

		#region LOCAL_EMBARQUE varchar (60)

		[Column("LOCAL_EMBARQUE", TypeName = "varchar", Order = 56)]
		[Display(Name = "Local de Embarque")]
		[MaxLength(60)]
		public string LOCAL_EMBARQUE {get; set;}

		#endregion

		#region LOCAL_DESPACHO varchar (60)

		[Column("LOCAL_DESPACHO", TypeName = "varchar", Order = 57)]
		[Display(Name = "Local de Despacho")]
		[MaxLength(60)]
		public string LOCAL_DESPACHO {get; set;}

		#endregion

		#region INDICA_CERTIFICADO_A3 bit

		[Column("INDICA_CERTIFICADO_A3", TypeName = "bit", Order = 58)]
		[Required]
		public bool INDICA_CERTIFICADO_A3 {get; set;}

		#endregion

		#region LX_INDICADOR_FORMA_PGTO smallint

		[Column("LX_INDICADOR_FORMA_PGTO", TypeName = "smallint", Order = 59)]
		[FunctionalPoint("DomainName[LX_INDICADOR_FORMA_PGTO]")]
		public short? LX_INDICADOR_FORMA_PGTO {get; set;}

		#endregion

		#region ID_PFJ_ENDERECO_COLETA int

		/// <summary>
		/// The three address ids share one label and one target type, so only the ForeignKey
		/// strings tell them apart. This column loads TBC_PFJ_ENDERECO, ID_PFJ_ENDERECO_ENTREGA
		/// loads TBC_PFJ_ENDERECO1, and ID_PFJ_ENDERECO_DESTINATARIO loads TBC_PFJ_ENDERECO2.
		/// </summary>
		[Column("ID_PFJ_ENDERECO_COLETA", TypeName = "int", Order = 60)]
		[Display(Name = "Id Tbc Pfj Endereco")]
		[ForeignKey("TBC_PFJ_ENDERECO")]
		public int? ID_PFJ_ENDERECO_COLETA {get; set;}

		#endregion

		#region ID_PFJ_ENDERECO_ENTREGA int

		[Column("ID_PFJ_ENDERECO_ENTREGA", TypeName = "int", Order = 61)]
		[Display(Name = "Id Tbc Pfj Endereco")]
		[ForeignKey("TBC_PFJ_ENDERECO1")]
		public int? ID_PFJ_ENDERECO_ENTREGA {get; set;}

		#endregion

		#region ID_PFJ_ENDERECO_DESTINATARIO int

		[Column("ID_PFJ_ENDERECO_DESTINATARIO", TypeName = "int", Order = 62)]
		[Display(Name = "Id Tbc Pfj Endereco")]
		[ForeignKey("TBC_PFJ_ENDERECO2")]
		public int? ID_PFJ_ENDERECO_DESTINATARIO {get; set;}

		#endregion

		#region INDICA_NF_GERA bit

		[Column("INDICA_NF_GERA", TypeName = "bit", Order = 63)]
		[Required]
		public bool INDICA_NF_GERA {get; set;}

		#endregion

		#region LX_INDICADOR_INTERMEDIADOR smallint

		[Column("LX_INDICADOR_INTERMEDIADOR", TypeName = "smallint", Order = 64)]
		public short? LX_INDICADOR_INTERMEDIADOR {get; set;}

		#endregion

		#region ID_INTERMEDIADOR_TRANSACAO int

		[Column("ID_INTERMEDIADOR_TRANSACAO", TypeName = "int", Order = 65)]
		[ForeignKey("TBC_INTERMEDIADOR_TRANSACAO")]
		[Precision(10)]
		public int? ID_INTERMEDIADOR_TRANSACAO {get; set;}

		#endregion

		#region OBS_NOTA_FISCAL_FISCO varchar (2000)

		/// <summary>
		/// Capped at 2000 characters, unlike OBS_NOTA_FISCAL, which is varchar(max). With default
		/// validation, a 2001-character value fails SaveChanges.
		/// </summary>
		[Column("OBS_NOTA_FISCAL_FISCO", TypeName = "varchar", Order = 66)]
		[MaxLength(2000)]
		public string OBS_NOTA_FISCAL_FISCO {get; set;}

		#endregion

		#region OBS_NOTA_FISCAL_FISCO_SISTEMA varchar (2000)

		[Column("OBS_NOTA_FISCAL_FISCO_SISTEMA", TypeName = "varchar", Order = 67)]
		[MaxLength(2000)]
		public string OBS_NOTA_FISCAL_FISCO_SISTEMA {get; set;}

		#endregion

		#region LX_TIPO_NOTA_DEBITO smallint

		[Column("LX_TIPO_NOTA_DEBITO", TypeName = "smallint", Order = 68)]
		[FunctionalPoint("DomainName[LX_TIPO_NOTA_DEBITO]")]
		public short? LX_TIPO_NOTA_DEBITO {get; set;}

		#endregion

		#region LX_TIPO_NOTA_CREDITO smallint

		[Column("LX_TIPO_NOTA_CREDITO", TypeName = "smallint", Order = 69)]
		[FunctionalPoint("DomainName[LX_TIPO_NOTA_CREDITO]")]
		public short? LX_TIPO_NOTA_CREDITO {get; set;}

		#endregion

		#region DATA_PREV_ENTREGA datetime

		[Column("DATA_PREV_ENTREGA", TypeName = "datetime", Order = 70)]
		public DateTime? DATA_PREV_ENTREGA {get; set;}

		#endregion

		#region Relations Down

		/// <summary>
		/// Being virtual lets EF proxies load these references on first access when proxy creation
		/// and lazy loading are enabled. Otherwise they stay null until loaded explicitly, for
		/// example with Include.
		/// </summary>
		public virtual TBC_TRANSPORTADORA TRANSPORTADORA { get; set; }
		/// <summary>
		/// This has the same type as TRANSPORTADORA, and only the ForeignKey string on
		/// ID_REDESPACHO binds it to that column.
		/// </summary>
		public virtual TBC_TRANSPORTADORA REDESPACHO { get; set; }
		public virtual TBC_FILIAL TBC_FILIAL { get; set; }
		/// <summary>
		/// There are four TBC_PFJ references. EMISSOR and DESTINATARIO are required. TBC_PFJ, bound
		/// to ID_PFJ_A_ORDEM, and TBC_PFJ1, bound to ID_PFJ_SACADO, are optional. Renaming any of
		/// them breaks its ForeignKey string.
		/// </summary>
		public virtual TBC_PFJ EMISSOR { get; set; }
		public virtual TBC_PFJ DESTINATARIO { get; set; }
		public virtual TBC_PFJ TBC_PFJ { get; set; }
		public virtual TBC_PFJ TBC_PFJ1 { get; set; }
		public virtual LCF_OPERACAO_FINALIDADE LCF_OPERACAO_FINALIDADE { get; set; }
		public virtual MVD_DOCUMENTO_TIPO MVD_DOCUMENTO_TIPO { get; set; }
		public virtual MVD_DOCUMENTO_SERIE MVD_DOCUMENTO_SERIE { get; set; }
		public virtual LNF_CONDICAO_PAGAMENTO LNF_CONDICAO_PAGAMENTO { get; set; }
		public virtual TBC_PFJ_ENDERECO TBC_PFJ_ENDERECO { get; set; }
		public virtual TBC_PFJ_ENDERECO TBC_PFJ_ENDERECO1 { get; set; }
		public virtual TBC_PFJ_ENDERECO TBC_PFJ_ENDERECO2 { get; set; }
		public virtual LNF_REGISTRO_EXPORTACAO LNF_REGISTRO_EXPORTACAO { get; set; }
		public virtual GEO_UNIDADE_FEDERACAO GEO_UNIDADE_FEDERACAO { get; set; }
		public virtual TBC_INTERMEDIADOR_TRANSACAO TBC_INTERMEDIADOR_TRANSACAO { get; set; }
		
		#endregion

		#region Relations Up

		/// <summary>
		/// InverseProperty pairs this collection with the LNF_NOTA_FISCAL_SAIDA navigation on the
		/// child type, so EF treats both ends as one relationship. No collection is created in the
		/// constructor. On an instance made with new, these are null and must be assigned, for
		/// example a List, before children are added.
		/// </summary>
		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_ATENDIMENTO> LNF_NOTA_FISCAL_ATENDIMENTO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_CC> LNF_NOTA_FISCAL_CC_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_CUPOM_REFERENCIADO> LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_EVENTO> LNF_NOTA_FISCAL_EVENTO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_ITEM_SAIDA> LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_LOG> LNF_NOTA_FISCAL_LOG_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_OBS_FISCO_CONT> LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_PAGAMENTO> LNF_NOTA_FISCAL_PAGAMENTO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_RATEIO> LNF_NOTA_FISCAL_RATEIO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO> LNF_NOTA_FISCAL_SAIDA_ATENDIMENTO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_SAIDA_FATURA> LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA {get; set;}

		/// <summary>
		/// Unlike its neighbours, this holds one related object rather than a collection, so at
		/// most one such row is reachable through it. Assigning another object replaces the
		/// reference.
		/// </summary>
		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_SAIDA_ROMANEIO> LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_VINCULO> LNF_NOTA_FISCAL_VINCULO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_NOTA_FISCAL_XML> LNF_NOTA_FISCAL_XML_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_REF_PAGAMENTO_ANTECIPADO> LNF_REF_PAGAMENTO_ANTECIPADO_LISTA {get; set;}

		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<LNF_STATUS_NOTA_FISCAL_DOME> LNF_STATUS_NOTA_FISCAL_DOME_LISTA {get; set;}

		/// <summary>
		/// Like every child collection here, this is filled only by loading or by assignment.
		/// </summary>
		[InverseProperty("LNF_NOTA_FISCAL_SAIDA")]
		public virtual System.Collections.Generic.ICollection<MVD_DOCUMENTO_MOV_RESUMO_NF> MVD_DOCUMENTO_MOV_RESUMO_NF_LISTA {get; set;}
		
		#endregion
	}
}
