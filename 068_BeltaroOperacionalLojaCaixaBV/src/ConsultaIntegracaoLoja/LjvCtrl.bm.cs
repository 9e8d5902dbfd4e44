/*
 * Defines a serializable entity for one LJV_CTRL record keyed by IdControle. It carries a date,
 * two status bytes, ids for store, branch, seller and economic group, and descriptive codes and
 * names taken from those related tables. Every data property setter follows the same guard,
 * validate, before-change, store, after-change sequence inherited from Entity, and two auxiliary
 * properties turn the status bytes into names through domain dictionaries. Child
 * LjvCtrlConferencia records hang off LjvCtrlConferenciaList, linked by IdControle: FillDetails
 * loads them through the domain service, GetFlatEntities and ResetDetails walk them recursively,
 * and AdjustHierarchyForSaving wires parent and children together inside a change set.
 * CreateMetaDataMaps builds the property-to-column map for the LJV_CTRL entity set.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja;
using Beltaro.Tools;
using EntityAlias = Beltaro.Operacional.BM.LJV_CTRL;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja
{
    /// <summary>
    /// The 'LjvCtrl' class.
    /// </summary>
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_CTRL.ID_CONTROLE", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvCtrl,LjvCtrl.LjvCtrlConferencia];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdControle];ReadOnly[false];Entities[LJV_CTRL:IdControle|TBC_FILIAL:IdFilialPfj|TBC_GRUPO_ECONOMICO:IdGpecon|LJV_LOJA:IdLoja|LJV_VENDEDOR:IdVendedor];SubQueryInfo[];EdmEntityName[LJV_CTRL];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LCF_FINALIDADE(LCF_FINALIDADE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvCtrl")]
    [Export(typeof(Object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja.LjvCtrl")]
    public class LjvCtrl : Entity
    {
        #region Properties
        
        // Backing field for CodigoFilial, null until assigned or deserialized. Its attributes
        // allow at most 18 characters and mark it IsNull[true], so null is an expected value here,
        // unlike CodLoja whose DataMember is IsRequired. Its EdmKey points into TBC_FILIAL, and
        // CreateMetaDataMaps adds no entry for it, so it has no column mapping of its own in this
        // class.
        private string _CodigoFilial;
        
        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Filial",
            Description = @"", 
            Order = 1,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint(@"Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Codigo Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Filial"", ""IdFilialPfj"" : ""Id. Filial""}];LookUpColumns[{""CodigoFilial"" : false, ""NomeFilial"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"System.String#CodigoFilial#false##18:0##Código da Filial#0#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.TBC_FILIAL.CODIGO_FILIAL"
        )]
        public string CodigoFilial
        {
            // Returns the stored value as is, with no lookup or default substitution; a
            // never-assigned instance yields null.
            get { return _CodigoFilial; }
            set
            {
                // The equality guard makes assigning the current value a no-op: no validation and
                // no callbacks run. String != compares contents, so an equal text in a different
                // string instance is also ignored, while null and the empty string count as
                // different values and do go through.
                if (_CodigoFilial != value)
                {
                    // Validation sees the incoming value before the field changes, so if
                    // ValidateProperty throws, the old value stays stored and neither change
                    // callback is reached.
                    ValidateProperty("CodigoFilial", value);
                    // The changing call happens while the field still holds the old value and the
                    // changed call only after the new one is stored; swapping these lines would
                    // hand both calls the same state.
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                 }
            }
        }
        
                
        // Backing field for CodLoja, at most 20 characters. Its DataMember is IsRequired = true,
        // so a serialized payload must contain the member, though the value read in may still be
        // null. Its EdmKey points to LJV_LOJA, the same lookup that DescLoja and IdLoja use.
        private string _CodLoja;
        
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja",
            Description = @"", 
            Order = 5,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_CTRL.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"System.String#CodLoja#false##20:0##Código da Loja#0#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.LJV_LOJA.COD_LOJA"
        )]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                if (_CodLoja != value)
                {
                    // The property name is passed as a plain string to all three calls, so
                    // renaming the property requires changing these literals by hand or the calls
                    // will refer to a name that no longer exists.
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                 }
            }
        }
        
                
        // Backing field for DataCtrl; holds DateTime.MinValue until assigned. Its FunctionalPoint
        // uses the "d" format string, so it is shown as a date without time.
        private System.DateTime _DataCtrl;
        
        [DataMember(IsRequired = true, Name = "DataCtrl", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data do Movimento",
            Description = @"", 
            Order = 1,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.DATA_CTRL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @""
        , EdmKey = "LJV_CTRL.DATA_CTRL"
        )]
        public System.DateTime DataCtrl
        {
            get { return _DataCtrl; }
            set
            {
                // DateTime equality compares ticks only, so assigning a value with the same ticks
                // but a different Kind counts as no change and skips validation and callbacks.
                if (_DataCtrl != value)
                {
                    ValidateProperty("DataCtrl", value);
                    RaiseDataMemberChanging("DataCtrl");
                    _DataCtrl = value;
                    RaiseDataMemberChanged("DataCtrl");
                 }
            }
        }
        
                
        // Backing field for DescGrupoEconomico, at most 60 characters, drawn from
        // TBC_GRUPO_ECONOMICO. Its FunctionalPoint names IdGpecon as the connected field, so the
        // description and the id share one lookup.
        private string _DescGrupoEconomico;
        
        [DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Grupo Economico",
            Description = @"", 
            Order = 1,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Desc Grupo Economico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""IdGpecon"" : ""Id Gpecon"", ""DescGrupoEconomico"" : ""Grupo Econômico""}];LookUpColumns[{""IdGpecon"" : true, ""DescGrupoEconomico"" : true}];FilterDataKey[LJV_CTRL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"System.String#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO"
        )]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    // Same validate, changing, store, changed order as the other data properties;
                    // callers relying on the callbacks get them only when the text actually
                    // differs.
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                 }
            }
        }
        
                
        // Backing field for DescLoja, at most 60 characters, filled from LJV_LOJA through the same
        // lookup as CodLoja and IdLoja.
        private string _DescLoja;
        
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja",
            Description = @"", 
            Order = 14,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_CTRL.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"System.String#DescLoja#false##60:0##Loja#1#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.LJV_LOJA.DESC_LOJA"
        )]
        public string DescLoja
        {
            get { return _DescLoja; }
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
        
                
        // Backing field for the entity key: IdControle carries [Key] and is the primary key named
        // in the class attributes, and its FunctionalPoint marks it IsAutomaticSequency[true].
        // FillDetails filters children by this value and AdjustHierarchyForSaving matches
        // change-set children against it, so it must be set before either runs.
        private long _IdControle;
        
        [DataMember(IsRequired = true, Name = "IdControle", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Controle",
            Description = @"", 
            Order = 2,
            AutoGenerateField = false,
            GroupName = @"", 
            ResourceType = null)]
        [Key()]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.ID_CONTROLE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @""
        , EdmKey = "LJV_CTRL.ID_CONTROLE"
        )]
        public long IdControle
        {
            get { return _IdControle; }
            set
            {
                // Long comparison; as with the other properties, an equal value skips the whole
                // sequence below.
                if (_IdControle != value)
                {
                    ValidateProperty("IdControle", value);
                    RaiseDataMemberChanging("IdControle");
                    _IdControle = value;
                    RaiseDataMemberChanged("IdControle");
                 }
            }
        }
        
                
        // Backing field for IdFilialPfj; an int that is 0 until assigned. CreateMetaDataMaps maps
        // it as a foreign key into TBC_FILIAL.
        private int _IdFilialPfj;
        
        [DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código / Descrição da Filial",
            Description = @"", 
            Order = 2,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código / Descrição da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Filial"", ""IdFilialPfj"" : ""Id. Filial""}];LookUpColumns[{""CodigoFilial"" : false, ""NomeFilial"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"Int32#IdFilialPfj#true##12:0##Id. Filial#2#false##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ"
        )]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    // Same guard and callback order as the other setters; a change here does not
                    // refresh CodigoFilial or NomeFilial, which are separate properties set on
                    // their own.
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                 }
            }
        }
        
                
        // Backing field for IdGpecon; 0 until assigned. CreateMetaDataMaps maps it as a foreign
        // key into TBC_GRUPO_ECONOMICO.
        private int _IdGpecon;
        
        [DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código / Descrição do Grupo Econômico",
            Description = @"", 
            Order = 3,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código / Descrição do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{""IdGpecon"" : ""Id Gpecon"", ""DescGrupoEconomico"" : ""Grupo Econômico""}];LookUpColumns[{""IdGpecon"" : true, ""DescGrupoEconomico"" : true}];FilterDataKey[LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"Int32#IdGpecon#true##12:0##Id Gpecon#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON"
        )]
        public int IdGpecon
        {
            get { return _IdGpecon; }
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
        
                
        // Backing field for IdLoja; 0 until assigned. CreateMetaDataMaps maps it as a foreign key
        // into LJV_LOJA, and its FunctionalPoint marks it IsEditable[true], unlike the other
        // foreign-key ids.
        private int _IdLoja;
        
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja",
            Description = @"", 
            Order = 24,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[LJV_CTRL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.LJV_LOJA.ID_LOJA"
        )]
        public int IdLoja
        {
            get { return _IdLoja; }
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
        
                
        // Backing field for IdVendedor; 0 until assigned. CreateMetaDataMaps maps it as a foreign
        // key into LJV_VENDEDOR.
        private int _IdVendedor;
        
        [DataMember(IsRequired = true, Name = "IdVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Vendedor",
            Description = @"", 
            Order = 9,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Código do Vendedor)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{""IdVendedor"" : ""Código do Vendedor"", ""NomeVendedor"" : ""Vendedor""}];LookUpColumns[{""IdVendedor"" : true, ""NomeVendedor"" : true}];FilterDataKey[LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"Int32#IdVendedor#true##12:0##Código do Vendedor#0#true##::LookUpLjvVendedor##false#false#LJV_VENDEDOR#LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR"
        )]
        public int IdVendedor
        {
            get { return _IdVendedor; }
            set
            {
                if (_IdVendedor != value)
                {
                    ValidateProperty("IdVendedor", value);
                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                 }
            }
        }
        
                
        // Backing field for the raw operation status code, a byte in the range 0 to 255.
        // LxStatusOperacaoName turns it into text through the LX_STATUS_OPERACAO domain
        // dictionary.
        private byte _LxStatusOperacao;
        
        [DataMember(IsRequired = true, Name = "LxStatusOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status da Operação",
            Description = @"", 
            Order = 3,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.LX_STATUS_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @""
        , EdmKey = "LJV_CTRL.LX_STATUS_OPERACAO"
        )]
        public byte LxStatusOperacao
        {
            get { return _LxStatusOperacao; }
            set
            {
                if (_LxStatusOperacao != value)
                {
                    // Changing the code here does not raise any callback for LxStatusOperacaoName;
                    // that name is recomputed whenever it is read.
                    ValidateProperty("LxStatusOperacao", value);
                    RaiseDataMemberChanging("LxStatusOperacao");
                    _LxStatusOperacao = value;
                    RaiseDataMemberChanged("LxStatusOperacao");
                 }
            }
        }
        
                
        // Backing field for the raw record status code, a byte in the range 0 to 255, named
        // through the LX_STATUS_REGISTRO domain by LxStatusRegistroName.
        private byte _LxStatusRegistro;
        
        [DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status do Registro",
            Description = @"", 
            Order = 4,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_CTRL.LX_STATUS_REGISTRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @""
        , EdmKey = "LJV_CTRL.LX_STATUS_REGISTRO"
        )]
        public byte LxStatusRegistro
        {
            get { return _LxStatusRegistro; }
            set
            {
                if (_LxStatusRegistro != value)
                {
                    ValidateProperty("LxStatusRegistro", value);
                    RaiseDataMemberChanging("LxStatusRegistro");
                    _LxStatusRegistro = value;
                    RaiseDataMemberChanged("LxStatusRegistro");
                 }
            }
        }
        
                
        // Backing field for NomeFilial, at most 60 characters and not IsRequired, so it may be
        // absent from a payload and stay null. Its FunctionalPoint connects it to IdFilialPfj.
        private string _NomeFilial;
        
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Filial",
            Description = @"", 
            Order = 6,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoFilial"" : ""Código da Filial"", ""NomeFilial"" : ""Filial"", ""IdFilialPfj"" : ""Id. Filial""}];LookUpColumns[{""CodigoFilial"" : false, ""NomeFilial"" : true, ""IdFilialPfj"" : false}];FilterDataKey[LJV_CTRL.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"System.String#NomeFilial#false##60:0##Filial#1#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.TBC_FILIAL.NOME_FILIAL"
        )]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                 }
            }
        }
        
                
        // Backing field for NomeVendedor, at most 120 characters, optional in the data contract
        // and filled from LJV_VENDEDOR.
        private string _NomeVendedor;
        
        [DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vendedor",
            Description = @"", 
            Order = 15,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvVendedor];LookUpTitle[Seleção de (Vendedor)];LookUpQuery[executeLookUpLjvVendedor];LookUpFinalize[finalizeLookUpLjvVendedor];LookUpDisplayColumns[{""IdVendedor"" : ""Código do Vendedor"", ""NomeVendedor"" : ""Vendedor""}];LookUpColumns[{""IdVendedor"" : true, ""NomeVendedor"" : true}];FilterDataKey[LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false
        , LookUpInfo = @"System.String#NomeVendedor#false##1200##Vendedor#1#true##::LookUpLjvVendedor##false#false#LJV_VENDEDOR#LJV_VENDEDOR#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoLoja#IQueryable###true#false"
        , EdmKey = "LJV_CTRL.LJV_VENDEDOR.NOME_VENDEDOR"
        )]
        public string NomeVendedor
        {
            get { return _NomeVendedor; }
            set
            {
                if (_NomeVendedor != value)
                {
                    ValidateProperty("NomeVendedor", value);
                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                 }
            }
        }
        
                
        // Backing field for a second copy of the key. The class attribute names IdControle as the
        // temporary key, and this property keeps the value separately from IdControle.
        private long _TemporaryIdControle;
        
        [DataMember(Name = "TemporaryIdControle", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Controle (Tmp)",
            Description = @"Temporary Key", 
            Order = 2,
            AutoGenerateField = false,
            GroupName = @"", 
            ResourceType = null)]
        public long TemporaryIdControle
        {
            // The first read while the IsNullOrEmpty extension reports the field as unset copies
            // IdControle into it; after that the stored copy is returned and no longer follows
            // IdControle. Example: with IdControle at 42 and the field unset, the first read
            // stores and returns 42.
            get { if (_TemporaryIdControle.IsNullOrEmpty()) { _TemporaryIdControle = IdControle; } return _TemporaryIdControle; }
            // Stores the value directly, without ValidateProperty or any change callback, unlike
            // the data properties above.
            set { if (_TemporaryIdControle != value) { _TemporaryIdControle = value; } }
        }
        
                		
        // Backing field for the child collection. It can hold a List from the getter or
        // AdjustHierarchyForSaving, an array from FillDetails, or null after ResetDetails.
        private System.Collections.Generic.IEnumerable<LjvCtrlConferencia> _LjvCtrlConferenciaList;
        /// <summary>
        /// A description for LjvCtrlConferenciaList.
        /// </summary>
        [XmlIgnore()]
        [XmlAttribute()]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField = false)]
        [SoapIgnore()]
        [Association(@"FK_LjvCtrl_LjvCtrlConferencia", @"IdControle", @"IdControle")]
        [DataMember(Name = @"LjvCtrlConferenciaList", EmitDefaultValue = true)]
        
        public System.Collections.Generic.IEnumerable<LjvCtrlConferencia> LjvCtrlConferenciaList
        {
            get
            {
                // Lazy creation means the getter never returns null: an unset or reset field is
                // replaced by a new empty List on the next read.
                if (_LjvCtrlConferenciaList == null)
                {
                    _LjvCtrlConferenciaList = new System.Collections.Generic.List<LjvCtrlConferencia>();
                }
                return _LjvCtrlConferenciaList;
            }
            set
            {
                // Reference comparison: assigning the same collection instance does nothing, while
                // a different instance raises the notification even if it holds the same items.
                if (_LjvCtrlConferenciaList != value)
                {
                    _LjvCtrlConferenciaList = value;
                    // This property uses RaisePropertyChanged instead of the data-member changing
                    // and changed pair, and runs no validation.
                    RaisePropertyChanged("LjvCtrlConferenciaList");
                }
            }
        }
        
        #endregion
        
        #region Auxiliar Properties
        
        // Cache behind LxStatusOperacaoName; the getter rewrites it on each read.
        private string _lxStatusOperacaoName;
        
        /// <summary>
        /// Indicates the status of the operation.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status da Operação",
            Description = @"", 
            Order =  0,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false
            , LookUpInfo = @""
            , EdmKey = ""
            )]
        public string LxStatusOperacaoName
        {
            get
            {
                // When the IsNull check reports the code as null the name is cleared to empty;
                // otherwise the code is looked up below.
                if (LxStatusOperacao.IsNull())
                {
                    _lxStatusOperacaoName = string.Empty;
                }
                else
                {
                    // The key is the decimal text of the byte, so the domain dictionary must use
                    // the same form: status 3 looks up "3", and an entry keyed "03" would not
                    // match.
                    var key = LxStatusOperacao.ToString();
                    var values = GetLxStatusOperacaoValues();
                    // A code missing from the dictionary yields an empty string instead of
                    // throwing KeyNotFoundException.
                    string lxStatusOperacaoName = values.ContainsKey(key) ? values[key] : string.Empty;
    
                    if (lxStatusOperacaoName != _lxStatusOperacaoName)
                    {
                        // After either branch the field equals the looked-up name, so the
                        // comparison above only decides whether to store a value that is already
                        // equal.
                        _lxStatusOperacaoName = lxStatusOperacaoName;
                    }
                }

                // Because both branches write the field before returning, a value assigned through
                // the setter lasts only until the next read.
                return _lxStatusOperacaoName;
            }
            set
            {
                // Stores the given text, which the next read replaces with the name derived from
                // LxStatusOperacao.
                _lxStatusOperacaoName = value;
            }
        }

        /// <summary>
        /// A description for GetLxStatusOperacaoValues.
        /// </summary>
        public Dictionary<string, string> GetLxStatusOperacaoValues()
        {
            // Called on every read of LxStatusOperacaoName, so the dictionary is fetched again
            // each time rather than kept on the entity.
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.LX_STATUS_OPERACAO.GetValues();
        }
        
        // Cache behind LxStatusRegistroName; the getter rewrites it on each read.
        private string _lxStatusRegistroName;
        
        /// <summary>
        /// Indicates the status of the resgistry.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRegistroName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status do Registro",
            Description = @"", 
            Order =  0,
            AutoGenerateField = true,
            GroupName = @"", 
            ResourceType = null)]
        [FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false
            , LookUpInfo = @""
            , EdmKey = ""
            )]
        public string LxStatusRegistroName
        {
            get
            {
                if (LxStatusRegistro.IsNull())
                {
                    _lxStatusRegistroName = string.Empty;
                }
                else
                {
                    // Same lookup rule as the operation status: the key is the byte's decimal
                    // text, and a missing key gives an empty name.
                    var key = LxStatusRegistro.ToString();
                    var values = GetLxStatusRegistroValues();
                    string lxStatusRegistroName = values.ContainsKey(key) ? values[key] : string.Empty;
    
                    if (lxStatusRegistroName != _lxStatusRegistroName)
                    {
                        _lxStatusRegistroName = lxStatusRegistroName;
                    }
                }

                // Both branches write the field first, so a value assigned through the setter is
                // replaced on the next read.
                return _lxStatusRegistroName;
            }
            set
            {
                _lxStatusRegistroName = value;
            }
        }

        /// <summary>
        /// A description for GetLxStatusRegistroValues.
        /// </summary>
        public Dictionary<string, string> GetLxStatusRegistroValues()
        {
            // Fetched from the LX_STATUS_REGISTRO domain on each call, once per read of
            // LxStatusRegistroName.
            return Beltaro.Operacional.Loja.Caixa.BV.Domains.LX_STATUS_REGISTRO.GetValues();
        }
        
        #endregion
        
        #region Methods

        // Flattens the hierarchy depth first: this entity comes first, then each child followed by
        // that child's own flattened entries, in list order. Example: a parent with children A and
        // B yields [parent, A, A's entries, B, B's entries].
        public virtual List<object> GetFlatEntities()
        {
            var result = new List<object>();
            
            result.Add(this);
            
			// Count() enumerates the collection; an empty list skips the loop and the result holds
			// only this entity.
			if (LjvCtrlConferenciaList != null && LjvCtrlConferenciaList.Count() > 0)
			{
				foreach (var entity in LjvCtrlConferenciaList)
				{
					// Delegates to the child's GetFlatEntities, so the depth is whatever the
					// children themselves expose.
					result.AddRange(entity.GetFlatEntities());
				}
			}
			
            return result;
        }

		// Clears the loaded hierarchy bottom up: each child resets its own details first, then
		// this entity drops its child collection.
		public virtual void ResetDetails()
		{
			if (LjvCtrlConferenciaList != null)
			{
				foreach (var entity in LjvCtrlConferenciaList)
				{
					entity.ResetDetails();
				}

				// Setting null goes through the setter and raises the change notification; the
				// next read then returns a new empty list, so a later FillDetails sees zero items
				// and loads the children again.
				LjvCtrlConferenciaList = null;
			}
		}
		
		// Loads the children for this entity through the domain service, passing on the caller's
		// searches with an IdControle filter added. viewNames restricts which detail views load,
		// and take limits the number of rows when above zero.
		public virtual void FillDetails(ConsultaIntegracaoLojaDomainService context
			, string serializedEntitySearch = null
			, string jEntitySearch = null
		    , string[] viewNames = null, int take = 0)
		{
			// Null viewNames loads every detail view; otherwise the name must match
			// "LjvCtrlConferencia" exactly, since Contains on a string array uses ordinal,
			// case-sensitive equality.
			if (viewNames == null || viewNames.Contains("LjvCtrlConferencia"))
			{
				// The caller's serialized searches are read back into a list, or an empty list is
				// started when the IsNullOrEmpty check holds for the input.
				var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearchLjvCtrlConferencia = new EntitySearch("LjvCtrlConferencia");
				 // The three expressions together form the filter IdControle == this.IdControle:
				 // property name, condition, then the value. Example: for IdControle 42 the
				 // children query is restricted to IdControle 42.
				 entitySearchLjvCtrlConferencia.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdControle"));
				 entitySearchLjvCtrlConferencia.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Condition, "=="));
				 entitySearchLjvCtrlConferencia.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, IdControle));
				 // Appended after the caller's searches, so the children query receives both the
				 // caller's filters and the parent filter.
				 entitySearches.Add(entitySearchLjvCtrlConferencia);

				// Serialized back to a string because both service queries below take the searches
				// in that form.
				string ljvCtrlConferenciaserializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);

				// Loads only when no children are present; an already populated list is kept as
				// is, even if the searches passed in now differ from those used earlier.
				if (LjvCtrlConferenciaList == null || LjvCtrlConferenciaList.Count() == 0)
				{
					// With take above zero the paged query starts at row 0 and returns at most
					// take rows, for example take 20 gives the first 20; otherwise the unpaged
					// query is used. ToArray runs the query immediately and stores the results.
					if (take > 0)
						LjvCtrlConferenciaList = context.GetPagedLjvCtrlConferencia(ljvCtrlConferenciaserializedEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						LjvCtrlConferenciaList = context.GetLjvCtrlConferenciaByEntitySearchNoAssociations(ljvCtrlConferenciaserializedEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}

			}
			
		}
		
		// Links child entries in a change set to this entity before saving. entity must be this
		// object's own entry in changeSet. Returns true only when children were attached.
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
            // Stays false when nothing matches or children are already present, letting the caller
            // know whether the change set was altered.
            bool adjusted = false;

		    // A child qualifies only if it has no LjvCtrl reference, no current or original
		    // associations, and the same IdControle as this entity; children already wired to a
		    // parent are never picked up twice.
		    var listLjvCtrlConferencia = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvCtrlConferencia && ((LjvCtrlConferencia)e.Entity).LjvCtrl == null && e.Associations == null && e.OriginalAssociations == null && ((LjvCtrlConferencia)e.Entity).IdControle == IdControle).ToList();

		    // Runs only when matching children exist and this entity has no children yet; existing
		    // children are never replaced or merged.
		    if (listLjvCtrlConferencia.Count > 0 && LjvCtrlConferenciaList.Count() == 0)
		    {
                 // The collection takes the children in change-set order, the same order their
                 // indices are recorded below.
                 LjvCtrlConferenciaList = listLjvCtrlConferencia.Select(e => (LjvCtrlConferencia)e.Entity).ToList();

			     var ljvCtrlConferenciaIndices = new List<int>();
			     // Position of this entity in the change set, which each child records as its
			     // parent link. If entity is not in the list, IndexOf returns -1 and that value is
			     // what gets stored.
			     var ljvCtrlIndice = changeSet.ChangeSetEntries.IndexOf(entity);

			     foreach (var item in listLjvCtrlConferencia)
			     {
			     		// Example: with this entity at index 0 and children at indices 2 and 5,
			     		// each child gets LjvCtrl [0] and this entity gets LjvCtrlConferenciaList
			     		// [2, 5].
			     		ljvCtrlConferenciaIndices.Add(changeSet.ChangeSetEntries.IndexOf(item));
			     		((LjvCtrlConferencia)item.Entity).LjvCtrl = this;

			     		// A new dictionary here cannot discard existing links, because the filter
			     		// above only selected children whose Associations were null.
			     		item.Associations = new Dictionary<string, int[]>();
			     		item.Associations.Add("LjvCtrl", new int[] { ljvCtrlIndice });
			     }

			     adjusted = true;

					// The parent's dictionary is created only when missing, so associations it
					// already carries are kept.
					if (entity.Associations == null) 
					     entity.Associations = new Dictionary<string, int[]>();

			     // Dictionary.Add throws if the key is already present, so this entity's entry
			     // must not already carry a LjvCtrlConferenciaList association when this runs.
			     entity.Associations.Add("LjvCtrlConferenciaList", ljvCtrlConferenciaIndices.ToArray());
		    }

			// True means the collection, the child references and the association indices in
			// changeSet were all updated.
			return adjusted;
		}
        
		#endregion
        #region List of keys
        // Extends the base metadata with a map for the LJV_CTRL entity set and registers the
        // properties that correspond to its columns, marking which one is the key and which are
        // foreign keys.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDataMaps = base.CreateMetaDataMaps();
            // Reuses a map for the same qualified set name if the base already produced one;
            // FirstOrDefault gives null when there is none.
            var map = metaDataMaps.Where(e => e.QualifiedEntitySetName == @"BeltaroOperacional.LJV_CTRL").FirstOrDefault();

            if (map == null)
            {
                // A new map is typed with the LJV_CTRL entity alias and CheckExistence false, and
                // is added to the list so the property entries below attach to a map that is
                // returned.
                map = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(EntityAlias),
                    QualifiedEntitySetName = @"BeltaroOperacional.LJV_CTRL"
                };

                metaDataMaps.Add(map);
            }


            // Own column of LJV_CTRL: DataCtrl maps to DATA_CTRL, neither key nor foreign key.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.DATA_CTRL",
                Source = @"DataCtrl",
                Target = @"DATA_CTRL",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.LJV_CTRL",
                RelationPropertyName = @"LJV_CTRL",
            });
                    
            // IdControle maps to ID_CONTROLE and is the only entry marked IsKey.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.ID_CONTROLE",
                Source = @"IdControle",
                Target = @"ID_CONTROLE",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.LJV_CTRL",
                RelationPropertyName = @"LJV_CTRL",
            });
                    
            // Foreign key: IdLoja maps to ID_LOJA. The entity set is the related LJV_LOJA, while
            // the EdmKey path starts from LJV_CTRL.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.LJV_LOJA.ID_LOJA",
                Source = @"IdLoja",
                Target = @"ID_LOJA",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.LJV_LOJA",
                RelationPropertyName = @"LJV_LOJA",
            });
                    
            // Own column for the operation status byte; the name property LxStatusOperacaoName has
            // no entry here.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.LX_STATUS_OPERACAO",
                Source = @"LxStatusOperacao",
                Target = @"LX_STATUS_OPERACAO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.LJV_CTRL",
                RelationPropertyName = @"LJV_CTRL",
            });
                    
            // Own column for the record status byte, mapped the same way as the operation status.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.LX_STATUS_REGISTRO",
                Source = @"LxStatusRegistro",
                Target = @"LX_STATUS_REGISTRO",
                NoUpdatable = false,
                IsKey = false,
                IsFK = false,
                QualifiedEntitySetName = @"BeltaroOperacional.LJV_CTRL",
                RelationPropertyName = @"LJV_CTRL",
            });
                    
            // Foreign key into TBC_FILIAL through IdFilialPfj; CodigoFilial and NomeFilial, which
            // also read from that table, have no entry here.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.TBC_FILIAL.ID_FILIAL_PFJ",
                Source = @"IdFilialPfj",
                Target = @"ID_FILIAL_PFJ",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.TBC_FILIAL",
                RelationPropertyName = @"TBC_FILIAL",
            });
                    
            // Foreign key into LJV_VENDEDOR through IdVendedor; NomeVendedor has no entry of its
            // own.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.LJV_VENDEDOR.ID_VENDEDOR",
                Source = @"IdVendedor",
                Target = @"ID_VENDEDOR",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.LJV_VENDEDOR",
                RelationPropertyName = @"LJV_VENDEDOR",
            });
                    
            // Foreign key into TBC_GRUPO_ECONOMICO through IdGpecon; DescGrupoEconomico has no
            // entry of its own.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = @"LJV_CTRL.TBC_GRUPO_ECONOMICO.ID_GPECON",
                Source = @"IdGpecon",
                Target = @"ID_GPECON",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = @"BeltaroOperacional.TBC_GRUPO_ECONOMICO",
                RelationPropertyName = @"TBC_GRUPO_ECONOMICO",
            });
                    
      
            // Returns the base list with the LJV_CTRL map added or extended. Eight properties are
            // mapped; the codes, descriptions, names, the temporary key and the child collection
            // are not.
            return metaDataMaps;
        }
        #endregion
    }
}
