/*
 * Declares an entity row that carries a minimum and maximum value and a minimum and maximum
 * installment count, tied to a payment condition, an economic group and an optional store. Every
 * property setter follows one path: return if the value is unchanged, validate, raise the changing
 * notification, store, then raise the changed notification. LoadParent fetches the parent
 * condition through the supplied domain service using IdCondicaoPagamento, so that key must be set
 * before the call. CreateMetaDataMaps extends the base class's map list with this entity's column
 * mappings, and OnSavingChanges rejects inverted ranges on insert and update. The static hooks
 * narrow the query they receive in place, through its ref parameter, to rows of the caller's
 * group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento
{
    /// <summary>
    /// No MetaData available
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "LjvCondicaoPagamentoLimiteLoja")]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional", PrimaryKeys = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Condição Específica de Pagamento Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLjvCondicaoPagamentoLimiteLoja];ReadOnly[false];Entities[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA:IdLjvCondicaoPagamentoLimiteLoja|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA_LISTA as #Alias#];EdmEntityName[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA];EntityRelations[LJV_CONDICAO_PAGAMENTO(LJV_CONDICAO_PAGAMENTO)#LJV_TIPO_PGTO(LJV_TIPO_PGTO)#LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_FILTRO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_LOJA(LJV_LOJA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[LJV_CONDICAO_PAGAMENTO];IsIQueryable[true]")]
    public class LjvCondicaoPagamentoLimiteLoja : Entity
    {
        #region Primitive Properties
	
	    // Backing field for the store code. It may be null, and the length attribute on the
	    // property caps it at 20 characters. No column map for it is added in CreateMetaDataMaps.
	    private string _CodLoja;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código  de Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código de Loja#0#true##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.COD_LOJA")]
        [EditableAttribute(true)]
        [Display(Name = "Código  de Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(20)]
        public string CodLoja {
            // Returns the raw field with no side effects. The getters of every other primitive
            // property work the same way.
            get{return _CodLoja;}
            set
            {
                // String comparison here is by value, so assigning an equal string raises no
                // notifications and skips validation. Assigning null to an already null field is
                // also ignored.
                if (_CodLoja != value)
                {
                    // Validation runs before the field changes. If it throws, the old value stays
                    // and neither notification is raised, so the changing and changed events
                    // always come as a pair around a real assignment.
                    ValidateProperty("CodLoja", value);
                    // The changing event is raised while the field still holds the old value.
                    // Handlers that read the property here see the previous code.
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    // Raised only after the assignment, so handlers that read CodLoja see the new
                    // value.
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

	    // Backing field for the group description. It is marked required for serialization and
	    // capped at 60 characters. Like CodLoja and DescLoja, it has no entry in
	    // CreateMetaDataMaps.
	    private string _DescGrupoEconomico;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(IsRequired = true, Name="DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable###true#false", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [EditableAttribute(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        public string DescGrupoEconomico {
            get{return _DescGrupoEconomico;}
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }

	    // Backing field for the store description. It is nullable and capped at 60 characters, and
	    // it is filled through the same store lookup as CodLoja and IdLoja.
	    private string _DescLoja;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.DESC_LOJA")]
        [EditableAttribute(true)]
        [Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        public string DescLoja {
            get{return _DescLoja;}
            set
            {
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

	    // Foreign key to the parent payment condition. LoadParent searches on this value, and the
	    // Association on LjvCondicaoPagamento joins on it. Its default of 0 stays in place until
	    // the caller assigns a real id.
	    private int _IdCondicaoPagamento;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO")]
        [EditableAttribute(true)]
        [Display(Name = "Id Condição Pagamento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        public int IdCondicaoPagamento {
            get{return _IdCondicaoPagamento;}
            set
            {
                // Integer comparison, so setting the same id again is a no-op and triggers no
                // validation.
                if (_IdCondicaoPagamento != value)
                {
                    ValidateProperty("IdCondicaoPagamento", value);
                    RaiseDataMemberChanging("IdCondicaoPagamento");
                    _IdCondicaoPagamento = value;
                    RaiseDataMemberChanged("IdCondicaoPagamento");
                }
            }
        }

	    // Group id of the row. OnSearching compares it against the caller's group to hide rows of
	    // other groups, so a row saved with the wrong value here becomes invisible to its own
	    // users.
	    private int _IdGpecon;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código de Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable###true#false", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [EditableAttribute(true)]
        [Display(Name = "Código de Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public int IdGpecon {
            get{return _IdGpecon;}
            set
            {
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

	    // Primary key, marked with Key and mapped with IsKey in CreateMetaDataMaps.
	    // TemporaryIdLjvCondicaoPagamentoLimiteLoja falls back to this value when the temporary id
	    // is reported empty.
	    private int _IdLjvCondicaoPagamentoLimiteLoja;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(IsRequired = true, Name="IdLjvCondicaoPagamentoLimiteLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA")]
        [EditableAttribute(true)]
        [Display(Name = "Id Ljv Condicao Pagamento Limite Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [Key()]
        public int IdLjvCondicaoPagamentoLimiteLoja {
            get{return _IdLjvCondicaoPagamentoLimiteLoja;}
            set
            {
                if (_IdLjvCondicaoPagamentoLimiteLoja != value)
                {
                    ValidateProperty("IdLjvCondicaoPagamentoLimiteLoja", value);
                    RaiseDataMemberChanging("IdLjvCondicaoPagamentoLimiteLoja");
                    _IdLjvCondicaoPagamentoLimiteLoja = value;
                    RaiseDataMemberChanged("IdLjvCondicaoPagamentoLimiteLoja");
                }
            }
        }

	    // Nullable store id. With lifted comparison, null to null counts as unchanged, while null
	    // to a number, or a number to null, passes validation and raises both notifications.
	    private int? _IdLoja;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código de Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#3#false##::LookUpLjvLoja##false#true#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.CondicaoPagamento#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.ID_LOJA")]
        [EditableAttribute(true)]
        [Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "")]
        public int? IdLoja {
            get{return _IdLoja;}
            set
            {
                // Lifted inequality on int?. For example, 5 to 5 is skipped, null to 5 proceeds,
                // and null to null is skipped.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

	    // Inactive flag stored in the INATIVO column. It defaults to false, and it is marked
	    // required for serialization.
	    private bool _Inativo;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(IsRequired = true, Name="Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO")]
        [EditableAttribute(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        public bool Inativo {
            get{return _Inativo;}
            set
            {
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

	    // Upper installment bound. It may be null, and OnSavingChanges ignores it when it is null
	    // or not greater than zero.
	    private short? _ParcelasMaximo;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="ParcelasMaximo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO")]
        [EditableAttribute(true)]
        [Display(Name = "Qtde. Máxima Parcelas ", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        public short? ParcelasMaximo {
            get{return _ParcelasMaximo;}
            set
            {
                // Lifted comparison on short?, so two nulls are equal and raise nothing.
                if (_ParcelasMaximo != value)
                {
                    ValidateProperty("ParcelasMaximo", value);
                    RaiseDataMemberChanging("ParcelasMaximo");
                    _ParcelasMaximo = value;
                    RaiseDataMemberChanged("ParcelasMaximo");
                }
            }
        }

	    // Lower installment bound. It is checked against ParcelasMaximo only on insert and update,
	    // and only when both are set and the maximum is positive.
	    private short? _ParcelasMinimo;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="ParcelasMinimo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO")]
        [EditableAttribute(true)]
        [Display(Name = "Qtde. Mínima Parcelas ", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        public short? ParcelasMinimo {
            get{return _ParcelasMinimo;}
            set
            {
                if (_ParcelasMinimo != value)
                {
                    ValidateProperty("ParcelasMinimo", value);
                    RaiseDataMemberChanging("ParcelasMinimo");
                    _ParcelasMinimo = value;
                    RaiseDataMemberChanged("ParcelasMinimo");
                }
            }
        }

	    // Upper value bound, formatted with two decimals by the display metadata. A null or
	    // non-positive maximum disables the value check in OnSavingChanges.
	    private decimal? _ValorMaximo;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="ValorMaximo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO")]
        [EditableAttribute(true)]
        [Display(Name = "Valor R$ Máximo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        public decimal? ValorMaximo {
            get{return _ValorMaximo;}
            set
            {
                // Decimal comparison is numeric, so 10.0 and 10.00 are equal and assigning one
                // over the other raises no notification.
                if (_ValorMaximo != value)
                {
                    ValidateProperty("ValorMaximo", value);
                    RaiseDataMemberChanging("ValorMaximo");
                    _ValorMaximo = value;
                    RaiseDataMemberChanged("ValorMaximo");
                }
            }
        }

	    // Lower value bound, compared against ValorMaximo in OnSavingChanges.
	    private decimal? _ValorMinimo;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="ValorMinimo", EmitDefaultValue = true)]
        [XmlAttribute()]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO")]
        [EditableAttribute(true)]
        [Display(Name = "Valor R$ Mínimo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        public decimal? ValorMinimo {
            get{return _ValorMinimo;}
            set
            {
                if (_ValorMinimo != value)
                {
                    ValidateProperty("ValorMinimo", value);
                    RaiseDataMemberChanging("ValorMinimo");
                    _ValorMinimo = value;
                    RaiseDataMemberChanged("ValorMinimo");
                }
            }
        }
        #endregion

        #region Temporary Keys

	    // Holds a key that stands in for the generated primary key during create operations.
	    // Unlike the primitive fields, it is never validated and raises no change notifications.
	    private int _TemporaryIdLjvCondicaoPagamentoLimiteLoja;

		/// <summary>
		/// This property replaces the primary key in create operations. It is useful when your model has a cascade create structure that involves multiple entities with generated keys that are interconnected. 
		/// </summary>
		[DataMember(Name = "TemporaryIdLjvCondicaoPagamentoLimiteLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Ljv Condicao Pagamento Limite Loja (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "")]
	    public int TemporaryIdLjvCondicaoPagamentoLimiteLoja {
	        get {
                // The empty check comes from an extension method not declared here. When it
                // reports the field empty, the getter copies the current primary key into the
                // field, so the read itself mutates state.
                if (_TemporaryIdLjvCondicaoPagamentoLimiteLoja.IsNullOrEmpty())
                    _TemporaryIdLjvCondicaoPagamentoLimiteLoja = _IdLjvCondicaoPagamentoLimiteLoja;
		        // Once the field holds a value the helper no longer reports as empty, later
		        // changes to IdLjvCondicaoPagamentoLimiteLoja do not reach this property.
		        return _TemporaryIdLjvCondicaoPagamentoLimiteLoja;
		    }
	        set {
		        // An explicit assignment replaces the field directly, with no validation and no
		        // PropertyChanged event, so a bound view is not told of the new value.
		        if (_TemporaryIdLjvCondicaoPagamentoLimiteLoja != value)
		            _TemporaryIdLjvCondicaoPagamentoLimiteLoja = value;
		    }
	    }
        #endregion
        #region Parent Properties
	    // Reference to the loaded parent condition. It is marked Include for serialization but
	    // ignored by the XML and SOAP serializers, and it is filled by LoadParent or by direct
	    // assignment.
	    private LjvCondicaoPagamento _LjvCondicaoPagamento;

        /// <summary>
        /// No MetaData available.
        /// </summary>
        [DataMember(Name="LjvCondicaoPagamento", EmitDefaultValue = true)]
        [XmlAttribute()]
	    [Include()]
        [Display(AutoGenerateField = false)]
		[XmlIgnore]
		[SoapIgnore]
        [Association("FK_LjvCondicaoPagamento_LjvCondicaoPagamentoLimiteLoja","IdCondicaoPagamento","IdCondicaoPagamento", IsForeignKey = true)]
        public LjvCondicaoPagamento LjvCondicaoPagamento {
            get { return _LjvCondicaoPagamento; }
            set
            {
                // The field is replaced only when the reference differs. The notification is
                // raised under the name of this property.
                if (_LjvCondicaoPagamento != value)
                {
                    _LjvCondicaoPagamento = value;
                    // Uses the plain property-changed event rather than the data-member pair, so
                    // setting the parent neither runs validation nor goes through the changing
                    // step.
                    RaisePropertyChanged("LjvCondicaoPagamento");
                }
            }
        }

        // Replaces LjvCondicaoPagamento with the first condition whose IdCondicaoPagamento equals
        // this row's. If none matches, the reference becomes null. If it changes, the property
        // setter raises its notification.
        public void LoadParent(CondicaoPagamentoDomainService context)
        {
            // The service method takes a serialized list of search definitions, so even a single
            // criterion is wrapped in a list.
            List<EntitySearch> search = new List<EntitySearch>();

            EntitySearch LjvCondicaoPagamentoEntitySearch = new EntitySearch("LjvCondicaoPagamento");
            // Each criterion is three expressions in order, property name, operator, then value.
            // This builds the equivalent of IdCondicaoPagamento == the current key.
            LjvCondicaoPagamentoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdCondicaoPagamento"));
            LjvCondicaoPagamentoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.EqualTo, "=="));
            // The value is read when this line runs, so a later change to IdCondicaoPagamento does
            // not affect this search.
            LjvCondicaoPagamentoEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdCondicaoPagamento));
            search.Add(LjvCondicaoPagamentoEntitySearch);
            // The criteria are turned into a string because the service call below takes the
            // search as text rather than as objects.
            string searchDefinition = SerializationManager<List<EntitySearch>>.ObjectToString(search);
            // The empty second argument and the NoAssociations variant limit the fetch to the
            // condition row itself. FirstOrDefault keeps only the first result when several match.
            LjvCondicaoPagamento = context.GetLjvCondicaoPagamentoByEntitySearchNoAssociations(searchDefinition, "").Select(r => r).FirstOrDefault();
        }
        #endregion

        // Returns a new list containing only this instance. The method is virtual, so subclasses
        // can append related entities.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };

            return entities;
        }

        // Does nothing here. The method is virtual, so subclasses can clear their child
        // collections.
        public virtual void ResetDetails(){}

		// Produces the list of entity-set mappings used to move property values into table
		// columns, starting from whatever the base class supplies.
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			EdmEntityMetaData metaData;
            // The base list may already describe this entity set. Reusing that entry avoids a
            // second mapping object for the same table.
            var result = base.CreateMetaDataMaps();
			// The match is an exact string comparison on the qualified set name, so a spelling
			// change here would create a duplicate entry instead of reusing the existing one.
			metaData = result.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA").FirstOrDefault();
			
			// The entry is created only when the base list has none. A new entry has
			// CheckExistence turned off and is bound to the generated table type.
			if (metaData == null) {
				metaData = new EdmEntityMetaData {
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA),
					QualifiedEntitySetName = @"BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA"
				};
                // The new entry is added to the same list that is returned, so the property maps
                // added below land in it whichever branch was taken.
                result.Add(metaData);
            }

			// Each map links a property (Source) to a column (Target). Nine maps are added in
			// total, covering the flag, both value bounds, both installment bounds, three foreign
			// keys and the key. The three description and code strings get no map.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MAXIMO", Source = "ValorMaximo", Target = "VALOR_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.VALOR_MINIMO", Source = "ValorMinimo", Target = "VALOR_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MAXIMO", Source = "ParcelasMaximo", Target = "PARCELAS_MAXIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.PARCELAS_MINIMO", Source = "ParcelasMinimo", Target = "PARCELAS_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA" });
			// The foreign-key maps differ from the plain ones: IsFK is true, and
			// QualifiedEntitySetName and RelationPropertyName name the referenced table, here the
			// store table, instead of this entity's own table.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			// This is the only map with IsKey set, matching the Key attribute on
			// IdLjvCondicaoPagamentoLimiteLoja.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", Source = "IdLjvCondicaoPagamentoLimiteLoja", Target = "ID_LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA" });
			// Links IdCondicaoPagamento to the payment-condition table, the same relation that
			// LoadParent and the Association attribute use.
			metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_CONDICAO_PAGAMENTO_LIMITE_LOJA.LJV_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO", Source = "IdCondicaoPagamento", Target = "ID_CONDICAO_PAGAMENTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_CONDICAO_PAGAMENTO", RelationPropertyName = "LJV_CONDICAO_PAGAMENTO" });

            // The caller receives the base list, now containing this entity's entry. Calling the
            // method again on the same list would append the nine maps a second time.
            return result;
        }

        // Save-time rule check. Deletes and any other operation pass through untouched, and each
        // violation throws a DomainException carrying a user-facing message.
        public void OnSavingChanges(CondicaoPagamentoDomainService context, ChangeOperation changeOperation)
        {
			if ((changeOperation == ChangeOperation.Insert) || (changeOperation == ChangeOperation.Update)) {
				// Comparisons on nullable shorts are lifted, so a null on either side makes the
				// test false and nothing is thrown. For example, min 6 and max 3 throws, min 6 and
				// max 0 passes because 0 is not greater than 0, and min 6 and max null passes.
				if ((this.ParcelasMinimo > this.ParcelasMaximo) && (this.ParcelasMaximo > 0)) {
					throw new DomainException("A parcela mínima não pode ser maior que a parcela máxima e a parcela máxima não pode ser menor que a parcela mínima.");
				}
				// Same pattern for decimals. Min 100.00 and max 50.00 throws, min 100.00 and max 0
				// passes, and a missing bound on either side passes. Equal bounds never throw.
				if ((this.ValorMinimo > this.ValorMaximo) && (this.ValorMaximo > 0)) {
					throw new DomainException("O valor mínimo não pode ser maior que o valor máximo.");
				}
			}
		}

		#region MultiCompany security
        // Filter hook for the store lookup. It narrows the query passed by reference and composes
        // further Where clauses onto it, so nothing runs against the data here.
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Both ids are nullable. With lifted equality, two nulls count as equal and therefore
            // skip the group filter below.
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

            // A user whose group equals the id returned for "connBeltaroOperacional" sees stores
            // of every group. Any other user sees only stores whose IdGpeconLoj matches their own
            // group.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpeconLoj == idGpecon);

            // Applied whether or not the group filter ran, so inactive stores never appear in this
            // lookup, even for a user whose group matches the returned id.
            searchDefinition = searchDefinition.Where(x => x.Inativo == false);
        }

        // Filter hook for queries on this entity. It restricts rows by their own IdGpecon using
        // the same rule as the lookups, and it does not touch the inactive flag.
        public static void OnSearching(ref IQueryable<LjvCondicaoPagamentoLimiteLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
        {
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

            // When the ids differ, only rows whose IdGpecon equals the caller's group remain. A
            // caller whose group is null gets the comparison against null, which matches no row,
            // since IdGpecon is a non-nullable int.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }

        // Filter hook for the economic-group lookup. It uses the same group rule as OnSearching,
        // but it adds no inactive filter, unlike the store lookup.
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            int? idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            int? idBeltaro = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");

            // When the ids differ, only the caller's own group is offered, which keeps the value a
            // user can pick for IdGpecon consistent with what OnSearching later lets them see.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }
		#endregion
    }
}
