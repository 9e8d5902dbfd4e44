/*
 * Holds one item row of a tenant attribute definition, marked read-only and not updatable in its
 * attributes, with the attribute's code, description and ids. Each primitive property setter does
 * nothing when the value is unchanged; otherwise it validates, raises a changing event, stores the
 * value and raises a changed event. LoadParent builds a one-condition search on
 * IdTenantAtributoDefinicao, serializes it to a string and asks the domain service for the
 * matching parent definition, which it caches in the navigation property. CreateMetaDataMaps
 * extends the base EDM maps with the column mappings for the id, key and foreign-key properties.
 * GetFlatEntities and ResetDetails give the flattening and detail-reset hooks for an entity with
 * no detail collections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Framework.BV;
using Beltaro.Operacional.BM;
using Beltaro.Business.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    #region Metadata
		/// <summary>
   ///LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM_Leitura
   /// </summary>
    [DataContract(IsReference = false, Name = "LjvZenratixTenantAtributoDefinicaoItem_Leitura")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM_LISTA as #Alias#];EdmEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];EntityRelations[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO(LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO)#LJV_ZENRATIX_TENANT_MAIN(LJV_ZENRATIX_TENANT_MAIN)#LJV_ZENRATIX_TENANT_AUTENTICACAO(LJV_ZENRATIX_TENANT_AUTENTICACAO)#LJV_ZENRATIX_TENANT_CONEXAO(LJV_ZENRATIX_TENANT_CONEXAO)#LJV_ZENRATIX_TENANT_CONFIG(LJV_ZENRATIX_TENANT_CONFIG)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)#LJV_ZENRATIX_TENANT_MAIN1(LJV_ZENRATIX_TENANT_MAIN)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)];EdmParentEntityName[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO];IsIQueryable[true]")]
    [BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    public class LjvZenratixTenantAtributoDefinicaoItem_Leitura : Entity  
    {
        #region Members

        // Backing fields for the primitive properties; the strings start as null and the ints as 0
        // until a setter or a serializer assigns them.
        string _CodAtributo;
        string _DescAtributo;
        int _IdAtributo;
        int _IdAtributoDefinicao;
        // Backing field of the [Key] property, mapped below to the primary key column
        // ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.
        int _IdLjvZenratixTenantAtributoDefinicaoItem;
        // Foreign key to the parent definition; LoadParent, the association and the third property
        // map all rely on this one value.
        int _IdTenantAtributoDefinicao;

		// Cached parent definition, set by LoadParent or directly through
		// LjvZenratixTenantAtributoDefinicao_Leitura; null until one of those runs.
		private Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao_Leitura _LjvZenratixTenantAtributoDefinicao_Leitura;
		// Queries the domain service for the parent definition whose IdTenantAtributoDefinicao
		// equals this item's, so that property must be set first. Each call runs a new query and
		// replaces the cached parent; when no row matches, FirstOrDefault yields null and any
		// parent cached before is cleared.
		public void LoadParent(Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.TenantZenratixDomainService context)
		{
			// The service takes a list of searches; only one is built here, so the filter holds a
			// single condition.
			List<EntitySearch> searchs = new List<EntitySearch>();
			// The string names the entity the search applies to and matches the parent class name.
			EntitySearch search1 = new EntitySearch("LjvZenratixTenantAtributoDefinicao_Leitura");
			// The three expressions below form Property, Operator, Constant in that order; with
			// IdTenantAtributoDefinicao equal to 7 they read IdTenantAtributoDefinicao == 7.
			search1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Property, "IdTenantAtributoDefinicao"));
			search1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Operator, "=="));
			// The constant is the current value of this item's foreign key, read at call time, so
			// a later change to the key is not reflected until LoadParent runs again.
			search1.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.Constant, IdTenantAtributoDefinicao));
			searchs.Add(search1);
			// The search list is turned into a string because the service query method receives
			// the filter as a string.
			string filter = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchs);
            // Assigning through the property rather than the field raises the property-changed
            // notification whenever the loaded parent differs from the cached one.
            this.LjvZenratixTenantAtributoDefinicao_Leitura = context.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(filter,"").Select(r => r).FirstOrDefault();

		}

		/// <summary>
		/// Retorna uma lista plana de toda a entidade com seus níveis e detalhes.
		/// </summary>
		/// <returns>Coleção da entidade e seus detalhes.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The flat list contains only this instance; no child entities are added because this
			// entity holds no detail collections.
			List<object> flatObjects = new List<object>()
			{
				this
			};

			// A new list is built on each call, so callers can add to or change it without
			// affecting the entity.
			return flatObjects;
		}
   
		/// <summary>
		/// Efetua a limpeza da propriedade detalhes da entidade.
		/// </summary>
		public virtual void ResetDetails()
		{            
		}


        #endregion Members
        #region Primitive Properties
		/// <summary>
		/// 
		///Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodAtributo")]
		[XmlAttribute]
		[DisplayAttribute(Name = @"Código", GroupName = @"", Description = @"", Order = 1, AutoGenerateField = true)]        
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.COD_ATRIBUTO")]
		[BeltaroStringLength(maximumLength: 10)]
		public string CodAtributo
		{
			get
			{
				return this._CodAtributo;
			}
			set
			{
				// Assigning the value already held does nothing: no validation runs and no events
				// fire. The string comparison is by value, so an equal string from another source
				// also counts as unchanged.
				if (this._CodAtributo != value)
				{
                    // Validation runs before the changing event, so if it throws, the field keeps
                    // its old value and no events are raised.
                    this.ValidateProperty("CodAtributo", value);
					// The changing event is raised before the store and the changed event after
					// it, so listeners see the old value first and the new one second.
					this.RaiseDataMemberChanging("CodAtributo");
					this._CodAtributo = value;
					this.RaiseDataMemberChanged("CodAtributo");
				}
			}
		}

		/// <summary>
		/// 
		///Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescAtributo")]
		[XmlAttribute]
		[DisplayAttribute(Name = @"Atributo", GroupName = @"", Description = @"", Order = 4, AutoGenerateField = true)]        
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.DESC_ATRIBUTO")]
		[BeltaroStringLength(maximumLength: 60)]
		public string DescAtributo
		{
			get
			{
				return this._DescAtributo;
			}
			set
			{
				// Same guard as CodAtributo; the string-length attribute on this property allows
				// at most 60 characters, against 10 for CodAtributo.
				if (this._DescAtributo != value)
				{
                    // Validation runs against the incoming value before anything is stored or
                    // announced.
                    this.ValidateProperty("DescAtributo", value);
					this.RaiseDataMemberChanging("DescAtributo");
					this._DescAtributo = value;
					this.RaiseDataMemberChanged("DescAtributo");
				}
			}
		}

		/// <summary>
		/// 
		///Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributo")]
		[XmlAttribute]
		[DisplayAttribute(Name = @"Id Atributo", GroupName = @"", Description = @"", Order = 6, AutoGenerateField = false)]        
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO")]
		
		public int IdAtributo
		{
			get
			{
				return this._IdAtributo;
			}
			set
			{
				// Integer comparison; since the field starts at 0, assigning 0 to a fresh instance
				// raises no events.
				if (this._IdAtributo != value)
				{
                    this.ValidateProperty("IdAtributo", value);
					this.RaiseDataMemberChanging("IdAtributo");
					this._IdAtributo = value;
					this.RaiseDataMemberChanged("IdAtributo");
				}
			}
		}

		/// <summary>
		/// 
		///Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAtributoDefinicao")]
		[XmlAttribute]
		[DisplayAttribute(Name = @"Código do Atributo", GroupName = @"", Description = @"", Order = 5, AutoGenerateField = false)]        
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO")]
		
		public int IdAtributoDefinicao
		{
			get
			{
				return this._IdAtributoDefinicao;
			}
			set
			{
				if (this._IdAtributoDefinicao != value)
				{
                    // Validates, then raises changing, stores, and raises changed, the same order
                    // as the other primitive setters.
                    this.ValidateProperty("IdAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdAtributoDefinicao");
					this._IdAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// 
		///Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];IsMeasure[false]
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdLjvZenratixTenantAtributoDefinicaoItem")]
		[XmlAttribute]
		[DisplayAttribute(Name = @"Id Ljv Zenratix Tenant Atributo Definicao Item", GroupName = @"", Description = @"", Order = 1, AutoGenerateField = false)]        
        [Key()]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM")]
		
		public int IdLjvZenratixTenantAtributoDefinicaoItem
		{
			get
			{
				return this._IdLjvZenratixTenantAtributoDefinicaoItem;
			}
			set
			{
				// Setting the key to its current value is skipped; a different value goes through
				// validation and both events like any other property.
				if (this._IdLjvZenratixTenantAtributoDefinicaoItem != value)
				{
                    this.ValidateProperty("IdLjvZenratixTenantAtributoDefinicaoItem", value);
					this.RaiseDataMemberChanging("IdLjvZenratixTenantAtributoDefinicaoItem");
					this._IdLjvZenratixTenantAtributoDefinicaoItem = value;
					this.RaiseDataMemberChanged("IdLjvZenratixTenantAtributoDefinicaoItem");
				}
			}
		}

		/// <summary>
		/// 
		///Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO];IsMeasure[false]
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenantAtributoDefinicao")]
		[XmlAttribute]
		[DisplayAttribute(Name = @"Id Tenant Atributo Definicao", GroupName = @"", Description = @"", Order = 1, AutoGenerateField = false)]        
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO")]
		
		public int IdTenantAtributoDefinicao
		{
			get
			{
				return this._IdTenantAtributoDefinicao;
			}
			set
			{
				// Changing this foreign key neither reloads nor clears the cached parent;
				// LoadParent has to be called again to bring the parent in line with the new id.
				if (this._IdTenantAtributoDefinicao != value)
				{
                    this.ValidateProperty("IdTenantAtributoDefinicao", value);
					this.RaiseDataMemberChanging("IdTenantAtributoDefinicao");
					this._IdTenantAtributoDefinicao = value;
					this.RaiseDataMemberChanged("IdTenantAtributoDefinicao");
				}
			}
		}

		// Navigation property to the parent definition; the association joins
		// IdTenantAtributoDefinicao on this side to IdTenantAtributoDefinicao on the parent and is
		// marked as the foreign-key side.
		[DataMember(Name = "LjvZenratixTenantAtributoDefinicao_Leitura")]
		[XmlAttribute]
		[Display(AutoGenerateField = false)]
		[Include()]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_LjvZenratixTenantAtributoDefinicao_Leitura_LjvZenratixTenantAtributoDefinicaoItem_Leitura", "IdTenantAtributoDefinicao", "IdTenantAtributoDefinicao", IsForeignKey = true)]
		public Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantAtributoDefinicao_Leitura LjvZenratixTenantAtributoDefinicao_Leitura
		{
			get
			{
				return this._LjvZenratixTenantAtributoDefinicao_Leitura;
            }
            set
            {
                // Only a different value is stored, so assigning the same parent again raises
                // nothing.
                if (this._LjvZenratixTenantAtributoDefinicao_Leitura != value)
                {
					// Unlike the primitive setters, this one does no validation and raises the
					// general property-changed event instead of the data-member changing and
					// changed pair.
					this._LjvZenratixTenantAtributoDefinicao_Leitura = value;
					this.RaisePropertyChanged("LjvZenratixTenantAtributoDefinicao_Leitura");
                }
            }
        }


        #endregion Primitive Properties

		/// <summary>
		/// <para xml:lang="pt">Cria os mapeamentos de metadata da entidade com as tabelas do EDM.</para>
		/// <para xml:lang="en">Creates the entity EDM map metadata.</para>
		/// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from whatever maps the base class produces and adds to them, so base entries
			// are kept and returned alongside these.
			List<Beltaro.Data.EdmEntityMetaData> metaDataMaps = base.CreateMetaDataMaps();
			// Looks up the entry for this entity set by its qualified name; if several entries
			// share the name, the first one is used.
			Beltaro.Data.EdmEntityMetaData entityMetaData = (from e in metaDataMaps 
				where e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM" 
				select e).FirstOrDefault();
			// When the base maps have no entry for this set, one is created with CheckExistence
			// off and the EDM type LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM. This way the
			// property maps below always have an entry to join.
			if (entityMetaData == null)
			{
				entityMetaData = new Beltaro.Data.EdmEntityMetaData()
					{
						CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM), 
						QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM"
					};
				metaDataMaps.Add(entityMetaData);
			}
				
			// Maps IdAtributo to ID_ATRIBUTO as a foreign key into TCS_ATRIBUTO. Of the properties
			// shown, only IdAtributo, IdLjvZenratixTenantAtributoDefinicaoItem and
			// IdTenantAtributoDefinicao get maps here; CodAtributo, DescAtributo and
			// IdAtributoDefinicao get none in this method.
			entityMetaData.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap() 
					{ 
						EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.TCS_ATRIBUTO.ID_ATRIBUTO", 
						Source = "IdAtributo", Target = "ID_ATRIBUTO", 
						TargetKeyName = "", NoUpdatable = false, 
						IsKey = false, IsFK = true, 
						QualifiedEntitySetName = "BeltaroOperacional.TCS_ATRIBUTO", 
						RelationPropertyName = "TCS_ATRIBUTO"
					});

			// This is the only map with IsKey set. It matches the [Key] property and the primary
			// key named in BeltaroPublicationView.
			entityMetaData.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap() 
					{ 
						EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", 
						Source = "IdLjvZenratixTenantAtributoDefinicaoItem", Target = "ID_LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", 
						TargetKeyName = "", NoUpdatable = false, 
						IsKey = true, IsFK = false, 
						QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM", 
						RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM"
					});

			// Foreign key to the parent definition. This is the same column that LoadParent
			// filters on and that the association on LjvZenratixTenantAtributoDefinicao_Leitura
			// joins by.
			entityMetaData.PropertiesMap.Add(
				new Beltaro.Data.EdmEntityPropertydMap() 
					{ 
						EdmKey = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO_ITEM.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO.ID_TENANT_ATRIBUTO_DEFINICAO", 
						Source = "IdTenantAtributoDefinicao", Target = "ID_TENANT_ATRIBUTO_DEFINICAO", 
						TargetKeyName = "", NoUpdatable = false, 
						IsKey = false, IsFK = true, 
						QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO", 
						RelationPropertyName = "LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO"
					});

			// Returns the same list received from the base call, now with the entry for this set
			// and three more property maps added to it on every call.
			return metaDataMaps;
        }
    }
    #endregion
}
