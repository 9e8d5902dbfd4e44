/*
 * Holds one apportionment (rateio) row of an outgoing invoice: the branch it is charged to, its
 * percentage and amount, the invoice it belongs to, and read-through copies of CNPJ/CPF and
 * payment-condition codes from the related invoice. Every property keeps its value in a private
 * backing field behind the same setter sequence: skip if the value is equal, call
 * ValidateProperty, raise the changing notification, assign, then raise the changed notification.
 * The attributes map each property to its LNF_NOTA_FISCAL_RATEIO path and describe the lookups,
 * display order and serialization names used for it. No setter here updates any other property, so
 * related values such as branch id and branch name are kept consistent only by callers.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml.Serialization;
	using System.Xml;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Beltaro.Data;
	using Beltaro.Administrativo.BM;
	using Beltaro.Tools;



	public partial class LnfNotaFiscalRateioParentComposition : Entity
	{


		#region Propriedades

		/// <summary>
		/// Filial(PFJ) da nota, responsável pela nota fiscal
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.ID_FILIAL_PFJ)
		/// </summary>
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[DataMemberAttribute(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdFilialPfj#true##12:0##Filial#3#false##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ")]
		[XmlAttribute]
		[Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[EditableAttribute(true)]
		public Int32 IdFilialPfj
		{
			// Returns the backing field as stored, with no lookup against TBC_FILIAL; the value is
			// whatever the setter or a serializer last assigned through this property.
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				// Int32 equality guard: assigning the current branch id again, for example 5 over
				// 5, runs no validation and raises no notifications, so repeated binding writes
				// stay silent.
				if (this._IdFilialPfj != value)
				{
					// Validation runs before any notification or assignment, so if
					// ValidateProperty throws, the field keeps its old value and listeners never
					// see a change start.
					this.ValidateProperty("IdFilialPfj", value);
					// The changing notification is raised while the field still holds the old
					// value, so a handler reading IdFilialPfj here sees the previous branch.
					this.RaiseDataMemberChanging("IdFilialPfj");
					// Only the id is stored; NomeFilial is left as it was, so choosing a new
					// branch without also setting NomeFilial leaves the old name in place.
					this._IdFilialPfj = value;
					// Raised after the assignment, so handlers reading the property now get the
					// new branch id.
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}

		/// <summary>
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO)
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO];IsMeasure[false]")]
		[DataMemberAttribute(IsRequired = true, Name = "IdNotaFiscalRateio", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_RATEIO")]
		[Key]
		[XmlAttribute]
		[Display(Name = "Id Nota Fiscal Rateio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[EditableAttribute(true)]
		public Int64 IdNotaFiscalRateio
		{
			// Key of the row; returns the stored Int64 without any sequence or database call.
			get
			{
				return _IdNotaFiscalRateio;
			}
			set
			{
				// A key that is re-set to the same number, for example after a round trip through
				// serialization, triggers no validation and no events.
				if (this._IdNotaFiscalRateio != value)
				{
					// The literal "IdNotaFiscalRateio" must match the property name exactly, since
					// it is the only link between this call and the property it validates.
					this.ValidateProperty("IdNotaFiscalRateio", value);
					// Listeners are told of the key change before it happens, while the row still
					// carries its old identity.
					this.RaiseDataMemberChanging("IdNotaFiscalRateio");
					// The key is replaced in place; any code holding the old id to find this row
					// will no longer match it after this line.
					this._IdNotaFiscalRateio = value;
					// Notifies after the new key is in place, using the same name string as the
					// changing call.
					this.RaiseDataMemberChanged("IdNotaFiscalRateio");
				}
			}
		}

		/// <summary>
		/// Código numérico wue representa a Nota Fiscal de saída 
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.ID_NOTA_FISCAL_SAIDA)
		/// </summary>
		[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		[DataMemberAttribute(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		[XmlAttribute]
		[Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
		[EditableAttribute(true)]
		public Nullable<Int64> IdNotaFiscalSaida
		{
			// Returns the nullable invoice id; a null result means the row is not linked to an
			// outgoing invoice.
			get
			{
				return _IdNotaFiscalSaida;
			}
			set
			{
				// Lifted Nullable comparison: null against null is equal and skipped, while null
				// against 10, or 10 against null, counts as a change and goes through validation
				// and both events.
				if (this._IdNotaFiscalSaida != value)
				{
					// The value passed in may be null, so the validation path receives the
					// nullable value unchanged.
					this.ValidateProperty("IdNotaFiscalSaida", value);
					this.RaiseDataMemberChanging("IdNotaFiscalSaida");
					// Stores the nullable id as given; nothing here checks that the id refers to
					// an existing invoice.
					this._IdNotaFiscalSaida = value;
					this.RaiseDataMemberChanged("IdNotaFiscalSaida");
				}
			}
		}

		/// <summary>
		/// Nome da Filial(PFJ)
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL)
		/// </summary>
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilialRateioNota];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilialRateioNota];LookUpFinalize[finalizeLookUpTbcFilialRateioNota];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código Filial\", \"NomeFilial\" : \"Filial\", \"IdFilialPfj\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"NomeFilial\" : true, \"IdFilialPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[DataMemberAttribute(Name = "NomeFilial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilialRateioNota##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdFilialPfjMatrizContabil[IdFilialPfjMatrizContabil]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.TBC_FILIAL.NOME_FILIAL")]
		[XmlAttribute]
		[Display(Name = "Filial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String NomeFilial
		{
			// Returns the branch name as last stored; the getter does not resolve it from
			// IdFilialPfj.
			get
			{
				return _NomeFilial;
			}
			set
			{
				// String != compares content, not references, so assigning a different string
				// instance with the same text, such as a freshly read "Matriz" over a stored
				// "Matriz", is ignored; null versus empty string counts as a change.
				if (this._NomeFilial != value)
				{
					// Length checks, if any, happen through this validation call or elsewhere; the
					// setter itself neither trims nor truncates to 60 characters.
					this.ValidateProperty("NomeFilial", value);
					this.RaiseDataMemberChanging("NomeFilial");
					// Stores the name independently of IdFilialPfj; the two stay aligned only if
					// the lookup finalize step or the caller sets both.
					this._NomeFilial = value;
					this.RaiseDataMemberChanged("NomeFilial");
				}
			}
		}

		/// <summary>
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO)
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (% de Rateio)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO];IsMeasure[false]")]
		[DataMemberAttribute(IsRequired = true, Name = "PercentualRateio", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#PercRateio#false##15:2##Percentual#11#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.PERCENTUAL_RATEIO")]
		[XmlAttribute]
		[Display(Name = "% de Rateio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public Decimal PercentualRateio
		{
			// Returns the stored percentage exactly as assigned, with no rounding to two decimals.
			get
			{
				return _PercentualRateio;
			}
			set
			{
				// Decimal != compares numerically, so 12.5m and 12.50m are equal; assigning 12.50m
				// over 12.5m is skipped and the stored value keeps its original scale.
				if (this._PercentualRateio != value)
				{
					// Validation sees the raw value; the setter itself applies no range such as 0
					// to 100.
					this.ValidateProperty("PercentualRateio", value);
					this.RaiseDataMemberChanging("PercentualRateio");
					// Nothing here recomputes ValorRateio from the new percentage; both are stored
					// independently.
					this._PercentualRateio = value;
					this.RaiseDataMemberChanged("PercentualRateio");
				}
			}
		}

		/// <summary>
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO)
		/// </summary>
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalRateio];LookUpTitle[Seleção de (Valor do rateio)];LookUpQuery[executeLookUpLnfNotaFiscalRateio];LookUpFinalize[finalizeLookUpLnfNotaFiscalRateio];LookUpDisplayColumns[{\"DataCompetencia\" : \"Data Competência\", \"PercRateio\" : \"Percentual\", \"ValorRateio\" : \"\"}];LookUpColumns[{\"DataCompetencia\" : true, \"PercRateio\" : true, \"ValorRateio\" : true}];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO];IsMeasure[false]")]
		[DataMemberAttribute(IsRequired = true, Name = "ValorRateio", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Decimal#ValorRateio#false##15:2###12#true##::LookUpLnfNotaFiscalRateio#Beltaro.Adm.Fin.Apoio.BV.SPA/GeraRateio#true#false##LNF_NOTA_FISCAL_RATEIO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoFilial,IdFilialPfj,NomeFilial[CodigoFilial,IdFilialPfj,NomeFilial]##true#false", EdmKey = "LNF_NOTA_FISCAL_RATEIO.VALOR_RATEIO")]
		[XmlAttribute]
		[Display(Name = "Valor do rateio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public Decimal ValorRateio
		{
			// Returns the stored amount as assigned; the two-decimal format in the attributes
			// affects display, not this value.
			get
			{
				return _ValorRateio;
			}
			set
			{
				// Numeric decimal comparison, as for the percentage: 100m and 100.00m are the same
				// value and do not trigger the setter body.
				if (this._ValorRateio != value)
				{
					// A value such as 10.005m reaches validation unrounded; any rounding to two
					// places has to happen outside this setter.
					this.ValidateProperty("ValorRateio", value);
					this.RaiseDataMemberChanging("ValorRateio");
					// The amount is stored without checking that it matches PercentualRateio
					// applied to any invoice total.
					this._ValorRateio = value;
					this.RaiseDataMemberChanged("ValorRateio");
				}
			}
		}

		/// <summary>
		/// CPF ou CNPJ do destinatário.
		/// Campo excluído. Utilizar o TBC_PFJ.CNPJ_CPF
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF)
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(Name = "CnpjCpfDest", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF")]
		[XmlAttribute]
		[Display(Name = "CNPJ/CPF do Destinatário", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CnpjCpfDest
		{
			// Returns the stored recipient CNPJ/CPF text exactly as last assigned, without any
			// formatting or mask.
			get
			{
				return _CnpjCpfDest;
			}
			set
			{
				// Content comparison of strings: the same digits already stored cause no
				// validation or events.
				if (this._CnpjCpfDest != value)
				{
					this.ValidateProperty("CnpjCpfDest", value);
					this.RaiseDataMemberChanging("CnpjCpfDest");
					// Stored as free text; this setter does not strip punctuation or check digit
					// count.
					this._CnpjCpfDest = value;
					this.RaiseDataMemberChanged("CnpjCpfDest");
				}
			}
		}

		/// <summary>
		/// CPF ou CNPJ do emissor.
		/// Campo excluído. Utilizar o TBC_PFJ.CNPJ_CPF
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF)
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(Name = "CnpjCpfEmiss", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF")]
		[XmlAttribute]
		[Display(Name = "CNPJ do Emissor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CnpjCpfEmiss
		{
			// Returns the issuer CNPJ/CPF exactly as last assigned.
			get
			{
				return _CnpjCpfEmiss;
			}
			set
			{
				// Skipped when the new text equals the stored text, including when both are null.
				if (this._CnpjCpfEmiss != value)
				{
					this.ValidateProperty("CnpjCpfEmiss", value);
					this.RaiseDataMemberChanging("CnpjCpfEmiss");
					// Stored with no formatting or check-digit validation in this setter.
					this._CnpjCpfEmiss = value;
					this.RaiseDataMemberChanged("CnpjCpfEmiss");
				}
			}
		}

		/// <summary>
		/// Campo excluído. Utilizar o TBC_PFJ.CNPJ_CPF
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF)
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(Name = "CnpjCpfFilial", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
		[XmlAttribute]
		[Display(Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CnpjCpfFilial
		{
			// Returns the branch CNPJ/CPF as last stored; it is not derived from IdFilialPfj when
			// read.
			get
			{
				return _CnpjCpfFilial;
			}
			set
			{
				// Equal text, including null over null, is ignored.
				if (this._CnpjCpfFilial != value)
				{
					this.ValidateProperty("CnpjCpfFilial", value);
					this.RaiseDataMemberChanging("CnpjCpfFilial");
					// Changing IdFilialPfj does not refresh this value; it changes only when
					// assigned here.
					this._CnpjCpfFilial = value;
					this.RaiseDataMemberChanged("CnpjCpfFilial");
				}
			}
		}

		/// <summary>
		/// CPF ou CNPJ do redespacho.
		/// Campo excluído. Utilizar o TBC_PFJ.CNPJ_CPF
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF)
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(Name = "CnpjCpfRedesp", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.CNPJ_CPF")]
		[XmlAttribute]
		[Display(Name = "CNPJ daTransportadora Redespacho", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CnpjCpfRedesp
		{
			// Returns the redespatch carrier CNPJ/CPF as last assigned.
			get
			{
				return _CnpjCpfRedesp;
			}
			set
			{
				// Equal strings skip the whole setter body.
				if (this._CnpjCpfRedesp != value)
				{
					this.ValidateProperty("CnpjCpfRedesp", value);
					this.RaiseDataMemberChanging("CnpjCpfRedesp");
					// Stored as received, with no normalization in this setter.
					this._CnpjCpfRedesp = value;
					this.RaiseDataMemberChanged("CnpjCpfRedesp");
				}
			}
		}

		/// <summary>
		/// CPF ou CNPJ da transportadora (terceiro).
		/// Campo excluído. Utilizar o TBC_PFJ.CNPJ_CPF
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF)
		/// </summary>
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[DataMemberAttribute(Name = "CnpjCpfTransp", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
		[XmlAttribute]
		[Display(Name = "CNPJ da Transportadora", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CnpjCpfTransp
		{
			// Returns the carrier CNPJ/CPF as last assigned.
			get
			{
				return _CnpjCpfTransp;
			}
			set
			{
				// String content comparison; re-assigning the same text has no effect.
				if (this._CnpjCpfTransp != value)
				{
					this.ValidateProperty("CnpjCpfTransp", value);
					this.RaiseDataMemberChanging("CnpjCpfTransp");
					// Stored exactly as given; length limits, if enforced, come from validation.
					this._CnpjCpfTransp = value;
					this.RaiseDataMemberChanged("CnpjCpfTransp");
				}
			}
		}

		/// <summary>
		/// CNPJ do Intermediador ou Marketplace de pagamento.
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR)
		/// </summary>
		[FunctionalPoint("Precision[14:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroStringLength(14)]
		[DataMemberAttribute(Name = "CnpjIntermediador", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.CNPJ_INTERMEDIADOR")]
		[XmlAttribute]
		[Display(Name = "CNPJ\u202Fdo Intermediador/Marketplace", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CnpjIntermediador
		{
			// Returns the intermediary CNPJ as last stored; null when the invoice has none.
			get
			{
				return _CnpjIntermediador;
			}
			set
			{
				// Skipped when the text is unchanged, so repeated binding writes raise no events.
				if (this._CnpjIntermediador != value)
				{
					this.ValidateProperty("CnpjIntermediador", value);
					this.RaiseDataMemberChanging("CnpjIntermediador");
					// Stored without padding or trimming to the 14 characters described in the
					// attributes.
					this._CnpjIntermediador = value;
					this.RaiseDataMemberChanged("CnpjIntermediador");
				}
			}
		}

		/// <summary>
		/// Código de identificação da condição de pagamento.
		/// Mapeamento(LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO)
		/// </summary>
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_RATEIO.LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO];IsMeasure[false]")]
		[BeltaroStringLength(10)]
		[DataMemberAttribute(Name = "CodigoCondPagto", EmitDefaultValue = true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO")]
		[XmlAttribute]
		[Display(Name = "Código da Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[EditableAttribute(true)]
		public String CodigoCondPagto
		{
			// Returns the payment-condition code as last assigned; no lookup to
			// LNF_CONDICAO_PAGAMENTO happens on read.
			get
			{
				return _CodigoCondPagto;
			}
			set
			{
				// Same content comparison as the other strings; an unchanged code is ignored.
				if (this._CodigoCondPagto != value)
				{
					this.ValidateProperty("CodigoCondPagto", value);
					this.RaiseDataMemberChanging("CodigoCondPagto");
					// Stored as text; the setter does not check that the code exists among payment
					// conditions.
					this._CodigoCondPagto = value;
					this.RaiseDataMemberChanged("CodigoCondPagto");
				}
			}
		}

		#endregion
	}
}
