/*
 * Flat, single-row record that mixes header, _CLIENTE, _VENDEDOR, payment, item, _LOJA and fiscal
 * columns, so one instance can carry any of them; unset columns default to null, apart from
 * INDICA_VENDEDOR_CABECALHO. Every string property writes through a private backing field and
 * trims on set, while numbers, dates and flags are nullable value types with plain
 * auto-properties. Because nothing here validates, converts or links fields, any consistency
 * between related columns, such as totals against item values or the string and numeric ids, must
 * be kept by whoever fills the object.
 */
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Response
{
	public class SaleData
	{
		/// <summary>
		/// Backing stores for the trimmed string properties below, one per property and named after
		/// it with a leading underscore. Writing a field directly skips the trim, so only the
		/// matching property should touch it; a new string column needs both a field and a trimming
		/// property to keep the pattern.
		/// </summary>
		private string _TIPO_INTEGRACAO;
		private string _ID_INTEGRACAO_ZENRATIX;
		private string _ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL;
		private string _NUMERO_ATENDIMENTO;
		private string _CODIGO_FILIAL;
		private string _CNPJ_CPF;
		private string _CODIGO_PFJ;
		private string _NOME_CLIENTE;
		private string _CNPJ_CPF_CLIENTE;
		private string _RG_IE_CLIENTE;
		private string _CEP_CLIENTE;
		private string _LOGRADOURO_CLIENTE;
		private string _NUMERO_CLIENTE;
		private string _OBS_ENDERECO_CLIENTE;
		private string _COMPLEMENTO_CLIENTE;
		private string _CIDADE_CLIENTE;
		private string _DESC_UF_CLIENTE;
		private string _DESC_PAIS_CLIENTE;
		private string _ENDERECO_ELETRONICO_CLIENTE;
		private string _DDD_CLIENTE;
		private string _TELEFONE_CLIENTE;
		private string _CELULAR_CLIENTE;
		private string _CARTAO_FIDELIDADE_CLIENTE;
		private string _DESC_PROFISSAO_CLIENTE;
		private string _DESC_CLASSIFICACAO_CLIENTE;
		private string _DESC_TIPO_CLIENTE;
		private string _COD_VENDEDOR;
		private string _NOME_VENDEDOR;
		private string _CPF;
		private string _DESC_CARGO;
		private string _CEP_VENDEDOR;
		private string _LOGRADOURO_VENDEDOR;
		private string _NUMERO_VENDEDOR;
		private string _COMPLEMENTO_VENDEDOR;
		private string _CIDADE_VENDEDOR;
		private string _BAIRRO_VENDEDOR;
		private string _DESC_UF_VENDEDOR;
		private string _DESC_PAIS_VENDEDOR;
		private string _EMAIL_VENDEDOR;
		private string _COD_OPERACAO;
		private string _DESC_OPERACAO;
		private string _COD_TABELA_PRECO;
		private string _COD_TERMINAL;
		private string _HOSTNAME;
		private string _ENDERECO_IP;
		private string _COD_VENDEDOR_GERENTE_PERIODO;
		private string _DESC_MOTIVO_CANCELAMENTO;
		private string _DESC_FIDELIDADE_PROGRAMA;
		private string _CREDITO_NSU;
		private string _DEBITO_NSU;
		private string _CODIGO_BARRA;
		private string _NUMERO_TITULO;
		private string _BANCO;
		private string _AGENCIA;
		private string _CHEQUE_CARTAO;
		private string _CONTA_CORRENTE;
		private string _CHEQUE_DIGITO;
		private string _SIGLA_MOEDA_INDICADOR;
		private string _CODIGO_COND_PAGTO;
		private string _COD_ADM_CARTAO;
		private string _NSU_TEF;
		private string _SERIE_DOCUMENTO;
		private string _SIGLA_TIPO_PGTO;
		private string _COD_SKU;
		private string _DESC_SKU;
		private string _COD_ARTIGO;
		private string _DESC_ARTIGO;
		private string _VARIACAO_1;
		private string _VARIACAO_2;
		private string _COD_ATRIBUTO_1;
		private string _DESC_ATRIBUTO_1;
		private string _COD_ATRIBUTO_2;
		private string _DESC_ATRIBUTO_2;
		private string _COD_ATRIBUTO_3;
		private string _DESC_ATRIBUTO_3;
		private string _COD_ATRIBUTO_4;
		private string _DESC_ATRIBUTO_4;
		private string _COD_ATRIBUTO_5;
		private string _DESC_ATRIBUTO_5;
		private string _COD_CLASSIF_FISCAL;
		private string _COD_LOJA;
		private string _DESC_LOJA;
		private string _CEP;
		private string _LOGRADOURO;
		private string _NUMERO;
		private string _COMPLEMENTO;
		private string _CIDADE;
		private string _BAIRRO;
		private string _DESC_UF;
		private string _DESC_PAIS;
		private string _DDD;
		private string _TELEFONE;
		private string _EMAIL;
		private string _INSCR_ESTADUAL;
		private string _INSCR_MUNICIPAL;
		private string _ID_EQUIPAMENTO;
		private string _NUMERO_FISCAL_CANCELAMENTO;
		private string _SERIE_NF_CANCELAMENTO;
		private string _NUMERO_FISCAL_VENDA;
		private string _SERIE_NF_SAIDA;

		/// <summary>
		/// Setter pattern shared by every string property: value?.Trim() strips leading and
		/// trailing whitespace and leaves null as null instead of throwing. Traced: " A1 " is
		/// stored as "A1", "   " becomes the empty string rather than null, and null stays null, so
		/// callers must still check for empty as well as null.
		/// </summary>
		public string TIPO_INTEGRACAO { get { return _TIPO_INTEGRACAO; } set { _TIPO_INTEGRACAO = value?.Trim(); } }
		/// <summary>
		/// Numeric ids use nullable types, so an absent value reads as null rather than 0; readers
		/// must check HasValue before using the number.
		/// </summary>
		public int? ID_BELTARO { get; set; }
		public int? ID_GPECON { get; set; }
		public long? ID_ATENDIMENTO { get; set; }
		/// <summary>
		/// The string ids are only trimmed, never parsed, so a non-numeric or padded value is
		/// accepted and kept as text.
		/// </summary>
		public string ID_INTEGRACAO_ZENRATIX { get { return _ID_INTEGRACAO_ZENRATIX; } set { _ID_INTEGRACAO_ZENRATIX = value?.Trim(); } }

		public string ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL { get { return _ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL; } set { _ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL = value?.Trim(); } }

		/// <summary>
		/// NUMERO_ATENDIMENTO and ID_ATENDIMENTO are independent members: setting one never updates
		/// the other.
		/// </summary>
		public string NUMERO_ATENDIMENTO { get { return _NUMERO_ATENDIMENTO; } set { _NUMERO_ATENDIMENTO = value?.Trim(); } }
		/// <summary>
		/// LX_ prefixed columns are byte?, so they hold 0 to 255 or null; a larger or negative
		/// source value cannot be represented by this type.
		/// </summary>
		public byte? LX_TIPO_ATENDIMENTO { get; set; }
		public byte? LX_STATUS_ATENDIMENTO { get; set; }
		/// <summary>
		/// DATA_ATENDIMENTO and HORA_INICIO are separate DateTime? values; the class does not
		/// combine a date from one with a time from the other.
		/// </summary>
		public DateTime? DATA_ATENDIMENTO { get; set; }
		public DateTime? HORA_INICIO { get; set; }
		public string CODIGO_FILIAL { get { return _CODIGO_FILIAL; } set { _CODIGO_FILIAL = value?.Trim(); } }
		/// <summary>
		/// Amount columns are decimal? with no checks, so VALOR_TOTAL is not derived from the
		/// quantity, item value or discount columns and may disagree with them.
		/// </summary>
		public decimal? VALOR_DESCONTO_SUBTOTAL { get; set; }
		public decimal? QTDE_MERCADORIA_SERVICO { get; set; }
		public decimal? VALOR_MERCADORIA_SERVICO { get; set; }
		public decimal? VALOR_TOTAL { get; set; }
		public decimal? VALOR_CUPOM_FISCAL { get; set; }
		/// <summary>
		/// Document-like strings such as CNPJ_CPF are only trimmed: inner spaces, dots or dashes
		/// are kept exactly as supplied, so " 12.3 " is stored as "12.3".
		/// </summary>
		public string CNPJ_CPF { get { return _CNPJ_CPF; } set { _CNPJ_CPF = value?.Trim(); } }
		public string CODIGO_PFJ { get { return _CODIGO_PFJ; } set { _CODIGO_PFJ = value?.Trim(); } }
		public string NOME_CLIENTE { get { return _NOME_CLIENTE; } set { _NOME_CLIENTE = value?.Trim(); } }
		public string CNPJ_CPF_CLIENTE { get { return _CNPJ_CPF_CLIENTE; } set { _CNPJ_CPF_CLIENTE = value?.Trim(); } }
		public string RG_IE_CLIENTE { get { return _RG_IE_CLIENTE; } set { _RG_IE_CLIENTE = value?.Trim(); } }
		public string CEP_CLIENTE { get { return _CEP_CLIENTE; } set { _CEP_CLIENTE = value?.Trim(); } }
		public string LOGRADOURO_CLIENTE { get { return _LOGRADOURO_CLIENTE; } set { _LOGRADOURO_CLIENTE = value?.Trim(); } }
		public string NUMERO_CLIENTE { get { return _NUMERO_CLIENTE; } set { _NUMERO_CLIENTE = value?.Trim(); } }
		public string OBS_ENDERECO_CLIENTE { get { return _OBS_ENDERECO_CLIENTE; } set { _OBS_ENDERECO_CLIENTE = value?.Trim(); } }
		public string COMPLEMENTO_CLIENTE { get { return _COMPLEMENTO_CLIENTE; } set { _COMPLEMENTO_CLIENTE = value?.Trim(); } }
		public string CIDADE_CLIENTE { get { return _CIDADE_CLIENTE; } set { _CIDADE_CLIENTE = value?.Trim(); } }
		public string DESC_UF_CLIENTE { get { return _DESC_UF_CLIENTE; } set { _DESC_UF_CLIENTE = value?.Trim(); } }
		public string DESC_PAIS_CLIENTE { get { return _DESC_PAIS_CLIENTE; } set { _DESC_PAIS_CLIENTE = value?.Trim(); } }
		public string ENDERECO_ELETRONICO_CLIENTE { get { return _ENDERECO_ELETRONICO_CLIENTE; } set { _ENDERECO_ELETRONICO_CLIENTE = value?.Trim(); } }
		public string DDD_CLIENTE { get { return _DDD_CLIENTE; } set { _DDD_CLIENTE = value?.Trim(); } }
		public string TELEFONE_CLIENTE { get { return _TELEFONE_CLIENTE; } set { _TELEFONE_CLIENTE = value?.Trim(); } }
		public string CELULAR_CLIENTE { get { return _CELULAR_CLIENTE; } set { _CELULAR_CLIENTE = value?.Trim(); } }
		/// <summary>
		/// ID_CRM_PFJ is a long? amid the string _CLIENTE columns, so unlike CODIGO_PFJ it is
		/// neither trimmed nor able to hold text.
		/// </summary>
		public long? ID_CRM_PFJ { get; set; }
		public string CARTAO_FIDELIDADE_CLIENTE { get { return _CARTAO_FIDELIDADE_CLIENTE; } set { _CARTAO_FIDELIDADE_CLIENTE = value?.Trim(); } }
		/// <summary>
		/// Without an initializer this date starts as null, unlike Customer.BirthDate, which starts
		/// as default DateTime when a Customer is built.
		/// </summary>
		public DateTime? DATA_NASCIMENTO_CLIENTE { get; set; }
		public byte? LX_SEXO_CLIENTE { get; set; }
		public string DESC_PROFISSAO_CLIENTE { get { return _DESC_PROFISSAO_CLIENTE; } set { _DESC_PROFISSAO_CLIENTE = value?.Trim(); } }
		public string DESC_CLASSIFICACAO_CLIENTE { get { return _DESC_CLASSIFICACAO_CLIENTE; } set { _DESC_CLASSIFICACAO_CLIENTE = value?.Trim(); } }
		public byte? LX_ESTADO_CIVIL_CLIENTE { get; set; }
		public string DESC_TIPO_CLIENTE { get { return _DESC_TIPO_CLIENTE; } set { _DESC_TIPO_CLIENTE = value?.Trim(); } }
		public DateTime? DATA_CADASTRO_CLIENTE { get; set; }
		/// <summary>
		/// Start of the _VENDEDOR group. CPF, DATA_NASCIMENTO and LX_SEXO carry no suffix but sit
		/// among the _VENDEDOR columns; they are distinct members from CNPJ_CPF_CLIENTE,
		/// DATA_NASCIMENTO_CLIENTE and LX_SEXO_CLIENTE.
		/// </summary>
		public string COD_VENDEDOR { get { return _COD_VENDEDOR; } set { _COD_VENDEDOR = value?.Trim(); } }
		public string NOME_VENDEDOR { get { return _NOME_VENDEDOR; } set { _NOME_VENDEDOR = value?.Trim(); } }
		public string CPF { get { return _CPF; } set { _CPF = value?.Trim(); } }
		public DateTime? DATA_NASCIMENTO { get; set; }
		public byte? LX_SEXO { get; set; }
		public string DESC_CARGO { get { return _DESC_CARGO; } set { _DESC_CARGO = value?.Trim(); } }
		public string CEP_VENDEDOR { get { return _CEP_VENDEDOR; } set { _CEP_VENDEDOR = value?.Trim(); } }
		public string LOGRADOURO_VENDEDOR { get { return _LOGRADOURO_VENDEDOR; } set { _LOGRADOURO_VENDEDOR = value?.Trim(); } }
		public string NUMERO_VENDEDOR { get { return _NUMERO_VENDEDOR; } set { _NUMERO_VENDEDOR = value?.Trim(); } }
		public string COMPLEMENTO_VENDEDOR { get { return _COMPLEMENTO_VENDEDOR; } set { _COMPLEMENTO_VENDEDOR = value?.Trim(); } }
		public string CIDADE_VENDEDOR { get { return _CIDADE_VENDEDOR; } set { _CIDADE_VENDEDOR = value?.Trim(); } }
		public string BAIRRO_VENDEDOR { get { return _BAIRRO_VENDEDOR; } set { _BAIRRO_VENDEDOR = value?.Trim(); } }
		public string DESC_UF_VENDEDOR { get { return _DESC_UF_VENDEDOR; } set { _DESC_UF_VENDEDOR = value?.Trim(); } }
		public string DESC_PAIS_VENDEDOR { get { return _DESC_PAIS_VENDEDOR; } set { _DESC_PAIS_VENDEDOR = value?.Trim(); } }
		public string EMAIL_VENDEDOR { get { return _EMAIL_VENDEDOR; } set { _EMAIL_VENDEDOR = value?.Trim(); } }
		/// <summary>
		/// COD_OPERACAO, COD_TABELA_PRECO and COD_TERMINAL are plain trimmed strings; HOSTNAME and
		/// ENDERECO_IP are stored as text and never parsed or checked.
		/// </summary>
		public string COD_OPERACAO { get { return _COD_OPERACAO; } set { _COD_OPERACAO = value?.Trim(); } }
		public string DESC_OPERACAO { get { return _DESC_OPERACAO; } set { _DESC_OPERACAO = value?.Trim(); } }
		public string COD_TABELA_PRECO { get { return _COD_TABELA_PRECO; } set { _COD_TABELA_PRECO = value?.Trim(); } }
		public string COD_TERMINAL { get { return _COD_TERMINAL; } set { _COD_TERMINAL = value?.Trim(); } }
		public string HOSTNAME { get { return _HOSTNAME; } set { _HOSTNAME = value?.Trim(); } }
		public string ENDERECO_IP { get { return _ENDERECO_IP; } set { _ENDERECO_IP = value?.Trim(); } }
		public string COD_VENDEDOR_GERENTE_PERIODO { get { return _COD_VENDEDOR_GERENTE_PERIODO; } set { _COD_VENDEDOR_GERENTE_PERIODO = value?.Trim(); } }
		/// <summary>
		/// Unsuffixed DATA_ALTERACAO and DATA_CADASTRO are separate from DATA_CADASTRO_CLIENTE; the
		/// class never copies one into another.
		/// </summary>
		public DateTime? DATA_ALTERACAO { get; set; }
		public DateTime? DATA_CADASTRO { get; set; }
		/// <summary>
		/// Flags are bool?, giving three states: true, false and null for a value that was never
		/// set, which callers must not read as false.
		/// </summary>
		public bool? INDICA_VENDEDOR_INATIVO { get; set; }
		/// <summary>
		/// DATA_ATIVACAO_VENDEDOR and DATA_DESATIVACAO_VENDEDOR are not checked against
		/// INDICA_VENDEDOR_INATIVO or against each other, so a deactivation date before activation
		/// is accepted.
		/// </summary>
		public DateTime? DATA_ATIVACAO_VENDEDOR { get; set; }
		public DateTime? DATA_DESATIVACAO_VENDEDOR { get; set; }
		public bool? INDICA_GERENTE { get; set; }
		public bool? INDICA_OPERADOR_CAIXA { get; set; }
		public decimal? VALOR_COMISSAO { get; set; }
		public bool? INDICA_TERMINAL_MESTRE { get; set; }
		/// <summary>
		/// The cancellation text and the two ATENDIMENTO_CANCELADO flags are set independently; a
		/// reason may be present while both flags are false or null.
		/// </summary>
		public string DESC_MOTIVO_CANCELAMENTO { get { return _DESC_MOTIVO_CANCELAMENTO; } set { _DESC_MOTIVO_CANCELAMENTO = value?.Trim(); } }
		public bool? ATENDIMENTO_CANCELADO { get; set; }
		public bool? ATENDIMENTO_CANCELADO_ECF { get; set; }
		/// <summary>
		/// CREDITO_ and DEBITO_ columns mirror each other, each with a decimal? PONTOS, a DateTime?
		/// DATA_HORA and a trimmed NSU string, and nothing checks that a credit and a debit pair
		/// up.
		/// </summary>
		public decimal? CREDITO_PONTOS { get; set; }
		public DateTime? CREDITO_DATA_HORA { get; set; }
		public string CREDITO_NSU { get { return _CREDITO_NSU; } set { _CREDITO_NSU = value?.Trim(); } }
		public decimal? DEBITO_PONTOS { get; set; }
		public DateTime? DEBITO_DATA_HORA { get; set; }
		public string DESC_FIDELIDADE_PROGRAMA { get { return _DESC_FIDELIDADE_PROGRAMA; } set { _DESC_FIDELIDADE_PROGRAMA = value?.Trim(); } }
		public string DEBITO_NSU { get { return _DEBITO_NSU; } set { _DEBITO_NSU = value?.Trim(); } }
		/// <summary>
		/// CODIGO_BARRA through CHEQUE_DIGITO stay text, so leading zeros in BANCO, AGENCIA or
		/// CONTA_CORRENTE survive; "0012 " is stored as "0012".
		/// </summary>
		public string CODIGO_BARRA { get { return _CODIGO_BARRA; } set { _CODIGO_BARRA = value?.Trim(); } }
		public string NUMERO_TITULO { get { return _NUMERO_TITULO; } set { _NUMERO_TITULO = value?.Trim(); } }
		public string BANCO { get { return _BANCO; } set { _BANCO = value?.Trim(); } }
		public string AGENCIA { get { return _AGENCIA; } set { _AGENCIA = value?.Trim(); } }
		public string CHEQUE_CARTAO { get { return _CHEQUE_CARTAO; } set { _CHEQUE_CARTAO = value?.Trim(); } }
		public string CONTA_CORRENTE { get { return _CONTA_CORRENTE; } set { _CONTA_CORRENTE = value?.Trim(); } }
		public string CHEQUE_DIGITO { get { return _CHEQUE_DIGITO; } set { _CHEQUE_DIGITO = value?.Trim(); } }
		/// <summary>
		/// CODIGO_BARRA_INATIVO is a nullable flag and is not tied to whether CODIGO_BARRA holds a
		/// value.
		/// </summary>
		public bool? CODIGO_BARRA_INATIVO { get; set; }
		public string SIGLA_MOEDA_INDICADOR { get { return _SIGLA_MOEDA_INDICADOR; } set { _SIGLA_MOEDA_INDICADOR = value?.Trim(); } }
		public string CODIGO_COND_PAGTO { get { return _CODIGO_COND_PAGTO; } set { _CODIGO_COND_PAGTO = value?.Trim(); } }
		public string COD_ADM_CARTAO { get { return _COD_ADM_CARTAO; } set { _COD_ADM_CARTAO = value?.Trim(); } }
		public string NSU_TEF { get { return _NSU_TEF; } set { _NSU_TEF = value?.Trim(); } }
		public string SERIE_DOCUMENTO { get { return _SERIE_DOCUMENTO; } set { _SERIE_DOCUMENTO = value?.Trim(); } }
		/// <summary>
		/// SIGLA_TIPO_PGTO here and LX_ID_TIPO_PGTO further down are separate members, one trimmed
		/// text and one byte?, and neither is derived from the other.
		/// </summary>
		public string SIGLA_TIPO_PGTO { get { return _SIGLA_TIPO_PGTO; } set { _SIGLA_TIPO_PGTO = value?.Trim(); } }
		/// <summary>
		/// COD_SKU, COD_ARTIGO and the two VARIACAO strings are stored separately, with nothing
		/// composing the SKU code from the others.
		/// </summary>
		public string COD_SKU { get { return _COD_SKU; } set { _COD_SKU = value?.Trim(); } }
		public string DESC_SKU { get { return _DESC_SKU; } set { _DESC_SKU = value?.Trim(); } }
		public string COD_ARTIGO { get { return _COD_ARTIGO; } set { _COD_ARTIGO = value?.Trim(); } }
		public string DESC_ARTIGO { get { return _DESC_ARTIGO; } set { _DESC_ARTIGO = value?.Trim(); } }
		public string VARIACAO_1 { get { return _VARIACAO_1; } set { _VARIACAO_1 = value?.Trim(); } }
		public string VARIACAO_2 { get { return _VARIACAO_2; } set { _VARIACAO_2 = value?.Trim(); } }
		/// <summary>
		/// A fixed set of five COD_ATRIBUTO/DESC_ATRIBUTO pairs; a sixth attribute needs a new
		/// backing field and property, and a code without its description is allowed.
		/// </summary>
		public string COD_ATRIBUTO_1 { get { return _COD_ATRIBUTO_1; } set { _COD_ATRIBUTO_1 = value?.Trim(); } }
		public string DESC_ATRIBUTO_1 { get { return _DESC_ATRIBUTO_1; } set { _DESC_ATRIBUTO_1 = value?.Trim(); } }
		public string COD_ATRIBUTO_2 { get { return _COD_ATRIBUTO_2; } set { _COD_ATRIBUTO_2 = value?.Trim(); } }
		public string DESC_ATRIBUTO_2 { get { return _DESC_ATRIBUTO_2; } set { _DESC_ATRIBUTO_2 = value?.Trim(); } }
		public string COD_ATRIBUTO_3 { get { return _COD_ATRIBUTO_3; } set { _COD_ATRIBUTO_3 = value?.Trim(); } }
		public string DESC_ATRIBUTO_3 { get { return _DESC_ATRIBUTO_3; } set { _DESC_ATRIBUTO_3 = value?.Trim(); } }
		public string COD_ATRIBUTO_4 { get { return _COD_ATRIBUTO_4; } set { _COD_ATRIBUTO_4 = value?.Trim(); } }
		public string DESC_ATRIBUTO_4 { get { return _DESC_ATRIBUTO_4; } set { _DESC_ATRIBUTO_4 = value?.Trim(); } }
		public string COD_ATRIBUTO_5 { get { return _COD_ATRIBUTO_5; } set { _COD_ATRIBUTO_5 = value?.Trim(); } }
		public string DESC_ATRIBUTO_5 { get { return _DESC_ATRIBUTO_5; } set { _DESC_ATRIBUTO_5 = value?.Trim(); } }
		public string COD_CLASSIF_FISCAL { get { return _COD_CLASSIF_FISCAL; } set { _COD_CLASSIF_FISCAL = value?.Trim(); } }
		/// <summary>
		/// Start of the _LOJA group; the unsuffixed CEP through INSCR_MUNICIPAL columns that follow
		/// are separate from the same-named _CLIENTE and _VENDEDOR columns.
		/// </summary>
		public string COD_LOJA { get { return _COD_LOJA; } set { _COD_LOJA = value?.Trim(); } }
		public string DESC_LOJA { get { return _DESC_LOJA; } set { _DESC_LOJA = value?.Trim(); } }
		public string CEP { get { return _CEP; } set { _CEP = value?.Trim(); } }
		public string LOGRADOURO { get { return _LOGRADOURO; } set { _LOGRADOURO = value?.Trim(); } }
		public string NUMERO { get { return _NUMERO; } set { _NUMERO = value?.Trim(); } }
		public string COMPLEMENTO { get { return _COMPLEMENTO; } set { _COMPLEMENTO = value?.Trim(); } }
		public string CIDADE { get { return _CIDADE; } set { _CIDADE = value?.Trim(); } }
		public string BAIRRO { get { return _BAIRRO; } set { _BAIRRO = value?.Trim(); } }
		public string DESC_UF { get { return _DESC_UF; } set { _DESC_UF = value?.Trim(); } }
		public string DESC_PAIS { get { return _DESC_PAIS; } set { _DESC_PAIS = value?.Trim(); } }
		public string DDD { get { return _DDD; } set { _DDD = value?.Trim(); } }
		public string TELEFONE { get { return _TELEFONE; } set { _TELEFONE = value?.Trim(); } }
		public string EMAIL { get { return _EMAIL; } set { _EMAIL = value?.Trim(); } }
		public string INSCR_ESTADUAL { get { return _INSCR_ESTADUAL; } set { _INSCR_ESTADUAL = value?.Trim(); } }
		public string INSCR_MUNICIPAL { get { return _INSCR_MUNICIPAL; } set { _INSCR_MUNICIPAL = value?.Trim(); } }
		/// <summary>
		/// Item amounts are independent decimal? values; the class does not compute VALOR_ITEM from
		/// PRECO_BRUTO_ITEM, QTDE_ITEM or DESCONTO_ITEM, nor fill the RATEIO columns.
		/// </summary>
		public decimal? VALOR_ITEM { get; set; }
		public decimal? DESCONTO_ITEM { get; set; }
		public decimal? VALOR_DESCONTO_SUBTOTAL_RATEIO { get; set; }
		public decimal? VALOR_ACRESCIMO_SUBTOTAL_RATEIO { get; set; }
		/// <summary>
		/// VALOR_IMPOSTO and TAXA_IMPOSTO are stored as given; nothing checks that one equals the
		/// other applied to an item amount.
		/// </summary>
		public decimal? VALOR_IMPOSTO { get; set; }
		public decimal? TAXA_IMPOSTO { get; set; }
		/// <summary>
		/// SEQ_ITEM is short?, so it holds -32768 to 32767 or null.
		/// </summary>
		public short? SEQ_ITEM { get; set; }
		/// <summary>
		/// COO and the later CCF are int? values and are unrelated in code to NUMERO_ATENDIMENTO or
		/// NUMERO_DOCUMENTO.
		/// </summary>
		public int? COO { get; set; }
		public string ID_EQUIPAMENTO { get { return _ID_EQUIPAMENTO; } set { _ID_EQUIPAMENTO = value?.Trim(); } }
		public byte? LX_ID_TIPO_PGTO { get; set; }
		/// <summary>
		/// PARCELA, VALOR and VENCIMENTO are single values, so representing more than one PARCELA
		/// needs more than one SaleData instance.
		/// </summary>
		public int? PARCELA { get; set; }
		public decimal? VALOR { get; set; }
		public DateTime? VENCIMENTO { get; set; }
		public decimal? COTACAO { get; set; }
		/// <summary>
		/// PARCELAS_CARTAO is short? while PARCELA is int?, so the two have different ranges.
		/// </summary>
		public short? PARCELAS_CARTAO { get; set; }
		public decimal? TROCO { get; set; }
		public decimal? VALOR_MOEDA { get; set; }
		/// <summary>
		/// NUMERO_DOCUMENTO is a long? while SERIE_DOCUMENTO is trimmed text; leading zeros are
		/// lost for the number but kept for the series.
		/// </summary>
		public long? NUMERO_DOCUMENTO { get; set; }
		/// <summary>
		/// NUMERO_FISCAL_ and SERIE_NF_ columns are strings, not numbers, so "000123" keeps its
		/// zeros; the trim removes only surrounding whitespace.
		/// </summary>
		public string NUMERO_FISCAL_CANCELAMENTO { get { return _NUMERO_FISCAL_CANCELAMENTO; } set { _NUMERO_FISCAL_CANCELAMENTO = value?.Trim(); } }
		public string SERIE_NF_CANCELAMENTO { get { return _SERIE_NF_CANCELAMENTO; } set { _SERIE_NF_CANCELAMENTO = value?.Trim(); } }
		public string NUMERO_FISCAL_VENDA { get { return _NUMERO_FISCAL_VENDA; } set { _NUMERO_FISCAL_VENDA = value?.Trim(); } }
		public string SERIE_NF_SAIDA { get { return _SERIE_NF_SAIDA; } set { _SERIE_NF_SAIDA = value?.Trim(); } }
		/// <summary>
		/// QTDE_ITEM and QTDE_ESTOQUE are decimal?, so fractional quantities such as 0.5 are
		/// representable.
		/// </summary>
		public decimal? QTDE_ITEM { get; set; }
		/// <summary>
		/// ITEM_CANCELADO and ITEM_CANCELADO_ECF are separate flags, mirroring the
		/// ATENDIMENTO_CANCELADO pair above, and nothing keeps them in step.
		/// </summary>
		public bool? ITEM_CANCELADO { get; set; }
		public bool? ITEM_CANCELADO_ECF { get; set; }
		public decimal? PRECO_BRUTO_ITEM { get; set; }
		public byte? LX_TIPO_ITEM { get; set; }
		public decimal? QTDE_ESTOQUE { get; set; }
		/// <summary>
		/// VERSAO is a plain long? that nothing here increments or compares.
		/// </summary>
		public long? VERSAO { get; set; }
		/// <summary>
		/// INDICA_LOJA_INATIVA is nullable like the other flags, so an unset value reads null, not
		/// false.
		/// </summary>
		public bool? INDICA_LOJA_INATIVA { get; set; }
		public int? CCF { get; set; }
		/// <summary>
		/// The only non-nullable value member: a new instance starts with false, and an unset value
		/// cannot be told apart from an explicit false.
		/// </summary>
		public bool INDICA_VENDEDOR_CABECALHO { get; set; }
		/// <summary>
		/// Eight INTEGRA_ flags, each bool? and independent; null on any of them is neither true
		/// nor false, so a check like == true treats null the same as false.
		/// </summary>
		public bool? INTEGRA_FIDELIDADE { get; set; }
		public bool? INTEGRA_LOJAS { get; set; }
		public bool? INTEGRA_VENDEDORES { get; set; }
		public bool? INTEGRA_PRODUTOS { get; set; }
		public bool? INTEGRA_PRECOS { get; set; }
		public bool? INTEGRA_CAMPANHAS { get; set; }
		public bool? INTEGRA_CLIENTES { get; set; }
		public bool? INTEGRA_VENDAS { get; set; }
		/// <summary>
		/// INDICA_UP_SELL is not tied to the DEVOLUCAO_UPSELL id columns; any of them can be set
		/// without the others.
		/// </summary>
		public bool? INDICA_UP_SELL { get; set; }
		/// <summary>
		/// Numeric counterpart of ID_INTEGRACAO_ZENRATIX_DEVOLUCAO_UPSELL. The two are set
		/// independently, so they can disagree.
		/// </summary>
		public long? ID_ATENDIMENTO_DEVOLUCAO_UPSELL { get; set; }
	}
}
