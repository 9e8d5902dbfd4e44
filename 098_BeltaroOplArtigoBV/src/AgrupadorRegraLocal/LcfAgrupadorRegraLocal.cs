//*---
//*--- Classe: LcfAgrupadorRegraLocal
//*---
//*---
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM.Exceptions;
     
namespace Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal
{
    #region Class: LcfAgrupadorRegraLocal

    [DataContract(Name = "LcfAgrupadorRegraLocal", IsReference = false)]
    [Serializable()]
    [Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal.LcfAgrupadorRegraLocal")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL", IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint( "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfAgrupadorRegraLocal,LcfAgrupadorRegraLocal.LcfAgrupadorRegraLocalPrd];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_AGRUPADOR_REGRA_LOCAL];EntityRelations[TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfAgrupadorRegraLocal : Beltaro.Data.Entity
    {


        #region Properties

        #region CodAgrupadorRegraLocal

        // Code that the user types for the grouper. The data contract requires it, and its length
        // is limited to 10 characters. OnSavingChanges rejects an insert or update when another
        // row already uses the same code, so two rows can never share a value through this
        // entity's save path.
        [DataMember(Name = "CodAgrupadorRegraLocal", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Cód. Agrupador", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.COD_AGRUPADOR_REGRA_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.COD_AGRUPADOR_REGRA_LOCAL")]
        public string CodAgrupadorRegraLocal 
        { 
            get 
            {
                return _CodAgrupadorRegraLocal;
            }
            set 
            {
                // The setter acts only when the value differs, and for strings that is an ordinal
                // value comparison. Assigning the same text again raises no events and skips
                // validation, so a change-tracking consumer never sees a no-op edit.
                if (_CodAgrupadorRegraLocal != value) 
                {
                    // Validation runs before any event is raised and before the field is written.
                    // If ValidateProperty throws, the field keeps its old value and neither the
                    // changing nor the changed notification fires.
                    ValidateProperty("CodAgrupadorRegraLocal", value);
                    // The changing notification is raised while the old value is still in the
                    // field, so listeners that snapshot original values see the pre-edit state.
                    // The changed notification on the next lines fires only after the new value is
                    // stored.
                    RaiseDataMemberChanging("CodAgrupadorRegraLocal");
                    _CodAgrupadorRegraLocal = value;
                    RaiseDataMemberChanged("CodAgrupadorRegraLocal");
                }
            }
        }
        // Backing field for the code. In the shown code it is assigned only by the property
        // setter, so every change passes through validation and both notifications.
        private string _CodAgrupadorRegraLocal;

        #endregion

        #region CodBandeiraRede

        // Network banner code, filled in alongside DescBandeiraRede and IdBandeiraRede from the
        // banner lookup. CreateMetaDataMaps has no entry for it, so this value is carried to the
        // client but is not written back to the grouper table. Only IdBandeiraRede is mapped, as a
        // foreign key.
        [DataMember(Name = "CodBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(25)]
        [Editable(true)]
        [Display(Name = "Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira Rede\", \"DescBandeiraRede\" : \"Descrição da Bandeira Rede\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#CodBandeiraRede#false##25:0##Código da Bandeira Rede#0#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#false", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede 
        { 
            get 
            {
                return _CodBandeiraRede;
            }
            set 
            {
                // The same guard, validate, notify and assign sequence as the other scalar
                // properties. A null-to-null or equal-text assignment does nothing.
                if (_CodBandeiraRede != value) 
                {
                    ValidateProperty("CodBandeiraRede", value);
                    RaiseDataMemberChanging("CodBandeiraRede");
                    _CodBandeiraRede = value;
                    RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        private string _CodBandeiraRede;

        #endregion

        #region DescAgrupadorRegraLocal

        // Description of the grouper. It is required in the data contract, limited to 60
        // characters, and mapped to DESC_AGRUPADOR_REGRA_LOCAL in CreateMetaDataMaps, so edits
        // here are persisted.
        [DataMember(Name = "DescAgrupadorRegraLocal", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Agrupador", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.DESC_AGRUPADOR_REGRA_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.DESC_AGRUPADOR_REGRA_LOCAL")]
        public string DescAgrupadorRegraLocal 
        { 
            get 
            {
                return _DescAgrupadorRegraLocal;
            }
            set 
            {
                if (_DescAgrupadorRegraLocal != value) 
                {
                    ValidateProperty("DescAgrupadorRegraLocal", value);
                    RaiseDataMemberChanging("DescAgrupadorRegraLocal");
                    _DescAgrupadorRegraLocal = value;
                    RaiseDataMemberChanged("DescAgrupadorRegraLocal");
                }
            }
        }
        private string _DescAgrupadorRegraLocal;

        #endregion

        #region DescBandeiraRede

        // Banner description shown next to the banner code. Like CodBandeiraRede, it has no
        // property map in CreateMetaDataMaps, so it is display data from the related banner table
        // rather than a column of this entity.
        [DataMember(Name = "DescBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Descrição Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Descrição Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira Rede\", \"DescBandeiraRede\" : \"Descrição da Bandeira Rede\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#DescBandeiraRede#false##60:0##Descrição da Bandeira Rede#1#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#false", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
        public string DescBandeiraRede 
        { 
            get 
            {
                return _DescBandeiraRede;
            }
            set 
            {
                if (_DescBandeiraRede != value) 
                {
                    ValidateProperty("DescBandeiraRede", value);
                    RaiseDataMemberChanging("DescBandeiraRede");
                    _DescBandeiraRede = value;
                    RaiseDataMemberChanged("DescBandeiraRede");
                }
            }
        }
        private string _DescBandeiraRede;

        #endregion

        #region DescGrupoEconomico

        // Economic group description. It comes from the group lookup and is marked required in the
        // data contract. It has no property map, so saving writes only IdGpecon for the group
        // relation, never this text.
        [DataMember(Name = "DescGrupoEconomico", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Grupo Economico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Economico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"DescGrupoEconomico\" : \"Desc Grupo Economico\", \"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescGrupoEconomico#false##60:0##Desc Grupo Economico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#false", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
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
        private string _DescGrupoEconomico;

        #endregion

        #region IdBandeiraRede

        // Banner id, declared as a non-nullable int, so a row without a banner reads back as 0
        // here. CreateMetaDataMaps maps it as a foreign key to ID_BANDEIRA_REDE in the banner
        // entity set, which makes it the only banner field that is persisted.
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira Rede\", \"DescBandeiraRede\" : \"Descrição da Bandeira Rede\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#true##10:0##Id Bandeira Rede#2#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#false", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public int IdBandeiraRede 
        { 
            get 
            {
                return _IdBandeiraRede;
            }
            set 
            {
                // Integer comparison, so setting 0 on a freshly created entity (whose field
                // already defaults to 0) raises no notifications and does not run validation.
                if (_IdBandeiraRede != value) 
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        private int _IdBandeiraRede;

        #endregion

        #region IdGpecon

        // Economic group id. It is required, mapped as a foreign key to ID_GPECON in the group
        // entity set, and chosen through the group lookup. OnLookingUpLookUpTbcGrupoEconomico
        // narrows that lookup to the current user's group.
        [DataMember(Name = "IdGpecon", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cód. Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Cód. Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"DescGrupoEconomico\" : \"Desc Grupo Economico\", \"IdGpecon\" : \"Id Gpecon\"}];LookUpColumns[{\"DescGrupoEconomico\" : true, \"IdGpecon\" : true}];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdGpecon#true##10:0##Id Gpecon#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Opl.Artigo.BV.AgrupadorRegraLocal#IQueryable###true#false", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon 
        { 
            get 
            {
                return _IdGpecon;
            }
            set 
            {
                // The setter changes state only on a different integer. Re-selecting the same
                // group in the lookup leaves the entity unchanged.
                if (_IdGpecon != value) 
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        private int _IdGpecon;

        #endregion

        #region IdLcfAgrupadorRegraLocal

        // Primary key, marked with Key and mapped with IsKey true. FillDetails uses it to filter
        // child rows, and AdjustHierarchyForSaving uses it to match children in a change set.
        // OnSavingChanges uses it to exclude the row itself from the duplicate-code check.
        [DataMember(Name = "IdLcfAgrupadorRegraLocal", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Key()]
        [Editable(true)]
        [Display(Name = "Id Lcf Agrupador Regra Local", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL")]
        public int IdLcfAgrupadorRegraLocal 
        { 
            get 
            {
                return _IdLcfAgrupadorRegraLocal;
            }
            set 
            {
                // Changing the key raises the same notifications as any other field. Any child
                // list already loaded under the old key is not reloaded, because FillDetails only
                // fetches when the list is empty.
                if (_IdLcfAgrupadorRegraLocal != value) 
                {
                    ValidateProperty("IdLcfAgrupadorRegraLocal", value);
                    RaiseDataMemberChanging("IdLcfAgrupadorRegraLocal");
                    _IdLcfAgrupadorRegraLocal = value;
                    RaiseDataMemberChanged("IdLcfAgrupadorRegraLocal");
                }
            }
        }
        private int _IdLcfAgrupadorRegraLocal;

        #endregion

        #region Inativo

        // Inactive flag, stored as a non-nullable bool. A new entity therefore starts as false
        // (active) until the setter changes it.
        [DataMember(Name = "Inativo", IsRequired = true, EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.INATIVO")]
        public bool Inativo 
        { 
            get 
            {
                return _Inativo;
            }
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
        private bool _Inativo;

        #endregion

        #region IndicaPadraoBeltaro

        [DataMember(Name = "IndicaPadraoBeltaro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Padrao Beltaro", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.INDICA_PADRAO_BELTARO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.INDICA_PADRAO_BELTARO")]
        public bool? IndicaPadraoBeltaro 
        { 
            get 
            {
                return _IndicaPadraoBeltaro;
            }
            set 
            {
                // Lifted nullable comparison. Null and false count as different, so setting false
                // on a null field validates and raises both notifications, while null over null
                // does nothing.
                if (_IndicaPadraoBeltaro != value) 
                {
                    ValidateProperty("IndicaPadraoBeltaro", value);
                    RaiseDataMemberChanging("IndicaPadraoBeltaro");
                    _IndicaPadraoBeltaro = value;
                    RaiseDataMemberChanged("IndicaPadraoBeltaro");
                }
            }
        }
        private bool? _IndicaPadraoBeltaro;

        #endregion

        #region LxTipoAgrupadorRegraLocal

        // Nullable integer type code. Null means no type is set, and like the nullable flag, a
        // null-to-value transition counts as a change in the setter.
        [DataMember(Name = "LxTipoAgrupadorRegraLocal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Agrupador Regra Local", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.LX_TIPO_AGRUPADOR_REGRA_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.LX_TIPO_AGRUPADOR_REGRA_LOCAL")]
        public int? LxTipoAgrupadorRegraLocal 
        { 
            get 
            {
                return _LxTipoAgrupadorRegraLocal;
            }
            set 
            {
                // Nullable int comparison: 5 over null or null over 5 is a change, while null over
                // null or 5 over 5 is not.
                if (_LxTipoAgrupadorRegraLocal != value) 
                {
                    ValidateProperty("LxTipoAgrupadorRegraLocal", value);
                    RaiseDataMemberChanging("LxTipoAgrupadorRegraLocal");
                    _LxTipoAgrupadorRegraLocal = value;
                    RaiseDataMemberChanged("LxTipoAgrupadorRegraLocal");
                }
            }
        }
        private int? _LxTipoAgrupadorRegraLocal;

        #endregion

        #region ObsAgrupadorRegraLocal

        // Free-text note, optional in the data contract, limited to 60 characters, and mapped to
        // OBS_AGRUPADOR_REGRA_LOCAL.
        [DataMember(Name = "ObsAgrupadorRegraLocal", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Observação", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType=null)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_AGRUPADOR_REGRA_LOCAL.OBS_AGRUPADOR_REGRA_LOCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.OBS_AGRUPADOR_REGRA_LOCAL")]
        public string ObsAgrupadorRegraLocal 
        { 
            get 
            {
                return _ObsAgrupadorRegraLocal;
            }
            set 
            {
                if (_ObsAgrupadorRegraLocal != value) 
                {
                    ValidateProperty("ObsAgrupadorRegraLocal", value);
                    RaiseDataMemberChanging("ObsAgrupadorRegraLocal");
                    _ObsAgrupadorRegraLocal = value;
                    RaiseDataMemberChanged("ObsAgrupadorRegraLocal");
                }
            }
        }
        private string _ObsAgrupadorRegraLocal;

        #endregion

        #region LcfAgrupadorRegraLocalPrdList

        // Child rows of this grouper, linked through IdLcfAgrupadorRegraLocal on both sides.
        // Composition and Include make the children travel with the parent in domain-service
        // calls. XmlIgnore and SoapIgnore keep the list out of XML and SOAP serialization, while
        // DataMember keeps it in the data contract.
        [XmlIgnore]
        [XmlAttribute]
        [Include()]
        [Composition()]
        [Display(AutoGenerateField=false)]
        [SoapIgnore()]
        [Association("FK_LcfAgrupadorRegraLocal_LcfAgrupadorRegraLocalPrd", "IdLcfAgrupadorRegraLocal", "IdLcfAgrupadorRegraLocal", IsForeignKey = false)]
        [DataMember(Name = "LcfAgrupadorRegraLocalPrdList", EmitDefaultValue = true)]
        public IEnumerable<LcfAgrupadorRegraLocalPrd> LcfAgrupadorRegraLocalPrdList
        {
            get 
            {
                // Lazy initialisation means the getter never returns null: a null field is
                // replaced by an empty list on first read. As a result, the null checks made
                // through this property elsewhere in the class always see a non-null value.
                if (_LcfAgrupadorRegraLocalPrdList == null)
                    _LcfAgrupadorRegraLocalPrdList = new List<LcfAgrupadorRegraLocalPrd>();
                return _LcfAgrupadorRegraLocalPrdList;
            }
            set
            {
                // Reference comparison on the collection. Assigning a different collection object
                // with the same items still counts as a change. Unlike the scalar setters, no
                // validation or changing event runs here, only RaisePropertyChanged.
                if (_LcfAgrupadorRegraLocalPrdList != value)
                {
                    _LcfAgrupadorRegraLocalPrdList = value;
                    RaisePropertyChanged("LcfAgrupadorRegraLocalPrdList");
                }
            }
        }
        private IEnumerable<LcfAgrupadorRegraLocalPrd> _LcfAgrupadorRegraLocalPrdList;

        #endregion

        #endregion

        #region Methods

        #region GetFlatEntities()

        /// <summary>
        /// GetFlatEntities
        /// </summary>
        /// <returns></returns>
        public virtual List<object> GetFlatEntities()
        {
            // The list starts with this entity, so the parent always comes first in the flattened
            // result, even when there are no children.
            List<object> entityList = new List<object>{this};
            // Count() enumerates the collection to test for emptiness. Because the getter never
            // returns null, the null test always passes, and only an empty list skips the loop.
            if (LcfAgrupadorRegraLocalPrdList != null && LcfAgrupadorRegraLocalPrdList.Count() > 0)
            {
                foreach(LcfAgrupadorRegraLocalPrd entity in this.LcfAgrupadorRegraLocalPrdList)
                {
                    // Each child contributes its own flattened list, giving a depth-first,
                    // parent-before-children order. For example, a parent with two children that
                    // have no details yields [parent, child1, child2].
                    entityList.AddRange(entity.GetFlatEntities());
                } 
            }
            return entityList;
        }

        #endregion

        #region ResetDetails()

        /// <summary>
        /// ResetDetails
        /// </summary>
        public virtual void ResetDetails()
        {
            // The property read here goes through the lazy getter, so this check always succeeds.
            // An empty list simply iterates nothing before being cleared.
            if(LcfAgrupadorRegraLocalPrdList != null)
            {
                foreach(LcfAgrupadorRegraLocalPrd entitySubItem in LcfAgrupadorRegraLocalPrdList)
                {
                    // Children reset their own details first, so the whole tree below this entity
                    // is cleared before the reference to it is dropped.
                    entitySubItem.ResetDetails();
                }
                // Setting null goes through the setter and raises the property-changed
                // notification when the field held a list. The next read of the property then
                // hands back a fresh empty list instead of null.
                LcfAgrupadorRegraLocalPrdList = null;
            }
        }

        #endregion

        #region FillDetails()

        /// <summary>
        /// FillDetails
        /// </summary>
        /// <param name="context"></param>
        /// <param name="serializedEntitySearch"></param>
        /// <param name="jEntitySearch">Json do alg.EntitySearch.Business.BM.EntitySearch</param>
        /// <param name="viewNames"></param>
        /// <param name="take">Quantidade de entidades a serem retornadas por classe filha (0 para ignorar a importação completa)</param>
        public virtual void FillDetails(AgrupadorRegraLocalDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A null viewNames means load every detail view. Otherwise the child rows are loaded
            // only when the caller names this child view explicitly.
            if(viewNames == null || viewNames.Contains("LcfAgrupadorRegraLocalPrd"))
            {
                // The caller's serialized filters are kept, or an empty filter list is used when
                // none are given. The parent-key filter below is then appended to them, so both
                // sets of conditions apply to the child query.
                List<Beltaro.Tools.EntitySearch> search = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
                // Builds a filter on the child view as three expressions in sequence: the field,
                // the operator, then the value. The result restricts children to those whose
                // IdLcfAgrupadorRegraLocal equals this entity's key. For example, a parent with
                // key 42 loads only children with IdLcfAgrupadorRegraLocal == 42.
                Beltaro.Tools.EntitySearch entitySearch = new Beltaro.Tools.EntitySearch("LcfAgrupadorRegraLocalPrd");
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.On, "IdLcfAgrupadorRegraLocal"));
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.EqualTo, "=="));
                // The value is read from this entity at call time, so the key must already be set
                // before FillDetails is called. A key of 0 filters children by 0.
                entitySearch.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Value, this.IdLcfAgrupadorRegraLocal));
                search.Add(entitySearch);
                // The combined filter list is serialized back to a string because the
                // domain-service query methods take filters in serialized form.
                var sEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(search);
                
                // Children are fetched only when the list is empty. A list already populated, for
                // example by AdjustHierarchyForSaving or an earlier call, is left as it is, and
                // the take argument is then ignored.
                if (this.LcfAgrupadorRegraLocalPrdList == null || this.LcfAgrupadorRegraLocalPrdList.Count() == 0)
                {
                    // With take above 0, only the first page is requested: skip 0, take the given
                    // count. For example, take 10 loads at most 10 children. With take 0, every
                    // matching child is loaded through the query without associations.
                    if (take > 0)
                        this.LcfAgrupadorRegraLocalPrdList = context.GetPagedLcfAgrupadorRegraLocalPrd(sEntitySearch, 0, take, jEntitySearch).ToArray();
                    else
                        this.LcfAgrupadorRegraLocalPrdList = context.GetLcfAgrupadorRegraLocalPrdByEntitySearchNoAssociations(sEntitySearch, jEntitySearch).Select(r => r).ToArray();
                }
            }
        }

        #endregion

        #region AdjustHierarchyForSaving()

        /// <summary>
        /// AdjustHierarchyForSaving
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="changeSet"></param>
        public virtual Boolean AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Returns true only when this call attached children to the parent. The caller can use
            // that result to tell whether the change set was rewritten.
            Boolean retorno = false;

            // Se o ChangeSetEntry é do tipo LcfAgrupadorRegraLocalPrd e a referência LcfAgrupadorRegraLocal está nula (sem referência de pai) e é um novo registro
            List<ChangeSetEntry> lcfAgrupadorRegraLocalPrdCollection = changeSet.ChangeSetEntries.Where(e => e.Entity is LcfAgrupadorRegraLocalPrd 
                                            && ((LcfAgrupadorRegraLocalPrd)e.Entity).LcfAgrupadorRegraLocal == null
                                            && e.Associations == null
                                            && e.OriginalAssociations == null
                                            && ((LcfAgrupadorRegraLocalPrd)e.Entity).IdLcfAgrupadorRegraLocal == this.IdLcfAgrupadorRegraLocal).ToList();

            // The hierarchy is rebuilt only when the change set holds matching orphan children and
            // this entity has no children yet. Once the list is filled, later calls skip the
            // block, which keeps the dictionary Add below from hitting an existing key.
            if (lcfAgrupadorRegraLocalPrdCollection.Count > 0 && this.LcfAgrupadorRegraLocalPrdList.Count() == 0)
            {
                // LcfAgrupadorRegraLocalPrdList
                this.LcfAgrupadorRegraLocalPrdList = lcfAgrupadorRegraLocalPrdCollection.Select(e => (LcfAgrupadorRegraLocalPrd)e.Entity).ToList();

                // Collects the positions of the child entries in the change set. Associations
                // refer to entries by these indices rather than by object reference.
                List<int> collecionLcfAgrupadorRegraLocalPrdList = new List<int>();
                // Position of the parent's own entry. Each child's association points back to this
                // index.
                int indexLcfAgrupadorRegraLocal = changeSet.ChangeSetEntries.IndexOf(entity);

                // For each orphan child, the loop records its index, sets its back-reference to
                // this parent, and gives it an association to the parent entry. For example, with
                // the parent at index 0 and children at indices 3 and 5, each child gets
                // LcfAgrupadorRegraLocal mapped to [0].
                foreach (ChangeSetEntry entityTemp in lcfAgrupadorRegraLocalPrdCollection)
                {
                    collecionLcfAgrupadorRegraLocalPrdList.Add(changeSet.ChangeSetEntries.IndexOf(entityTemp));

                    ((LcfAgrupadorRegraLocalPrd)entityTemp.Entity).LcfAgrupadorRegraLocal = this;
                    // A new dictionary is created for each child. The filter above selected only
                    // entries whose Associations was null, so nothing is overwritten.
                    entityTemp.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)entityTemp.Associations).Add("LcfAgrupadorRegraLocal", new int[] {indexLcfAgrupadorRegraLocal});
                }

                // Set before the parent side is wired so the method reports success once the
                // children have been linked.
                retorno = true;

                // The parent entry may already carry associations to other relations, so a
                // dictionary is created only when none exists. Dictionary.Add throws if
                // LcfAgrupadorRegraLocalPrdList is already a key. With the example above, the
                // parent entry gets LcfAgrupadorRegraLocalPrdList mapped to [3, 5].
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();

                ((Dictionary<string, int[]>)entity.Associations).Add(@"LcfAgrupadorRegraLocalPrdList", collecionLcfAgrupadorRegraLocalPrdList.ToArray());
            }

            return retorno;
        }

        #endregion

        #region initializeEdmEntities()

        #region CreateMetaDataMaps()

        /// <summary>
        /// CreateMetaDataMaps
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and reuses an existing map for the grouper table
            // when the base already supplied one. Otherwise it adds a new map with CheckExistence
            // false, so the property maps below always land in exactly one map for this table.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            EdmEntityMetaData entityMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL").FirstOrDefault();
                
            if (entityMap == null) 
            {
                entityMap = new EdmEntityMetaData() {CheckExistence = false, EdmEntityType = typeof(LCF_AGRUPADOR_REGRA_LOCAL), QualifiedEntitySetName = "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL" };
                maps.Add(entityMap);
            }
               
            // Nine property maps, each pairing a Source property of this class with a Target
            // column. Only the id is the key, and only IdGpecon and IdBandeiraRede are foreign
            // keys, pointing at the group and banner entity sets. The description and code fields
            // that come from those related tables are deliberately left unmapped.
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.INATIVO", Source="Inativo", Target="INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.INDICA_PADRAO_BELTARO", Source="IndicaPadraoBeltaro", Target="INDICA_PADRAO_BELTARO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.COD_AGRUPADOR_REGRA_LOCAL", Source="CodAgrupadorRegraLocal", Target="COD_AGRUPADOR_REGRA_LOCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.OBS_AGRUPADOR_REGRA_LOCAL", Source="ObsAgrupadorRegraLocal", Target="OBS_AGRUPADOR_REGRA_LOCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.DESC_AGRUPADOR_REGRA_LOCAL", Source="DescAgrupadorRegraLocal", Target="DESC_AGRUPADOR_REGRA_LOCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.ID_LCF_AGRUPADOR_REGRA_LOCAL", Source="IdLcfAgrupadorRegraLocal", Target="ID_LCF_AGRUPADOR_REGRA_LOCAL", TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_GRUPO_ECONOMICO.ID_GPECON", Source="IdGpecon", Target="ID_GPECON", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName= "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.LX_TIPO_AGRUPADOR_REGRA_LOCAL", Source="LxTipoAgrupadorRegraLocal", Target="LX_TIPO_AGRUPADOR_REGRA_LOCAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName= "BeltaroOperacional.LCF_AGRUPADOR_REGRA_LOCAL", RelationPropertyName = "LCF_AGRUPADOR_REGRA_LOCAL"});
            entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey="LCF_AGRUPADOR_REGRA_LOCAL.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source="IdBandeiraRede", Target="ID_BANDEIRA_REDE", TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName= "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE"});

            // Returns the base list with the grouper map added or extended, so callers get both
            // the inherited and the local mappings.
            return maps;
        }

        #endregion

        #endregion

        #region Event Handlers

        #region OnLookingUpLookUpTbcGrupoEconomico

        /// <summary>
        /// OnLookingUpLookUpTbcGrupoEconomico
        /// </summary>
        /// <param name="searchDefinition"></param>
        /// <param name="propertyName"></param>
        /// <param name="entitySearch"></param>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, String propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            // Uses the economic group id of the current user, or 0 when the helper returns null.
            // The result replaces the caller's query through the ref parameter, so the lookup only
            // offers group rows for that id.
            int idGpEcon = UserServiceHelper.GetCurrentIdGpecon() ?? 0;
            searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpEcon || (int?)f.IdGpecon == null);
        }

        #endregion

        #region OnSavingChanges

        /// <summary>
        /// OnSavingChanges
        /// </summary>
        /// <param name="context"></param>
        /// <param name="changeOperation"></param>
        public void OnSavingChanges(AgrupadorRegraLocalDomainService context, ChangeOperation changeOperation)
        {
            // The duplicate-code check runs only for inserts and updates. Deletes and other
            // operations pass through untouched.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // A separate data context is created for each save to query the table directly.
                // The check therefore sees rows as they are in the database, not the other unsaved
                // entries of the same change set.
                var db = new Beltaro.Operacional.BM.BeltaroOperacional();
                // Looks for another row with the same code but a different id. Excluding the row's
                // own id lets an update that keeps its code pass. For example, saving id 7 with
                // code A1 while id 3 already has A1 finds a match, and FirstOrDefault returns a
                // non-null code.
                if (db.LCF_AGRUPADOR_REGRA_LOCAL.Where(e => e.COD_AGRUPADOR_REGRA_LOCAL == this.CodAgrupadorRegraLocal && e.ID_LCF_AGRUPADOR_REGRA_LOCAL != this.IdLcfAgrupadorRegraLocal)
                                                       .Select(e => e.COD_AGRUPADOR_REGRA_LOCAL).FirstOrDefault() != null)
                {
                    // A business exception aborts the save when the code is taken, so two
                    // persisted rows with the same code cannot be created through this entity's
                    // save path.
                    throw new BusinessModelException("Código do Agrupador já existe.");
                }
            }
        }

        #endregion


        #endregion

        #endregion
    }

    #endregion
}
