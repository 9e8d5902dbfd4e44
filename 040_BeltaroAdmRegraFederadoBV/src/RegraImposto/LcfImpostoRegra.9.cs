/*
 * Declares part of the LcfImpostoRegra entity: ten public properties (two nullable dates, three
 * revenue-nature lookup fields, a required flag, a nullable short code, a required byte code and
 * two tax-benefit lookup fields), each read from and written to a backing field of the same type.
 * Every setter runs one fixed sequence. It returns early when the new value equals the stored one.
 * Otherwise it calls the inherited ValidateProperty, then RaiseDataMemberChanging, assigns the
 * field and calls RaiseDataMemberChanged, passing the property name as a string literal to each
 * call. The attributes on each property set XML serialization as an attribute, the data-contract
 * member name, display order, and the FunctionalPoint and BeltaroPublicationField metadata
 * strings.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using System;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Data;

	public partial class LcfImpostoRegra : Entity
	{
		/// <summary>
		/// Nullable end of the validity period, allowed to be empty (IsNull[true]); with
		/// EmitDefaultValue=true the data-contract serializer still writes a null value instead of
		/// omitting the member.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Termino da Vigência", Description=@"", Order=14, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"", EdmKey=@"LCF_IMPOSTO_REGRA.VIGENCIA_ATE")]
		[DataMember(Name="VigenciaAte", EmitDefaultValue=true)]
		public DateTime? VigenciaAte
		{
			get
			{
				// The getter returns the backing field directly, with no validation and no events;
				// only the setter goes through the notification sequence.
				return _VigenciaAte;
			}
			set
			{
				// Lifted != on DateTime? treats null and null as equal and null and a date as
				// unequal, and compares two dates by ticks only, so assigning the same instant
				// with a different DateTimeKind fails this test and raises nothing.
				if (_VigenciaAte != value)
				{
					// Validation runs before any notification and before the field changes; if it
					// throws, the old value stays in place and neither event is raised.
					ValidateProperty("VigenciaAte",value);
					// Changing is raised while the field still holds the old value, so a handler
					// reading VigenciaAte here gets the previous date.
					RaiseDataMemberChanging("VigenciaAte");
					_VigenciaAte = value;
					// Changed comes after the assignment, so handlers see the new value: going
					// from null to a date raises Changing (getter returns null) and then Changed
					// (getter returns the date), while assigning that same date again raises
					// neither.
					RaiseDataMemberChanged("VigenciaAte");
				}
			}
		}
		
		/// <summary>
		/// Nullable start of the validity period, displayed at Order 15, right after VigenciaAte at
		/// 14. Its setter reads only its own field and makes no comparison with VigenciaAte.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Início da Vigência", Description=@"", Order=15, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.VIGENCIA_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"", EdmKey=@"LCF_IMPOSTO_REGRA.VIGENCIA_DE")]
		[DataMember(Name="VigenciaDe", EmitDefaultValue=true)]
		public DateTime? VigenciaDe
		{
			get
			{
				return _VigenciaDe;
			}
			set
			{
				// Same equality rule as VigenciaAte: an assignment that leaves the value
				// unchanged, null over null included, returns without validating or notifying.
				if (_VigenciaDe != value)
				{
					ValidateProperty("VigenciaDe",value);
					RaiseDataMemberChanging("VigenciaDe");
					_VigenciaDe = value;
					RaiseDataMemberChanged("VigenciaDe");
				}
			}
		}
		
		/// <summary>
		/// Revenue-nature code, limited to 5 characters by BeltaroStringLength(5). It is filled
		/// from the LookUpLcfNaturezaReceita lookup, and its EdmKey path reaches through
		/// LCF_NATUREZA_RECEITA rather than a column of this table.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Código da Natureza de Receita", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(5)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfNaturezaReceita];LookUpTitle[Seleção de (Código da Natureza de Receita)];LookUpQuery[executeLookUpLcfNaturezaReceita];LookUpFinalize[finalizeLookUpLcfNaturezaReceita];LookUpDisplayColumns[{""IdNaturezaReceita"" : ""Id Natureza Receita"", ""CodNaturezaReceita"" : ""Código da Natureza de Receita"", ""DescNaturezaReceita"" : ""Natureza de Receita""}];LookUpColumns[{""IdNaturezaReceita"" : false, ""CodNaturezaReceita"" : true, ""DescNaturezaReceita"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"System.String#CodNaturezaReceita#false##50##Código da Natureza de Receita#2#true##::LookUpLcfNaturezaReceita##false#false##LCF_NATUREZA_RECEITA#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImposto[IdImposto]#IdNaturezaReceita[IdImposto=IdImposto];CodNaturezaReceita[IdImposto=IdImposto];DescNaturezaReceita[IdImposto=IdImposto]#true#false", EdmKey=@"LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA")]
		[DataMember(Name="CodNaturezaReceita", EmitDefaultValue=true)]
		public string CodNaturezaReceita
		{
			get
			{
				return _CodNaturezaReceita;
			}
			set
			{
				if (_CodNaturezaReceita != value)
				{
					// The five-character limit is declared by attribute only; this setter's own
					// code does not trim or check length, so a longer string reaches
					// ValidateProperty unchanged.
					ValidateProperty("CodNaturezaReceita",value);
					RaiseDataMemberChanging("CodNaturezaReceita");
					_CodNaturezaReceita = value;
					RaiseDataMemberChanged("CodNaturezaReceita");
				}
			}
		}
		
		/// <summary>
		/// Description from the same LookUpLcfNaturezaReceita lookup that CodNaturezaReceita and
		/// IdNaturezaReceita name, capped at 250 characters by BeltaroStringLength; its
		/// FilterDataKey and EdmKey also go through LCF_NATUREZA_RECEITA.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Natureza de Receita", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(250)]
		[FunctionalPoint(@"Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfNaturezaReceita];LookUpTitle[Seleção de (Natureza de Receita)];LookUpQuery[executeLookUpLcfNaturezaReceita];LookUpFinalize[finalizeLookUpLcfNaturezaReceita];LookUpDisplayColumns[{""IdNaturezaReceita"" : ""Id Natureza Receita"", ""CodNaturezaReceita"" : ""Código da Natureza de Receita"", ""DescNaturezaReceita"" : ""Natureza de Receita""}];LookUpColumns[{""IdNaturezaReceita"" : false, ""CodNaturezaReceita"" : true, ""DescNaturezaReceita"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"System.String#DescNaturezaReceita#false##2500##Natureza de Receita#3#true##::LookUpLcfNaturezaReceita##false#false##LCF_NATUREZA_RECEITA#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImposto[IdImposto]#IdNaturezaReceita[IdImposto=IdImposto];CodNaturezaReceita[IdImposto=IdImposto];DescNaturezaReceita[IdImposto=IdImposto]#true#false", EdmKey=@"LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA")]
		[DataMember(Name="DescNaturezaReceita", EmitDefaultValue=true)]
		public string DescNaturezaReceita
		{
			get
			{
				return _DescNaturezaReceita;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string held in
				// another instance is a no-op; null and an empty string differ, so replacing null
				// with an empty string passes and raises both events.
				if (_DescNaturezaReceita != value)
				{
					ValidateProperty("DescNaturezaReceita",value);
					RaiseDataMemberChanging("DescNaturezaReceita");
					_DescNaturezaReceita = value;
					RaiseDataMemberChanged("DescNaturezaReceita");
				}
			}
		}
		
		/// <summary>
		/// Numeric key of the chosen revenue nature. AutoGenerateField=false keeps it out of
		/// automatically generated fields, and LookUpColumns in the metadata likewise flags
		/// IdNaturezaReceita false and the code and description columns true.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Natureza Receita", Description=@"", Order=3, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfNaturezaReceita];LookUpTitle[Seleção de (Id Natureza Receita)];LookUpQuery[executeLookUpLcfNaturezaReceita];LookUpFinalize[finalizeLookUpLcfNaturezaReceita];LookUpDisplayColumns[{""IdNaturezaReceita"" : ""Id Natureza Receita"", ""CodNaturezaReceita"" : ""Código da Natureza de Receita"", ""DescNaturezaReceita"" : ""Natureza de Receita""}];LookUpColumns[{""IdNaturezaReceita"" : false, ""CodNaturezaReceita"" : true, ""DescNaturezaReceita"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"Int32#IdNaturezaReceita#true##12:0##Id Natureza Receita#0#false##::LookUpLcfNaturezaReceita##false#false##LCF_NATUREZA_RECEITA#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImposto[IdImposto]#IdNaturezaReceita[IdImposto=IdImposto];CodNaturezaReceita[IdImposto=IdImposto];DescNaturezaReceita[IdImposto=IdImposto]#true#false", EdmKey=@"LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA")]
		[DataMember(Name="IdNaturezaReceita", EmitDefaultValue=true)]
		public int? IdNaturezaReceita
		{
			get
			{
				return _IdNaturezaReceita;
			}
			set
			{
				// For int? the values 0 and null are different, so setting null after 0, or 0
				// after null, counts as a change and is validated and notified.
				if (_IdNaturezaReceita != value)
				{
					ValidateProperty("IdNaturezaReceita",value);
					RaiseDataMemberChanging("IdNaturezaReceita");
					_IdNaturezaReceita = value;
					RaiseDataMemberChanged("IdNaturezaReceita");
				}
			}
		}
		
		/// <summary>
		/// Required flag: a non-nullable bool, IsRequired=true on the data contract so
		/// DataContractSerializer rejects input that lacks this member, IsNull[false] in the
		/// metadata, and shown as a CheckBox.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Operação interestadual", Description=@"", Order=10, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"", EdmKey=@"LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL")]
		[DataMember(IsRequired=true, Name="IndicaOperacaoInterestadual", EmitDefaultValue=true)]
		public bool IndicaOperacaoInterestadual
		{
			get
			{
				return _IndicaOperacaoInterestadual;
			}
			set
			{
				// For a bool this passes only when the value flips, so setting true twice in a row
				// raises the events once.
				if (_IndicaOperacaoInterestadual != value)
				{
					ValidateProperty("IndicaOperacaoInterestadual",value);
					RaiseDataMemberChanging("IndicaOperacaoInterestadual");
					_IndicaOperacaoInterestadual = value;
					RaiseDataMemberChanged("IndicaOperacaoInterestadual");
				}
			}
		}
		
		/// <summary>
		/// Nullable short tied by DomainName to LX_INDICADOR_PRESENCA; the setter itself accepts
		/// any short or null, and ValidateProperty is the only call that sees the value before it
		/// is stored.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Lx Indicador Presenca", Description=@"", Order=13, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"", EdmKey=@"LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA")]
		[DataMember(Name="LxIndicadorPresenca", EmitDefaultValue=true)]
		public short? LxIndicadorPresenca
		{
			get
			{
				return _LxIndicadorPresenca;
			}
			set
			{
				// A null stored value and any number compare unequal, so the first assignment of a
				// number always runs the full sequence.
				if (_LxIndicadorPresenca != value)
				{
					ValidateProperty("LxIndicadorPresenca",value);
					RaiseDataMemberChanging("LxIndicadorPresenca");
					_LxIndicadorPresenca = value;
					RaiseDataMemberChanged("LxIndicadorPresenca");
				}
			}
		}
		
		/// <summary>
		/// Required byte in the LX_TIPO_OPERACAO domain, picked through the LookUpLcfOperacao
		/// lookup with an EdmKey that goes through LCF_OPERACAO. Being non-nullable, it holds a
		/// number from 0 to 255 at all times and has no empty state, unlike the nullable lookup
		/// keys in this type.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Operação da Regra de Imposto", Description=@"", Order=6, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Operação da Regra de Imposto)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{""IdOperacao"" : ""Id "", ""DescOperacao"" : ""Descrição"", ""LxTipoOperacao"" : ""Tipo da Operação""}];LookUpColumns[{""IdOperacao"" : true, ""DescOperacao"" : true, ""LxTipoOperacao"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"Byte#LxTipoOperacao#false##30#LX_TIPO_OPERACAO#Tipo da Operação#3#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey=@"LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO")]
		[DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
		public byte LxTipoOperacao
		{
			get
			{
				return _LxTipoOperacao;
			}
			set
			{
				// Byte values compare directly; assigning 0 over 0, for example, returns here
				// without any call.
				if (_LxTipoOperacao != value)
				{
					ValidateProperty("LxTipoOperacao",value);
					RaiseDataMemberChanging("LxTipoOperacao");
					_LxTipoOperacao = value;
					RaiseDataMemberChanged("LxTipoOperacao");
				}
			}
		}

		/// <summary>
		/// Key of the tax-benefit code chosen through LookUpLcfCodigoBeneficioFiscal. Unlike
		/// IdNaturezaReceita it keeps AutoGenerateField=true, and it names the same lookup query
		/// and finalize members as DescBeneficioFiscal.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Id Codigo Beneficio Fiscal", Description=@"", Order=3, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de (Id Codigo Beneficio Fiscal)];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{""CodBeneficioFiscal"" : ""Código"", ""DescBeneficioFiscal"" : ""Benefício Fiscal"", ""IdCodigoBeneficioFiscal"" : ""Id Codigo Beneficio Fiscal""}];LookUpColumns[{""CodBeneficioFiscal"" : true, ""DescBeneficioFiscal"" : true, ""IdCodigoBeneficioFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"Int32#IdCodigoBeneficioFiscal#true##12:0##Id Codigo Beneficio Fiscal#2#false##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey=@"LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL")]
		[DataMember(Name="IdCodigoBeneficioFiscal", EmitDefaultValue=true)]
		public int? IdCodigoBeneficioFiscal
		{
			get
			{
				return _IdCodigoBeneficioFiscal;
			}
			set
			{
				// Null and any key are unequal, so clearing the benefit key after a lookup has set
				// it raises both events.
				if (_IdCodigoBeneficioFiscal != value)
				{
					ValidateProperty("IdCodigoBeneficioFiscal",value);
					RaiseDataMemberChanging("IdCodigoBeneficioFiscal");
					_IdCodigoBeneficioFiscal = value;
					RaiseDataMemberChanged("IdCodigoBeneficioFiscal");
				}
			}
		}
		
		/// <summary>
		/// Benefit description of up to 350 characters by BeltaroStringLength. It is shown as an
		/// EditBox, not a LookUpTextBox, though its metadata names the same lookup as
		/// IdCodigoBeneficioFiscal.
		/// </summary>
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Desc Beneficio Fiscal", Description=@"", Order=2, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(350)]
		[FunctionalPoint(@"Precision[350:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de (Desc Beneficio Fiscal)];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{""CodBeneficioFiscal"" : ""Código"", ""DescBeneficioFiscal"" : ""Benefício Fiscal"", ""IdCodigoBeneficioFiscal"" : ""Id Codigo Beneficio Fiscal""}];LookUpColumns[{""CodBeneficioFiscal"" : true, ""DescBeneficioFiscal"" : true, ""IdCodigoBeneficioFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=((bool)(false)), LookUpInfo=@"System.String#DescBeneficioFiscal#false##3500##Benefício Fiscal#1#true##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey=@"LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL")]
		[DataMember(Name="DescBeneficioFiscal", EmitDefaultValue=true)]
		public string DescBeneficioFiscal
		{
			get
			{
				return _DescBeneficioFiscal;
			}
			set
			{
				if (_DescBeneficioFiscal != value)
				{
					// As in every setter here, the literal passed to the three calls must match
					// the property name; a different string would validate and notify under
					// another member's name while this field changes.
					ValidateProperty("DescBeneficioFiscal",value);
					RaiseDataMemberChanging("DescBeneficioFiscal");
					_DescBeneficioFiscal = value;
					RaiseDataMemberChanged("DescBeneficioFiscal");
				}
			}
		}
	}
}
