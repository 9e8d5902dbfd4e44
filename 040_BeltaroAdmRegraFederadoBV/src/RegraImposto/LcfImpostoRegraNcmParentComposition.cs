/*
 * Represents one LCF_IMPOSTO_REGRA_NCM row as a serializable entity derived from
 * Beltaro.Data.Entity. Its class metadata names LCF_IMPOSTO_REGRA as the parent entity and
 * IdImpostoRegraNcm as the temporary key. Values live in private backing fields. Each public
 * property shown reads its field directly, and each setter runs the same steps: return early when
 * the new value equals the stored one, call ValidateProperty, call RaiseDataMemberChanging, store
 * the value, then call RaiseDataMemberChanged. The attributes on each property feed WCF
 * data-contract serialization, XmlSerializer, DataAnnotations display and key handling, and the
 * FunctionalPoint and BeltaroPublicationField strings that carry lookup names, filter keys and
 * precision.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
	using System;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Tools;
	using System.ComponentModel;
	using System.ComponentModel.Composition;
	using Beltaro.Data;

	#region Classe LcfImpostoRegraNcmParentComposition
	/// <summary>
	/// Classe que representa a entidade LCF_IMPOSTO_REGRA_NCM
	/// </summary>
	[FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdImpostoRegraNcm];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_NCM:IdImpostoRegraNcm];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_REGRA_NCM_LISTA as #Alias#];EdmEntityName[LCF_IMPOSTO_REGRA_NCM];EntityRelations[LCF_IMPOSTO_REGRA(LCF_IMPOSTO_REGRA)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#GEO_MUNICIPIO1(GEO_MUNICIPIO)#GEO_PAIS1(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#GEO_PAIS2(GEO_PAIS)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_FINALIDADE1(LCF_FINALIDADE)#LCF_FINALIDADE2(LCF_FINALIDADE)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_INDICADOR_FISCAL_PFJ1(LCF_INDICADOR_FISCAL_PFJ)#LCF_OPERACAO(LCF_OPERACAO)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_REGIME_TRIBUTARIO1(LCF_REGIME_TRIBUTARIO)#GEO_UNIDADE_FEDERACAO1(GEO_UNIDADE_FEDERACAO)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_MOTIVO_DESONERACAO(LCF_MOTIVO_DESONERACAO)#LCF_FORMULA(LCF_FORMULA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIF_FISCAL1(LCF_CLASSIF_FISCAL)#LCF_CODIGO_FISCAL_OPERACAO(LCF_CODIGO_FISCAL_OPERACAO)#LCF_CODIGO_FISCAL_OPERACAO1(LCF_CODIGO_FISCAL_OPERACAO)#NTS_CLASSIF_FISCAL_INICIAL(LCF_CLASSIF_FISCAL)#NTS_CLASSIF_FISCAL_FINAL(LCF_CLASSIF_FISCAL)];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
	[global::System.Serializable()]
    [DataContract(IsReference=false, Name="LcfImpostoRegraNcm")]
	public partial class LcfImpostoRegraNcmParentComposition : Beltaro.Data.Entity
	{
		// Backing store for CodClassifFiscalFinal. As a reference-type field it starts as null,
		// and its 20-character limit is declared only through BeltaroStringLength(20) on the
		// property; the setter itself neither trims nor measures the string.
		private string _CodClassifFiscalFinal;
		
		// Backing store for CodClassifFiscalInicial, the start-of-range counterpart of
		// _CodClassifFiscalFinal. Both are independent strings, and nothing in this class compares
		// the two codes with each other.
		private string _CodClassifFiscalInicial;
		
		// Holds the description tied by metadata to DESC_CLASSIF_FISCAL reached through
		// NTS_CLASSIF_FISCAL_INICIAL. It is null until assigned, and its property declares a
		// 60-character limit.
		private string _DescClassifFiscalInicial;
		
		private string _DescClassifFiscalFinal;
		
		// Non-nullable short, so a new instance holds 0 here until a value is set, and 0 cannot be
		// told apart from an unset id by this field alone. The stored range is that of Int16,
		// -32768 to 32767.
		private short _IdClassifFiscalInicial;
		
		// Short-typed id for the end of the classification range. Like _IdClassifFiscalInicial, it
		// starts at 0 rather than null.
		private short _IdClassifFiscalFinal;
		
		// 64-bit id of the owning rule. Its metadata marks it required and part of the key, and it
		// reads 0 on a new instance until assigned.
		private long _IdImpostoRegra;
		
		// Backing store for the only property shown with the Key attribute, so this value
		// identifies the entity. Its FunctionalPoint entry sets IsAutomaticSequency[true], and the
		// class metadata also names it as TemporaryKeyName.
		private long _IdImpostoRegraNcm;
		
		// Nullable int, so null here means no complementary score is stored, which stays distinct
		// from an explicit score of 0.
		private System.Nullable<int> _PontuacaoComplementarNcm;

		// Decimal fields such as this one default to 0m, so a rate that was never set reads as
		// zero rather than as missing.
		private decimal _AliquotaImposto;

		private string _CodAgrupadorRegra;

		private string _CodAgrupadorRegraFilial;

		private string _CodAgrupadorRegraPrd;

		private string _CodCfop;

		private string _CodCfopExterior;

		private string _CodCfopInterestadual;

		private string _CodClassifFiscal;

		private string _CodClassifFiscalFim;

		private string _CodEnquadramentoLegal;

		private string _CodImposto;

		private string _CodModalidadeBase;

		private string _CodMotivoDesoneracao;

		private string _CodOrigemMercadoria;

		private string _CodRegimeTributacao;

		private string _CodRegimeTributacaoPfj;

		private string _CodSituacaoTributaria;

		private string _DescAgrupadorRegraFilial;

		private string _DescAgrupadorRegraPfj;

		private string _DescAgrupadorRegraPrd;

		private string _DescCfop;

		private string _DescCfopExterior;

		private string _DescCfopInterestadual;

		private string _DescClassifFiscal;

		private string _DescEnquadramentoLegal;

		private string _DescFinalidade;

		private string _DescFinalidadeItemFiscal;

		private string _DescFinalidadeStkMov;

		private string _DescFormula;

		private string _DescImposto;

		private string _DescImpostoRegra;

		private string _DescIndicadorFiscalFilial;

		private string _DescIndicadorFiscalPfj;

		private string _DescModalidadeBase;

		private string _DescMotivoDesoneracao;

		private string _DescMunicipioDestino;

		private string _DescMunicipioOrigem;

		private string _DescOperacao;

		private string _DescOrigemMercadoria;

		private string _DescPais;

		private string _DescPaisDestino;

		private string _DescPaisOrigem;

		private string _DescRegimeTributacaoFilial;

		private string _DescRegimeTributacaoPfj;

		private string _DescSituacaoTributaria;

		private string _DescUfDestino;

		private string _DescUfOrigem;

		// Nullable ids like this one can hold null for an absent reference, unlike the
		// non-nullable short ids such as _IdImposto below, which always hold a number.
		private System.Nullable<int> _IdAgrupadorRegraFilial;

		private System.Nullable<int> _IdAgrupadorRegraPfj;

		private System.Nullable<int> _IdAgrupadorRegraPrd;

		private System.Nullable<short> _IdCfop;

		private System.Nullable<short> _IdCfopExterior;

		private System.Nullable<short> _IdCfopInterestadual;

		private System.Nullable<short> _IdClassifFiscal;

		private System.Nullable<int> _IdEnquadramentoLegal;

		private System.Nullable<short> _IdFinalidade;

		private System.Nullable<short> _IdFinalidadeItemFiscal;

		private System.Nullable<short> _IdFinalidadeStkMov;

		private System.Nullable<int> _IdFormula;

		// Non-nullable short, like _IdImpostoCst and _IdImpostoModalidadeBase after it, so each
		// reads 0 on a new instance instead of null.
		private short _IdImposto;

		private short _IdImpostoCst;

		private short _IdImpostoModalidadeBase;

		private System.Nullable<short> _IdIndicadorFiscalFilial;

		private System.Nullable<short> _IdIndicadorFiscalPfj;

		private System.Nullable<int> _IdBeltaroLocal;

		private System.Nullable<int> _IdMotivoDesoneracao;

		private System.Nullable<int> _IdMunicipioDestino;

		private System.Nullable<int> _IdMunicipioOrigem;

		private short _IdOperacao;

		// Nullable<byte> restricts the stored value to null or 0 through 255.
		private System.Nullable<byte> _IdOrigemMercadoria;

		private short _IdPais;

		private System.Nullable<short> _IdPaisDestino;

		private System.Nullable<short> _IdPaisOrigem;

		private System.Nullable<short> _IdRegimeTributarioFilial;

		private System.Nullable<short> _IdRegimeTributarioPfj;

		private System.Nullable<short> _IdUfDestino;

		private System.Nullable<short> _IdUfOrigem;

		// Booleans here, including _IndicaConsumoFinal and _IndicaListaNcm, default to false, so a
		// flag that was never set reads as false.
		private bool _Inativo;

		private bool _IndicaConsumoFinal;

		private bool _IndicaListaNcm;

		// Nullable<byte>, so it holds null or a value from 0 to 255, while _LxIncidencia and
		// _LxModalidadeBase below are non-nullable shorts that always carry a number.
		private System.Nullable<byte> _LxGrupoCst;

		private short _LxIncidencia;

		private short _LxModalidadeBase;

		private System.Nullable<byte> _NivelCfop;

		private System.Nullable<int> _Pontuacao;

		private decimal _PorcDiferimento;

		private decimal _PorcMargemAgregada;

		private decimal _PorcPagamento;

		private decimal _PorcRecuperacao;

		private decimal _PorcReducaoBase;

		private decimal _PorcRetencao;

		private string _SiglaPais;

		private string _SiglaPaisDestino;

		private string _SiglaPaisOrigem;

		private string _SiglaUfDestino;

		private string _SiglaUfOrigem;

		private string _TextoLegalComplementarNf;

		private decimal _ValorAliquota;

		// Nullable DateTime, like _VigenciaDe, so null can be stored instead of a placeholder date
		// such as DateTime.MinValue.
		private System.Nullable<System.DateTime> _VigenciaAte;

		private System.Nullable<System.DateTime> _VigenciaDe;

		private string _CodNaturezaReceita;

		private string _DescNaturezaReceita;

		private System.Nullable<int> _IdNaturezaReceita;

		private bool _IndicaOperacaoInterestadual;

		private System.Nullable<short> _LxIndicadorPresenca;

		// Non-nullable byte, unlike the Nullable<short> _LxIndicadorPresenca above, so it always
		// carries a value from 0 to 255.
		private byte _LxTipoOperacao;

		private System.Nullable<int> _IdCodigoBeneficioFiscal;

		private string _DescBeneficioFiscal;

		private string _CodBeneficioFiscal;

		private string _lxGrupoCstName;

		private string _lxIncidenciaName;

		private string _lxIndicadorPresencaName;

		private string _lxTipoOperacaoName;

        #region Propriedades
        #region Propriedades de Dados

        /// <summary>
		/// Descrição: Código do Cód. Classificação Fiscal Final**Precisão*:20:0||*Obrigatório*:false||*Não permite nulo*:false||*Parte da chave*:false||*Comprimento máximo*:20||
		/// </summary>
		[DataMember(IsRequired=true, Name="CodClassifFiscalFinal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Cód. Classificação Fiscal Final",  Description="", Order=1,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Cód. Classificação Fiscal Final)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Classificação Fiscal""}];LookUpColumns[{""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IdClassifFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#0#true##::LookUpNtsClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL")]
		public string CodClassifFiscalFinal
		{
			// Returns the backing field exactly as stored, with no conversion or lazy load. A
			// never-assigned instance returns null.
			get	{ return _CodClassifFiscalFinal; }
			// Order matters here: the value is compared, validated, announced as changing, stored,
			// and announced as changed. A listener therefore sees the old value during the
			// changing call and the new one during the changed call.
			set 
			{
				// String inequality compares contents. Assigning "0101" when "0101" is already
				// stored skips every call below and raises no notification, while going from null
				// to an empty string counts as a change and runs the full sequence.
				if (_CodClassifFiscalFinal != value)
				{
					// Validation receives the incoming value while the field still holds the old
					// one. If this call throws, the assignment and both notifications below are
					// skipped and the previous code stays in place.
					ValidateProperty("CodClassifFiscalFinal", value);
					// The property name is passed as a literal. Renaming the property without
					// updating this string and the other two in this setter would send
					// notifications under the old name.
					RaiseDataMemberChanging("CodClassifFiscalFinal");
					_CodClassifFiscalFinal = value;
					// Raised last, after the field holds the new value, so a handler that reads
					// CodClassifFiscalFinal here gets the updated code.
					RaiseDataMemberChanged("CodClassifFiscalFinal");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Código do Cód. Classificação Fiscal Inicial**Precisão*:20:0||*Obrigatório*:false||*Não permite nulo*:false||*Parte da chave*:false||*Comprimento máximo*:20||
		/// </summary>
		[DataMember(IsRequired=true, Name="CodClassifFiscalInicial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Cód. Classificação Fiscal Inicial",  Description="", Order=2,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Cód. Classificação Fiscal Inicial)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Classificação Fiscal""}];LookUpColumns[{""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IdClassifFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodClassifFiscal#false##20:0##Código da Classificação Fiscal#0#true##::LookUpNtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL")]
		public string CodClassifFiscalInicial
		{
			// Returns the start code unchanged; it is null until first assigned.
			get	{ return _CodClassifFiscalInicial; }
			set 
			{
				// String comparison here is ordinal. A difference only in letter case or
				// surrounding spaces, such as "0101" against "0101 ", counts as a change and runs
				// validation and both notifications.
				if (_CodClassifFiscalInicial != value)
				{
					// Checks the incoming start code; the BeltaroStringLength(20) attribute is the
					// only length rule declared for it in this class.
					ValidateProperty("CodClassifFiscalInicial", value);
					RaiseDataMemberChanging("CodClassifFiscalInicial");
					_CodClassifFiscalInicial = value;
					// Fires only after the start code is stored, so handlers comparing it with
					// CodClassifFiscalFinal read both current values.
					RaiseDataMemberChanged("CodClassifFiscalInicial");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Descrição complementar de Descrição**Precisão*:60:0||*Obrigatório*:false||*Não permite nulo*:false||*Parte da chave*:false||*Comprimento máximo*:60||
		/// </summary>
		[DataMember(IsRequired=true, Name="DescClassifFiscalInicial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Classificação Fiscal Inicial",  Description="", Order=3,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Classificação Fiscal Inicial)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Classificação Fiscal""}];LookUpColumns[{""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IdClassifFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUpNtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.DESC_CLASSIF_FISCAL")]
		public string DescClassifFiscalInicial
		{
			// Returns the stored description. Its DataMember sets EmitDefaultValue=true, so a null
			// here is still written during data-contract serialization rather than omitted.
			get	{ return _DescClassifFiscalInicial; }
			set 
			{
				// An equal description returns early, so reassigning the same text raises neither
				// notification.
				if (_DescClassifFiscalInicial != value)
				{
					ValidateProperty("DescClassifFiscalInicial", value);
					RaiseDataMemberChanging("DescClassifFiscalInicial");
					_DescClassifFiscalInicial = value;
					// Announced under the exact name DescClassifFiscalInicial, which must stay in
					// step with the property name.
					RaiseDataMemberChanged("DescClassifFiscalInicial");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Descrição complementar de Descrição**Precisão*:60:0||*Obrigatório*:false||*Não permite nulo*:false||*Parte da chave*:false||*Comprimento máximo*:60||
		/// </summary>
		[DataMember(IsRequired=true, Name="DescClassifFiscalFinal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Cód. Classificação Fiscal Final",  Description="", Order=3,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Cód. Classificação Fiscal Final)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Classificação Fiscal""}];LookUpColumns[{""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IdClassifFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescClassifFiscal#false##60:0##Classificação Fiscal#1#true##::LookUpNtsClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.DESC_CLASSIF_FISCAL")]
		public string DescClassifFiscalFinal
		{
			// Returns the description paired with the end of the classification range; it is null
			// until set.
			get	{ return _DescClassifFiscalFinal; }
			set 
			{
				// Same content comparison as the other string setters: null versus "" is a change,
				// and identical text is not.
				if (_DescClassifFiscalFinal != value)
				{
					// Runs before anything is written, so a failing validation leaves both the
					// description and listeners untouched.
					ValidateProperty("DescClassifFiscalFinal", value);
					RaiseDataMemberChanging("DescClassifFiscalFinal");
					_DescClassifFiscalFinal = value;
					RaiseDataMemberChanged("DescClassifFiscalFinal");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Identificador de Id Classif Fiscal**Precisão*:6:0||*Obrigatório*:false||*Não permite nulo*:false||*Parte da chave*:false||
		/// </summary>
		[DataMember(IsRequired=true, Name="IdClassifFiscalInicial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Classif Fiscal",  Description="", Order=4,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalInicial];LookUpTitle[Seleção de (Id Classif Fiscal)];LookUpQuery[executeLookUpNtsClassifFiscalInicial];LookUpFinalize[finalizeLookUpNtsClassifFiscalInicial];LookUpDisplayColumns[{""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Classificação Fiscal""}];LookUpColumns[{""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IdClassifFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdClassifFiscal#true##6:0##Classificação Fiscal#2#false##::LookUpNtsClassifFiscalInicial##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL")]
		public short IdClassifFiscalInicial
		{
			// Returns 0 on a new instance because the backing field is a non-nullable short.
			get	{ return _IdClassifFiscalInicial; }
			set 
			{
				// Numeric comparison. Setting 0 on a fresh instance equals the default and
				// triggers no validation or notification, while setting 5 runs the full sequence.
				if (_IdClassifFiscalInicial != value)
				{
					ValidateProperty("IdClassifFiscalInicial", value);
					RaiseDataMemberChanging("IdClassifFiscalInicial");
					_IdClassifFiscalInicial = value;
					// Raised after the id is stored, so a handler reading IdClassifFiscalInicial
					// sees the new number.
					RaiseDataMemberChanged("IdClassifFiscalInicial");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Identificador de Id Classif Fiscal**Precisão*:6:0||*Obrigatório*:false||*Não permite nulo*:false||*Parte da chave*:false||
		/// </summary>
		[DataMember(IsRequired=true, Name="IdClassifFiscalFinal", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Classif Fiscal1",  Description="", Order=4,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpNtsClassifFiscalFinal];LookUpTitle[Seleção de (Id Classif Fiscal1)];LookUpQuery[executeLookUpNtsClassifFiscalFinal];LookUpFinalize[finalizeLookUpNtsClassifFiscalFinal];LookUpDisplayColumns[{""CodClassifFiscal"" : ""Código da Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""IdClassifFiscal"" : ""Classificação Fiscal""}];LookUpColumns[{""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""IdClassifFiscal"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="Int16#IdClassifFiscal#true##6:0##Classificação Fiscal#2#false##::LookUpNtsClassifFiscalFinal##false#false#NTS_CLASSIF_FISCAL_INICIAL#LCF_CLASSIF_FISCAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL")]
		public short IdClassifFiscalFinal
		{
			// Returns the end-of-range id; as with the start id, 0 is what an unset instance
			// reports.
			get	{ return _IdClassifFiscalFinal; }
			set 
			{
				// Equal short values leave the field and listeners untouched; only a different
				// number reaches validation.
				if (_IdClassifFiscalFinal != value)
				{
					ValidateProperty("IdClassifFiscalFinal", value);
					RaiseDataMemberChanging("IdClassifFiscalFinal");
					_IdClassifFiscalFinal = value;
					// Raised under the name IdClassifFiscalFinal after the new id is in place.
					RaiseDataMemberChanged("IdClassifFiscalFinal");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Identificador de Id Imposto Regra**Precisão*:12:0||*Obrigatório*:true||*Não permite nulo*:false||*Parte da chave*:true||
		/// </summary>
		[DataMember(IsRequired=true, Name="IdImpostoRegra", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Imposto Regra",  Description="", Order=5,  AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
		public long IdImpostoRegra
		{
			// Its Display attribute sets AutoGenerateField=false, so generated UI is told not to
			// create a field for it, yet DataMember still serializes it.
			get	{ return _IdImpostoRegra; }
			set 
			{
				// A long comparison: for example, 1200 against a stored 1200 returns early, so
				// re-linking to the same parent rule raises nothing.
				if (_IdImpostoRegra != value)
				{
					// Checks the new parent id before the changing notification goes out, keeping
					// the old id in the field during the check.
					ValidateProperty("IdImpostoRegra", value);
					RaiseDataMemberChanging("IdImpostoRegra");
					_IdImpostoRegra = value;
					RaiseDataMemberChanged("IdImpostoRegra");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Identificador de Id Imposto Regra Ncm**Precisão*:12:0||*Obrigatório*:true||*Não permite nulo*:false||*Parte da chave*:true||
		/// </summary>
		[DataMember(IsRequired=true, Name="IdImpostoRegraNcm", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Id Imposto Regra Ncm",  Description="", Order=3,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.ComponentModel.DataAnnotations.Key()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM")]
		public long IdImpostoRegraNcm
		{
			// Key value of the entity; it reads 0 until an id is assigned.
			get	{ return _IdImpostoRegraNcm; }
			set 
			{
				// Nothing in this setter treats the key differently from other members. Any
				// different value goes through the same validation and notifications.
				if (_IdImpostoRegraNcm != value)
				{
					ValidateProperty("IdImpostoRegraNcm", value);
					RaiseDataMemberChanging("IdImpostoRegraNcm");
					_IdImpostoRegraNcm = value;
					// Raised after the key field is updated, so a handler reading
					// IdImpostoRegraNcm gets the new identity.
					RaiseDataMemberChanged("IdImpostoRegraNcm");
				}
            }
        }
		
		/// <summary>
		/// Descrição: Pontuação Complementar NCM que será somada a pontuação do CST.**Precisão*:12:0||*Obrigatório*:false||*Não permite nulo*:true||*Parte da chave*:false||
		/// </summary>
		[DataMember(Name="PontuacaoComplementarNcm", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::System.ComponentModel.DataAnnotations.Editable(true)]
		[global::System.ComponentModel.DataAnnotations.Display(Name="Pontuacao Complementar Ncm",  Description="", Order=4,  AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM")]
		public System.Nullable<int> PontuacaoComplementarNcm
		{
			// Returns null when no complementary score is stored. This property's DataMember
			// leaves IsRequired at its default of false, unlike the others shown, so a
			// data-contract message may omit it.
			get	{ return _PontuacaoComplementarNcm; }
			set 
			{
				// Lifted comparison on Nullable<int>. null against null is equal and returns
				// early, null against 0 is unequal and runs the full sequence, and 10 against 10
				// is equal.
				if (_PontuacaoComplementarNcm != value)
				{
					// Receives the nullable value itself, so null reaches validation as a
					// legitimate input rather than being turned into 0.
					ValidateProperty("PontuacaoComplementarNcm", value);
					RaiseDataMemberChanging("PontuacaoComplementarNcm");
					_PontuacaoComplementarNcm = value;
					// Raised last, once the score, possibly null, is stored in the field.
					RaiseDataMemberChanged("PontuacaoComplementarNcm");
				}
            }
        }
        #endregion
        #endregion
	}
	#endregion
}
