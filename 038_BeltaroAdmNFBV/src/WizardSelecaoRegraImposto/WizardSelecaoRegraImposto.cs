/*
 * Defines eight lookup record types that carry rows of reference tables to the rule-selection
 * wizard: goods origin, tax regime, rule groupers and countries. Each type holds three values: a
 * short code or key, a description and an identifier. Every class is a passive container of
 * private backing fields behind properties whose setters store a value only when it differs from
 * the current one, with no other logic or shared state. The attributes feed three consumers at
 * once: DataContract serialization through DataMember, XmlSerializer through XmlAttribute or
 * XmlElement, and UI and validation through Key, Display, Editable and StringLength. The
 * FunctionalPoint strings bind each class to an entity and each property to a TABLE.COLUMN filter
 * key.
 */
using System;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Common;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Framework.BV;
using System.Xml;
using Beltaro.Adm.Proxy.Entidades;
namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_ORIGEM_MERCADORIA];DisplayName[Origem Mercadoria];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
	public partial class LookUpLcfOrigemMercadoria
	{
		#region Propriedades
		/// <summary>
		/// Holds the origin code and is null until the setter first runs. StringLength(5) on the
		/// property limits validated input to five characters, but the field itself accepts any
		/// length when assigned directly.
		/// </summary>
		private string _CodOrigemMercadoria;
		/// <summary>
		/// DataMember puts the property in the DataContract payload. XmlAttribute writes it as an
		/// attribute for XmlSerializer, which works because string is a simple type.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Origem Mercadoria", Description="", Order=0, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
		public string CodOrigemMercadoria
		{
			get
			{
				return this._CodOrigemMercadoria;
			}
			set
			{
				// The string inequality compares content, not references, so assigning an equal
				// string held in another instance leaves the field untouched, and assigning null
				// over null is also a no-op.
				if (this._CodOrigemMercadoria != value) { this._CodOrigemMercadoria = value; }
			}
		}

		/// <summary>
		/// Description limited to 60 characters by StringLength, with Order 1 placing it after the
		/// code in generated layouts.
		/// </summary>
		private string _DescOrigemMercadoria;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Origem Mercadoria", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]")]
		public string DescOrigemMercadoria
		{
			get
			{
				return this._DescOrigemMercadoria;
			}
			set
			{
				if (this._DescOrigemMercadoria != value) { this._DescOrigemMercadoria = value; }
			}
		}

		/// <summary>
		/// Unsigned byte key with range 0 to 255. Because it is not nullable, an instance whose key
		/// was never set reports 0, not null.
		/// </summary>
		private byte _IdOrigemMercadoria;
		/// <summary>
		/// Key marks this value as the record identity. Unlike the nullable keys in the other
		/// lookups, it can stay an XmlAttribute because XmlSerializer accepts non-nullable value
		/// types as attributes. AutoGenerateField = false keeps it out of generated fields, while
		/// the code and description stay visible.
		/// </summary>
		[DataMember]
		[Key]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Origem Mercadoria", Description="", Order=2, AutoGenerateField = false)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
		public byte IdOrigemMercadoria
		{
			get
			{
				return this._IdOrigemMercadoria;
			}
			set
			{
				// Plain value comparison on byte: setting 3 when the field already holds 3 does
				// nothing.
				if (this._IdOrigemMercadoria != value) { this._IdOrigemMercadoria = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_REGIME_TRIBUTARIO];DisplayName[Regime Tributário Terceiro];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
	public partial class LookUpLcfRegimeTributario
	{
		#region Propriedades
		/// <summary>
		/// Third-party tax regime code. The class reads the same LCF_REGIME_TRIBUTARIO columns as
		/// LookUpLcfRegimeTributario1 but under different property names, so both selections can
		/// sit in one payload without clashing.
		/// </summary>
		private string _CodRegimeTributacaoTerceiro;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Regime Tributário Terceiro", Description="", Order=0, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
		public string CodRegimeTributacaoTerceiro
		{
			get
			{
				return this._CodRegimeTributacaoTerceiro;
			}
			set
			{
				if (this._CodRegimeTributacaoTerceiro != value) { this._CodRegimeTributacaoTerceiro = value; }
			}
		}

		/// <summary>
		/// Description of the third-party regime, capped at 60 characters like the other
		/// descriptions.
		/// </summary>
		private string _DescRegimeTributacaoTerceiro;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Regime Tributário Terceiro", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
		public string DescRegimeTributacaoTerceiro
		{
			get
			{
				return this._DescRegimeTributacaoTerceiro;
			}
			set
			{
				if (this._DescRegimeTributacaoTerceiro != value) { this._DescRegimeTributacaoTerceiro = value; }
			}
		}

		/// <summary>
		/// Nullable Int16 holding -32768 to 32767, or null when no regime is chosen.
		/// </summary>
		private Int16? _IdRegimeTributarioTerceiro;
		/// <summary>
		/// Uses XmlElement rather than XmlAttribute because XmlSerializer rejects Nullable&lt;T&gt;
		/// as an attribute and throws an InvalidOperationException when the serializer is built.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Regime Tributario", Description="", Order=2, AutoGenerateField = false)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
		public Int16? IdRegimeTributarioTerceiro
		{
			get
			{
				return this._IdRegimeTributarioTerceiro;
			}
			set
			{
				// Lifted inequality on Int16?: null against 5 counts as different and is stored,
				// while null against null and 5 against 5 are equal and skipped.
				if (this._IdRegimeTributarioTerceiro != value) { this._IdRegimeTributarioTerceiro = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_REGIME_TRIBUTARIO];DisplayName[Regime Tributário Filial];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
	public partial class LookUpLcfRegimeTributario1
	{
		#region Propriedades
		/// <summary>
		/// Branch-side regime code. Its FilterDataKey names the same COD_REGIME_TRIBUTACAO column
		/// as the third-party class, so a filter on either class targets the same table column.
		/// </summary>
		private string _CodRegimeTributacaoFilial;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Regime Tributacao Filial", Description="", Order=0, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
		public string CodRegimeTributacaoFilial
		{
			get
			{
				return this._CodRegimeTributacaoFilial;
			}
			set
			{
				if (this._CodRegimeTributacaoFilial != value) { this._CodRegimeTributacaoFilial = value; }
			}
		}

		/// <summary>
		/// Branch regime description, limited to 60 characters.
		/// </summary>
		private string _DescRegimeTributacaoFilial;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Regime Tributário Filial", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
		public string DescRegimeTributacaoFilial
		{
			get
			{
				return this._DescRegimeTributacaoFilial;
			}
			set
			{
				if (this._DescRegimeTributacaoFilial != value) { this._DescRegimeTributacaoFilial = value; }
			}
		}

		/// <summary>
		/// Nullable key for the branch regime. It follows the same null and range rules as the
		/// third-party identifier.
		/// </summary>
		private Int16? _IdRegimeTributarioFilial;
		/// <summary>
		/// XmlElement is needed here for the same Nullable&lt;T&gt; reason as the other nullable
		/// keys.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Regime Tributario", Description="", Order=2, AutoGenerateField = false)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
		public Int16? IdRegimeTributarioFilial
		{
			get
			{
				return this._IdRegimeTributarioFilial;
			}
			set
			{
				if (this._IdRegimeTributarioFilial != value) { this._IdRegimeTributarioFilial = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_AGRUPADOR_REGRA_FILIAL];DisplayName[Agrupador Regra];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_FILIAL]")]
	public partial class LookUpLcfAgrupadorRegraFilial
	{
		#region Propriedades
		/// <summary>
		/// Grouper code for branch rules. The three grouper lookups (branch, PFJ and product) share
		/// one shape, but each points its EdmEntityName and filter keys at its own table.
		/// </summary>
		private string _CodAgrupadorRegraFilial;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código Agrupador Regra", Description="", Order=0, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA]")]
		public string CodAgrupadorRegraFilial
		{
			get
			{
				return this._CodAgrupadorRegraFilial;
			}
			set
			{
				if (this._CodAgrupadorRegraFilial != value) { this._CodAgrupadorRegraFilial = value; }
			}
		}

		/// <summary>
		/// Grouper description, capped at 60 characters.
		/// </summary>
		private string _DescAgrupadorRegraFilial;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Agrupador Regra", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA]")]
		public string DescAgrupadorRegraFilial
		{
			get
			{
				return this._DescAgrupadorRegraFilial;
			}
			set
			{
				if (this._DescAgrupadorRegraFilial != value) { this._DescAgrupadorRegraFilial = value; }
			}
		}

		/// <summary>
		/// Nullable int key, which allows a far wider range than the Int16 regime keys and null
		/// when no grouper is selected.
		/// </summary>
		private int? _IdAgrupadorRegraFilial;
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Agrupador Regra", Description="", Order=2, AutoGenerateField = false)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA]")]
		public int? IdAgrupadorRegraFilial
		{
			get
			{
				return this._IdAgrupadorRegraFilial;
			}
			set
			{
				if (this._IdAgrupadorRegraFilial != value) { this._IdAgrupadorRegraFilial = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_AGRUPADOR_REGRA_PFJ];DisplayName[Agrupador Regra];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ]")]
	public partial class LookUpLcfAgrupadorRegraPfj
	{
		#region Propriedades
		/// <summary>
		/// PFJ grouper code, five characters at most, filtered against
		/// LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA.
		/// </summary>
		private string _CodAgrupadorRegraPfj;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Agrupador Regra", Description="", Order=0, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA]")]
		public string CodAgrupadorRegraPfj
		{
			get
			{
				return this._CodAgrupadorRegraPfj;
			}
			set
			{
				if (this._CodAgrupadorRegraPfj != value) { this._CodAgrupadorRegraPfj = value; }
			}
		}

		private string _DescAgrupadorRegraPfj;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Agrupador Regra", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA]")]
		public string DescAgrupadorRegraPfj
		{
			get
			{
				return this._DescAgrupadorRegraPfj;
			}
			set
			{
				if (this._DescAgrupadorRegraPfj != value) { this._DescAgrupadorRegraPfj = value; }
			}
		}

		/// <summary>
		/// Nullable int key. Like the other grouper keys it is hidden from generated fields and
		/// serialized as an XML element.
		/// </summary>
		private int? _IdAgrupadorRegraPfj;
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Agrupador Regra", Description="", Order=2, AutoGenerateField = false)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
		public int? IdAgrupadorRegraPfj
		{
			get
			{
				return this._IdAgrupadorRegraPfj;
			}
			set
			{
				if (this._IdAgrupadorRegraPfj != value) { this._IdAgrupadorRegraPfj = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_AGRUPADOR_REGRA_PRODUTO];DisplayName[Agrupador Regra];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PRODUTO]")]
	public partial class LookUpLcfAgrupadorRegraProduto
	{
		#region Propriedades
		/// <summary>
		/// Product grouper code, limited to five characters.
		/// </summary>
		private string _CodAgrupadorRegraProduto;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Agrupador Regra", Description="", Order=0, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]")]
		public string CodAgrupadorRegraProduto
		{
			get
			{
				return this._CodAgrupadorRegraProduto;
			}
			set
			{
				if (this._CodAgrupadorRegraProduto != value) { this._CodAgrupadorRegraProduto = value; }
			}
		}

		/// <summary>
		/// Product grouper description. Its display name matches the branch and PFJ descriptions,
		/// so generated labels alone do not tell the three groupers apart.
		/// </summary>
		private string _DescAgrupadorRegraProduto;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Agrupador Regra", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]")]
		public string DescAgrupadorRegraProduto
		{
			get
			{
				return this._DescAgrupadorRegraProduto;
			}
			set
			{
				if (this._DescAgrupadorRegraProduto != value) { this._DescAgrupadorRegraProduto = value; }
			}
		}

		/// <summary>
		/// Nullable int key for the product grouper, null when nothing is selected.
		/// </summary>
		private int? _IdAgrupadorRegraProduto;
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Agrupador Regra", Description="", Order=2, AutoGenerateField = false)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]")]
		public int? IdAgrupadorRegraProduto
		{
			get
			{
				return this._IdAgrupadorRegraProduto;
			}
			set
			{
				if (this._IdAgrupadorRegraProduto != value) { this._IdAgrupadorRegraProduto = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up GEO_PAIS];DisplayName[País Origem];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
	public partial class LookUpGeoPais1
	{
		#region Propriedades
		/// <summary>
		/// In the country lookups the identifier comes first (Order 0) and is shown
		/// (AutoGenerateField true), while the other lookups put the identifier last and hide it.
		/// Here the key itself serves as the displayed code.
		/// </summary>
		private Int16? _IdPaisOrigem;
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Código do País Origem", Description="", Order=0, AutoGenerateField = true)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
		public Int16? IdPaisOrigem
		{
			get
			{
				return this._IdPaisOrigem;
			}
			set
			{
				if (this._IdPaisOrigem != value) { this._IdPaisOrigem = value; }
			}
		}

		/// <summary>
		/// Origin country name, capped at 60 characters.
		/// </summary>
		private string _DescPaisOrigem;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="País Origem", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
		public string DescPaisOrigem
		{
			get
			{
				return this._DescPaisOrigem;
			}
			set
			{
				if (this._DescPaisOrigem != value) { this._DescPaisOrigem = value; }
			}
		}

		/// <summary>
		/// Short country abbreviation, limited to five characters by StringLength.
		/// </summary>
		private string _SiglaPaisOrigem;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sigla País Origem", Description="", Order=2, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
		public string SiglaPaisOrigem
		{
			get
			{
				return this._SiglaPaisOrigem;
			}
			set
			{
				if (this._SiglaPaisOrigem != value) { this._SiglaPaisOrigem = value; }
			}
		}


		#endregion

	}

	[Serializable]
	[DataContract(IsReference = false)]
	[FunctionalPoint(@"ClassDescription[Look Up GEO_PAIS];DisplayName[País Destino];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
	public partial class LookUpGeoPais2
	{
		#region Propriedades
		/// <summary>
		/// Destination country key. The class mirrors LookUpGeoPais1 over the same GEO_PAIS
		/// columns, so origin and destination can be chosen independently.
		/// </summary>
		private Int16? _IdPaisDestino;
		/// <summary>
		/// The nullable key again forces XmlElement, and null means no destination has been chosen.
		/// </summary>
		[DataMember]
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Código do País Destino", Description="", Order=0, AutoGenerateField = true)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
		public Int16? IdPaisDestino
		{
			get
			{
				return this._IdPaisDestino;
			}
			set
			{
				if (this._IdPaisDestino != value) { this._IdPaisDestino = value; }
			}
		}

		/// <summary>
		/// Destination country name, limited to 60 characters.
		/// </summary>
		private string _DescPaisDestino;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="País Destino", Description="", Order=1, AutoGenerateField = true)]
		[StringLength(60)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
		public string DescPaisDestino
		{
			get
			{
				return this._DescPaisDestino;
			}
			set
			{
				if (this._DescPaisDestino != value) { this._DescPaisDestino = value; }
			}
		}

		/// <summary>
		/// Destination abbreviation, limited to five characters.
		/// </summary>
		private string _SiglaPaisDestino;
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Sigla do País Destino", Description="", Order=2, AutoGenerateField = true)]
		[StringLength(5)]
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
		public string SiglaPaisDestino
		{
			get
			{
				return this._SiglaPaisDestino;
			}
			set
			{
				// The string comparison is by value, so assigning the same abbreviation again
				// leaves the stored value unchanged.
				if (this._SiglaPaisDestino != value) { this._SiglaPaisDestino = value; }
			}
		}


		#endregion

	}

}
