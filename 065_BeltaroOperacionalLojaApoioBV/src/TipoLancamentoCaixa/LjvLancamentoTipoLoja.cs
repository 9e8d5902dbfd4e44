/*
 * Models one LJV_LANCAMENTO_TIPO_LOJA row, which ties a LjvLancamentoTipo to an economic group
 * (IdGpecon) and, optionally, a store (IdLoja). Its properties raise change notifications, and
 * CreateMetaDataMaps maps five of them to table columns. Searches are served by
 * OnSearchingReplacement, which reads three ids from the first EntitySearch and hands them to a
 * shared, lazily created TipoLancamentoUseCase. Both lookup hooks build deferred queries over a
 * fresh BeltaroOperacional context and narrow them by the current user's Beltaro and Gpecon ids.
 * OnSavingChanges uses the same pair of ids to refuse writes to other groups' records, and
 * LoadParent needs IdLancamentoTipo set before it fills the parent.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Business.Common;
    using Beltaro.Operacional.Loja.Apoio.BV.UseCase;
    using Beltaro.Operacional.Loja.Apoio.BV.UseCase.Contracts;
    using Beltaro.Operacional.BM;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Transactions;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Entidade LJV_LANCAMENTO_TIPO_LOJA - Tipo De Lancamento - Loja
    /// </summary>
    [Serializable()]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Loja];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LJV_LANCAMENTO_TIPO_LOJA_LISTA as #Alias#];EdmEntityName[LJV_LANCAMENTO_TIPO_LOJA];EntityRelations[LJV_LANCAMENTO_TIPO(LJV_LANCAMENTO_TIPO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)];EdmParentEntityName[LJV_LANCAMENTO_TIPO];IsIQueryable[true]"), BeltaroPublicationView(PrimaryKeys = "LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional"), DataContract(Name = "LjvLancamentoTipoLoja", IsReference = false)]
    public class LjvLancamentoTipoLoja : Entity
    {
        #region Variáveis locais
    // Store code shown on the row; its EdmKey points at LJV_LOJA.COD_LOJA, and CreateMetaDataMaps
    // gives it no column map of this table.
    private string _CodLoja;
    // Group description taken from TBC_GRUPO_ECONOMICO by its EdmKey; like the other text fields
    // it has no entry in CreateMetaDataMaps.
    private string _DescGrupoEconomico;
    // Store description whose EdmKey points at LJV_LOJA.DESC_LOJA; it is filled from the store
    // lookup rather than mapped as a column here.
    private string _DescLoja;
    // Economic group of the record; OnSavingChanges compares it with the user's Gpecon before any
    // insert, update or delete.
    private int _IdGpecon;
    // Key of the parent LjvLancamentoTipo; LoadParent searches on it, and the FK association of
    // the navigation property joins through it on both sides.
    private short _IdLancamentoTipo;
    // Primary key of the row; it is the only property marked Key and the only metadata map with
    // IsKey set to true.
    private int _IdLancamentoTipoLoja;
    // Nullable because the store link is optional, marked IsNull[true] in its metadata; the
    // setter's change test treats null and a number as different.
    private Nullable<int> _IdLoja;
    // Row's own inactive flag; the store lookup filters on LJV_LOJA.INATIVO, which is a different
    // column.
    private bool _Inativo;
    // Parent entity, null until LoadParent or a caller assigns it; changing IdLancamentoTipo does
    // not refresh it.
    private LjvLancamentoTipo _LjvLancamentoTipo;
    // Static, so once created one use-case instance is shared by every LjvLancamentoTipoLoja and
    // every call of OnSearchingReplacement.
    private static ITipoLancamentoUseCase _ITipoLancamentoUseCase;
        #endregion
        #region Relations Loaders
        // Loads the parent by building a one-condition search, "IdLancamentoTipo == current
        // value", serializing it to text and asking the domain service for matching
        // LjvLancamentoTipo rows without associations.
        public void LoadParent(TipoLancamentoCaixaDomainService context)
        {
            List<EntitySearch> lResult = new List<EntitySearch>();
            EntitySearch lEntitySearch = new EntitySearch("LjvLancamentoTipo");
            // The search is a triple of expressions in order: field name, operator, value;
            // reordering them would change what the serialized search means.
            lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.field, "IdLancamentoTipo"));
            lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.eq, ((object)"==")));
            lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.val, IdLancamentoTipo));
            lResult.Add(lEntitySearch);
            // The service method takes the search as a serialized string, not as objects, so the
            // list is converted with SerializationManager first.
            String ES=SerializationManager<List<EntitySearch>>.ObjectToString(lResult);
            // Select(r=>r) passes rows through unchanged; FirstOrDefault yields null when nothing
            // matches, and that null overwrites any parent loaded earlier.
            LjvLancamentoTipo = context.GetLjvLancamentoTipoByEntitySearchNoAssociations(ES, "").Select(r=>r).FirstOrDefault();
        }
        #endregion
        #region Primitive Properties
        // The lookup rows this field displays (IdLoja, CodLoja, DescLoja) are of type
        // LookUpLjvLoja, the type OnLookingUpLookUpLjvLoja projects its query into.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodLoja#false##200##Cód. Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#true", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.COD_LOJA")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Cód. da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cód. Loja\", \"DescLoja\" : \"Descrição Loja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.COD_LOJA];IsMeasure[false]"), XmlAttribute(), DataMember(Name = @"CodLoja", EmitDefaultValue = true), BeltaroStringLength(20), EditableAttribute(true), DisplayAttribute(Name = @"Cód. da Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // Assigning an equal value does nothing; otherwise the order is validate, raise
                // changing, write the field, raise changed, so listeners of the changing event
                // still see the old value.
                if (_CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        // DataMember IsRequired is true here, so data-contract deserialization of this entity
        // fails when DescGrupoEconomico is absent from the payload.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescGrupoEconomico#false##60:0##Descrição#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable###true#false", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]"), XmlAttribute(), DataMember(IsRequired = true, Name = @"DescGrupoEconomico", EmitDefaultValue = true), BeltaroStringLength(60), EditableAttribute(true), DisplayAttribute(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                // Same guard as CodLoja; string equality is by value, so setting an empty string
                // over null counts as a change and raises both events.
                if (_DescGrupoEconomico != value)
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        // Shares the LookUpLjvLoja lookup with CodLoja and IdLoja, so one store pick can supply
        // all three values.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescLoja#false##600##Descrição Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#true", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.DESC_LOJA")]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cód. Loja\", \"DescLoja\" : \"Descrição Loja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.DESC_LOJA];IsMeasure[false]"), XmlAttribute(), DataMember(Name = @"DescLoja", EmitDefaultValue = true), BeltaroStringLength(60), EditableAttribute(true), DisplayAttribute(Name = @"Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                // Changing DescLoja alone does not touch IdLoja or CodLoja; keeping the three
                // consistent depends on the lookup or the caller.
                if (_DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        // Filled by the LookUpTbcGrupoEconomico lookup, whose rows
        // OnLookingUpLookUpTbcGrupoEconomico limits by the user's Gpecon.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdGpecon#true##10:0##Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable###true#false", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Cód. do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Grupo Econômico\", \"DescGrupoEconomico\" : \"Descrição\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]"), XmlAttribute(), DataMember(IsRequired = true, Name = @"IdGpecon", EmitDefaultValue = true), EditableAttribute(true), DisplayAttribute(Name = @"Cód. do Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Any value can be assigned here; the group restriction is applied only later, in
                // OnSavingChanges, when the record is saved.
                if (_IdGpecon != value)
                {
                    this.ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        // Marked IsEditable[false] in its metadata and hidden from generated fields, while still
        // being required in the data contract.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO")]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO];IsMeasure[false]"), XmlAttribute(), DataMember(IsRequired = true, Name = @"IdLancamentoTipo", EmitDefaultValue = true), EditableAttribute(true), DisplayAttribute(Name = @"Código do Tipo de Lançamento", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public short IdLancamentoTipo
        {
            get
            {
                return _IdLancamentoTipo;
            }
            set
            {
                // Setting a new id leaves LjvLancamentoTipo pointing at the old parent until
                // LoadParent runs again.
                if (_IdLancamentoTipo != value)
                {
                    this.ValidateProperty("IdLancamentoTipo", value);
                    RaiseDataMemberChanging("IdLancamentoTipo");
                    _IdLancamentoTipo = value;
                    RaiseDataMemberChanged("IdLancamentoTipo");
                }
            }
        }
        // IsAutomaticSequency[true] in its metadata, together with the Key attribute, marks this
        // as the sequenced primary key.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO_LOJA")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO_LOJA];IsMeasure[false]"), XmlAttribute(), DataMember(IsRequired = true, Name = @"IdLancamentoTipoLoja", EmitDefaultValue = true), EditableAttribute(true), DisplayAttribute(Name = @"Id Lancamento Tipo Loja", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null), Key()]
        public int IdLancamentoTipoLoja
        {
            get
            {
                return _IdLancamentoTipoLoja;
            }
            set
            {
                // The key goes through the same validate and notify steps as the other primitive
                // properties; it has no extra guard.
                if (_IdLancamentoTipoLoja != value)
                {
                    this.ValidateProperty("IdLancamentoTipoLoja", value);
                    RaiseDataMemberChanging("IdLancamentoTipoLoja");
                    _IdLancamentoTipoLoja = value;
                    RaiseDataMemberChanged("IdLancamentoTipoLoja");
                }
            }
        }
        // Nullable store id, hidden from generated fields; the lookup fills it with
        // LJV_LOJA.ID_LOJA.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdLoja#true##0##Id Loja#0#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa#IQueryable#IdGpecon,DescGrupoEconomico[IdGpecon,DescGrupoEconomico]##true#true", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.ID_LOJA")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdLoja\" : \"Id Loja\", \"CodLoja\" : \"Cód. Loja\", \"DescLoja\" : \"Descrição Loja\"}];LookUpColumns[{\"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]"), XmlAttribute(), DataMember(Name = @"IdLoja", EmitDefaultValue = true), EditableAttribute(true), DisplayAttribute(Name = @"Id Loja", Description = @"", Order = 24, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        public Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // The lifted comparison means null to 5 and 5 to null both count as changes and
                // raise events, while null to null does not.
                if (_IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        // Displayed as a check box; the data contract requires it, so a payload without Inativo
        // fails to deserialize.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.INATIVO")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LANCAMENTO_TIPO_LOJA.INATIVO];IsMeasure[false]"), XmlAttribute(), DataMember(IsRequired = true, Name = @"Inativo", EmitDefaultValue = true), EditableAttribute(true), DisplayAttribute(Name = @"Inativo", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // A bool setter cannot receive null, so only a true/false flip passes the guard.
                if (_Inativo != value)
                {
                    this.ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }
        #endregion
        #region Navigation Properties
        // The association joins IdLancamentoTipo to IdLancamentoTipo as a foreign key; Include
        // sends the parent with the entity, while XmlIgnore and SoapIgnore keep it out of XML and
        // SOAP serialization.
        [XmlAttribute(), DataMember(Name = @"LjvLancamentoTipo", EmitDefaultValue = true), XmlIgnore(), SoapIgnore(), DisplayAttribute(AutoGenerateField = false), Association("FK_LjvLancamentoTipo_LjvLancamentoTipoLoja", "IdLancamentoTipo", "IdLancamentoTipo", IsForeignKey = true), Include()]
        public LjvLancamentoTipo LjvLancamentoTipo
        {
            get
            {
                return _LjvLancamentoTipo;
            }
            set
            {
                // The comparison is by reference, and only the property-changed event is raised,
                // with no validation and no data-member changing/changed pair.
                if (_LjvLancamentoTipo != value)
                {
                    _LjvLancamentoTipo = value;
                    RaisePropertyChanged("LjvLancamentoTipo");
                }
            }
        }
        #endregion
        #region Methods
        // Returns a list holding only this entity, since the class has no child collections to
        // flatten.
        public virtual List<object> GetFlatEntities()
        {
            List<object> lResult = new List<object>() { this };
            return lResult;
        }
        public virtual void ResetDetails()
        {
        }
        #endregion
        #region Entity Adapter
        // Extends the base metadata with the column maps for this table: it finds or creates the
        // entry for BeltaroOperacional.LJV_LANCAMENTO_TIPO_LOJA and appends one property map per
        // mapped property.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData edm;
            // Starts from the base list, so entries the base created for other sets are returned
            // untouched alongside this one.
            List<EdmEntityMetaData> result=base.CreateMetaDataMaps(); 
            edm = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LANCAMENTO_TIPO_LOJA").FirstOrDefault();
            // A new entry is built only when the base list has none for this entity set; either
            // way the maps below are appended to the entry held in edm.
            if (edm == null)
            {
                edm = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_LANCAMENTO_TIPO_LOJA),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO_LOJA"
                };
                result.Add(edm);
            }
            // Each map pairs a property (Source) with a column (Target); Inativo is a plain column
            // of this table, neither key nor foreign key.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.INATIVO",
                Source = "Inativo",
                Target = "INATIVO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO_LOJA",
                RelationPropertyName = "LJV_LANCAMENTO_TIPO_LOJA"
            });
            // IdLoja is a foreign key whose QualifiedEntitySetName and RelationPropertyName name
            // LJV_LOJA instead of this table.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.LJV_LOJA.ID_LOJA",
                Source = "IdLoja",
                Target = "ID_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                RelationPropertyName = "LJV_LOJA"
            });
            // The only map with IsKey true, matching the Key attribute on IdLancamentoTipoLoja.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.ID_LANCAMENTO_TIPO_LOJA",
                Source = "IdLancamentoTipoLoja",
                Target = "ID_LANCAMENTO_TIPO_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO_LOJA",
                RelationPropertyName = "LJV_LANCAMENTO_TIPO_LOJA"
            });
            // IdGpecon is mapped as a foreign key into TBC_GRUPO_ECONOMICO.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = "IdGpecon",
                Target = "ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = "TBC_GRUPO_ECONOMICO"
            });
            // IdLancamentoTipo is mapped as a foreign key into LJV_LANCAMENTO_TIPO, the same link
            // LoadParent and the navigation association use.
            edm.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_LANCAMENTO_TIPO_LOJA.LJV_LANCAMENTO_TIPO.ID_LANCAMENTO_TIPO",
                Source = "IdLancamentoTipo",
                Target = "ID_LANCAMENTO_TIPO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_LANCAMENTO_TIPO",
                RelationPropertyName = "LJV_LANCAMENTO_TIPO"
            });
            // Five maps are added; CodLoja, DescLoja and DescGrupoEconomico get none, because
            // their EdmKeys point into LJV_LOJA and TBC_GRUPO_ECONOMICO.
            return result;
        }
        #endregion
        #region UseCases
        public static ITipoLancamentoUseCase TipoLancamentoUseCase
        {
            get
            {
                // Created on first access and then reused; the null check runs on every get.
                if(_ITipoLancamentoUseCase == null)
                    _ITipoLancamentoUseCase = new TipoLancamentoUseCase();

                return _ITipoLancamentoUseCase;
            }
        }
        #endregion
        #region Search Methods
        // Builds the store lookup query: stores of the current Beltaro environment, optionally
        // limited to the user's group, filtered by branch code, store code and description,
        // restricted to active stores and projected to LookUpLjvLoja.
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // A new context per call; the query is deferred, so it runs against this context only
            // when searchDefinition is enumerated.
            var context = new BeltaroOperacional();
            // The Beltaro id is read for the connection named connBeltaroOperacional and may be
            // null.
            int? idBeltaroAmbiente = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            IQueryable<LJV_LOJA> lookUpTable;
            List<ObjectParameter> parameters;
            // A missing Gpecon becomes 0, so the later equality tests compare a nullable Beltaro
            // id against 0 and never against null.
            int idGpeconAmbiente = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            // Limpar os filtros relacionados ao Gpecon porque tal filtro será adicionado de forma manual à frente.
            if (idBeltaroAmbiente == idGpeconAmbiente || UserServiceHelper.IsUserMultiGpecon())
                context.LJV_LOJA.ClearFilters();

            // By this point the context's own economic-group filters have already been cleared,
            // when the Beltaro and Gpecon ids match or the user is multi-Gpecon, because the group
            // restriction is added by hand just below. Clearing them again after this line would
            // not affect the query already built from it.
            lookUpTable = context.LJV_LOJA.AsQueryable();
            // Stores are always limited to the current Beltaro environment. If that id is null,
            // the comparison matches no row whose ID_BELTARO has a value.
            lookUpTable = lookUpTable.Where(x => x.ID_BELTARO == idBeltaroAmbiente);
            // The Gpecon restriction applies only when the Beltaro and Gpecon ids differ. When
            // they are equal, every economic group in the environment is listed.
            if (idBeltaroAmbiente != idGpeconAmbiente)
                lookUpTable = lookUpTable.Where(x => x.ID_GPECON == idGpeconAmbiente);

            // Adicionar os filtros pedidos.
            parameters = new List<ObjectParameter>();
            // With no expressions, the search filters are skipped and every store left by the
            // Beltaro and Gpecon rules is offered.
            if (entitySearch.Expressions.Count > 0)
            {
                // CodigoFilial is matched through the store's TBC_FILIAL navigation, not through a
                // column of LJV_LOJA itself.
                var codigoFilialOject = entitySearch.GetExpressionValue("CodigoFilial", 1);
if(codigoFilialOject!=null)
                {
                    // Any "%" switches to a contains match after all "%" are removed; "%12%"
                    // becomes Contains("12"), "1%2" also becomes Contains("12"), and "12" is an
                    // exact match.
                    bool useLike=codigoFilialOject.ToString().Contains("%");
                    string codFilial=codigoFilialOject.ToString().Replace("%", "");
                    if (useLike)
                        lookUpTable = lookUpTable.Where(x => x.TBC_FILIAL.CODIGO_FILIAL.Contains(codFilial));
                    else
                        lookUpTable = lookUpTable.Where(x => x.TBC_FILIAL.CODIGO_FILIAL == codFilial);
                }
                // Store code uses the same "%" rule; all filters that are present combine with
                // AND.
                var codLojaOject = entitySearch.GetExpressionValue("CodLoja", 1);
                if (codLojaOject != null)
                {
                    bool useLike = codLojaOject.ToString().Contains("%");
                    string codLoja = codLojaOject.ToString().Replace("%", "");
                    if (useLike)
                        lookUpTable = lookUpTable.Where(x => x.COD_LOJA.Contains(codLoja));
                    else
                        lookUpTable = lookUpTable.Where(x => x.COD_LOJA == codLoja);
                }
                // Description follows the same rule, so "%Centro" matches any description
                // containing "Centro".
                var descLojaOject = entitySearch.GetExpressionValue("DescLoja", 1);
                if (descLojaOject != null)
                {
                    bool useLike = descLojaOject.ToString().Contains("%");
                    string descLoja = descLojaOject.ToString().Replace("%", "");
                    if (useLike)
                        lookUpTable = lookUpTable.Where(x => x.DESC_LOJA.Contains(descLoja));
                    else
                        lookUpTable = lookUpTable.Where(x => x.DESC_LOJA == descLoja);
                }
            }

            // Inactive stores are dropped last, after all other filters; group id and description
            // come through the TBC_GRUPO_ECONOMICO navigation.
            searchDefinition = lookUpTable.Where(entity=>entity.INATIVO==false).Select(entity => new LookUpLjvLoja()
            {
                DescLoja = entity.DESC_LOJA,
                IdLoja = entity.ID_LOJA,
                CodLoja = entity.COD_LOJA,
                IdGpecon = entity.TBC_GRUPO_ECONOMICO.ID_GPECON,
                DescGrupoEconomico = entity.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO
            });
        }
        // Builds the economic-group lookup from a text predicate made out of the search, narrows
        // it to the user's group outside the matching-id case, and falls back to the user's own
        // group when nothing matches.
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Starts empty so that, when there are no expressions, the check below can replace it
            // with a predicate that matches every row.
            string token = "";
            var context = new BeltaroOperacional();
            int? idBeltaroAmbiente = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
            // A missing Gpecon becomes 0, which drives both the narrowing and the fallback below.
            int idGpecon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> esl = new List<EntitySearch>();
                esl.Add(entitySearch);
                // Rewrites the search's field names against LookUpTbcGrupoEconomico, and then the
                // predicate text and its parameters are written into token and parameters.
                var newEs = EntitySearch.ReplaceFieldToFilterDataKey(esl, typeof(LookUpTbcGrupoEconomico));
                DbContextExtensions.GetEntityQueryExpression(newEs, ref token, parameters);
            }

            // "true" lets the Where below accept every group when no filter text was produced.
            if (token.IsNullOrEmpty())
                token = "true";

            // Unlike the store lookup, no ID_BELTARO condition is applied to the groups here.
            var exp = context.TBC_GRUPO_ECONOMICO.Where(token, parameters.ToArray());

            // Filtro abaixo é se vai aplicar as restrições do Gpecon de acordo com o Beltaro ou Alpha do ambiente atual.
            if (idBeltaroAmbiente != idGpecon)
            {
                // Outside the environment where the Beltaro and Gpecon ids are equal, the list is
                // narrowed to the user's own economic group.
                exp = exp.Where(x => x.ID_GPECON == idGpecon);
            }

            // Any runs the query right away; if it is empty, the typed filter is discarded and
            // only the user's own group is queried. With Beltaro 5, Gpecon 7 and a filter matching
            // only group 9, the narrowed query is empty, so group 7 is offered.
            if (!exp.Any())
                exp = context.TBC_GRUPO_ECONOMICO.Where(w => w.ID_GPECON == idGpecon);

            // Projects only the id and description that the lookup columns display.
            searchDefinition = exp.Select(entity => new LookUpTbcGrupoEconomico()
            {
                IdGpecon = entity.ID_GPECON,
                DescGrupoEconomico = entity.DESC_GRUPO_ECONOMICO
            });
        }
        #endregion
        #region Replace Methods
        // Replaces the generic search: it reads IdLancamentoTipo, IdLoja and IdLancamentoTipoLoja
        // from the first EntitySearch and returns the use case's rows as a queryable.
        public static IQueryable<LjvLancamentoTipoLoja> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            EntitySearch entitySearch = new EntitySearch();
            // A null or empty list leaves a blank EntitySearch, so every value below falls back to
            // its default.
            if (entitySearchList != null && entitySearchList.Count > 0)
                entitySearch = entitySearchList[0];
            // A missing type id becomes 0, a missing IdLoja stays null and a missing row id
            // becomes 0; a search giving only IdLancamentoTipo 3 calls the use case with (3, 0,
            // null).
            short idLancamentoTipo = MethodsEntitySearch.GetValueEntitySearch(entitySearch, "IdLancamentoTipo", typeof(short)) ?? (short)0;
            int? idLoja = MethodsEntitySearch.GetValueEntitySearch(entitySearch, "IdLoja", typeof(int));
            int idLancamentoTipoLoja = MethodsEntitySearch.GetValueEntitySearch(entitySearch, "IdLancamentoTipoLoja", typeof(int)) ?? 0;
            // The arguments follow the use case's order, type id, row id and then store id, which
            // differs from the order they are read in above.
            var lst = TipoLancamentoUseCase.ConsultarLjvLancamentoTipoLoja(
                idLancamentoTipo,
                idLancamentoTipoLoja,
                idLoja);
            // Wraps whatever the use case returned, so any filtering applied later works on that
            // result.
            return lst.AsQueryable();
        }
        #endregion
        #region Replace entities methods
        #endregion
        #region Custom Methods
        #endregion
        #region User Code
        #region Segurança de alteração/inserção Gpecon DoS-Protection
        // Save hook that guards record ownership by economic group before a change is applied.
        public void OnSavingChanges(TipoLancamentoCaixaDomainService context, ChangeOperation changeOperation)
        {
            # region DoS-Protection Gpecon
            // Only these three operations are checked; any other ChangeOperation value skips the
            // check and returns without error.
            if (changeOperation == ChangeOperation.Insert ||
                changeOperation == ChangeOperation.Update ||
                changeOperation == ChangeOperation.Delete)
            {
                // The ids are read again for each save, using the same sources as the lookups, so
                // a record offered by the lookups passes here too.
                int? idBeltaroAmbiente = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional");
                int idGpeconAmbiente = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
                // Insert, update and delete all pass through this check, so a record's IdGpecon
                // must match the user's economic group. The only exception is when the
                // environment's Beltaro id equals the user's Gpecon id, and then any group is
                // allowed. A missing Gpecon counts as 0, so with no current group only records
                // whose IdGpecon is 0 pass. If Beltaro is 5 and Gpecon is 7, a record with
                // IdGpecon 9 throws and one with IdGpecon 7 is saved.
                if (idBeltaroAmbiente != idGpeconAmbiente && IdGpecon != idGpeconAmbiente)
                    throw new Exception("Usuário não ter permissão para movimentar registros de outros grupos econômicos.");
            }
            # endregion
        }
        #endregion
        #endregion
    }
}
