/*
 * Maps one attribute-definition item row between a domain service and an Entity Framework model.
 * LoadParent builds a serialized equality search on IdTenantAtributoDefinicao and asks the domain
 * service for the matching definition, which it stores in the association property. Each scalar
 * setter validates the new value and raises changing and changed events, but only when the value
 * differs from the current one. CreateMetaDataMaps registers which properties map to which
 * columns. OnSavedChanges writes an insert, update or delete through its own BeltaroOperacional
 * context, using only the key and the two foreign keys.
 */
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Data.SqlClient;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	// Each instance stands for one LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM row, keyed by
	// ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM. The code, description and attribute id are
	// taken from the related TCS_ATRIBUTO row.
	[Serializable()]
    [DataContract(Name = "LjvZenratixTenantAtributoDefinicaoItem", IsReference = false)]
	[BeltaroPublicationView(IsUpdatable = false, PrimaryKeys = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];EntityRelations[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO(LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)#LJV_ZENRATIX_TENANT_MAIN(LJV_ZENRATIX_TENANT_MAIN)#LJV_ZENRATIX_TENANT_AUTENTICACAO(LJV_ZENRATIX_TENANT_AUTENTICACAO)#LJV_ZENRATIX_TENANT_CONEXAO(LJV_ZENRATIX_TENANT_CONEXAO)#LJV_ZENRATIX_TENANT_CONFIG(LJV_ZENRATIX_TENANT_CONFIG)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)#LJV_ZENRATIX_TENANT_MAIN1(LJV_ZENRATIX_TENANT_MAIN)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)];EdmParentEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO];IsIQueryable[true]")]
    public class LjvZenratixTenantAtributoDefinicaoItem : Entity
	{
	    #region Class Methods
		
		// Replaces LjvZenratixTenantAtributoDefinicao with the definition whose
		// IdTenantAtributoDefinicao equals this item's value. It sets null when none is found.
		// When several are found, it keeps the first.
		public void LoadParent(TenantZenratixDomainService context)
		{
			 // The service takes its filter as a string, so the search list is first built as
			 // objects and then serialized before the call.
			 var searchList = new List<EntitySearch>();
			 var parenteSearch = new EntitySearch("LjvZenratixTenantAtributoDefinicao");
			 // The three expressions are added in property, operator, value order and together
			 // read IdTenantAtributoDefinicao == value. With IdTenantAtributoDefinicao at 7, only
			 // definitions whose IdTenantAtributoDefinicao is 7 match.
			 parenteSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdTenantAtributoDefinicao"));
			 parenteSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "=="));
			 // The current property value is captured when the method runs. If
			 // IdTenantAtributoDefinicao is set afterwards, the loaded parent is not refreshed, so
			 // LoadParent has to be called again.
			 parenteSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValueType, IdTenantAtributoDefinicao));
			 searchList.Add(parenteSearch);
			 string strEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
						
			 // The second argument is passed as an empty string. Select(r => r) returns each row
			 // unchanged, so FirstOrDefault keeps the first row in the order the service returns
			 // them.
			 this.LjvZenratixTenantAtributoDefinicao = context.GetLjvZenratixTenantAtributoDefinicaoByEntitySearchNoAssociations(strEntitySearch, "").Select(r => r).FirstOrDefault();
		}


        // Returns a new one-element list holding only this entity; the loaded
        // LjvZenratixTenantAtributoDefinicao is not added. The method is virtual, so a subclass
        // can append more objects.
        public virtual List<Object> GetFlatEntities()
        {
        	List<Object> parentList = new List<Object>();
       		parentList.Add(this);
        	return parentList;
        }		

		// The body is empty, so calling it leaves every field and the loaded parent unchanged.
		public virtual void ResetDetails()
        {
        }
        
		#endregion
    
        #region Propriedades de Mapeamento
        // Backing fields for the properties below. Each setter writes here only after its equality
        // check and its ValidateProperty call. Until a field is set, the strings are null and the
        // ints are 0.
        private string _CodAtributo;
        private string _DescAtributo;
        private int _IdAtributo;
        private int _IdAtributoDefinicao;
        private int _IdLjvZenratixTenantAtributoDefinicaoItem;
        private int _IdTenantAtributoDefinicao;
        // Holds the parent definition, either loaded by LoadParent or assigned directly. Nothing
        // in this class keeps it in step with _IdTenantAtributoDefinicao.
        private LjvZenratixTenantAtributoDefinicao _LjvZenratixTenantAtributoDefinicao;
        #endregion

        #region Propriedades de Mapeamento
		
		/// <summary>
		/// Campo COD_ATRIBUTO
		/// </summary>
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "CodAtributo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        		[Display(Name="Código", Description="", Order = 1, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodAtributo#false##10:0##Código#0#true##::LookUpTcsAtributo##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#true", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO")]
		public string CodAtributo
		{
			get {
				return this._CodAtributo;
			}
			set {
				// Assigning the current value again returns here with no validation and no events;
				// null to null also counts as equal.
				if ((_CodAtributo != value))
                {
					// Validation runs before any change event or assignment. This checks, for
					// example, the 10-character limit from BeltaroStringLength against the new
					// value while the field still holds the old one.
					ValidateProperty("CodAtributo", value);
                    RaiseDataMemberChanging("CodAtributo");
                    _CodAtributo = value;
                    RaiseDataMemberChanged("CodAtributo");
                }
			}
		}
		
		/// <summary>
		/// Campo DESC_ATRIBUTO
		/// </summary>
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DescAtributo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        		[Display(Name="Atributo", Description="", Order = 4, AutoGenerateField = true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#DescAtributo#false##60:0##Atributo#1#true##::LookUpTcsAtributo##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#true", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO")]
		public string DescAtributo
		{
			get {
				return this._DescAtributo;
			}
			set {
				// Follows the same setter sequence as CodAtributo, here checked against the
				// 60-character limit from BeltaroStringLength.
				if ((_DescAtributo != value))
                {
					ValidateProperty("DescAtributo", value);
                    RaiseDataMemberChanging("DescAtributo");
                    _DescAtributo = value;
                    RaiseDataMemberChanged("DescAtributo");
                }
			}
		}
		
		/// <summary>
		/// Campo ID_ATRIBUTO
		/// </summary>
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        		[Display(Name="Id Atributo", Description="", Order = 6, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTcsAtributo];LookUpTitle[Seleção de (Id Atributo)];LookUpQuery[executeLookUpTcsAtributo];LookUpFinalize[finalizeLookUpTcsAtributo];LookUpDisplayColumns[{\"CodAtributo\" : \"Código\", \"DescAtributo\" : \"Atributo\", \"IdAtributo\" : \"Id Atributo\"}];LookUpColumns[{\"CodAtributo\" : true, \"DescAtributo\" : true, \"IdAtributo\" : false}];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "int#IdAtributo#true##10:0##Id Atributo#2#false##::LookUpTcsAtributo##true#false#TCS_ATRIBUTO#TCS_ATRIBUTO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdAtributoDefinicao[IdAtributoDefinicao]##true#true", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO")]
		public int IdAtributo
		{
			get {
				return this._IdAtributo;
			}
			set {
				// OnSavedChanges copies IdAtributo into ID_ATRIBUTO. The first property map in
				// CreateMetaDataMaps marks it as a foreign key to TCS_ATRIBUTO.
				if ((_IdAtributo != value))
                {
					ValidateProperty("IdAtributo", value);
                    RaiseDataMemberChanging("IdAtributo");
                    _IdAtributo = value;
                    RaiseDataMemberChanged("IdAtributo");
                }
			}
		}
		
		/// <summary>
		/// Campo ID_ATRIBUTO_DEFINICAO
		/// </summary>
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        		[Display(Name="Código do Atributo", Description="", Order = 5, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		public int IdAtributoDefinicao
		{
			// IdAtributoDefinicao has no entry in CreateMetaDataMaps and is not copied by
			// OnSavedChanges, so a value set here is not written by this class.
			get {
				return this._IdAtributoDefinicao;
			}
			set {
				if ((_IdAtributoDefinicao != value))
                {
					ValidateProperty("IdAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdAtributoDefinicao");
                    _IdAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdAtributoDefinicao");
                }
			}
		}
		
		/// <summary>
		/// Campo id_ljv_zenratix_tenant_atributo_definicao_item
		/// </summary>
		[Key()]
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdLjvZenratixTenantAtributoDefinicaoItem", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        		[Display(Name="Id Ljv Zenratix Tenant Atributo Definicao Item", Description="", Order = 1, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM")]
		public int IdLjvZenratixTenantAtributoDefinicaoItem
		{
			// Primary key. OnSavedChanges copies it into the model only for Update and Delete, and
			// CreateMetaDataMaps maps it with IsKey set.
			get {
				return this._IdLjvZenratixTenantAtributoDefinicaoItem;
			}
			set {
				if ((_IdLjvZenratixTenantAtributoDefinicaoItem != value))
                {
					ValidateProperty("IdLjvZenratixTenantAtributoDefinicaoItem", value);
                    RaiseDataMemberChanging("IdLjvZenratixTenantAtributoDefinicaoItem");
                    _IdLjvZenratixTenantAtributoDefinicaoItem = value;
                    RaiseDataMemberChanged("IdLjvZenratixTenantAtributoDefinicaoItem");
                }
			}
		}
		
		/// <summary>
		/// Campo id_tenant_atributo_definicao
		/// </summary>
		[Editable(true)]
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdTenantAtributoDefinicao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        		[Display(Name="Id Tenant Atributo Definicao", Description="", Order = 1, AutoGenerateField = false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO")]
		public int IdTenantAtributoDefinicao
		{
			// Links the item to its parent definition. LoadParent filters on it, and the
			// Association on LjvZenratixTenantAtributoDefinicao matches it against the parent's
			// IdTenantAtributoDefinicao. OnSavedChanges writes it to ID_TENANT_ATRIBUTO_DEFINICAO.
			get {
				return this._IdTenantAtributoDefinicao;
			}
			set {
				if ((_IdTenantAtributoDefinicao != value))
                {
					ValidateProperty("IdTenantAtributoDefinicao", value);
                    RaiseDataMemberChanging("IdTenantAtributoDefinicao");
                    _IdTenantAtributoDefinicao = value;
                    RaiseDataMemberChanged("IdTenantAtributoDefinicao");
                }
			}
		}
		
		// Navigation to the parent definition. Unlike the scalar setters, its setter does not call
		// ValidateProperty and raises only RaisePropertyChanged. Assigning it does not change
		// IdTenantAtributoDefinicao. XmlIgnore and SoapIgnore keep it out of XML and SOAP
		// serialization, while DataMember keeps it in data-contract serialization.
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LjvZenratixTenantAtributoDefinicao", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField = false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LjvZenratixTenantAtributoDefinicao_LjvZenratixTenantAtributoDefinicaoItem", "IdTenantAtributoDefinicao", "IdTenantAtributoDefinicao", IsForeignKey = true)]
		public LjvZenratixTenantAtributoDefinicao LjvZenratixTenantAtributoDefinicao
		{
			get {
				return this._LjvZenratixTenantAtributoDefinicao;
			}
			set {
				if ((_LjvZenratixTenantAtributoDefinicao != value))
                {
                    _LjvZenratixTenantAtributoDefinicao = value;
                    RaisePropertyChanged("LjvZenratixTenantAtributoDefinicao");
                }
			}
		}
		
		#endregion
		
		// Starts from the base class's map list, then adds this entity set's map and three
		// property maps. These map IdAtributo as a foreign key to TCS_ATRIBUTO, the item key, and
		// IdTenantAtributoDefinicao as a foreign key to the parent definition.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		   		    
			EdmEntityMetaData map;       
	        
			List<EdmEntityMetaData> edmSetMapList = base.CreateMetaDataMaps();
           
            // Mapeamento na raiz do objeto atual
			map = edmSetMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM").FirstOrDefault();
            // When the base list already has a map for this entity set, it is reused and the
            // property maps below are appended to it. Otherwise a new map is created and added, so
            // map is not null after this block.
            if(map == null)
            {
	            map = new EdmEntityMetaData();
	            map.CheckExistence = false; // definir como true caso o registro necessite ser verificado se existe antes de ser persistido (Normalmente utilizado em processos de sincronização de registro)
	            // EdmEntityType ties the map to the same Entity Framework class that
	            // OnSavedChanges instantiates.
	            map.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM);
	            map.QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM";
	            edmSetMapList.Add(map);
            }


		
		    //LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO --> LjvZenratixTenantAtributoDefinicaoItem.IdAtributo

            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO",
                Source = "IdAtributo",
                Target = "ID_ATRIBUTO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO",
                RelationPropertyName = "TCS_ATRIBUTO"
            });
		
		
		    //LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM --> LjvZenratixTenantAtributoDefinicaoItem.IdLjvZenratixTenantAtributoDefinicaoItem

            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM",
                Source = "IdLjvZenratixTenantAtributoDefinicaoItem",
                Target = "ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = true,
                IsFK = false,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM"
            });
		
		
		    //LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO --> LjvZenratixTenantAtributoDefinicaoItem.IdTenantAtributoDefinicao

            map.PropertiesMap.Add(new EdmEntityPropertydMap
            {
                EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO",
                Source = "IdTenantAtributoDefinicao",
                Target = "ID_TENANT_ATRIBUTO_DEFINICAO",
                TargetKeyName = "",
                NoUpdatable = false,
                IsKey = false,
                IsFK = true,
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO",
                RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"
            });
		

			// The caller gets the base maps and this entity's additions in one list. CodAtributo,
			// DescAtributo and IdAtributoDefinicao get no property map here.
			return edmSetMapList;        
		}

		// The persisted record is rebuilt from scratch on a new BeltaroOperacional instance, not
		// loaded, and the context argument is not used here. Only ID_TENANT_ATRIBUTO_DEFINICAO and
		// ID_ATRIBUTO are copied from this entity. CodAtributo, DescAtributo and
		// IdAtributoDefinicao are read through TCS_ATRIBUTO and the parent definition (see their
		// EdmKeys), so they are never written by this method.
		public void OnSavedChanges(TenantZenratixDomainService context, ChangeOperation changeOperation)
        {
            // A new context is created for each call, so the model is attached with an explicit
            // state rather than loaded from the database first.
            BeltaroOperacional edmModel = new BeltaroOperacional();
            // Both foreign keys are copied for every operation, including Delete, where the row to
            // remove is found by its key.
            LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM model = new LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM()
            {
                ID_TENANT_ATRIBUTO_DEFINICAO = IdTenantAtributoDefinicao,
                ID_ATRIBUTO = IdAtributo
            };
            // On Insert the key is left unassigned, so only the two foreign keys go into the new
            // row.
            if (changeOperation == ChangeOperation.Insert)
            {
                edmModel.Entry(model).State = System.Data.Entity.EntityState.Added;
            }
            // The three checks are independent, but one changeOperation value matches at most one
            // of them. Any other value attaches nothing, and SaveChanges then writes nothing.
            if (changeOperation == ChangeOperation.Update)
            {
                // The key must be set before the state change, because Entity Framework identifies
                // the row to update by it. With Modified, every mapped property of model is
                // written, not only the two foreign keys.
                model.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM = IdLjvZenratixTenantAtributoDefinicaoItem;
                edmModel.Entry(model).State = System.Data.Entity.EntityState.Modified;
            }
            if (changeOperation == ChangeOperation.Delete)
            {
                // Deleted also needs the key set first, since the row is removed by its key.
                model.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM = IdLjvZenratixTenantAtributoDefinicaoItem;
                edmModel.Entry(model).State = System.Data.Entity.EntityState.Deleted;
            }
            // This commits on the local BeltaroOperacional instance, which exists only for this
            // call.
            edmModel.SaveChanges();
        }
        // Static hook with an empty body. searchDefinition is passed by ref but left as received,
        // so the lookup query runs unmodified; propertyName and entitySearch are not read.
        public static void OnLookingUpLookUpTcsAtributo(ref IQueryable<LookUpTcsAtributo> searchDefinition, string propertyName, EntitySearch entitySearch)
        {

        }
	}
}
