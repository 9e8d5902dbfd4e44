/*
 * Holds one log record (date/time, user id, user name, message) linked to a parent record through
 * IdNotaFiscalXmlImpDireta, and tells the Beltaro entity layer how to load, map and search it.
 * Each scalar setter follows the same pattern: compare, validate, raise a changing event, assign,
 * then raise a changed event. LoadParent fills the LnfNotaFiscalXmlImpDireta navigation property
 * through the domain service. CreateMetaDataMaps links properties to
 * LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG columns. OnSearchingReplacement answers searches by asking
 * the use case for the logs of one parent id.
 */
namespace Beltaro.Adm.NF.BV.ImportaXml {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.Adm.CadastroBase.BV;
    using Beltaro.Adm.NF.BV.UseCase;
    using Beltaro.Adm.NF.BV.UseCase.Contracts;
    using Beltaro.Administrativo.BM;

    /// <summary>
    /// Log de Importação
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=false, Name = "LnfNotaFiscalXmlImpDiretaLog")]
    [BeltaroPublicationView(
        PrimaryKeys="LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
        IsUpdatable=false,
        EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Log];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG];EntityRelations[LNF_NOTA_FISCAL_XML_IMP_DIRETA(LNF_NOTA_FISCAL_XML_IMP_DIRETA)];EdmParentEntityName[LNF_NOTA_FISCAL_XML_IMP_DIRETA];IsIQueryable[true]")]
    public class LnfNotaFiscalXmlImpDiretaLog : Entity {
 
        /// <summary>
        /// For serialization use
        /// </summary>
        public LnfNotaFiscalXmlImpDiretaLog() {
        }
		
		/// <summary>
		/// Builds a single EntitySearch against "LnfNotaFiscalXmlImpDireta" with three expressions:
		/// property name, operator "==" and this record's IdNotaFiscalXmlImpDireta. It serializes
		/// that search and runs it through the domain service. The first result becomes the parent.
		/// If nothing matches, FirstOrDefault sets the navigation property to null.
		/// IdNotaFiscalXmlImpDireta must be set before this call, or the search runs with the
		/// default 0.
		/// </summary>
		public void LoadParent(ImportaXmlDomainService context) {
			List<EntitySearch> lsearch = new List<EntitySearch>();
			EntitySearch search = new EntitySearch("LnfNotaFiscalXmlImpDireta");
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalXmlImpDireta"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalXmlImpDireta));
			lsearch.Add(search);
			// The domain service query takes its search criteria as a serialized string, not as
			// objects, so the list is converted before the call.
			string entitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(lsearch);
			this.LnfNotaFiscalXmlImpDireta = context.GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(entitySearch, "").Select(r => r).FirstOrDefault();
		}
        
        /// <summary>
        /// Get entities in a flat collection
        /// </summary>
        /// <returns>Entities in flat collection</returns>
        public virtual List<object> GetFlatEntities() {
			// This entity has no child collections, so the flat list holds only the instance
			// itself, and ResetDetails below has nothing to clear.
			return new List<object>() { this };
        }
        
        /// <summary>
        /// Reset details
        /// </summary>
        public virtual void ResetDetails() {
        }
 
        /// <summary>
        /// Nullable backing field. The functional point attribute gives it the display format
        /// dd/MM/yyyy HH:mm:ss and allows nulls.
        /// </summary>
        private Nullable<System.DateTime> _DataXmlLog;
        [DataMember(Name="DataXmlLog", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]        
        [Display(AutoGenerateField=true, GroupName="", Name="Data/ Hora", Description="", Order=1, ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.DATA_XML_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.DATA_XML_LOG")]
        public Nullable<System.DateTime> DataXmlLog {
            get {
                return this._DataXmlLog;
            }
            set {
                // The setter does nothing when the value is unchanged, so assigning the same value
                // raises no events. Otherwise ValidateProperty sees the new value before the field
                // is written, and the changing/changed events bracket the assignment.
                if (this._DataXmlLog != value) {
                    this.ValidateProperty("DataXmlLog", value);
                    this.RaiseDataMemberChanging("DataXmlLog");
                    this._DataXmlLog = value;
                    this.RaiseDataMemberChanged("DataXmlLog");
                }
            }
        }
        
        /// <summary>
        /// Primary key field. Its metadata marks it IsAutomaticSequency[true], and
        /// CreateMetaDataMaps flags its column map with IsKey = true.
        /// </summary>
        private long _IdLnfNotaFiscalXmlImpDiretaLog;
        [DataMember(IsRequired=true, Name="IdLnfNotaFiscalXmlImpDiretaLog", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]
		[Key()]  		
        [Display(AutoGenerateField=false, GroupName="", Name="Id Lnf Nota Fiscal Xml Imp Direta Log", Description="", Order=2, ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG")]
        public long IdLnfNotaFiscalXmlImpDiretaLog {
            get {
                return this._IdLnfNotaFiscalXmlImpDiretaLog;
            }
            set {
                // Same guarded compare, validate, notify and assign sequence as the other scalar
                // properties.
                if (this._IdLnfNotaFiscalXmlImpDiretaLog != value) {
                    this.ValidateProperty("IdLnfNotaFiscalXmlImpDiretaLog", value);
                    this.RaiseDataMemberChanging("IdLnfNotaFiscalXmlImpDiretaLog");
                    this._IdLnfNotaFiscalXmlImpDiretaLog = value;
                    this.RaiseDataMemberChanged("IdLnfNotaFiscalXmlImpDiretaLog");
                }
            }
        }
        
        /// <summary>
        /// Foreign key to the parent record. LoadParent uses it as the search value, and the
        /// Association attribute on LnfNotaFiscalXmlImpDireta uses it as both ends of the relation.
        /// </summary>
        private long _IdNotaFiscalXmlImpDireta;
        [DataMember(IsRequired=true, Name="IdNotaFiscalXmlImpDireta", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]        
        [Display(AutoGenerateField=false, GroupName="", Name="Id Nota Fiscal Xml Imp Direta", Description="", Order=7, ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA")]
        public long IdNotaFiscalXmlImpDireta {
            get {
                return this._IdNotaFiscalXmlImpDireta;
            }
            set {
                // A change here does not clear or reload LnfNotaFiscalXmlImpDireta. The navigation
                // property keeps its old object until LoadParent runs again.
                if (this._IdNotaFiscalXmlImpDireta != value) {
                    this.ValidateProperty("IdNotaFiscalXmlImpDireta", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalXmlImpDireta");
                    this._IdNotaFiscalXmlImpDireta = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalXmlImpDireta");
                }
            }
        }
        
        /// <summary>
        /// User id stored in ID_USUARIO. The data contract marks it required, and its display label
        /// is the same as NomeUsuario's.
        /// </summary>
        private int _IdUsuario;
        [DataMember(IsRequired=true, Name="IdUsuario", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]        
        [Display(AutoGenerateField=true, GroupName="", Name="Usuário", Description="", Order=3, ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_USUARIO")]
        public int IdUsuario {
            get {
                return this._IdUsuario;
            }
            set {
                if (this._IdUsuario != value) {
                    this.ValidateProperty("IdUsuario", value);
                    this.RaiseDataMemberChanging("IdUsuario");
                    this._IdUsuario = value;
                    this.RaiseDataMemberChanged("IdUsuario");
                }
            }
        }
        
        /// <summary>
        /// Free-text log message. The attributes allow null and set it to display in an edit box.
        /// </summary>
        private string _MensagemLog;
        [DataMember(Name="MensagemLog", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]        
        [Display(AutoGenerateField=true, GroupName="", Name="Log", Description="", Order=4, ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.MENSAGEM_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.MENSAGEM_LOG")]
        public string MensagemLog {
            get {
                return this._MensagemLog;
            }
            set {
                // String != compares by value, so assigning an equal string with a different
                // reference raises no events.
                if (this._MensagemLog != value) {
                    this.ValidateProperty("MensagemLog", value);
                    this.RaiseDataMemberChanging("MensagemLog");
                    this._MensagemLog = value;
                    this.RaiseDataMemberChanged("MensagemLog");
                }
            }
        }
        
        /// <summary>
        /// The user name has no entry in CreateMetaDataMaps and is marked ExcludedAsFilter[true]
        /// and IsEditable[false] in its functional point. It is carried on the object and in the
        /// data contract, but it is not mapped to a column of this table.
        /// </summary>
        private string _NomeUsuario;
        [DataMember(IsRequired=true, Name="NomeUsuario", EmitDefaultValue=true)]
        [XmlAttribute()]
		[Editable(true)]        
        [Display(AutoGenerateField=true, GroupName="", Name="Usuário", Description="", Order=0, ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string NomeUsuario {
            get {
                return this._NomeUsuario;
            }
            set {
                if (this._NomeUsuario != value) {
                    this.ValidateProperty("NomeUsuario", value);
                    this.RaiseDataMemberChanging("NomeUsuario");
                    this._NomeUsuario = value;
                    this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        /// <summary>
        /// Navigation reference to the parent record. It is part of the data contract and marked
        /// [Include], but [XmlIgnore] and [SoapIgnore] leave it out of XML and SOAP serialization.
        /// </summary>
        private LnfNotaFiscalXmlImpDireta _LnfNotaFiscalXmlImpDireta;
        [DataMember(Name="LnfNotaFiscalXmlImpDireta", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LnfNotaFiscalXmlImpDireta_LnfNotaFiscalXmlImpDiretaLog", "IdNotaFiscalXmlImpDireta", "IdNotaFiscalXmlImpDireta", IsForeignKey=true)]
        public LnfNotaFiscalXmlImpDireta LnfNotaFiscalXmlImpDireta {
            get {
                return this._LnfNotaFiscalXmlImpDireta;
            }
            set {
                // Unlike the scalar setters, this one compares references, skips ValidateProperty
                // and raises only RaisePropertyChanged, not the data member changing/changed pair.
                if ((this._LnfNotaFiscalXmlImpDireta != value)) {
                    this._LnfNotaFiscalXmlImpDireta = value;
                    this.RaisePropertyChanged("LnfNotaFiscalXmlImpDireta");
                }
            }
        }
		
		/// <summary>
		/// Extends the base metadata list with the column mappings for this entity set. An existing
		/// entry for the set is reused; if none exists, one is created with CheckExistence = false.
		/// Five property maps are then appended: user id, date, message, key and foreign key.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() {
			var metadata = base.CreateMetaDataMaps();
			EdmEntityMetaData entityMetaData = metadata.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG").FirstOrDefault(); 
			
			// When the base list has no entry for this entity set, the new entry must be added to
			// the list so the mappings appended below are returned to the caller.
			if (entityMetaData == null) {
				entityMetaData = new EdmEntityMetaData() {
					EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG),
					CheckExistence = false,
					QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG"
				};
				metadata.Add(entityMetaData);
			}
			// Each map pairs a property name (Source) with a column (Target) under the EdmKey used
			// in the field attributes. Plain columns get IsKey and IsFK false.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_USUARIO",
				Source = "IdUsuario",
				Target = "ID_USUARIO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
			QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
			RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.DATA_XML_LOG",
				Source = "DataXmlLog",
				Target = "DATA_XML_LOG",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
			QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
			RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG"});
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.MENSAGEM_LOG",
				Source = "MensagemLog",
				Target = "MENSAGEM_LOG",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
			QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
			RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG"});
			// The key mapping is the only one with IsKey = true. It matches the [Key] attribute
			// and the PrimaryKeys value in the class-level publication attribute.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
				Source = "IdLnfNotaFiscalXmlImpDiretaLog",
				Target = "ID_LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
			QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG",
			RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG"});
			// The foreign key mapping names the parent entity set, LNF_NOTA_FISCAL_XML_IMP_DIRETA,
			// in QualifiedEntitySetName and RelationPropertyName, not this log's set. This ties
			// the IdNotaFiscalXmlImpDireta column to the parent relation.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { 
				EdmKey = "LNF_NOTA_FISCAL_XML_IMP_DIRETA_LOG.LNF_NOTA_FISCAL_XML_IMP_DIRETA.ID_NOTA_FISCAL_XML_IMP_DIRETA",
				Source = "IdNotaFiscalXmlImpDireta",
				Target = "ID_NOTA_FISCAL_XML_IMP_DIRETA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
			QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_XML_IMP_DIRETA",
			RelationPropertyName = "LNF_NOTA_FISCAL_XML_IMP_DIRETA"});
			// Returns the same list it received from the base call, with at most one entry added
			// plus the appended property maps.
			return metadata;
		}

		/// <summary>
		/// Backing field for the use case. It stays null until first read, or until a caller
		/// assigns one.
		/// </summary>
		private INotaFiscalXMLImpDiretaLogUseCase _INotaFiscalXMLImpDiretaLogUseCase;
		public INotaFiscalXMLImpDiretaLogUseCase NotaFiscalXMLImpDiretaLogUseCase {
			get {
				// Lazy creation: the first get builds a default NotaFiscalXMLImpDiretaLogUseCase
				// and later gets reuse it. Setting the property to null makes the next get build a
				// new default instance.
				if (this._INotaFiscalXMLImpDiretaLogUseCase == null)
					this._INotaFiscalXMLImpDiretaLogUseCase = new Beltaro.Adm.NF.BV.UseCase.NotaFiscalXMLImpDiretaLogUseCase();

				return this._INotaFiscalXMLImpDiretaLogUseCase;
			}
			set {
				this._INotaFiscalXMLImpDiretaLogUseCase = value;
			}
		}

		/// <summary>
		/// Static search hook that returns the logs for one parent id through the use case instead
		/// of running a generic query. Only the entry in entitySearchList whose EntityName is
		/// "LnfNotaFiscalXmlImpDiretaLog" is read.
		/// </summary>
		public static IQueryable<LnfNotaFiscalXmlImpDiretaLog> OnSearchingReplacement(BeltaroAdministrativo context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList) {
			EntitySearch search = entitySearchList.Where(f => f.EntityName == "LnfNotaFiscalXmlImpDiretaLog").FirstOrDefault();
			// Defaults to 0 when there is no matching search entry or the expression has no value,
			// so the use case is then asked for parent id 0.
			long idImpDireta = 0;

			if (search != null) {
				// Reads the IdNotaFiscalXmlImpDireta expression value with argument 1.
				// Convert.ToInt64 turns a value such as "42" or 42 into 42L, and throws on text
				// that is not numeric.
				if (search.GetExpressionValue("IdNotaFiscalXmlImpDireta", 1) != null) {
					idImpDireta = Convert.ToInt64(search.GetExpressionValue("IdNotaFiscalXmlImpDireta", 1));
				}
			}

			// The method is static, so it cannot use the NotaFiscalXMLImpDiretaLogUseCase instance
			// property and builds its own use case each time.
			Beltaro.Adm.NF.BV.UseCase.NotaFiscalXMLImpDiretaLogUseCase useCase = new Beltaro.Adm.NF.BV.UseCase.NotaFiscalXMLImpDiretaLogUseCase();
			// The use case result is wrapped with AsQueryable so it fits the IQueryable return
			// type the search hook must return.
			IQueryable<LnfNotaFiscalXmlImpDiretaLog> logs = useCase.ObterNotaFiscalXMLImpDiretaLogComUsuarioPorIdImpDireta(idImpDireta).AsQueryable();

			return logs;
  		}
    }
}
