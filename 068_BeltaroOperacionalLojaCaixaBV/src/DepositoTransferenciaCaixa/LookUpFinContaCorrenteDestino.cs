/*
 * Holds one destination current-account row for a lookup: the account code and description, bank,
 * branch, account number and digit, account-type code and filter ids. Each public property wraps a
 * private field and is decorated for several consumers at once: DataContract and XML
 * serialization, DataAnnotations display and validation metadata, and the FunctionalPoint strings.
 * Three properties carry [Key] and together form a composite key. The only computed member,
 * LxContaTipoName, turns LxContaTipo into text through the LX_CONTA_TIPO value table on every
 * read, so it follows LxContaTipo without any setter having to update it.
 */
using Beltaro.Operacional.Loja.Caixa.BV.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.DepositoTransferenciaCaixa
{
	/// <summary>
	/// LookUpFinContaCorrenteDestino (Conta Corrente)
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Conta Corrente];DisplayName[Conta Destino];Height[0];Width[0];EdmEntityName[FIN_CONTA_CORRENTE]")]
	public class LookUpFinContaCorrenteDestino
	{
		/// <summary>
		/// Backing fields, one per property; only _lxContaTipoName is also written by a getter.
		/// </summary>
		private string _ContaFinanceira;
		private string _DescContaFinanceira;
		private string _CodBanco;
		private string _CodAgencia;
		private string _NumeroContaCorrente;
		private string _DigitoContaCorrente;
		private short? _LxContaTipo;
		/// <summary>
		/// The two filter ids are plain ints, so an unset filter is 0, not null.
		/// </summary>
		private int _IdFilialFiltro;
		private int _IdMatrizFiltro;
		private string _ContaFinanceiraCorrente;
		private string _DescContaFinanceiraCorrente;
		private int _IdContaFinanceira;
		private int? _IdContaFinanceiraCorrente;
		/// <summary>
		/// Cache for LxContaTipoName; it is rewritten on every read of that property, so its stored
		/// value only matters right after a get.
		/// </summary>
		private string _lxContaTipoName;

		/// <summary>
		/// Código da Conta Corrente
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Conta Corrente", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.CONTA_FINANCEIRA]")]
		[StringLength(25)]
		public string ContaFinanceira
		{
			get
			{
				return this._ContaFinanceira;
			}
			set
			{
				// Assigns only when the value differs. The class raises no change notification, so
				// the check has no visible effect: after the setter runs, the field equals value
				// either way, including null for reference types.
				if ((this._ContaFinanceira != value))
				{
					this._ContaFinanceira = value;
				}
			}
		}

		/// <summary>
		/// Conta Corrente
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Corrente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		[StringLength(90)]
		public string DescContaFinanceira
		{
			get
			{
				return this._DescContaFinanceira;
			}
			set
			{
				if ((this._DescContaFinanceira != value))
				{
					this._DescContaFinanceira = value;
				}
			}
		}

		/// <summary>
		/// Nº do Banco
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nº do Banco", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_BANCO_AGENCIA.FIN_BANCO.COD_BANCO]")]
		[StringLength(5)]
		public string CodBanco
		{
			get
			{
				return this._CodBanco;
			}
			// CodBanco and CodAgencia are strings limited to 5 and 10 characters by StringLength,
			// so leading zeros are kept; the limit is checked only by a validator that reads the
			// attribute, not by this setter.
			set
			{
				if ((this._CodBanco != value))
				{
					this._CodBanco = value;
				}
			}
		}

		/// <summary>
		/// Nº da Agência
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nº da Agência", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_BANCO_AGENCIA.COD_AGENCIA]")]
		[StringLength(10)]
		public string CodAgencia
		{
			get
			{
				return this._CodAgencia;
			}
			set
			{
				if ((this._CodAgencia != value))
				{
					this._CodAgencia = value;
				}
			}
		}

		/// <summary>
		/// Nº da Conta Corrente
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Nº da Conta Corrente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.NUMERO_CONTA_CORRENTE]")]
		[StringLength(20)]
		public string NumeroContaCorrente
		{
			get
			{
				return this._NumeroContaCorrente;
			}
			set
			{
				if ((this._NumeroContaCorrente != value))
				{
					this._NumeroContaCorrente = value;
				}
			}
		}

		/// <summary>
		/// Dígito
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Dígito", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.DIGITO_CONTA_CORRENTE]")]
		[StringLength(2)]
		public string DigitoContaCorrente
		{
			get
			{
				return this._DigitoContaCorrente;
			}
			// StringLength(2) allows a two-character digit, but the setter itself does not enforce
			// that limit.
			set
			{
				if ((this._DigitoContaCorrente != value))
				{
					this._DigitoContaCorrente = value;
				}
			}
		}

		/// <summary>
		/// Lx Conta Tipo
		/// </summary>
		[DataMember]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Lx Conta Tipo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
		public short? LxContaTipo
		{
			// Uses XmlElement rather than XmlAttribute because XmlSerializer cannot write a
			// Nullable<short> as an attribute; IdContaFinanceiraCorrente follows the same rule.
			get
			{
				return this._LxContaTipo;
			}
			// Changing LxContaTipo needs no extra step, because LxContaTipoName recomputes its
			// text from it on the next read.
			set
			{
				if ((this._LxContaTipo != value))
				{
					this._LxContaTipo = value;
				}
			}
		}

		/// <summary>
		/// Id
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int IdFilialFiltro
		{
			get
			{
				return this._IdFilialFiltro;
			}
			set
			{
				if ((this._IdFilialFiltro != value))
				{
					this._IdFilialFiltro = value;
				}
			}
		}

		/// <summary>
		/// IdMatrizFiltro has no summary and an empty display name; like IdFilialFiltro, it is
		/// hidden from generated fields (AutoGenerateField = false) and uses FilterDataKey[0]
		/// instead of a column path.
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
		public int IdMatrizFiltro
		{
			get
			{
				return this._IdMatrizFiltro;
			}
			set
			{
				if ((this._IdMatrizFiltro != value))
				{
					this._IdMatrizFiltro = value;
				}
			}
		}

		/// <summary>
		/// Código da Conta Corrente
		/// </summary>
		[Key]
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Código da Conta Corrente", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.CONTA_FINANCEIRA]")]
		[StringLength(25)]
		public string ContaFinanceiraCorrente
		{
			// ContaFinanceiraCorrente, IdContaFinanceira and IdContaFinanceiraCorrente all carry
			// [Key], so tools that read DataAnnotations treat the three together as the identity,
			// and two rows that share all three count as the same item.
			get
			{
				return this._ContaFinanceiraCorrente;
			}
			set
			{
				if ((this._ContaFinanceiraCorrente != value))
				{
					this._ContaFinanceiraCorrente = value;
				}
			}
		}

		/// <summary>
		/// Conta Corrente
		/// </summary>
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Conta Corrente", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		[StringLength(90)]
		public string DescContaFinanceiraCorrente
		{
			get
			{
				return this._DescContaFinanceiraCorrente;
			}
			set
			{
				if ((this._DescContaFinanceiraCorrente != value))
				{
					this._DescContaFinanceiraCorrente = value;
				}
			}
		}

		/// <summary>
		/// Id Conta Financeira
		/// </summary>
		[Key]
		[DataMember]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name = "Id Conta Financeira", Description = "", Order = 11, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		public int IdContaFinanceira
		{
			// IdContaFinanceira is a non-nullable key part, so an instance where it was never set
			// holds 0 here.
			get
			{
				return this._IdContaFinanceira;
			}
			set
			{
				if ((this._IdContaFinanceira != value))
				{
					this._IdContaFinanceira = value;
				}
			}
		}

		/// <summary>
		/// Id Conta Financeira Corrente
		/// </summary>
		[Key]
		[DataMember]
		[XmlElement]
		[Editable(true)]
		[Display(Name = "Id Conta Financeira Corrente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA_CORRENTE.ID_CONTA_FINANCEIRA]")]
		public int? IdContaFinanceiraCorrente
		{
			// The only nullable part of the composite key, so callers that compare keys must allow
			// for null here.
			get
			{
				return this._IdContaFinanceiraCorrente;
			}
			set
			{
				if ((this._IdContaFinanceiraCorrente != value))
				{
					this._IdContaFinanceiraCorrente = value;
				}
			}
		}

		/// <summary>
		/// Values for LxContaTipo Property
		/// </summary>
		public Dictionary<string, string> GetLxContaTipoValues()
		{
			// Returns the code-to-text table from LX_CONTA_TIPO, keyed by the code's string form;
			// LxContaTipoName calls this on every read.
			return LX_CONTA_TIPO.GetValues();
		}

		/// <summary>
		/// Lx Conta Tipo
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxContaTipoName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false)]
		[Display(Name = "Lx Conta Tipo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxContaTipoName
		{
			get
			{
				// When LxContaTipo has no value, the name becomes empty rather than null, so
				// callers can display it directly.
				if (LxContaTipo.IsNull())
				{
					this._lxContaTipoName = string.Empty;
				}
				else
				{
					// The lookup key is the code's decimal text: LxContaTipo = 3 gives "3", which
					// is then looked up in the table.
					string _localKey = LxContaTipo.ToString();
					Dictionary<string, string> _localValues = this.GetLxContaTipoValues();
					// A code that is not in the table also maps to empty, so an unknown code and a
					// missing one read the same.
					string _localCurrentValue = _localValues.ContainsKey(_localKey) ? _localValues[_localKey] : string.Empty;
					// Writes the cache only when the text changed; either way, the getter returns
					// the freshly computed text.
					if ((_localCurrentValue != this._lxContaTipoName))
						this._lxContaTipoName = _localCurrentValue;
				}
				// Every path above sets the field first, so this always returns the value just
				// computed and never one stored earlier.
				return this._lxContaTipoName;
			}
			set
			{
				// A value set here lasts only until the next get, which replaces it with text
				// derived from LxContaTipo, so a deserializer that calls this setter cannot change
				// what a read returns.
				this._lxContaTipoName = value;
			}
		}
	}
}
