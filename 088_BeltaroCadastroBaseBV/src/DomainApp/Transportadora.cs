/*
 * Maps one person-or-company record to table columns through data-annotation attributes. It holds
 * identity and tax documents, fiscal ids, role flags, an address, phones and an e-mail. Every
 * member is a plain property with no logic. Any consistency between paired fields, such as an id
 * and its matching text, is left to whatever code fills them.
 */
using System;
using Beltaro.CadastroBase.BV.Domains;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Beltaro.CadastroBase.BV.DomainApp
{
  			/// <summary>
  			/// Carrier record keyed by ID_PFJ rather than ID_BELTARO.
  			/// </summary>
  			public class Transportadora
	{
		/// <summary>
		/// Mapped as an ordinary column, so the entity's identity rests only on IdPfj.
		/// </summary>
		[Column("ID_BELTARO")]
		public int IdBeltaro { get; set; }

		[Key]
		[Column("ID_PFJ")]
		public int IdPfj { get; set; }

		[Column("CODIGO_PFJ")]
		public string CodigoPfj { get; set; }

		[Column("RAZAO_SOCIAL_NOME_COMPLETO")]
		public string RazaoSocialNomeCompleto { get; set; }

		[Column("NOME_FANTASIA_APELIDO")]
		public string NomeFantasiaApelido { get; set; }

		[Column("LX_PFJ_FISICA_JURIDICA")]
		public Nullable<byte> LxPfjFisicaJuridica { get; set; }

		[Column("CNPJ_CPF")]
		public string CnpjCpf { get; set; }

		[Column("INSCR_ESTADUAL")]
		public string InscrEstadual { get; set; }

		[Column("INSCR_MUNICIPAL")]
		public string InscrMunicipal { get; set; }

		[Column("INSCRICAO_SUFRAMA")]
		public string InscricaoSuframa { get; set; }

		[Column("ID_INDICADOR_FISCAL_PFJ")]
		public Nullable<short> IdIndicadorFiscalPfj { get; set; }

		[Column("ID_REGIME_TRIBUTARIO")]
		public Nullable<short> IdRegimeTributario { get; set; }

		[Column("ID_AGRUPADOR_REGRA_PFJ")]
		public Nullable<int> IdAgrupadorRegraPfj { get; set; }

		/// <summary>
		/// Non-nullable DateTime, so an unset value holds DateTime.MinValue rather than null. The
		/// same holds for DataAlteracao.
		/// </summary>
		[Column("DATA_CADASTRO")]
		public DateTime DataCadastro { get; set; }

		[Column("DATA_ALTERACAO")]
		public DateTime DataAlteracao { get; set; }

		/// <summary>
		/// One of four independent bool role flags. Nothing here stops a record from having several
		/// of them set, or none.
		/// </summary>
		[Column("INDICA_CLIENTE_LOJA")]
		public bool IndicaClienteLoja { get; set; }

		[Column("INDICA_FORNECEDOR")]
		public bool IndicaFornecedor { get; set; }

		[Column("INDICA_TRANSPORTADORA")]
		public bool IndicaTransportadora { get; set; }

		[Column("INDICA_FILIAL")]
		public bool IndicaFilial { get; set; }

		/// <summary>
		/// Nullable here, while the postal-code entity maps a column of the same name as a
		/// non-nullable byte.
		/// </summary>
		[Column("LX_TIPO_LOGRADOURO")]
		public Nullable<byte> LxTipoLogradouro { get; set; }

		[Column("LOGRADOURO")]
		public string Logradouro { get; set; }

		[Column("NUMERO")]
		public string Numero { get; set; }

		[Column("COMPLEMENTO")]
		public string Complemento { get; set; }

		[Column("BAIRRO")]
		public string Bairro { get; set; }

		/// <summary>
		/// Municipality, state, postal code and country each come as an optional id plus a text
		/// column. This class does not keep each pair in step.
		/// </summary>
		[Column("ID_MUNICIPIO")]
		public Nullable<int> IdMunicipio { get; set; }

		[Column("MUNICIPIO")]
		public string Municipio { get; set; }

		[Column("ID_UF")]
		public Nullable<short> IdUf { get; set; }

		[Column("UF")]
		public string Uf { get; set; }

		[Column("ID_CEP")]
		public Nullable<int> IdCep { get; set; }

		[Column("CEP")]
		public string Cep { get; set; }

		[Column("ID_PAIS")]
		public Nullable<short> IdPais { get; set; }

		[Column("PAIS")]
		public string Pais { get; set; }

		[Column("OBS_ENDERECO")]
		public string ObsEndereco { get; set; }

		/// <summary>
		/// Phones are split into international code, area code and number, for both mobile and
		/// landline, all stored as strings.
		/// </summary>
		[Column("DDI_CELULAR")]
		public string DdiCelular { get; set; }

		[Column("DDD_CELULAR")]
		public string DddCelular { get; set; }

		[Column("FONE_CELULAR")]
		public string FoneCelular { get; set; }

		[Column("DDI_FIXO")]
		public string DdiFixo { get; set; }

		[Column("DDD_FIXO")]
		public string DddFixo { get; set; }

		[Column("FONE_FIXO")]
		public string FoneFixo { get; set; }

		[Column("RAMAL")]
		public string Ramal { get; set; }

		[Column("EMAIL")]
		public string Email { get; set; }

		[Column("ID_USUARIO")]
		public Nullable<long> IdUsuario { get; set; }

		[Column("INDICA_ESTRANGEIRO")]
		public bool IndicaEstrangeiro { get; set; }

		/// <summary>
		/// Nullable bool, so three states are possible: true, false, or not set.
		/// </summary>
		[Column("INDICA_LGPD_DOCUMENTO_VERIFICADO_PRAZO_LEGAL")]
		public Nullable<bool> IndicaLgpdDocumentoVerificadoPrazoLegal { get; set; }

	}

}
