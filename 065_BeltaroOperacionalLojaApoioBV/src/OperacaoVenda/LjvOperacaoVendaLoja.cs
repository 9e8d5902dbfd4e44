/*
 * Holds one row that links a sale operation (IdOperacaoVenda) to a store (IdLoja) and an economic
 * group (IdGpecon), with its discount and discount-limit percentages. The twelve value properties
 * share one setter pattern: skip an equal value, validate the new one, then wrap the write in
 * changing and changed notifications. The temporary key and the parent navigation property follow
 * lighter rules. LoadParent fetches the parent LjvOperacaoVenda through OperacaoVendaDomainService
 * with a serialized search on IdOperacaoVenda, so that id must be set first. CreateMetaDataMaps
 * adds this type's property maps to the base list, and the two static lookup hooks narrow store
 * and group lookups to the current user's economic group unless it equals the value from
 * GetCurrentIdBeltaro.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.Linq.Expressions;
    using System.Linq.Expressions;
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LjvOperacaoVendaLoja")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Lojas];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];"+
    "CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdOperacaoVendaLoja];ReadOnly[false];Entities[LJV_OPERACAO_VENDA_LOJA:IdOperacaoVendaLoja|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja];"+
    "SubQueryInfo[Select 1 From #ParentAlias#.LJV_OPERACAO_VENDA_LOJA_LISTA as #Alias#];EdmEntityName[LJV_OPERACAO_VENDA_LOJA];EntityRelations[LJV_OPERACAO_VENDA(LJV_OPERACAO_VENDA)#PRD_TABELA" +
        "_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ" +
        "(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#GPECON_" +
        "FILTRO(TBC_GRUPO_ECONOMICO)#LJV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO" +
        "_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNIC" +
        "IPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AG" +
        "RUPAMENTO)];EdmParentEntityName[LJV_OPERACAO_VENDA];IsIQueryable[true]")]
    public class LjvOperacaoVendaLoja : Entity
    {
        // Backing fields for the published properties. Each is written only through its property
        // setter, except _TemporaryIdOperacaoVendaLoja, which the temporary-key getter may also
        // fill from _IdOperacaoVendaLoja.
        private string _CodLoja;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private decimal? _DescontoOperacao;
        private int? _IdBandeiraRede;
        // This field is non-nullable, as are _IdOperacaoVenda and _IdOperacaoVendaLoja, so a new
        // instance starts with 0 in each. Their properties, with DescGrupoEconomico, are the
        // IsRequired members of the data contract.
        private int _IdGpecon;
        private int? _IdLoja;
        private int _IdOperacaoVenda;
        private int _IdOperacaoVendaLoja;
        private bool? _Inativo;
        private decimal? _LimiteDesconto;
        private decimal? _LimiteDescontoGerente;
        // Holds the temporary key, which the class-level attribute ties to IdOperacaoVendaLoja
        // through TemporaryKeyName. It gets no entry in the map built by CreateMetaDataMaps.
        private int _TemporaryIdOperacaoVendaLoja;
        #region Associations
        // Holds the parent operation, set by LoadParent or by callers through the property. The
        // attributes on that property keep it out of XML and SOAP serialization.
        private LjvOperacaoVenda _LjvOperacaoVenda;
        #endregion
        /// <summary>
        /// Assign a Parent
        /// </summary>
        public void LoadParent(OperacaoVendaDomainService context)
        {
            // Builds a one-element list holding a single EntitySearch on LjvOperacaoVenda. Its
            // three expressions, added in this order, name the field, the operator and the value,
            // and together form IdOperacaoVenda == value.
            var entitySearchList = new List<EntitySearch>();
            var entitySearch = new EntitySearch("LjvOperacaoVenda");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdOperacaoVenda"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ConditionalOperator, @"=="));
            // The value is read from IdOperacaoVenda when the method is called, so the property
            // must already hold the parent's id. Left at its default, the search looks for
            // operation 0.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FilterValue, IdOperacaoVenda));
            entitySearchList.Add(entitySearch);
            // The domain service method takes the search as a string, so the list is serialized
            // with SerializationManager before the call, and an empty second argument is passed.
            var em = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // Select(i => i) passes each item through unchanged, and FirstOrDefault keeps the
            // first match. When no operation matches, LjvOperacaoVenda becomes null and any parent
            // loaded earlier is dropped. The assignment goes through the property, so it raises
            // its notification whenever the reference changes.
            LjvOperacaoVenda = context.GetLjvOperacaoVendaByEntitySearchNoAssociations(em, string.Empty).Select(i => i).FirstOrDefault();
        }
        // Returns a new list containing only this instance. Because the method is virtual, a
        // derived type can return more entities in the flattened result.
        public virtual List<Object> GetFlatEntities()
        {
            var entities = new List<Object>{ this };
            return entities;
        }
        // Does nothing here, since this type holds no detail collections. Being virtual, it lets a
        // derived type clear detail data of its own.
        public virtual void ResetDetails()
        {
        }
        // Store code, offered by the LookUpLjvLoja lookup together with DescLoja and IdLoja. Its
        // EdmKey runs through the related LJV_LOJA set, it is limited to 20 characters, and
        // CreateMetaDataMaps gives it no map entry.
        [DataMember(EmitDefaultValue = true, Name = "CodLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código da Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute["+
        "];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mas"+
        "k[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finali"+
        "zeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true"+
        ", \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#fa"+
        "lse#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LJV"+
            "_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // String != compares by value, ordinal and case-sensitive. Setting "L01" over
                // "L01" does nothing, while "l01" counts as a change and runs the whole sequence
                // below.
                if (_CodLoja != value)
                {
                    // This runs the data-annotation checks, including BeltaroStringLength(20),
                    // against the incoming value before it is stored.
                    ValidateProperty("CodLoja", value);
                    // Validation runs before the changing notification, and both run while the old
                    // value is still stored. The changed notification fires only after the field
                    // holds the new value, and every value property below keeps this same order.
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        // Economic-group description, filled by the group lookup whose ConnectedField points at
        // IdGpecon. DataMember IsRequired = true makes DataContractSerializer reject incoming data
        // that lacks this member.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescGrupoEconomico")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri"+
        "bute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[I"+
        "dGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGr"+
        "upoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo "+
        "Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsM"+
        "easure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEco"+
        "nomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", EdmKey = @"LJV_OPERACAO_VENDA"+
            "_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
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

        // Store name, from the same LookUpLjvLoja lookup as CodLoja but limited to 60 characters.
        // Like CodLoja, it reaches LJV_LOJA through its EdmKey and gets no entry in
        // CreateMetaDataMaps.
        [DataMember(EmitDefaultValue = true, Name = "DescLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttrib"+
        "ute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];M"+
        "ask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLo"+
        "okUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"D"+
        "escLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#"+
        "LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.DESC_LO"+
            "JA")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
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

        // Discount percentage for this store within the operation, declared as Precision[5:2] in
        // its FunctionalPoint. CreateMetaDataMaps maps it to DESCONTO_OPERACAO in this entity's
        // own set.
        [DataMember(EmitDefaultValue = true, Name = "DescontoOperacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"% Desconto", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttri"+
        "bute[];DefaultValue[];DataFormatString[##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];Conne"+
        "ctedField[];Mask[000,00];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO")]
        public decimal? DescontoOperacao
        {
            get
            {
                return _DescontoOperacao;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale. If 10.00m is stored and 10m
                // is assigned, that is no change: nothing is validated or raised, and the field
                // keeps 10.00m.
                if (_DescontoOperacao != value)
                {
                    ValidateProperty("DescontoOperacao", value);
                    RaiseDataMemberChanging("DescontoOperacao");
                    _DescontoOperacao = value;
                    RaiseDataMemberChanged("DescontoOperacao");
                }
            }
        }

        // Network-banner id carried along with the store; the store lookups list IdBandeiraRede
        // next to the store fields in their LookUpInfo. It is hidden from generated fields and has
        // no entry in CreateMetaDataMaps.
        [DataMember(EmitDefaultValue = true, Name = "IdBandeiraRede")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Bandeira Rede", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAtt"+
        "ribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedFie"+
        "ld[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Comparison on int? is lifted. Going from null to 5, or from 5 to null, counts as
                // a change, while null over null does not.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }

        // Economic-group id, a required int. CreateMetaDataMaps maps it as a foreign key into
        // TBC_GRUPO_ECONOMICO, and the lookup hooks below filter by the current user's value of
        // this same kind of id.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdGpecon")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Cód. Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri"+
        "bute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedFiel"+
        "d[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Cód. Grupo Econômico)];LookUpQuery[executeLookUpT"+
        "bcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código Grupo Econômico\", \"DescGrupoEconomico\" : "+
        "\"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];"+
        "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int32#IdGpecon#true##12:0##Código Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##fal"+
        "se#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable###true#false", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.T"+
            "BC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Because an int starts at 0, assigning 0 to a new instance counts as no change.
                // Validation is skipped and no notification is raised.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }

        // Store id, mapped in CreateMetaDataMaps as a foreign key into LJV_LOJA. It is nullable,
        // so a row may carry no store; the store lookup returns it but marks it false in
        // LookUpColumns.
        [DataMember(EmitDefaultValue = true, Name = "IdLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 27, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttrib"+
        "ute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];M"+
        "ask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finaliz"+
        "eLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, "+
        "\"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdLoja#true##12:0##Id Loja#3#false##::LookUpLjvLoja##false#fal"+
        "se#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda#IQueryable#IdBandeiraRede[IdBandeiraRede]##true#false", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.L"+
            "JV_LOJA.ID_LOJA")]
        public int? IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        // Parent operation id. The Association on LjvOperacaoVenda pairs it with the parent's
        // IdOperacaoVenda, LoadParent searches by it, and CreateMetaDataMaps maps it as a foreign
        // key.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdOperacaoVenda")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id. Operação de Venda", Description = @"", Order = 10, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttri"+
        "bute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask"+
        "[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA")]
        public int IdOperacaoVenda
        {
            get
            {
                return _IdOperacaoVenda;
            }
            set
            {
                if (_IdOperacaoVenda != value)
                {
                    ValidateProperty("IdOperacaoVenda", value);
                    RaiseDataMemberChanging("IdOperacaoVenda");
                    _IdOperacaoVenda = value;
                    RaiseDataMemberChanged("IdOperacaoVenda");
                }
            }
        }

        // Primary key. The [Key] attribute here matches the class-level PrimaryKeys and the one
        // IsKey = true entry in CreateMetaDataMaps, and its FunctionalPoint declares it as an
        // automatic sequence.
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdOperacaoVendaLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Operacao Venda Loja", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"")]
        [Key()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttr"+
        "ibute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedFiel"+
        "d[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA")]
        public int IdOperacaoVendaLoja
        {
            get
            {
                return _IdOperacaoVendaLoja;
            }
            set
            {
                if (_IdOperacaoVendaLoja != value)
                {
                    ValidateProperty("IdOperacaoVendaLoja", value);
                    RaiseDataMemberChanging("IdOperacaoVendaLoja");
                    _IdOperacaoVendaLoja = value;
                    RaiseDataMemberChanged("IdOperacaoVendaLoja");
                }
            }
        }

        // Three-state flag whose EdmKey runs through the store. It is hidden from generated fields
        // and has no entry in CreateMetaDataMaps, and the store lookup hook filters the lookup's
        // own Inativo, not this property.
        [DataMember(EmitDefaultValue = true, Name = "Inativo")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo", Description = @"", Order = 25, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttrib"+
        "ute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];Ma"+
        "skType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.INATIVO")]
        public bool? Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // With bool?, going from null to false counts as a change, so validation and both
                // notifications run for it.
                if (_Inativo != value)
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                }
            }
        }

        // Store discount limit, mapped to LIMITE_DESCONTO in this entity's own set. No code in
        // this class compares DescontoOperacao with it or with LimiteDescontoGerente.
        [DataMember(EmitDefaultValue = true, Name = "LimiteDesconto")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"% Limite de Desconto", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttr"+
        "ibute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedFiel"+
        "d[];Mask[000,00];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO")]
        public decimal? LimiteDesconto
        {
            get
            {
                return _LimiteDesconto;
            }
            set
            {
                if (_LimiteDesconto != value)
                {
                    ValidateProperty("LimiteDesconto", value);
                    RaiseDataMemberChanging("LimiteDesconto");
                    _LimiteDesconto = value;
                    RaiseDataMemberChanged("LimiteDesconto");
                }
            }
        }

        // Manager's discount limit, mapped to LIMITE_DESCONTO_GERENTE. Its FunctionalPoint mask
        // differs from the one on LimiteDesconto, while precision and format string are the same.
        [DataMember(EmitDefaultValue = true, Name = "LimiteDescontoGerente")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"% Limite de Desconto do Gerente", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttr"+
        "ibute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedFiel"+
        "d[];Mask[###,##];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = @"LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE")]
        public decimal? LimiteDescontoGerente
        {
            get
            {
                return _LimiteDescontoGerente;
            }
            set
            {
                if (_LimiteDescontoGerente != value)
                {
                    ValidateProperty("LimiteDescontoGerente", value);
                    RaiseDataMemberChanging("LimiteDescontoGerente");
                    _LimiteDescontoGerente = value;
                    RaiseDataMemberChanged("LimiteDescontoGerente");
                }
            }
        }

        // Temporary key, hidden from generated fields and left out of CreateMetaDataMaps. Unlike
        // the value properties, its accessors validate nothing and raise no notifications.
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdOperacaoVendaLoja")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Operacao Venda Loja (Tmp)", Description = @"Temporary Key", Order = 2, AutoGenerateField = false, GroupName = @"")]
        public int TemporaryIdOperacaoVendaLoja
        {
            get
            {
                // If ObjectExtension.IsNullOrEmpty reports the stored value as empty, the getter
                // copies the current key in and keeps it. So a read can change state, and once a
                // non-empty value is stored, later changes to IdOperacaoVendaLoja are no longer
                // followed.
                if ((ObjectExtension.IsNullOrEmpty(_TemporaryIdOperacaoVendaLoja)))
                    _TemporaryIdOperacaoVendaLoja = _IdOperacaoVendaLoja;
                return _TemporaryIdOperacaoVendaLoja;
            }
            set
            {
                // Writes only when the value differs. It skips ValidateProperty and the changing
                // and changed notifications that the value properties raise.
                if ((_TemporaryIdOperacaoVendaLoja != value))
                    _TemporaryIdOperacaoVendaLoja = value;
            }
        }

        #region Navigation Properties

        // Parent navigation property, linked through the foreign-key Association on
        // IdOperacaoVenda. [Include] lets the parent travel with this entity in domain-service
        // results.
        [DataMember(EmitDefaultValue = true, Name = "LjvOperacaoVenda")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvOperacaoVenda_LjvOperacaoVendaLoja", "IdOperacaoVenda", "IdOperacaoVenda", IsForeignKey = true)]
        public LjvOperacaoVenda LjvOperacaoVenda
        {
            get { return _LjvOperacaoVenda; }
            set
            {
                // ReferenceEquals means a different instance of the same operation still replaces
                // the stored one and raises the notification. No validation runs, and
                // RaisePropertyChanged is used instead of the data-member events.
                if (!ReferenceEquals(_LjvOperacaoVenda, value))
                {
                    _LjvOperacaoVenda = value;
                    this.RaisePropertyChanged("LjvOperacaoVenda");
                }
            }
        }
        #endregion

        // Extends the list returned by the base class instead of building a new one, so maps the
        // base already supplied stay in place.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edm = base.CreateMetaDataMaps();

            // Finds this type's entry by its qualified entity-set name. If the base list has none,
            // a new entry for Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA with CheckExistence =
            // false is added, so the maps below always have an entry to join.
            var linqMetaData = edm.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA").FirstOrDefault();
            if (linqMetaData == null)
            {
                linqMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_OPERACAO_VENDA_LOJA), QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA" };
                edm.Add(linqMetaData);
            }

            // Seven maps follow. Four cover this entity's own set, with IdOperacaoVendaLoja the
            // only key. Three are foreign keys, IdLoja, IdGpecon and IdOperacaoVenda, each naming
            // its related set. Properties whose EdmKey passes through a related set, such as
            // CodLoja, DescLoja and Inativo, get no map. Add appends, so an existing entry keeps
            // what it already held.
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO", Source = "LimiteDesconto", Target = "LIMITE_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA", RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA", });
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA", });
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.DESCONTO_OPERACAO", Source = "DescontoOperacao", Target = "DESCONTO_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA", RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA", });
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.ID_OPERACAO_VENDA_LOJA", Source = "IdOperacaoVendaLoja", Target = "ID_OPERACAO_VENDA_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA", RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA", });
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.LIMITE_DESCONTO_GERENTE", Source = "LimiteDescontoGerente", Target = "LIMITE_DESCONTO_GERENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA_LOJA", RelationPropertyName = "LJV_OPERACAO_VENDA_LOJA", });
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO", });
            linqMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_OPERACAO_VENDA_LOJA.LJV_OPERACAO_VENDA.ID_OPERACAO_VENDA", Source = "IdOperacaoVenda", Target = "ID_OPERACAO_VENDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_OPERACAO_VENDA", RelationPropertyName = "LJV_OPERACAO_VENDA", });

            return edm;
        }

        #region Query extensions
        // Receives the store lookup query by reference and either leaves it as is or replaces it
        // with a filtered query. propertyName and entitySearch are not read.
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // Both ids are read from UserServiceHelper on every call. The second uses the
            // connBeltaroOperacional connection name and the operational system type.
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            // When the filter applies, it keeps only stores whose Inativo equals false and whose
            // IdGpecon equals the current user's group. Both conditions must hold for a store to
            // be listed.
            var idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional",UserServiceHelper.SiglaSistemaTipo.SistemaOperacional,null);
            // Only a user whose current economic group differs from the value returned by
            // GetCurrentIdBeltaro gets a filter. When the two match, the store lookup is left as
            // built and lists every store, including inactive ones and those of other groups.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(x => x.Inativo == false && x.IdGpecon == idGpecon);
        }

        // Same pattern for the economic-group lookup, but the filter keeps only rows whose
        // IdGpecon equals the current user's group. It checks no inactive flag, and propertyName
        // and entitySearch are not read.
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
            var idBeltaro = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", UserServiceHelper.SiglaSistemaTipo.SistemaOperacional, null);
            // When the two ids match, searchDefinition keeps its incoming query, and every group
            // that query returns stays listed.
            if (idGpecon != idBeltaro)
                searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }
        #endregion
    }
}
