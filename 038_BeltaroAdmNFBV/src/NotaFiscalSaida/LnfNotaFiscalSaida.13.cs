/*
 * Exposes a group of data properties of LnfNotaFiscalSaida. Each property is a thin wrapper over a
 * backing field, plus attributes that drive DataContract and XML serialization, display metadata
 * and length rules. Every setter uses the same sequence: return early on an equal value, call
 * ValidateProperty, raise RaiseDataMemberChanging, assign the field, then raise
 * RaiseDataMemberChanged. Getters return the field with no computation, so the only state involved
 * is the backing fields and whatever those three helper calls touch. The FunctionalPoint and
 * BeltaroPublicationField strings are metadata for other consumers; no property body reads them.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.Composition;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.Business.Tools;
	
	using Beltaro.Administrativo.BM;
	
	using Beltaro.Adm.Proxy;
	
	
	public partial class LnfNotaFiscalSaida : Entity
	{
	
		#region Propriedades
		
		/// <summary>
		/// NomeFilial
		/// </summary>
		[DataMember(Name="NomeFilial", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Display(AutoGenerateField=false, Description="", GroupName="", Name="Filial",Order=(int)9)]
		[Editable(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjCpfFilial\" : \"Cnpj Cpf\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFantasiaApelidoFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjCpfFilial\" : true, \"IdFilialPfj\" : false, \"NomeFantasiaApelidoFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFilial#false##600##Nome Filial#5#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfFilial,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial[CnpjCpfFilial,IdFilialPfj,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial,CodigoFilial,NomeFilial]#IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];NomeFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL")]
		public string NomeFilial
		{
			// NomeFilial is a lookup text box bound to LookUpTbcFilial. Display
			// AutoGenerateField=false tells automatic UI field generators not to create a field
			// for it, even though it has a Display Order of 9.
			get { return _NomeFilial; }
			set
			{
				// String != compares contents ordinally, so assigning the same text again (for
				// example "Matriz" twice) does nothing at all. A change from null to "" does
				// count, so it goes through validation and both events.
				if (_NomeFilial != value)
				{
					// Validation runs before any event and before the assignment. If
					// ValidateProperty throws, _NomeFilial keeps its old value and neither
					// notification is raised.
					ValidateProperty("NomeFilial", value);
					// Changing is raised while the getter still returns the old value, and Changed
					// only after the field holds the new one. Swapping these steps would let
					// listeners read the wrong state.
					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			}
		}
	
		/// <summary>
		/// NomeIntermediador
		/// </summary>
		[DataMember(Name="NomeIntermediador", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Intermediador/Marketplace",Order=(int)7)]
		[Editable(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcIntermediadorTransacao];LookUpTitle[Seleção de (Intermediador/Marketplace)];LookUpQuery[executeLookUpTbcIntermediadorTransacao];LookUpFinalize[finalizeLookUpTbcIntermediadorTransacao];LookUpDisplayColumns[{\"CnpjIntermediador\" : \"Cnpj Intermediador\", \"IdCadIntermediador\" : \"Id Cad Intermediador\", \"IdFornecedor\" : \"Id Fornecedor\", \"IdIntermediadorTransacao\" : \"Id Intermediador Transacao\", \"NomeIntermediador\" : \"Nome Intermediador\"}];LookUpColumns[{\"CnpjIntermediador\" : true, \"IdCadIntermediador\" : true, \"IdFornecedor\" : false, \"IdIntermediadorTransacao\" : false, \"NomeIntermediador\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeIntermediador#false##60:0##Nome Intermediador#4#false##::LookUpTbcIntermediadorTransacao##false#false#TBC_INTERMEDIADOR_TRANSACAO#TBC_INTERMEDIADOR_TRANSACAO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_INTERMEDIADOR_TRANSACAO.NOME_INTERMEDIADOR")]
		public string NomeIntermediador
		{
			// NomeIntermediador is also a lookup field, bound to LookUpTbcIntermediadorTransacao.
			// Unlike NomeFilial, its LookUpInfo carries no column-mapping list, and its Display
			// attribute allows UI generators to create a field.
			get { return _NomeIntermediador; }
			set
			{
				if (_NomeIntermediador != value)
				{
					ValidateProperty("NomeIntermediador", value);
					RaiseDataMemberChanging("NomeIntermediador");
					// The literal "NomeIntermediador" is passed to all three helpers and must
					// match the property name. A rename that misses one of these calls leaves
					// validation or listeners keyed to a stale name.
					_NomeIntermediador = value;
					RaiseDataMemberChanged("NomeIntermediador");
				}
			}
		}
	
		/// <summary>
		/// NumeroVolumes
		/// </summary>
		[DataMember(Name="NumeroVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(60)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Numeração de Volumes",Order=(int)16)]
		[Editable(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.NUMERO_VOLUMES")]
		public string NumeroVolumes
		{
			// NumeroVolumes is text limited by BeltaroStringLength(60) and is separate from the
			// integer count in QtdeVolumes. These setters never keep the two in step, so changing
			// one leaves the other as it was.
			get { return _NumeroVolumes; }
			set
			{
				if (_NumeroVolumes != value)
				{
					ValidateProperty("NumeroVolumes", value);
					RaiseDataMemberChanging("NumeroVolumes");
					_NumeroVolumes = value;
					RaiseDataMemberChanged("NumeroVolumes");
				}
			}
		}
	
		/// <summary>
		/// ObsNotaFiscal
		/// </summary>
		[DataMember(Name="ObsNotaFiscal", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Informações Complementares",Order=(int)16)]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL")]
		public string ObsNotaFiscal
		{
			// ObsNotaFiscal has Precision[0:0] and no BeltaroStringLength attribute, unlike the
			// 2000-character Fisco texts below. The EditBox object class only describes how the
			// field is presented; it plays no part in the setter.
			get { return _ObsNotaFiscal; }
			set
			{
				// The comparison covers the whole text, so for large observation strings each
				// assignment costs a full character-by-character compare before anything else
				// happens.
				if (_ObsNotaFiscal != value)
				{
					ValidateProperty("ObsNotaFiscal", value);
					RaiseDataMemberChanging("ObsNotaFiscal");
					_ObsNotaFiscal = value;
					RaiseDataMemberChanged("ObsNotaFiscal");
				}
			}
		}
	
		/// <summary>
		/// ObsNotaFiscalFisco
		/// </summary>
		[DataMember(Name="ObsNotaFiscalFisco", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(2000)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Obs Nota Fiscal Fisco",Order=(int)32)]
		[Editable(true)]
		[FunctionalPoint("Precision[2000:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO")]
		public string ObsNotaFiscalFisco
		{
			// ObsNotaFiscalFisco is capped at 2000 characters by BeltaroStringLength and shown at
			// Display Order 32. The setter itself neither trims nor truncates, so longer input
			// reaches ValidateProperty unchanged.
			get { return _ObsNotaFiscalFisco; }
			set
			{
				if (_ObsNotaFiscalFisco != value)
				{
					ValidateProperty("ObsNotaFiscalFisco", value);
					RaiseDataMemberChanging("ObsNotaFiscalFisco");
					_ObsNotaFiscalFisco = value;
					RaiseDataMemberChanged("ObsNotaFiscalFisco");
				}
			}
		}
	
		/// <summary>
		/// ObsNotaFiscalFiscoSistema
		/// </summary>
		[DataMember(Name="ObsNotaFiscalFiscoSistema", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(2000)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Obs Nota Fiscal Fisco Sistema",Order=(int)33)]
		[Editable(true)]
		[FunctionalPoint("Precision[2000:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_NOTA_FISCAL_FISCO_SISTEMA")]
		public string ObsNotaFiscalFiscoSistema
		{
			// ObsNotaFiscalFiscoSistema is marked IsEditable[false] in FunctionalPoint, while its
			// Editable attribute says true. The setter enforces neither flag, so any caller can
			// assign it, and the full validate-and-notify sequence runs.
			get { return _ObsNotaFiscalFiscoSistema; }
			set
			{
				if (_ObsNotaFiscalFiscoSistema != value)
				{
					ValidateProperty("ObsNotaFiscalFiscoSistema", value);
					RaiseDataMemberChanging("ObsNotaFiscalFiscoSistema");
					_ObsNotaFiscalFiscoSistema = value;
					RaiseDataMemberChanged("ObsNotaFiscalFiscoSistema");
				}
			}
		}
	
		/// <summary>
		/// ObsSistema
		/// </summary>
		[DataMember(Name="ObsSistema", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Informações Complementares Sistema / Notas Referenciadas",Order=(int)22)]
		[Editable(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.OBS_SISTEMA")]
		public string ObsSistema
		{
			// ObsSistema has the same split between IsEditable[false] and Editable(true), but no
			// length attribute. It is labelled as system-supplied complementary text and
			// referenced invoices, at Display Order 22.
			get { return _ObsSistema; }
			set
			{
				// Setting the same long text again skips validation and both events, so listeners
				// do not observe repeated writes of identical content.
				if (_ObsSistema != value)
				{
					ValidateProperty("ObsSistema", value);
					RaiseDataMemberChanging("ObsSistema");
					_ObsSistema = value;
					RaiseDataMemberChanged("ObsSistema");
				}
			}
		}
	
		/// <summary>
		/// PesoBruto
		/// </summary>
		[DataMember(IsRequired=true, Name="PesoBruto", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Peso Bruto",Order=(int)0)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal PesoBruto
		{
			// PesoBruto is a non-nullable decimal marked IsRequired in DataMember, so
			// DataContractSerializer rejects serialized input that omits it. The metadata gives
			// Precision[15:3] with N3 formatting, which shows three decimal places.
			get { return _PesoBruto; }
			set
			{
				// Decimal equality ignores scale: going from 12.5m to 12.500m compares equal, so
				// no events fire and the stored value stays 12.5m. The number shown after N3
				// formatting is the same either way.
				if (_PesoBruto != value)
				{
					ValidateProperty("PesoBruto", value);
					RaiseDataMemberChanging("PesoBruto");
					_PesoBruto = value;
					RaiseDataMemberChanged("PesoBruto");
				}
			}
		}
	
		/// <summary>
		/// PesoBrutoNota
		/// </summary>
		[DataMember(Name="PesoBrutoNota", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Peso Bruto Adicional",Order=(int)21)]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.PESO_BRUTO")]
		public Nullable<decimal> PesoBrutoNota
		{
			// PesoBrutoNota is the nullable field labelled Peso Bruto Adicional. Its EdmKey and
			// FilterDataKey name the PESO_BRUTO column, whereas PesoBruto itself carries the key
			// "0".
			get { return _PesoBrutoNota; }
			set
			{
				// Lifted != on decimal? treats null to null as equal, which skips everything. A
				// change from null to 0m, or from 0m to null, counts as a change and raises both
				// events.
				if (_PesoBrutoNota != value)
				{
					ValidateProperty("PesoBrutoNota", value);
					RaiseDataMemberChanging("PesoBrutoNota");
					_PesoBrutoNota = value;
					RaiseDataMemberChanged("PesoBrutoNota");
				}
			}
		}
	
		/// <summary>
		/// PesoLiquido
		/// </summary>
		[DataMember(IsRequired=true, Name="PesoLiquido", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Peso Líquido",Order=(int)0)]
		[Editable(true)]
		[FunctionalPoint("Precision[15:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		public decimal PesoLiquido
		{
			// PesoLiquido mirrors PesoBruto: it is required in DataMember, has Precision[15:3]
			// with N3 format, and has ExcludedAsFilter[true] in the metadata.
			get { return _PesoLiquido; }
			set
			{
				if (_PesoLiquido != value)
				{
					// ValidateProperty receives the candidate value boxed as a decimal, before
					// _PesoLiquido changes. A rejected weight therefore never reaches the field.
					ValidateProperty("PesoLiquido", value);
					RaiseDataMemberChanging("PesoLiquido");
					_PesoLiquido = value;
					RaiseDataMemberChanged("PesoLiquido");
				}
			}
		}
	
		/// <summary>
		/// PlacaVeiculo
		/// </summary>
		[DataMember(Name="PlacaVeiculo", EmitDefaultValue=true)]
		[XmlAttribute]
		[BeltaroStringLength(10)]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Placa do Veiculo",Order=(int)19)]
		[Editable(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfPlacaVeiculo];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.PLACA_VEICULO")]
		public string PlacaVeiculo
		{
			// PlacaVeiculo is limited to 10 characters. FunctionalPoint links it to UfPlacaVeiculo
			// through ConnectedField, but this setter itself assigns only _PlacaVeiculo.
			get { return _PlacaVeiculo; }
			set
			{
				// Casing differences count as changes, because the comparison is ordinal:
				// "abc1234" replacing "ABC1234" runs validation and raises both events.
				if (_PlacaVeiculo != value)
				{
					ValidateProperty("PlacaVeiculo", value);
					RaiseDataMemberChanging("PlacaVeiculo");
					_PlacaVeiculo = value;
					RaiseDataMemberChanged("PlacaVeiculo");
				}
			}
		}
	
		/// <summary>
		/// QtdeVolumes
		/// </summary>
		[DataMember(Name="QtdeVolumes", EmitDefaultValue=true)]
		[XmlAttribute]
		[Display(AutoGenerateField=true, Description="", GroupName="", Name="Quantidade de Volumes",Order=(int)22)]
		[Editable(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_SAIDA.QTDE_VOLUMES")]
		public Nullable<int> QtdeVolumes
		{
			// QtdeVolumes is a nullable integer count of volumes, edited through a NumericTextBox.
			// It is independent of the free-text NumeroVolumes above.
			get { return _QtdeVolumes; }
			set
			{
				// Lifted comparison treats null and 0 as different, so clearing a count of 0 to
				// null (or filling null with 0) goes through validation and notification.
				if (_QtdeVolumes != value)
				{
					ValidateProperty("QtdeVolumes", value);
					RaiseDataMemberChanging("QtdeVolumes");
					_QtdeVolumes = value;
					// Changed is raised last, so handlers that read QtdeVolumes see the new value,
					// including null when the count has just been cleared.
					RaiseDataMemberChanged("QtdeVolumes");
				}
			}
		}	

		#endregion
	}
}
