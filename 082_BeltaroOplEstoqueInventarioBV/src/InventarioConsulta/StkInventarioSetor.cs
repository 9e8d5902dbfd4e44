/*
 * Represents one inventory sector row of the STK_INVENTARIO_SETOR table as a serializable entity
 * whose class attributes declare it a non-updatable publication view keyed on ID_INVENTARIO_SETOR.
 * Each scalar property setter ignores assignments equal to the current value; otherwise it
 * validates, raises a changing notification, stores the value and raises a changed notification.
 * LoadParent fills the StkRomaneio reference by sending a serialized one-condition search to the
 * domain service. CreateMetaDataMaps extends the base metadata list with property-to-column maps.
 * LxStatusInventarioSetorName turns the numeric status code into display text through the status
 * domain dictionary.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using System.Linq;
using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioConsulta
{
    [DataContract(IsReference = false, Name="StkInventarioSetor")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional" )]
  	[FunctionalPoint("ClassDescription[ ];DisplayName[Setores];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdInventarioSetor];ReadOnly[false];Entities[STK_INVENTARIO_SETOR:IdInventarioSetor];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_AJUSTE_LISTA.STK_INVENTARIO_SETOR_LISTA as #Alias#];EdmEntityName[STK_INVENTARIO_SETOR];EntityRelations[STK_ROMANEIO_AJUSTE(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_FILIAL(TBC_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
	[Serializable]
	public partial class StkInventarioSetor : Entity
	{
        #region Properties
		#region DescSetor 
		/// <summary>
		/// Backing field for the sector description, declared with a 60-character length attribute
		/// and shown as connected to NumeroSetor.
		/// </summary>
		private String _DescSetor;
		[DataMember(Name="DescSetor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Descrição", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLengthAttribute(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[NumeroSetor];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.DESC_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.DESC_SETOR")]
	    public  String DescSetor
	    {
			get { return _DescSetor; }
			set
			{
				// String inequality here compares contents, so assigning an equal string skips
				// validation and raises no notifications.
				if (_DescSetor != value) 
				{
					// Validation runs before the field changes. If it throws, the old value stays
					// in place and neither notification is raised.
					ValidateProperty("DescSetor", value);
					RaiseDataMemberChanging("DescSetor");
					_DescSetor = value;
					RaiseDataMemberChanged("DescSetor");
				}
			}
	    }
	  	#endregion
		#region IdInventarioSetor 
		/// <summary>
		/// Backing field for the entity key (the only map entry with IsKey true in
		/// CreateMetaDataMaps). The data contract marks it required.
		/// </summary>
		private Int32 _IdInventarioSetor;
		[DataMember(IsRequired=true, Name="IdInventarioSetor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Id Inventario Setor", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[KeyAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR")]
	    public  Int32 IdInventarioSetor
	    {
			get { return _IdInventarioSetor; }
			set
			{
				// Writing the same key again does nothing, so re-assigning an unchanged key raises
				// no notifications.
				if (_IdInventarioSetor != value) 
				{
					ValidateProperty("IdInventarioSetor", value);
					RaiseDataMemberChanging("IdInventarioSetor");
					_IdInventarioSetor = value;
					RaiseDataMemberChanged("IdInventarioSetor");
				}
			}
	    }
	  	#endregion
		#region IdStkRomaneio 
		/// <summary>
		/// Backing field for the romaneio id. LoadParent uses it as the search constant, and the
		/// StkRomaneio association matches on it on both sides.
		/// </summary>
		private Int64 _IdStkRomaneio;
		[DataMember(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Id Stk Romaneio", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO")]
	    public  Int64 IdStkRomaneio
	    {
			get { return _IdStkRomaneio; }
			set
			{
				if (_IdStkRomaneio != value) 
				{
					// Same validate, changing, assign, changed order as the other scalar setters.
					// A repeated value is filtered out by the check above.
					ValidateProperty("IdStkRomaneio", value);
					RaiseDataMemberChanging("IdStkRomaneio");
					_IdStkRomaneio = value;
					RaiseDataMemberChanged("IdStkRomaneio");
				}
			}
	    }
	  	#endregion
		#region LxStatusInventarioSetor 
		/// <summary>
		/// Backing field for the status code. Its display text is looked up by
		/// LxStatusInventarioSetorName through GetLxStatusInventarioSetorValues.
		/// </summary>
		private Int16 _LxStatusInventarioSetor;
		[DataMember(IsRequired=true, Name="LxStatusInventarioSetor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Status", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_INVENTARIO_SETOR];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR")]
	    public  Int16 LxStatusInventarioSetor
	    {
			get { return _LxStatusInventarioSetor; }
			set
			{
				// Only a real change to the code raises notifications. The derived name is
				// recomputed on read, so it raises no notification of its own here.
				if (_LxStatusInventarioSetor != value) 
				{
					ValidateProperty("LxStatusInventarioSetor", value);
					RaiseDataMemberChanging("LxStatusInventarioSetor");
					_LxStatusInventarioSetor = value;
					RaiseDataMemberChanged("LxStatusInventarioSetor");
				}
			}
	    }
	  	#endregion
		#region NumeroContagens 
		/// <summary>
		/// Nullable count of countings. Null stays distinct from zero.
		/// </summary>
		private Nullable<Int16> _NumeroContagens;
		[DataMember(Name="NumeroContagens", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Quantidade de Contagens", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_CONTAGENS];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.NUMERO_CONTAGENS")]
	    public  Nullable<Int16> NumeroContagens
	    {
			get { return _NumeroContagens; }
			set
			{
				// The lifted != treats null and null as equal but null and 0 as different. Moving
				// from null to 0 therefore validates and raises both notifications.
				if (_NumeroContagens != value) 
				{
					ValidateProperty("NumeroContagens", value);
					RaiseDataMemberChanging("NumeroContagens");
					_NumeroContagens = value;
					RaiseDataMemberChanged("NumeroContagens");
				}
			}
	    }
	  	#endregion
		#region NumeroSetor 
		/// <summary>
		/// Nullable sector number. The description property's attribute points to it as the
		/// connected field.
		/// </summary>
		private Nullable<Int16> _NumeroSetor;
		[DataMember(Name="NumeroSetor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Setor", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.NUMERO_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.NUMERO_SETOR")]
	    public  Nullable<Int16> NumeroSetor
	    {
			get { return _NumeroSetor; }
			set
			{
				// Same lifted comparison as NumeroContagens. Setting null over 3, or 3 over null,
				// counts as a change.
				if (_NumeroSetor != value) 
				{
					ValidateProperty("NumeroSetor", value);
					RaiseDataMemberChanging("NumeroSetor");
					_NumeroSetor = value;
					RaiseDataMemberChanged("NumeroSetor");
				}
			}
	    }
	  	#endregion
		#region ObsSetor 
		/// <summary>
		/// Free-text observation field. Its precision is 0 and it is shown as an edit box rather
		/// than a length-limited text box.
		/// </summary>
		private String _ObsSetor;
		[DataMember(Name="ObsSetor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Observação", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_INVENTARIO_SETOR.OBS_SETOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="STK_INVENTARIO_SETOR.OBS_SETOR")]
	    public  String ObsSetor
	    {
			get { return _ObsSetor; }
			set
			{
				// Equal strings, including null replaced by null, leave the field and the
				// notifications untouched.
				if (_ObsSetor != value) 
				{
					ValidateProperty("ObsSetor", value);
					RaiseDataMemberChanging("ObsSetor");
					_ObsSetor = value;
					RaiseDataMemberChanged("ObsSetor");
				}
			}
	    }
	  	#endregion
		#region TemporaryIdInventarioSetor 
		/// <summary>
		/// Temporary key named by the class attribute's TemporaryKeyName. It is hidden from
		/// generated fields.
		/// </summary>
		private Int32 _TemporaryIdInventarioSetor;
		[DataMember(Name="TemporaryIdInventarioSetor", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Id Inventario Setor (Tmp)", Description="Temporary Key", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
	    public  Int32 TemporaryIdInventarioSetor
	    {
			get 
			{
				// While the field reads as empty, each get copies the real key into it. For
				// example, with IdInventarioSetor 5 the first read stores and returns 5. Later key
				// changes are not followed unless the stored value reads as empty again.
				if (_TemporaryIdInventarioSetor.IsNullOrEmpty())
					_TemporaryIdInventarioSetor = _IdInventarioSetor;
				return _TemporaryIdInventarioSetor; 
			}
			set
			{
				// Unlike the mapped properties, this setter neither validates nor raises any
				// change notification.
				if (_TemporaryIdInventarioSetor != value) 
				{
					_TemporaryIdInventarioSetor = value;
				}
			}
	    }
	  	#endregion
		#region StkRomaneio 
		/// <summary>
		/// Parent romaneio reference. LoadParent fills it, and it is excluded from XML and SOAP
		/// serialization but included as an association.
		/// </summary>
		private StkRomaneio _StkRomaneio;
		[DataMember(Name="StkRomaneio", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[AssociationAttribute("FK_StkRomaneio_StkInventarioSetor", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey = true)]
	    public  StkRomaneio StkRomaneio
	    {
			get { return _StkRomaneio; }
			set
			{
				// This is a reference comparison, and only RaisePropertyChanged fires. There is no
				// validation and no changing/changed data-member pair.
				if (_StkRomaneio != value) 
				{
					_StkRomaneio = value;
					RaisePropertyChanged("StkRomaneio");
				}
			}
	    }
	  	#endregion
	 
		#endregion
	  	#region Methods
		#region LoadParent
		/// <summary>
		/// Loads the parent romaneio by id through the given domain service and stores the first
		/// match in StkRomaneio.
		/// </summary>
		public void LoadParent(InventarioConsulta.InventarioConsultaDomainService context)
		{
			List<EntitySearch> listaES = new  List<EntitySearch>();
			EntitySearch es = new EntitySearch("StkRomaneio");
			// The three expressions are read in order as accessor, operator, constant. With
			// IdStkRomaneio 42 they describe IdStkRomaneio == 42.
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyAccessor, "IdStkRomaneio"));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			es.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Constant, this.IdStkRomaneio));
			listaES.Add(es);
			
			// The search list is passed to the service as a string, so it is serialized here
			// before the call.
			String objectString = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(listaES);
									
		// FirstOrDefault yields null when nothing matches, so StkRomaneio is set to null in that
		// case. If it was set before, that change raises a notification.
		this.StkRomaneio = context.GetStkRomaneioByEntitySearchNoAssociations(objectString, "")
						 	.Select(r => r)
						 	.FirstOrDefault();
		}
		#endregion
		#region GetFlatEntities
		/// <summary>
		/// Returns a new list holding only this entity, since it has no child collections to
		/// flatten. Overrides may return more.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			var lista = new List<object>() { this };
			return lista;
		}
		#endregion
        #region ResetDetails
		/// <summary>
		/// Has no details to clear, so the body is empty. Overrides may add behavior.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
        #region CreateMetaDataMaps 
		/// <summary>
		/// Builds on the base maps. It finds or creates the entry for this entity set, then appends
		/// seven property maps, one for each persisted property.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData currentEntityMap;

			var metaDataMaps = base.CreateMetaDataMaps();
	
				// If the base list already contains this set, the property maps below are appended
				// to that existing entry instead of a new one.
				currentEntityMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_INVENTARIO_SETOR").FirstOrDefault();
			if (currentEntityMap == null)
			{
				// A fresh entry is created with CheckExistence false and the STK_INVENTARIO_SETOR
				// model type, then added to the list.
				currentEntityMap = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Operacional.BM.STK_INVENTARIO_SETOR),
					QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				};
				metaDataMaps.Add(currentEntityMap);
			}
							// Each map pairs a property name (Source) with a column (Target) under
							// the EdmKey also used in that property's publication attribute.
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.OBS_SETOR",
				Source = "ObsSetor",
				Target = "OBS_SETOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.DESC_SETOR",
				Source = "DescSetor",
				Target = "DESC_SETOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.NUMERO_SETOR",
				Source = "NumeroSetor",
				Target = "NUMERO_SETOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.NUMERO_CONTAGENS",
				Source = "NumeroContagens",
				Target = "NUMERO_CONTAGENS",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
							// The key column. It is the only map here with IsKey true, which
							// matches the KeyAttribute on IdInventarioSetor.
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.ID_INVENTARIO_SETOR",
				Source = "IdInventarioSetor",
				Target = "ID_INVENTARIO_SETOR",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.LX_STATUS_INVENTARIO_SETOR",
				Source = "LxStatusInventarioSetor",
				Target = "LX_STATUS_INVENTARIO_SETOR",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.STK_INVENTARIO_SETOR",
				RelationPropertyName = "STK_INVENTARIO_SETOR"
			});
							// The only foreign-key map. It is filed under the STK_ROMANEIO_AJUSTE
							// set and relation rather than this entity's set, matching the
							// three-part EdmKey path.
							currentEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "STK_INVENTARIO_SETOR.STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO",
				Source = "IdStkRomaneio",
				Target = "ID_STK_ROMANEIO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_AJUSTE",
				RelationPropertyName = "STK_ROMANEIO_AJUSTE"
			});
							
		// Returns the base list after it has been modified in place, not a copy.
		return metaDataMaps;
		}
        #endregion
	
        #region GetLxStatusInventarioSetorValues
		/// <summary>
		/// Delegates to the status domain class. Its keys are compared against the string form of
		/// the status code.
		/// </summary>
		public Dictionary<string, string> GetLxStatusInventarioSetorValues()
		{
			return Beltaro.Opl.Estoque.Inventario.BV.Domains.LX_STATUS_INVENTARIO_SETOR.GetValues();
		}
		#endregion
		#endregion
        #region Constructors
		#endregion
        #region LxStatusInventarioSetorName 
		#region LxStatusInventarioSetorName
		/// <summary>
		/// Cache for the status display text. The getter overwrites it on each read.
		/// </summary>
		private string _lxStatusInventarioSetorName;
		[DataMember(IsRequired=false, Name="LxStatusInventarioSetorName", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(false)]
		[Display(Name="Status", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusInventarioSetorName
		{
			get
			{
				// If the extension reports the code as null, the name is reset to empty and the
				// lookup is skipped.
				if (LxStatusInventarioSetor.IsNull())
				{
					_lxStatusInventarioSetorName = string.Empty;
					return _lxStatusInventarioSetorName;
				}

				// The code is turned into a dictionary key. For example, status 2 becomes "2".
				var value = this.LxStatusInventarioSetor.ToString();
				var buffer = this.GetLxStatusInventarioSetorValues();
                // A code missing from the dictionary yields an empty string instead of a
                // KeyNotFoundException.
                string name = buffer.ContainsKey(value) ? buffer[value] : string.Empty;
				// The comparison only avoids a redundant write. The returned value equals name
				// either way.
				if (name != _lxStatusInventarioSetorName)
					_lxStatusInventarioSetorName = name;
				return _lxStatusInventarioSetorName;
			}
			set
			{
				// A value stored here lasts only until the next read, because the getter
				// recomputes the name from the status code.
				_lxStatusInventarioSetorName = value;
			}
		}
		#endregion

		#endregion

    }
}
