// The view of LJV_FIDELIDADE_PROGRAMA_MENSAGEM that the Fidelidade service names and its folder lacks: the same view as
// Operacional.Loja.Apoio's ProgramaFidelidade screen (065), in this screen's namespace and over this screen's service.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using Beltaro.Framework;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Loja.Carga.BV.Fidelidade
{
    /// <summary>
    /// Read-only view (IsUpdatable=false) of one loyalty program message, keyed by
    /// IdFidelidadeProgramaMensagem and tied to its parent program through IdFidelidadePrograma.
    /// Its four column properties are validated and raise data-member events when set. The parent
    /// reference, the temporary key and the message-type name are extra members that
    /// CreateMetaDataMaps does not map to any column.
    /// </summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[Mensagem de Fidelidade];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdFidelidadeProgramaMensagem];ReadOnly[false];Entities[LJV_FIDELIDADE_PROGRAMA_MENSAGEM:IdFidelidadeProgramaMensagem];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_FIDELIDADE_PROGRAMA_MENSAGEM];EntityRelations[LJV_FIDELIDADE_PROGRAMA(LJV_FIDELIDADE_PROGRAMA)];EdmParentEntityName[LJV_FIDELIDADE_PROGRAMA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="LjvFidelidadeProgramaMensagem")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    public class LjvFidelidadeProgramaMensagem : Beltaro.Data.Entity
    {
    	#region Parent Property			
    		
		/// <summary>
		/// Fills LjvFidelidadePrograma by asking the given service for the program whose
		/// IdFidelidadePrograma equals this message's own. Set IdFidelidadePrograma first, because
		/// the search value is read once here and a later change to the key does not reload the
		/// parent.
		/// </summary>
		public void LoadParent(FidelidadeDomainService context) 
		{
			// The service takes its filter as one serialized list of EntitySearch items. This list
			// gets a single item, so the search has exactly one condition.
			List<EntitySearch> filterParameters = new List<EntitySearch>();

			// One condition on the LjvFidelidadePrograma entity, built from three parts: property,
			// operator and value. With IdFidelidadePrograma = 7 the condition reads
			// IdFidelidadePrograma == 7.
			EntitySearch rti = new EntitySearch("LjvFidelidadePrograma");
			rti.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdFidelidadePrograma"));
			rti.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			rti.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueFirst, IdFidelidadePrograma));
			filterParameters.Add(rti);

			// The list is turned into a string because the service method takes the filter as
			// text, not as objects.
			string searchParameters = SerializationManager<List<EntitySearch>>.ObjectToString(filterParameters);
			
			// FirstOrDefault keeps only the first returned program and yields null when none
			// matches, so a message whose program is absent ends with LjvFidelidadePrograma set to
			// null. The assignment goes through the property setter, so PropertyChanged fires only
			// when the reference differs. An empty string is passed as the second argument.
			this.LjvFidelidadePrograma = context.GetLjvFidelidadeProgramaByEntitySearchNoAssociations(searchParameters, "").Select(r => r).FirstOrDefault();

		}

        /// <summary>
        /// Returns a list holding only this instance. The message has no child collections, so the
        /// flattened graph is the entity alone.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        { 
            List<object> entities = new List<object> { this }; 
            return entities; 
        }

        /// <summary>
        /// Nothing is cleared because the class keeps no detail collections. The method is virtual,
        /// so a derived view can add its own reset.
        /// </summary>
        public virtual void ResetDetails()
        { 
        }

    	#endregion 
    	 
        		

        

								

								

								

								

		/// <summary>
		/// Foreign key to the parent program, held as Int16. The Association on
		/// LjvFidelidadePrograma pairs it with the parent's IdFidelidadePrograma, and LoadParent
		/// searches by it.
		/// </summary>
		[DataMember(IsRequired = true, Name="IdFidelidadePrograma", EmitDefaultValue=true)]
    	[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Código Programa\u00a0", Order = 2, ResourceType = null )]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA", IsSuggestion=false, LookUpInfo="")]
		[XmlAttribute]
        public Int16 IdFidelidadePrograma
		{
			get
			{
				return _IdFidelidadePrograma;
			}

            set
            {
				// Assigning the value already stored is a no-op: no validation runs and no events
				// are raised.
				if (_IdFidelidadePrograma != value)
                {
					// Validation runs before anything changes. If it throws, the old value stays
					// and no events are raised. Changing is raised while the field still holds the
					// old value and Changed after the store, so listeners see the old value first
					// and then the new one.
					ValidateProperty("IdFidelidadePrograma", value);
                    RaiseDataMemberChanging("IdFidelidadePrograma");
                    _IdFidelidadePrograma = value;
                    RaiseDataMemberChanged("IdFidelidadePrograma");
					
				}
			}
        }
        private Int16 _IdFidelidadePrograma; 
							

		/// <summary>
		/// Primary key: it carries the Key attribute here and IsKey in the metadata map, and it is
		/// auto-sequenced per its FunctionalPoint. It is also where
		/// TemporaryIdFidelidadeProgramaMensagem falls back for its value.
		/// </summary>
		[DataMember(IsRequired = true, Name="IdFidelidadeProgramaMensagem", EmitDefaultValue=true)]
    	[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Id Fidelidade Programa Mensagem", Order = 1, ResourceType = null )]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM];IsMeasure[false]")]
		[KeyAttribute()]
		[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM", IsSuggestion=false, LookUpInfo="")]
		[XmlAttribute]
        public Int32 IdFidelidadeProgramaMensagem
		{
			get
			{
				return _IdFidelidadeProgramaMensagem;
			}

            set
            {
				if (_IdFidelidadeProgramaMensagem != value)
                {
					ValidateProperty("IdFidelidadeProgramaMensagem", value);
                    RaiseDataMemberChanging("IdFidelidadeProgramaMensagem");
                    _IdFidelidadeProgramaMensagem = value;
                    RaiseDataMemberChanged("IdFidelidadeProgramaMensagem");
					
				}
			}
        }
        private Int32 _IdFidelidadeProgramaMensagem; 
							

		/// <summary>
		/// Message type code stored as a byte, so it ranges from 0 to 255. Its text comes from the
		/// LX_TIPO_MENSAGEM domain through LxTipoMensagemName.
		/// </summary>
		[DataMember(IsRequired = true, Name="LxTipoMensagem", EmitDefaultValue=true)]
    	[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Tipo de Mensagem", Order = 2, ResourceType = null )]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_MENSAGEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM", IsSuggestion=false, LookUpInfo="")]
		[XmlAttribute]
        public Byte LxTipoMensagem
		{
			get
			{
				return _LxTipoMensagem;
			}

            set
            {
				if (_LxTipoMensagem != value)
                {
					ValidateProperty("LxTipoMensagem", value);
                    RaiseDataMemberChanging("LxTipoMensagem");
                    _LxTipoMensagem = value;
                    RaiseDataMemberChanged("LxTipoMensagem");
					
				}
			}
        }
        private byte _LxTipoMensagem; 
							

		/// <summary>
		/// Optional text of up to 150 characters (BeltaroStringLength). Unlike the other column
		/// properties, it is not marked IsRequired.
		/// </summary>
		[DataMember(Name="Mensagem", EmitDefaultValue=true)]
    	[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Mensagem", Order = 3, ResourceType = null )]
		[EditableAttribute(true)]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM", IsSuggestion=false, LookUpInfo="")]
		[BeltaroStringLength(150)]
		[XmlAttribute]
        public String Mensagem
		{
			get
			{
				return _Mensagem;
			}

            set
            {
            
				// String != compares content, so assigning equal text is skipped. Null and an
				// empty string count as different, so going from one to the other does raise the
				// events.
				if (_Mensagem != value)
                {
					ValidateProperty("Mensagem", value);
                    RaiseDataMemberChanging("Mensagem");
                    _Mensagem = value;
                    RaiseDataMemberChanged("Mensagem");
					
				}
			}
        }
        private String _Mensagem; 
							

		/// <summary>
		/// Temporary key named by the class's TemporaryKeyName. It is left out of the metadata map,
		/// so it is never written to a column.
		/// </summary>
		[DataMember(Name="TemporaryIdFidelidadeProgramaMensagem", EmitDefaultValue=true)]
    	[DisplayAttribute(AutoGenerateField = false, Description = "Temporary Key", GroupName = "", Name = "Id Fidelidade Programa Mensagem (Tmp)", Order = 1, ResourceType = null )]
		[EditableAttribute(true)]
		[XmlAttribute]
        public Int32 TemporaryIdFidelidadeProgramaMensagem
		{
			get
			{
            	// When the backing field is reported empty, the getter copies the real key into it
            	// and keeps that copy. While the copy is non-empty, later changes to
            	// IdFidelidadeProgramaMensagem do not reach this value.
            	if (_TemporaryIdFidelidadeProgramaMensagem.IsNullOrEmpty())
            		_TemporaryIdFidelidadeProgramaMensagem = _IdFidelidadeProgramaMensagem;
				return _TemporaryIdFidelidadeProgramaMensagem;
			}

            // Stores the value directly, without ValidateProperty or any change event, unlike the
            // mapped properties.
            set
            {
				if (_TemporaryIdFidelidadeProgramaMensagem != value)
					_TemporaryIdFidelidadeProgramaMensagem = value;
			}
        }
        private Int32 _TemporaryIdFidelidadeProgramaMensagem; 
		
														
		/// <summary>
		/// Parent program, filled by LoadParent. Include lets the domain service send it along with
		/// the message, while the XmlIgnore and SoapIgnore attributes keep it out of XML and SOAP
		/// output.
		/// </summary>
		[DataMember(Name="LjvFidelidadePrograma", EmitDefaultValue=true)]
		[Association("FK_LjvFidelidadePrograma_LjvFidelidadeProgramaMensagem", "IdFidelidadePrograma", "IdFidelidadePrograma", IsForeignKey=true)]
	    [DisplayAttribute(AutoGenerateField=false)]
	    [IncludeAttribute()]
	    [SoapIgnoreAttribute()]
	    [XmlIgnoreAttribute()]
		[XmlAttribute]
		public LjvFidelidadePrograma LjvFidelidadePrograma
		{
			get
			{
				return _LjvFidelidadePrograma; 
			}

			set
			{
				// Reference comparison: only a different object triggers the store and
				// RaisePropertyChanged. No validation or data-member events are raised for the
				// parent.
				if (_LjvFidelidadePrograma != value)
				{
					_LjvFidelidadePrograma = value;
					RaisePropertyChanged("LjvFidelidadePrograma");
				}
			}
		}
        private LjvFidelidadePrograma _LjvFidelidadePrograma; 
		
					
		#region EdmEntityMetaData

		/// <summary>
		/// Adds this view's column mapping to the list the base class builds. An entry for the
		/// LJV_FIDELIDADE_PROGRAMA_MENSAGEM set is reused when the base already has one; otherwise
		/// a new one is created with CheckExistence false and appended to the returned list.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var result = base.CreateMetaDataMaps();

			var entityMetadata = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA_MENSAGEM").FirstOrDefault();

			if (entityMetadata == null)
			{
				entityMetadata = new EdmEntityMetaData
				{
					CheckExistence = false,
					EdmEntityType = typeof(BM.LJV_FIDELIDADE_PROGRAMA_MENSAGEM),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA_MENSAGEM"
				};
				result.Add(entityMetadata);
			}

			// Four maps are appended, one per column property, with no duplicate check. An entry
			// found in the base list therefore keeps whatever maps it already held, with these
			// four added on top.
			entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_FIDELIDADE_PROGRAMA_MENSAGEM.MENSAGEM", Source="Mensagem", Target="MENSAGEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA_MENSAGEM", RelationPropertyName="LJV_FIDELIDADE_PROGRAMA_MENSAGEM"});
			entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LX_TIPO_MENSAGEM", Source="LxTipoMensagem", Target="LX_TIPO_MENSAGEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA_MENSAGEM", RelationPropertyName="LJV_FIDELIDADE_PROGRAMA_MENSAGEM"});
			entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_FIDELIDADE_PROGRAMA_MENSAGEM.ID_FIDELIDADE_PROGRAMA_MENSAGEM", Source="IdFidelidadeProgramaMensagem", Target="ID_FIDELIDADE_PROGRAMA_MENSAGEM", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA_MENSAGEM", RelationPropertyName="LJV_FIDELIDADE_PROGRAMA_MENSAGEM"});
			// The foreign-key map carries the parent's set name and relation
			// (LJV_FIDELIDADE_PROGRAMA) with IsFK true, though it is stored in this view's entry.
			entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey="LJV_FIDELIDADE_PROGRAMA_MENSAGEM.LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA", Source="IdFidelidadePrograma", Target="ID_FIDELIDADE_PROGRAMA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName="LJV_FIDELIDADE_PROGRAMA"});
           
			return result;

		}
		
		#endregion
		#region Sources

		/// <summary>
		/// Returns the LX_TIPO_MENSAGEM domain as code-to-text pairs keyed by string. It is fetched
		/// again on every read of LxTipoMensagemName; nothing is cached here.
		/// </summary>
		public Dictionary<string, string> GetLxTipoMensagemValues() { return Domains.LX_TIPO_MENSAGEM.GetValues(); }
		#endregion
		#region Extended Properties
		
		/// <summary>
		/// Display text of LxTipoMensagem. It is read-only to editors and excluded as a filter, and
		/// it has no EdmKey or metadata map, so it is computed on read rather than loaded from a
		/// column.
		/// </summary>
		[DataMember(IsRequired=false, Name="LxTipoMensagemName", EmitDefaultValue=true)]
		[DisplayAttribute(AutoGenerateField = true, Description = "", GroupName = "", Name = "Tipo de Mensagem", Order = 0, ResourceType = null )]
		[EditableAttribute(false)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion=false, LookUpInfo="")]
		[XmlAttribute]
		public String LxTipoMensagemName 
		{ 
			get
			{
				if (LxTipoMensagem.IsNull())
				{
					_lxTipoMensagemName = String.Empty;
				}
				else
				{
					// The byte is turned into its decimal string to match the dictionary keys. For
					// example, LxTipoMensagem = 2 looks up the key "2".
					var key = LxTipoMensagem.ToString();
					var dic = GetLxTipoMensagemValues();
					// A code missing from the domain yields an empty string rather than an
					// exception.
					var val = dic.ContainsKey(key) ? dic[key] : String.Empty;
					if (_lxTipoMensagemName != val) 
						_lxTipoMensagemName = val;
				} 
				return _lxTipoMensagemName; 
			} 
			// A value set here lasts only until the next read, because both getter branches
			// overwrite the field.
			set 
			{
			 _lxTipoMensagemName = value; 
			} 
		} 
		private String _lxTipoMensagemName;
		#endregion

    }
    
}
