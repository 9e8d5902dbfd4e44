/*
 * Holds one payment of a store attendance for the sales reconciliation screen. It is published as
 * a read-only view keyed by EntityUniqueKey, and it links to its parent ConferenciaVendasLoja and
 * to its child LjvAtendimentoPgtoAlteracao rows. Each data property setter returns early on an
 * equal value; otherwise it validates, raises the changing notice, stores the value and raises the
 * changed notice, in that order. FillDetails loads the children from the domain service by
 * IdAtendimentoPgto, ResetDetails drops them again, and GetFlatEntities walks this row and its
 * children into one list. Before a save, AdjustHierarchyForSaving ties new children in the change
 * set to this row by the same IdAtendimentoPgto, and LxStatusConferenciaName turns the status code
 * into readable text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Caixa.BV.Domains;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
	/// <summary>
	/// One payment of an attendance in the sales reconciliation, with the changes made to it in LjvAtendimentoPgtoAlteracaoList.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "ConferenciaVendaAtendimentoLoja.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Atendimentos];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "ConferenciaVendaAtendimentoLoja")]
	[System.ComponentModel.Composition.Export(typeof(object))]
	[System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja.ConferenciaVendaAtendimentoLoja")]
	public class ConferenciaVendaAtendimentoLoja : Beltaro.Data.Entity
	{
		#region Members

		/// <summary>
		/// Backing fields for the published columns. In this class each one is written only by its
		/// own property setter, so every change to a column goes through validation and the change
		/// notices.
		/// </summary>
		private int _Editado;
		private int _IdLoja;
		private byte _LxIdTipoPgto;
		/// <summary>
		/// Not nullable, so an unset attendance date holds DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _DataAtendimento;
		private string _NumeroAtendimento;
		/// <summary>
		/// Nullable, so null (no amount) is kept apart from an amount of zero.
		/// </summary>
		private decimal? _ValorTotal;
		private short? _IdAdmCartao;
		private bool _AtendimentoCancelado;
		private DateTime? _DataHoraCancelamento;
		private string _CpfCnpj;
		private byte _LxTipoAtendimento;
		private string _ChaveData;
		/// <summary>
		/// The payment id that FillDetails filters the children on and that
		/// AdjustHierarchyForSaving matches new children against.
		/// </summary>
		private long _IdAtendimentoPgto;
		private string _Agencia;
		private string _Banco;
		private string _ChequeDigito;
		private string _ContaCorrente;
		private string _NsuTef;
		private string _NumeroTitulo;
		private short _ParcelasCartao;
		/// <summary>
		/// Like _DataAtendimento, an unset due date is DateTime.MinValue, not null.
		/// </summary>
		private DateTime _Vencimento;
		private string _CodAdmCartao;
		private string _DescAdmCartao;
		private long _IdControle;
		/// <summary>
		/// The raw status code; LxStatusConferenciaName reads it to find the matching text.
		/// </summary>
		private byte _LxStatusConferencia;
		private string _Terminal;
		private string _LxCodTefRede;
		private string _IdBandeiraTef;
		private string _DescTipoPgto;

		#endregion

		#region Primitive Properties

		/// <summary>
		/// IsRequired is true for every data member of this row except DescTipoPgto, so the data
		/// contract expects each of them to be present when a row is deserialized.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Loja", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// An equal value returns at once, so assigning the same id again runs no
				// validation and raises no notices. Every setter below follows this same guard.
				if (this._IdLoja != value)
				{
					// Validation runs while the old value is still stored, so nothing has changed
					// yet when the new value is checked.
					this.ValidateProperty("IdLoja", value);
					// The changing notice is raised while the field still holds the old value, and
					// the changed notice only after the new value is stored. Listeners rely on
					// that order to see the value before and after the change.
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Byte code of the payment type. It carries the same display name, "Tipo Pagamento", as
		/// DescTipoPgto.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxIdTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public byte LxIdTipoPgto
		{
			get
			{
				return this._LxIdTipoPgto;
			}
			set
			{
				if (this._LxIdTipoPgto != value)
				{
					this.ValidateProperty("LxIdTipoPgto", value);
					this.RaiseDataMemberChanging("LxIdTipoPgto");
					this._LxIdTipoPgto = value;
					this.RaiseDataMemberChanged("LxIdTipoPgto");
				}
			}
		}

		/// <summary>
		/// Part of what identifies the attendance together with NumeroAtendimento. Its value is a
		/// non-nullable DateTime.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime DataAtendimento
		{
			get
			{
				return this._DataAtendimento;
			}
			set
			{
				if (this._DataAtendimento != value)
				{
					this.ValidateProperty("DataAtendimento", value);
					this.RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					this.RaiseDataMemberChanged("DataAtendimento");
				}
			}
		}

		/// <summary>
		/// Marked IsNull[true] in its FunctionalPoint, so a null attendance number is allowed. It
		/// is still sent, because EmitDefaultValue is true.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string NumeroAtendimento
		{
			get
			{
				return this._NumeroAtendimento;
			}
			set
			{
				// For strings, != compares content and not reference, so an equal string from
				// another source raises no notice. Null and "" still count as different values.
				if (this._NumeroAtendimento != value)
				{
					this.ValidateProperty("NumeroAtendimento", value);
					this.RaiseDataMemberChanging("NumeroAtendimento");
					this._NumeroAtendimento = value;
					this.RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ValorTotal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Valor", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public decimal? ValorTotal
		{
			get
			{
				return this._ValorTotal;
			}
			set
			{
				// Nullable.Equals treats two nulls as equal and null as different from any value.
				// For example, going from 0 to null raises both notices, but going from null to
				// null raises none.
				if (!Nullable.Equals(this._ValorTotal, value))
				{
					this.ValidateProperty("ValorTotal", value);
					this.RaiseDataMemberChanging("ValorTotal");
					this._ValorTotal = value;
					this.RaiseDataMemberChanged("ValorTotal");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Adm. Cartão", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public short? IdAdmCartao
		{
			get
			{
				return this._IdAdmCartao;
			}
			set
			{
				// Uses the same nullable comparison as ValorTotal, so clearing the card
				// administrator id to null counts as a change.
				if (!Nullable.Equals(this._IdAdmCartao, value))
				{
					this.ValidateProperty("IdAdmCartao", value);
					this.RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					this.RaiseDataMemberChanged("IdAdmCartao");
				}
			}
		}

		/// <summary>
		/// Nothing in this class keeps AtendimentoCancelado and DataHoraCancelamento in step.
		/// Setting one leaves the other untouched.
		/// </summary>
		[DataMember(IsRequired = true, Name = "AtendimentoCancelado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cancelado", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public bool AtendimentoCancelado
		{
			get
			{
				return this._AtendimentoCancelado;
			}
			set
			{
				if (this._AtendimentoCancelado != value)
				{
					this.ValidateProperty("AtendimentoCancelado", value);
					this.RaiseDataMemberChanging("AtendimentoCancelado");
					this._AtendimentoCancelado = value;
					this.RaiseDataMemberChanged("AtendimentoCancelado");
				}
			}
		}

		/// <summary>
		/// Nullable timestamp. It stays null while no cancellation time is set.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DataHoraCancelamento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cancelamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime? DataHoraCancelamento
		{
			get
			{
				return this._DataHoraCancelamento;
			}
			set
			{
				if (!Nullable.Equals(this._DataHoraCancelamento, value))
				{
					this.ValidateProperty("DataHoraCancelamento", value);
					this.RaiseDataMemberChanging("DataHoraCancelamento");
					this._DataHoraCancelamento = value;
					this.RaiseDataMemberChanged("DataHoraCancelamento");
				}
			}
		}

		/// <summary>
		/// Free text with IsNull[true]. No format check is made here beyond whatever
		/// ValidateProperty applies.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CpfCnpj", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "CPF/CNPJ", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string CpfCnpj
		{
			get
			{
				return this._CpfCnpj;
			}
			set
			{
				if (this._CpfCnpj != value)
				{
					this.ValidateProperty("CpfCnpj", value);
					this.RaiseDataMemberChanging("CpfCnpj");
					this._CpfCnpj = value;
					this.RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}

		/// <summary>
		/// A byte code from the LX_TIPO_ATENDIMENTO domain. Unlike LxStatusConferencia, it has no
		/// readable-name property in this class.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxTipoAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Atendimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[LX_TIPO_ATENDIMENTO];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public byte LxTipoAtendimento
		{
			get
			{
				return this._LxTipoAtendimento;
			}
			set
			{
				if (this._LxTipoAtendimento != value)
				{
					this.ValidateProperty("LxTipoAtendimento", value);
					this.RaiseDataMemberChanging("LxTipoAtendimento");
					this._LxTipoAtendimento = value;
					this.RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
		}

		/// <summary>
		/// Kept as a string, separate from DataAtendimento. It is displayed under the name "Data".
		/// </summary>
		[DataMember(IsRequired = true, Name = "ChaveData", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Data", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ChaveData
		{
			get
			{
				return this._ChaveData;
			}
			set
			{
				if (this._ChaveData != value)
				{
					this.ValidateProperty("ChaveData", value);
					this.RaiseDataMemberChanging("ChaveData");
					this._ChaveData = value;
					this.RaiseDataMemberChanged("ChaveData");
				}
			}
		}

		/// <summary>
		/// Changing this id after the children are loaded does not reload them. FillDetails queries
		/// only while the child list is empty.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtendimentoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long IdAtendimentoPgto
		{
			get
			{
				return this._IdAtendimentoPgto;
			}
			set
			{
				if (this._IdAtendimentoPgto != value)
				{
					this.ValidateProperty("IdAtendimentoPgto", value);
					this.RaiseDataMemberChanging("IdAtendimentoPgto");
					this._IdAtendimentoPgto = value;
					this.RaiseDataMemberChanged("IdAtendimentoPgto");
				}
			}
		}

		/// <summary>
		/// Agencia, Banco, ChequeDigito and ContaCorrente are all nullable strings with the same
		/// guard-and-notify setter. None of them depends on another in this class.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Agencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Agência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Agencia
		{
			get
			{
				return this._Agencia;
			}
			set
			{
				if (this._Agencia != value)
				{
					this.ValidateProperty("Agencia", value);
					this.RaiseDataMemberChanging("Agencia");
					this._Agencia = value;
					this.RaiseDataMemberChanged("Agencia");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "Banco", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Banco", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Banco
		{
			get
			{
				return this._Banco;
			}
			set
			{
				if (this._Banco != value)
				{
					this.ValidateProperty("Banco", value);
					this.RaiseDataMemberChanging("Banco");
					this._Banco = value;
					this.RaiseDataMemberChanged("Banco");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ChequeDigito", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Dígito Cheque", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ChequeDigito
		{
			get
			{
				return this._ChequeDigito;
			}
			set
			{
				if (this._ChequeDigito != value)
				{
					this.ValidateProperty("ChequeDigito", value);
					this.RaiseDataMemberChanging("ChequeDigito");
					this._ChequeDigito = value;
					this.RaiseDataMemberChanged("ChequeDigito");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "ContaCorrente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Conta Corrente", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string ContaCorrente
		{
			get
			{
				return this._ContaCorrente;
			}
			set
			{
				if (this._ContaCorrente != value)
				{
					this.ValidateProperty("ContaCorrente", value);
					this.RaiseDataMemberChanging("ContaCorrente");
					this._ContaCorrente = value;
					this.RaiseDataMemberChanged("ContaCorrente");
				}
			}
		}

		/// <summary>
		/// Nullable string. Like the other columns, it is published as an XML attribute.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NsuTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "NSU TEF", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string NsuTef
		{
			get
			{
				return this._NsuTef;
			}
			set
			{
				if (this._NsuTef != value)
				{
					this.ValidateProperty("NsuTef", value);
					this.RaiseDataMemberChanging("NsuTef");
					this._NsuTef = value;
					this.RaiseDataMemberChanged("NsuTef");
				}
			}
		}

		/// <summary>
		/// Nullable string holding the title number.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NumeroTitulo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Número Título", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string NumeroTitulo
		{
			get
			{
				return this._NumeroTitulo;
			}
			set
			{
				if (this._NumeroTitulo != value)
				{
					this.ValidateProperty("NumeroTitulo", value);
					this.RaiseDataMemberChanging("NumeroTitulo");
					this._NumeroTitulo = value;
					this.RaiseDataMemberChanged("NumeroTitulo");
				}
			}
		}

		/// <summary>
		/// A non-nullable short, so an unset installment count reads as 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ParcelasCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Parcelas", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public short ParcelasCartao
		{
			get
			{
				return this._ParcelasCartao;
			}
			set
			{
				if (this._ParcelasCartao != value)
				{
					this.ValidateProperty("ParcelasCartao", value);
					this.RaiseDataMemberChanging("ParcelasCartao");
					this._ParcelasCartao = value;
					this.RaiseDataMemberChanged("ParcelasCartao");
				}
			}
		}

		/// <summary>
		/// Non-nullable. See the note on _Vencimento about the unset value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Vencimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Vencimento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public DateTime Vencimento
		{
			get
			{
				return this._Vencimento;
			}
			set
			{
				if (this._Vencimento != value)
				{
					this.ValidateProperty("Vencimento", value);
					this.RaiseDataMemberChanging("Vencimento");
					this._Vencimento = value;
					this.RaiseDataMemberChanged("Vencimento");
				}
			}
		}

		/// <summary>
		/// CodAdmCartao and DescAdmCartao are strings stored alongside the numeric IdAdmCartao.
		/// This class does not derive any one of them from the others.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Cód. Adm. Cartão", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string CodAdmCartao
		{
			get
			{
				return this._CodAdmCartao;
			}
			set
			{
				if (this._CodAdmCartao != value)
				{
					this.ValidateProperty("CodAdmCartao", value);
					this.RaiseDataMemberChanging("CodAdmCartao");
					this._CodAdmCartao = value;
					this.RaiseDataMemberChanged("CodAdmCartao");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "DescAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Adm. Cartão", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string DescAdmCartao
		{
			get
			{
				return this._DescAdmCartao;
			}
			set
			{
				if (this._DescAdmCartao != value)
				{
					this.ValidateProperty("DescAdmCartao", value);
					this.RaiseDataMemberChanging("DescAdmCartao");
					this._DescAdmCartao = value;
					this.RaiseDataMemberChanged("DescAdmCartao");
				}
			}
		}

		/// <summary>
		/// Non-nullable long, so it defaults to 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Controle", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public long IdControle
		{
			get
			{
				return this._IdControle;
			}
			set
			{
				if (this._IdControle != value)
				{
					this.ValidateProperty("IdControle", value);
					this.RaiseDataMemberChanging("IdControle");
					this._IdControle = value;
					this.RaiseDataMemberChanged("IdControle");
				}
			}
		}

		/// <summary>
		/// A byte code from the LX_STATUS_CONFERENCIA domain, turned into text by
		/// LxStatusConferenciaName.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusConferencia", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Status Conferência", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public byte LxStatusConferencia
		{
			get
			{
				return this._LxStatusConferencia;
			}
			set
			{
				if (this._LxStatusConferencia != value)
				{
					// Only "LxStatusConferencia" is announced here. No notice is raised for
					// LxStatusConferenciaName, even though its value follows this code.
					this.ValidateProperty("LxStatusConferencia", value);
					this.RaiseDataMemberChanging("LxStatusConferencia");
					this._LxStatusConferencia = value;
					this.RaiseDataMemberChanged("LxStatusConferencia");
				}
			}
		}

		/// <summary>
		/// Nullable string with the usual setter.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Terminal", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Terminal", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string Terminal
		{
			get
			{
				return this._Terminal;
			}
			set
			{
				if (this._Terminal != value)
				{
					this.ValidateProperty("Terminal", value);
					this.RaiseDataMemberChanging("Terminal");
					this._Terminal = value;
					this.RaiseDataMemberChanged("Terminal");
				}
			}
		}

		/// <summary>
		/// LxCodTefRede and IdBandeiraTef are nullable strings. Their codes are not mapped to names
		/// in this class.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxCodTefRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Rede TEF", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxCodTefRede
		{
			get
			{
				return this._LxCodTefRede;
			}
			set
			{
				if (this._LxCodTefRede != value)
				{
					this.ValidateProperty("LxCodTefRede", value);
					this.RaiseDataMemberChanging("LxCodTefRede");
					this._LxCodTefRede = value;
					this.RaiseDataMemberChanged("LxCodTefRede");
				}
			}
		}

		[DataMember(IsRequired = true, Name = "IdBandeiraTef", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Bandeira TEF", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string IdBandeiraTef
		{
			get
			{
				return this._IdBandeiraTef;
			}
			set
			{
				if (this._IdBandeiraTef != value)
				{
					this.ValidateProperty("IdBandeiraTef", value);
					this.RaiseDataMemberChanging("IdBandeiraTef");
					this._IdBandeiraTef = value;
					this.RaiseDataMemberChanged("IdBandeiraTef");
				}
			}
		}

		/// <summary>
		/// The only column here with IsRequired false, so a payload may leave it out. The field
		/// then stays null.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Pagamento", AutoGenerateField = true)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[true];DomainName[];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string DescTipoPgto
		{
			get
			{
				return this._DescTipoPgto;
			}
			set
			{
				if (this._DescTipoPgto != value)
				{
					this.ValidateProperty("DescTipoPgto", value);
					this.RaiseDataMemberChanging("DescTipoPgto");
					this._DescTipoPgto = value;
					this.RaiseDataMemberChanged("DescTipoPgto");
				}
			}
		}

		/// <summary>
		/// Hidden from generated displays (AutoGenerateField false) and marked
		/// ExcludedAsFilter[true], with the DmvEditado domain. It is an int, so it defaults to 0.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Editado", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "", AutoGenerateField = false)]
		[FunctionalPoint("Precision[0];IsEditable[false];IsNull[false];DomainName[DmvEditado];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int Editado
		{
			get
			{
				return this._Editado;
			}
			set
			{
				if (this._Editado != value)
				{
					this.ValidateProperty("Editado", value);
					this.RaiseDataMemberChanging("Editado");
					this._Editado = value;
					this.RaiseDataMemberChanged("Editado");
				}
			}
		}

		#endregion

		#region Collection addressors

		/// <summary>
		/// Stays empty until the key is first read or set.
		/// </summary>
		private Guid _EntityUniqueKey;
		/// <summary>The row's own key (a new Guid on first read); its details join on it through their EntityParentUniqueKey.</summary>
		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
		{
			get
			{
				// The first read stores a new Guid without raising any notice. Later reads return
				// that same Guid, so the key stays stable once anyone has looked at it.
				if (_EntityUniqueKey.IsNullOrEmpty())
					_EntityUniqueKey = Guid.NewGuid();
				return _EntityUniqueKey;
			}
			set
			{
				// An explicit assignment, for example from deserialization, replaces any generated
				// key and raises the usual notices.
				if (_EntityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_EntityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		/// <summary>The EntityUniqueKey of the parent row.</summary>
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }

		/// <summary>
		/// Reference to the parent row. It is not sent in XML or SOAP and is not auto-displayed.
		/// </summary>
		private ConferenciaVendasLoja _ConferenciaVendasLoja;
		/// <summary>
		/// The association joins this row's EntityParentUniqueKey to the parent's EntityUniqueKey,
		/// and Include sends the parent along with the row.
		/// </summary>
		[DataMember(Name = "ConferenciaVendasLoja", EmitDefaultValue = true)]
		[Include]
		[Display(AutoGenerateField = false)]
		[Association("FK_ConferenciaVendasLoja_ConferenciaVendaAtendimentoLoja", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		[XmlIgnore]
		[SoapIgnore()]
		public ConferenciaVendasLoja ConferenciaVendasLoja
		{
			get
			{
				return _ConferenciaVendasLoja;
			}
			set
			{
				// Compares by reference only. Setting a parent does not change
				// EntityParentUniqueKey, and it raises RaisePropertyChanged instead of the
				// data-member notices.
				if (!object.ReferenceEquals(_ConferenciaVendasLoja, value))
				{
					_ConferenciaVendasLoja = value;
					RaisePropertyChanged("ConferenciaVendasLoja");
				}
			}
		}

		/// <summary>
		/// Child change rows of this payment. The list is null until first read or after
		/// ResetDetails.
		/// </summary>
		private IEnumerable<LjvAtendimentoPgtoAlteracao> _LjvAtendimentoPgtoAlteracaoList;
		/// <summary>
		/// Composition marks the children as part of this row when changes are submitted. The
		/// association joins this EntityUniqueKey to each child's EntityParentUniqueKey.
		/// </summary>
		[XmlIgnore]
		[Include]
		[Composition]
		[Display(AutoGenerateField = false)]
		[Association("FK_ConferenciaVendaAtendimentoLoja_LjvAtendimentoPgtoAlteracao", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[SoapIgnore()]
		[DataMember(Name = "LjvAtendimentoPgtoAlteracaoList", EmitDefaultValue = true)]
		public IEnumerable<LjvAtendimentoPgtoAlteracao> LjvAtendimentoPgtoAlteracaoList
		{
			get
			{
				// The getter never returns null. A missing list is replaced by an empty List, so
				// callers can enumerate it without a check.
				if (_LjvAtendimentoPgtoAlteracaoList == null)
					_LjvAtendimentoPgtoAlteracaoList = new List<LjvAtendimentoPgtoAlteracao>();
				return _LjvAtendimentoPgtoAlteracaoList;
			}
			set
			{
				// Any IEnumerable can be assigned, including an array, as FillDetails does. Only a
				// different reference raises the notice.
				if (!object.ReferenceEquals(_LjvAtendimentoPgtoAlteracaoList, value))
				{
					_LjvAtendimentoPgtoAlteracaoList = value;
					RaisePropertyChanged("LjvAtendimentoPgtoAlteracaoList");
				}
			}
		}

		#endregion

		#region Relationship Loaders

		/// <summary>
		/// This row and its loaded details, depth-first, parent before children.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The row itself goes first, so the list is never empty.
			List<object> FlatEntities = new List<object>() { this };
			// Reading the list creates it empty if needed, so a row with no children yields just
			// [this]. Otherwise each child's own flat list follows in order.
			foreach (var r in LjvAtendimentoPgtoAlteracaoList)
				FlatEntities.AddRange(r.GetFlatEntities());
			return FlatEntities;
		}

		/// <summary>
		/// Functionality that will undo the FillDetails() function or whatsoever might load the details.
		/// </summary>
		public virtual void ResetDetails()
		{
			// Each child resets its own details before the list is dropped. The next read of the
			// list then returns a fresh empty List.
			if (LjvAtendimentoPgtoAlteracaoList != null)
			{
				foreach (LjvAtendimentoPgtoAlteracao r in LjvAtendimentoPgtoAlteracaoList)
					r.ResetDetails();
				LjvAtendimentoPgtoAlteracaoList = null;
			}
		}

		/// <summary>
		/// Functionality to load details of this Entity.
		/// </summary>
		public virtual void FillDetails(ConferenciaCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames loads every detail view. Otherwise the children load only when
			// "LjvAtendimentoPgtoAlteracao" is named. With take greater than 0, only that many
			// rows are kept; for example, take 10 keeps the first 10.
			if (viewNames == null || viewNames.Contains("LjvAtendimentoPgtoAlteracao"))
			{
				// Starts from the caller's serialized searches when given, or from an empty list.
				// The filter for this row is then added to those searches.
				var serializedEntitySearchNew = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// Builds one search on the child view made of three expressions: property
				// IdAtendimentoPgto, operator "==" and this row's value. For example, with
				// IdAtendimentoPgto 42 it asks for children whose IdAtendimentoPgto == 42.
				EntitySearch entitysearch = new EntitySearch("LjvAtendimentoPgtoAlteracao");
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, @"IdAtendimentoPgto"));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitysearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdAtendimentoPgto));
				// Adds this row's filter to the caller's searches, then serializes the combined
				// list back to a string for the domain service call.
				serializedEntitySearchNew.Add(entitysearch);
				var serializedSearch = SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearchNew);
				// Queries only when no rows are loaded yet (the screen's search fills the details itself).
				if (LjvAtendimentoPgtoAlteracaoList == null || LjvAtendimentoPgtoAlteracaoList.Count() == 0)
					LjvAtendimentoPgtoAlteracaoList = take > 0 ? context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedSearch, jEntitySearch).Take(take).ToArray() : context.GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(serializedSearch, jEntitySearch).ToArray();
			}
		}

		/// <summary>
		/// Joins the new detail rows of the change set to this row (object reference and index maps both ways). True when it linked any.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Stays false unless links are added below. The result tells the caller whether this
			// call changed the hierarchy.
			var revert = false;
			// A change-set entry qualifies only when it holds a LjvAtendimentoPgtoAlteracao that
			// has no parent reference, no Associations and no OriginalAssociations, and whose
			// IdAtendimentoPgto equals this row's.
			var associationsToVerify = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAtendimentoPgtoAlteracao && ((LjvAtendimentoPgtoAlteracao)e.Entity).ConferenciaVendaAtendimentoLoja == null && e.Associations == null && e.OriginalAssociations == null && ((LjvAtendimentoPgtoAlteracao)e.Entity).IdAtendimentoPgto == IdAtendimentoPgto).ToList();
			// Linking happens only when such entries exist and this row has no children yet. A row
			// whose children are already loaded is left unchanged.
			if (associationsToVerify.Count > 0 && LjvAtendimentoPgtoAlteracaoList.Count() == 0)
			{
				// The child list becomes exactly the matched entities, in change-set order.
				LjvAtendimentoPgtoAlteracaoList = associationsToVerify.Select(e => (LjvAtendimentoPgtoAlteracao)e.Entity).ToList();
				var indexList = new List<Int32>();
				// This row's position in the change set. Each child points back to it through that
				// index.
				var thisIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				// The loop runs over a copy of the matched entries.
				foreach (var e in associationsToVerify.ToArray())
				{
					// Records each child's position in the change set, in the same order as the
					// child list.
					indexList.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((LjvAtendimentoPgtoAlteracao)e.Entity).ConferenciaVendaAtendimentoLoja = this;
					// The filter only picked entries whose Associations was null, so a new
					// dictionary loses nothing. It maps "ConferenciaVendaAtendimentoLoja" to this
					// row's index.
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("ConferenciaVendaAtendimentoLoja", new[] { thisIndex });
				}
				// Example: if this entry is at index 0 and children are at 3 and 5, each child
				// gets {ConferenciaVendaAtendimentoLoja: [0]} and this entry gets
				// {LjvAtendimentoPgtoAlteracaoList: [3, 5]}.
				revert = true;
				// Creates this entry's association map only when it is missing, so links already
				// held for other associations are kept.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				entity.Associations.Add("LjvAtendimentoPgtoAlteracaoList", indexList.ToArray());
			}
			// False when nothing qualified or when children were already present.
			return revert;
		}

		#endregion

		#region Domains Methods

		// Codes of LX_STATUS_CONFERENCIA mapped to readable names, keyed by the code as a string.
		public Dictionary<string, string> GetLxStatusConferenciaValues()
		{
			// Returns whatever LX_STATUS_CONFERENCIA.GetValues gives. LxStatusConferenciaName
			// calls this on every read.
			return LX_STATUS_CONFERENCIA.GetValues();
		}

		/// <summary>The readable name of LxStatusConferencia.</summary>
		[DataMember]
		[XmlAttribute]
		[Display(AutoGenerateField = false)]
		public string LxStatusConferenciaName
		{
			get
			{
				string name;
				// Looks up the code as text. For example, status 2 is looked up under the key "2".
				// A code with no entry yields an empty string, not null.
				return GetLxStatusConferenciaValues().TryGetValue(LxStatusConferencia.ToString(), out name) ? name : string.Empty;
			}
			// The empty setter lets serializers assign the name without error. The value is always
			// recomputed from LxStatusConferencia.
			set { }
		}

		#endregion
	}
}
