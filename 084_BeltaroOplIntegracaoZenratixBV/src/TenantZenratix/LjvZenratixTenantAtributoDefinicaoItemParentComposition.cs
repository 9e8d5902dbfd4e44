/*
 * Defines an entity that presents each item row of a tenant attribute definition together with
 * values drawn from related tables. It serializes through data contracts and XML attributes under
 * the contract name LjvZenratixTenantAtributoDefinicaoItem. Every property uses one setter
 * pattern: an unchanged value is ignored; otherwise the value is validated, a changing notice is
 * raised, the field is stored and a changed notice follows, all through members inherited from
 * Entity. Attributes on each property carry its grid, filter and lookup settings and its EdmKey
 * path through the joined tables. CreateMetaDataMaps then registers how three of these properties
 * map onto item-table columns, extending the metadata the base class returns.
 */
namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Common;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Operacional.BM;

    #endregion
    // Read-only child of LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO. Each instance is one item row
    // flattened with columns from the parent definition, the tenant and TCS_ATRIBUTO.
    // EntityRelations lists every table the query may join. The sub-query ties the item list table
    // to the parent's alias.
    [Serializable()]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];EntityRelations[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO(LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)#LJV_ZENRATIX_TENANT_MAIN(LJV_ZENRATIX_TENANT_MAIN)#LJV_ZENRATIX_TENANT_AUTENTICACAO(LJV_ZENRATIX_TENANT_AUTENTICACAO)#LJV_ZENRATIX_TENANT_CONEXAO(LJV_ZENRATIX_TENANT_CONEXAO)#LJV_ZENRATIX_TENANT_CONFIG(LJV_ZENRATIX_TENANT_CONFIG)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)#LJV_ZENRATIX_TENANT_MAIN1(LJV_ZENRATIX_TENANT_MAIN)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)];EdmParentEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvZenratixTenantAtributoDefinicaoItem")]
    public class LjvZenratixTenantAtributoDefinicaoItemParentComposition : Entity
    {
        
        #region Primitive Properties
        // Code of the attribute, shown first in generated fields (Display Order 1,
        // AutoGenerateField true) and capped at 10 characters by BeltaroStringLength. It shares
        // the LookUpTcsAtributo lookup with DescAtributo and IdAtributo. All three carry the same
        // LookUpDisplayColumns, LookUpColumns and LookUpInfo tail, so a change to that lookup has
        // to be repeated on each of them to keep them consistent.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#CodAtributo#false##10:0##Código#0#true##::LookUpTcsAtributo##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#true", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO")]
        [DataMember(IsRequired = true, Name = @"CodAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""IdAtributo"" : ""Id Atributo""}];LookUpColumns[{""CodAtributo"" : true, ""DescAtributo"" : true, ""IdAtributo"" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
        public string CodAtributo
        {
            get
            {
                return _CodAtributo;
            }
            set
            {
                // The string comparison is by value, ordinal and case-sensitive. Assigning an
                // equal string, or null over null, returns without validation or notifications.
                // Assigning "abc" over "ABC", or an empty string over null, counts as a change and
                // runs the full sequence below.
                if (_CodAtributo != value)
                {
                    // Validation runs before the changing notice and before the write, so it
                    // receives the incoming value while _CodAtributo still holds the old one.
                    ValidateProperty("CodAtributo", value);
                    // Changing is raised while the old value is still stored, and Changed only
                    // after the write, so handlers of each event see the before and after states.
                    // Every setter in this class keeps this same order.
                    RaiseDataMemberChanging("CodAtributo");
                    _CodAtributo = value;
                    RaiseDataMemberChanged("CodAtributo");
                }
            }
        }
        // Null until assigned, since nothing initializes it. The null-to-null case in the setter
        // therefore applies to a fresh instance.
        private string _CodAtributo;
    
        // Description of the attribute, capped at 60 characters and shown at Display Order 4. Its
        // EdmKey and FilterDataKey both point at TCS_ATRIBUTO.DESC_ATRIBUTO through the item
        // table. It has no entry in CreateMetaDataMaps.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"string#DescAtributo#false##60:0##Atributo#1#true##::LookUpTcsAtributo##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#true", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO")]
        [DataMember(IsRequired = true, Name = @"DescAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Atributo", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""IdAtributo"" : ""Id Atributo""}];LookUpColumns[{""CodAtributo"" : true, ""DescAtributo"" : true, ""IdAtributo"" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
        public string DescAtributo
        {
            get
            {
                return _DescAtributo;
            }
            set
            {
                // Same value check as CodAtributo: an identical string, or null over null, raises
                // nothing.
                if (_DescAtributo != value)
                {
                    ValidateProperty("DescAtributo", value);
                    RaiseDataMemberChanging("DescAtributo");
                    _DescAtributo = value;
                    RaiseDataMemberChanged("DescAtributo");
                }
            }
        }
        private string _DescAtributo;
    
        // Numeric id of the attribute, hidden from generated fields (AutoGenerateField false). The
        // lookup lists it among its display columns but marks it false in LookUpColumns. Of the
        // three lookup-bound properties it is the only one CreateMetaDataMaps maps, as a foreign
        // key to TCS_ATRIBUTO, so its Source string there must follow any rename.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"int#IdAtributo#true##10:0##Id Atributo#2#false##::LookUpTcsAtributo##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#true", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO")]
        [DataMember(IsRequired = true, Name = @"IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Atributo", Description = @"", Order = 6, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{""CodAtributo"" : ""Código"", ""DescAtributo"" : ""Atributo"", ""IdAtributo"" : ""Id Atributo""}];LookUpColumns[{""CodAtributo"" : true, ""DescAtributo"" : true, ""IdAtributo"" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
        public int IdAtributo
        {
            get
            {
                return _IdAtributo;
            }
            set
            {
                // The default of 0 counts as a value, so assigning 0 to a fresh instance matches
                // the field and raises no validation or events.
                if (_IdAtributo != value)
                {
                    ValidateProperty("IdAtributo", value);
                    RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
            }
        }
        private int _IdAtributo;
    
        // Id of the attribute definition, reached through the parent's TCS_ATRIBUTO_DEFINICAO join
        // according to its EdmKey. No map in CreateMetaDataMaps refers to it, so it has no column
        // on the item table. The LookUpInfo strings of the three TCS_ATRIBUTO properties name
        // IdAtributoDefinicao literally, so renaming this property leaves those strings pointing
        // at the old name.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
        [DataMember(IsRequired = true, Name = @"IdAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do Atributo", Description = @"", Order = 5, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public int IdAtributoDefinicao
        {
            get
            {
                return _IdAtributoDefinicao;
            }
            set
            {
                if (_IdAtributoDefinicao != value)
                {
                    ValidateProperty("IdAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdAtributoDefinicao");
                    _IdAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdAtributoDefinicao");
                }
            }
        }
        private int _IdAtributoDefinicao;
    
        // Primary key of the item row, marked with [Key] and IsAutomaticSequency[true] in its
        // functional point, and edited as a NumericTextBox. It is the Source of the single key map
        // built in CreateMetaDataMaps, so that Source text has to change with any rename of this
        // property.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM")]
        [DataMember(IsRequired = true, Name = @"IdLjvZenratixTenantAtributoDefinicaoItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Ljv Zenratix Tenant Atributo Definicao Item", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [Key()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];IsMeasure[false]")]
        public int IdLjvZenratixTenantAtributoDefinicaoItem
        {
            get
            {
                return _IdLjvZenratixTenantAtributoDefinicaoItem;
            }
            set
            {
                // Reassigning the current key value returns early and raises no notifications.
                if (_IdLjvZenratixTenantAtributoDefinicaoItem != value)
                {
                    ValidateProperty("IdLjvZenratixTenantAtributoDefinicaoItem", value);
                    RaiseDataMemberChanging("IdLjvZenratixTenantAtributoDefinicaoItem");
                    _IdLjvZenratixTenantAtributoDefinicaoItem = value;
                    RaiseDataMemberChanged("IdLjvZenratixTenantAtributoDefinicaoItem");
                }
            }
        }
        private int _IdLjvZenratixTenantAtributoDefinicaoItem;
    
        // Id of the parent definition. CreateMetaDataMaps maps it as the item's foreign key to
        // LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO")]
        [DataMember(IsRequired = true, Name = @"IdTenantAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Id Tenant Atributo Definicao", Description = @"", Order = 1, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public int IdTenantAtributoDefinicao
        {
            get
            {
                return _IdTenantAtributoDefinicao;
            }
            set
            {
                if (_IdTenantAtributoDefinicao != value)
                {
                    ValidateProperty("IdTenantAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdTenantAtributoDefinicao");
                    _IdTenantAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdTenantAtributoDefinicao");
                }
            }
        }
        private int _IdTenantAtributoDefinicao;
    
        // Description of the definition, taken from the parent's TCS_ATRIBUTO_DEFINICAO. Its
        // EdmKey starts at the parent table, while its FilterDataKey adds the item table in front.
        // ExcludedAsFilter[true] keeps it out of filters, even though it is one of only three
        // properties with AutoGenerateField true.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO")]
        [DataMember(IsRequired = true, Name = @"DescAtributoDefinicao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Atributo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
        public string DescAtributoDefinicao
        {
            get
            {
                return _DescAtributoDefinicao;
            }
            set
            {
                // Ordinal string comparison, as in the other string setters, so only a real text
                // difference triggers validation and events.
                if (_DescAtributoDefinicao != value)
                {
                    ValidateProperty("DescAtributoDefinicao", value);
                    RaiseDataMemberChanging("DescAtributoDefinicao");
                    _DescAtributoDefinicao = value;
                    RaiseDataMemberChanged("DescAtributoDefinicao");
                }
            }
        }
        private string _DescAtributoDefinicao;
    
        // Tenant id read through the parent's LJV_ZENRATIX_TENANT_MAIN join. Like
        // DescAtributoDefinicao and Inativo, it is marked ExcludedAsFilter[true] and gets no
        // column map, so it comes only from the related tables.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT")]
        [DataMember(IsRequired = true, Name = @"IdTenant", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Código do Tenant", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.LJV_ZENRATIX_TENANT_MAIN.ID_TENANT];IsMeasure[false]")]
        public int IdTenant
        {
            get
            {
                return _IdTenant;
            }
            set
            {
                if (_IdTenant != value)
                {
                    ValidateProperty("IdTenant", value);
                    RaiseDataMemberChanging("IdTenant");
                    _IdTenant = value;
                    RaiseDataMemberChanged("IdTenant");
                }
            }
        }
        private int _IdTenant;
    
        // Flag taken from the parent definition's INATIVO column and edited as a CheckBox. As a
        // bool it starts false, so an instance where it was never assigned reads false.
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO")]
        [DataMember(IsRequired = true, Name = @"Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = @"Inativo", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.INATIVO];IsMeasure[false]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Setting false on a fresh instance equals the default and raises nothing.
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

        #region CreateMetaData
        // Maps this class's properties onto columns of LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.
        // Only three properties get a map: the attribute id, the item key and the parent
        // definition id. The descriptive fields, IdTenant, Inativo and IdAtributoDefinicao come
        // from related tables and get no column map here.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
    	    // Starts from the base class's list so any metadata it already supplies is kept. The
    	    // entry for the item table is found in or added to this same list, which is also what
    	    // the method returns.
    	    var metaDataList = base.CreateMetaDataMaps();
    	
    	    // Entidade: LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM
    	    var edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM = metaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM").FirstOrDefault();
    	    // An entry is created only when the base list has none for this qualified name. The
    	    // name assigned below must stay identical to the literal searched for, or the search
    	    // would never match the created entry and another one would be added on each build.
    	    if (edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM == null)
    	    {
    		    edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM = new EdmEntityMetaData();
    		    // CheckExistence is set to false only on an entry created here; an entry that came
    		    // from the base list keeps whatever setting it already had.
    		    edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.CheckExistence = false;
    		    // Binds the entry to the LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM type, which
    		    // is a different type from this class. Each map below pairs a property name of
    		    // this class (Source) with a Target name on that side.
    		    edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.EdmEntityType = typeof(LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM);
    		    edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM";
    		    // The entry is added to the list before its maps are attached. The variable and
    		    // the list hold the same object, so the Add calls below reach the entry that will
    		    // be returned.
    		    metaDataList.Add(edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM);
    	    }
    	
            // Maps IdAtributo to ID_ATRIBUTO as a foreign key whose related set is TCS_ATRIBUTO.
            // PropertiesMap.Add appends, so an entry that already carried maps from the base keeps
            // them and gains these three. That holds even when one of the existing maps has the
            // same Source.
            edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO", Source = "IdAtributo", Target = "ID_ATRIBUTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", RelationPropertyName = "TCS_ATRIBUTO" ,} );
            // This is the only map with IsKey true. It must stay in step with the [Key] on
            // IdLjvZenratixTenantAtributoDefinicaoItem.
            edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", Source = "IdLjvZenratixTenantAtributoDefinicaoItem", Target = "ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM" ,} );
            // Foreign key to the parent definition through IdTenantAtributoDefinicao. NoUpdatable
            // is false on all three maps added here.
            edmMetaData_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO", Source = "IdTenantAtributoDefinicao", Target = "ID_TENANT_ATRIBUTO_DEFINICAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO" ,} );
    	    // Returns the base list itself, now holding this entity's completed entry, so callers
    	    // receive the inherited entries and this one together.
    	    return metaDataList;
        }
        #endregion

    }
}
