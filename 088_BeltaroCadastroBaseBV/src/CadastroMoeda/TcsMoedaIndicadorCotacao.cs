/*
 * Defines a currency-indicator quotation record: a decimal rate, the date it applies to, and its
 * own key, linked to a parent TcsMoedaIndicador. Scalar setters share one pattern: skip unchanged
 * values, validate, raise a changing notification, write the field, then raise a changed
 * notification. LoadParent fetches the parent indicator through the domain service by
 * IdMoedaIndicador and stores it in the TcsMoedaIndicador association property. CreateMetaDataMaps
 * adds to the base metadata a map from each persisted property to its TCS_MOEDA_INDICADOR_COTACAO
 * column, including two foreign-key mappings into TCS_MOEDA_INDICADOR.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;

namespace Beltaro.CadastroBase.BV.CadastroMoeda
{
	#region TcsMoedaIndicadorCotacao

	/// <summary>
	/// The publication view takes ID_MOEDA_INDICADOR_COTACAO as its primary key and is flagged not
	/// updatable. The FunctionalPoint string names TCS_MOEDA_INDICADOR as the parent entity and
	/// IdMoedaIndicadorCotacao as the temporary key.
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(
        PrimaryKeys = "TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO",
        IsUpdatable = false,
        EdmName = "Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Indicador de Cotação];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMoedaIndicadorCotacao];ReadOnly[false];Entities[TCS_MOEDA_INDICADOR_COTACAO:IdMoedaIndicadorCotacao];SubQueryInfo[Select 1 From #ParentAlias#.TCS_MOEDA_INDICADOR_COTACAO_LISTA as #Alias#];EdmEntityName[TCS_MOEDA_INDICADOR_COTACAO];EntityRelations[TCS_MOEDA_COTACAO_COTACAO(TCS_MOEDA_INDICADOR)#TCS_MOEDA_COTACAO_INDICADOR(TCS_MOEDA_INDICADOR)];EdmParentEntityName[TCS_MOEDA_INDICADOR];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="TcsMoedaIndicadorCotacao")]
	public class TcsMoedaIndicadorCotacao : Entity
	{
		#region Fields
		/// <summary>
		/// Backing fields for the published properties. Outside the setters, the only other writer
		/// is the TemporaryIdMoedaIndicadorCotacao getter, which fills its own field.
		/// </summary>
		private decimal _Cotacao;
		private DateTime _DataCotacao;
		private Nullable<short> _IdMoedaIndicador;
		private long _IdMoedaIndicadorCotacao;
		private Nullable<short> _IdMoedaIndicadorCotacaoCotacao;
		private long _TemporaryIdMoedaIndicadorCotacao;

		/// <summary>
		/// Parent indicator, null until LoadParent or another caller assigns it.
		/// </summary>
		private TcsMoedaIndicador _TcsMoedaIndicador;
		#endregion

		#region public Constructors
		/// <summary>
		/// Turns defaults on, so a new instance starts with DataCotacao set to the current local
		/// time.
		/// </summary>
		public TcsMoedaIndicadorCotacao() : this(true)  {
		}

		/// <summary>
		/// With setDefaults false, DataCotacao keeps default(DateTime) and no setter or
		/// notification runs.
		/// </summary>
		public TcsMoedaIndicadorCotacao(bool setDefaults)  {
			if (setDefaults) {
				// Assigns through the property rather than the field, so ValidateProperty and the
				// change notifications fire during construction.
				DataCotacao = DateTime.Now;
			}
		}
		#endregion

		#region public Methods
		/// <summary>
		/// Builds a single key == value search on IdMoedaIndicador, serializes it and asks the
		/// context for matching indicators without associations. The first match replaces any
		/// previously loaded parent.
		/// </summary>
		public void LoadParent(global::Beltaro.CadastroBase.BV.CadastroMoeda.CadastroMoedaDomainService context) {
		    var searchArgument = new List<EntitySearch>();
            var entitySearch = new EntitySearch("TcsMoedaIndicador");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Key, "IdMoedaIndicador"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // IdMoedaIndicador is nullable, so the search can carry a null value.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdMoedaIndicador));
            searchArgument.Add(entitySearch);

            // The search list is turned into a string because
            // GetTcsMoedaIndicadorByEntitySearchNoAssociations takes its search as a string
            // argument.
            var strSearchArgument = SerializationManager<List<EntitySearch>>.ObjectToString(searchArgument);
            // FirstOrDefault yields null when nothing matches, so TcsMoedaIndicador can become
            // null here. The setter raises PropertyChanged only if the reference differs.
            TcsMoedaIndicador = context.GetTcsMoedaIndicadorByEntitySearchNoAssociations(strSearchArgument, "")
                .Select(r => r)
                .FirstOrDefault();
		}

		/// <summary>
		/// Returns a new list whose only element is this instance. The method is virtual, so an
		/// override can return a different set.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object>  lstFlatEntities = new List<Object>();
            lstFlatEntities.Add(this);
			return lstFlatEntities;
		}

        public virtual void ResetDetails() {

        }

		/// <summary>
		/// Precision 15:6 with display format N6, so a rate such as 5.123456 shows all six
		/// decimals.
		/// </summary>
		[DataMember(IsRequired=true, Name="Cotacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Cotação", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[15:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.COTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.COTACAO")]
        public decimal Cotacao {
			get { return _Cotacao; }
			set {
				// Validation runs before the changing notification and before the field is
				// written. Listeners never see a changing event for a value that fails validation
				// and is not written.
				if (_Cotacao != value) {
					ValidateProperty("Cotacao", value);
					RaiseDataMemberChanging("Cotacao");
					_Cotacao = value;
					RaiseDataMemberChanged("Cotacao");
				}
			}
		}

		/// <summary>
		/// Required date of the quotation, preset by the defaulting constructor.
		/// </summary>
		[DataMember(IsRequired=true, Name="DataCotacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Data da Cotação", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[System.DateTime.Now];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO")]
        public DateTime DataCotacao {
			get { return _DataCotacao; }
			set {
				// The full DateTime, time of day included, is stored and compared. Two values on
				// the same day but at different times count as a change, even though the display
				// format dd/MM/yyyy hides the time.
				if (_DataCotacao != value) {
					ValidateProperty("DataCotacao", value);
					RaiseDataMemberChanging("DataCotacao");
					_DataCotacao = value;
					RaiseDataMemberChanged("DataCotacao");
				}
			}
		}

		/// <summary>
		/// Nullable short foreign key to the parent indicator. It is the value LoadParent searches
		/// on and the key of the TcsMoedaIndicador association.
		/// </summary>
		[DataMember(Name="IdMoedaIndicador", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Código da Moeda", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[#####];MaskType[Numeric];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR")]
        public Nullable<short> IdMoedaIndicador {
			get { return _IdMoedaIndicador; }
			set {
				// Lifted comparison on nullable values: null to null is no change, while null to 0
				// is a change and goes through validation and notifications.
				if (_IdMoedaIndicador != value) {
					ValidateProperty("IdMoedaIndicador", value);
					RaiseDataMemberChanging("IdMoedaIndicador");
					_IdMoedaIndicador = value;
					RaiseDataMemberChanged("IdMoedaIndicador");
				}
			}
		}

		/// <summary>
		/// Entity key of the record. FunctionalPoint marks it IsAutomaticSequency[true] and not
		/// nullable.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdMoedaIndicadorCotacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Código da Moeda", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Key()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO")]
        public long IdMoedaIndicadorCotacao {
			get { return _IdMoedaIndicadorCotacao; }
			set {
				if (_IdMoedaIndicadorCotacao != value) {
					ValidateProperty("IdMoedaIndicadorCotacao", value);
					RaiseDataMemberChanging("IdMoedaIndicadorCotacao");
					_IdMoedaIndicadorCotacao = value;
					RaiseDataMemberChanged("IdMoedaIndicadorCotacao");
				}
			}
		}

		/// <summary>
		/// A second nullable reference to ID_MOEDA_INDICADOR, reached through the
		/// TCS_MOEDA_COTACAO_COTACAO relation rather than TCS_MOEDA_COTACAO_INDICADOR.
		/// </summary>
		[DataMember(Name="IdMoedaIndicadorCotacaoCotacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Id Moeda IndicadorCotacaoCotacao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR")]
        public Nullable<short> IdMoedaIndicadorCotacaoCotacao {
			get { return _IdMoedaIndicadorCotacaoCotacao; }
			set {
				if (_IdMoedaIndicadorCotacaoCotacao != value) {
					ValidateProperty("IdMoedaIndicadorCotacaoCotacao", value);
					RaiseDataMemberChanging("IdMoedaIndicadorCotacaoCotacao");
					_IdMoedaIndicadorCotacaoCotacao = value;
					RaiseDataMemberChanged("IdMoedaIndicadorCotacaoCotacao");
				}
			}
		}

		[DataMember(Name="TemporaryIdMoedaIndicadorCotacao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[EditableAttribute(true)]
		[Display(Name="Código da Moeda (Tmp)", Description="Temporary Key", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public long TemporaryIdMoedaIndicadorCotacao {
			get {
                // When IsNullOrEmpty reports the stored value as unset, the getter copies the
                // current real key into it and keeps the copy. After a read that stores a value
                // IsNullOrEmpty accepts, later changes to IdMoedaIndicadorCotacao no longer show
                // here.
                if (_TemporaryIdMoedaIndicadorCotacao.IsNullOrEmpty())
                    _TemporaryIdMoedaIndicadorCotacao = _IdMoedaIndicadorCotacao;

			    return _TemporaryIdMoedaIndicadorCotacao;
			}
			set {
				// The equality check only avoids a redundant write, because no event is raised
				// either way.
				if (_TemporaryIdMoedaIndicadorCotacao != value)
				    _TemporaryIdMoedaIndicadorCotacao = value;
			}
		}

        /// <summary>
        /// Joins IdMoedaIndicador on both sides as a foreign key. Include marks it for the domain
        /// service to send with the entity, while XmlIgnore and SoapIgnore keep it out of XML and
        /// SOAP serialization.
        /// </summary>
        [DataMember(Name="TcsMoedaIndicador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore]
        [Association("FK_TcsMoedaIndicador_TcsMoedaIndicadorCotacao", "IdMoedaIndicador", "IdMoedaIndicador", IsForeignKey=true)]
        public TcsMoedaIndicador TcsMoedaIndicador {
            get { return _TcsMoedaIndicador; }
            set {
                // ReferenceEquals compares instances, so assigning a different object with
                // identical data still raises the notification. Unlike the scalar setters, this
                // one skips ValidateProperty and the changing/changed pair.
                if (!ReferenceEquals(_TcsMoedaIndicador, value)) {
                    _TcsMoedaIndicador = value;
                    // The notification names this property.
                    RaisePropertyChanged("TcsMoedaIndicador");
                }
            }
        }


		/// <summary>
		/// Starts from the base class metadata list and reuses its entry for the
		/// TCS_MOEDA_INDICADOR_COTACAO entity set, or creates one. Five property mappings are then
		/// appended to that entry.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps() 
		{
            var metaDataMapResult = base.CreateMetaDataMaps();
            var firstMap = metaDataMapResult.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO")
                                            .FirstOrDefault();
            // A new entry is created with CheckExistence false and the generated BM entity type,
            // then added to the returned list.
            if (firstMap == null)
            {
                firstMap = new EdmEntityMetaData 
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(global::Beltaro.CadastroBase.BM.TCS_MOEDA_INDICADOR_COTACAO),
                    QualifiedEntitySetName = "BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO"
                };
                metaDataMapResult.Add(firstMap);
            }
            // Each mapping ties a property (Source) to a column (Target). The EdmKey has to match
            // the EdmKey in that property's BeltaroPublicationField attribute.
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="TCS_MOEDA_INDICADOR_COTACAO.COTACAO", Source="Cotacao", Target="COTACAO",
                NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO", RelationPropertyName="TCS_MOEDA_INDICADOR_COTACAO"});
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="TCS_MOEDA_INDICADOR_COTACAO.DATA_COTACAO", Source="DataCotacao", Target="DATA_COTACAO",
                NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO", RelationPropertyName="TCS_MOEDA_INDICADOR_COTACAO"});
            // This is the only mapping marked IsKey, matching the Key attribute and the view's
            // PrimaryKeys.
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="TCS_MOEDA_INDICADOR_COTACAO.ID_MOEDA_INDICADOR_COTACAO", Source="IdMoedaIndicadorCotacao", Target="ID_MOEDA_INDICADOR_COTACAO",
                TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR_COTACAO", RelationPropertyName="TCS_MOEDA_INDICADOR_COTACAO"});
            // Both foreign-key mappings target column ID_MOEDA_INDICADOR in the
            // TCS_MOEDA_INDICADOR set. They are told apart by Source and RelationPropertyName:
            // TCS_MOEDA_COTACAO_COTACAO here and TCS_MOEDA_COTACAO_INDICADOR below.
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_COTACAO.ID_MOEDA_INDICADOR", Source="IdMoedaIndicadorCotacaoCotacao", Target="ID_MOEDA_INDICADOR",
                TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName="TCS_MOEDA_COTACAO_COTACAO"});
            firstMap.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey="TCS_MOEDA_INDICADOR_COTACAO.TCS_MOEDA_COTACAO_INDICADOR.ID_MOEDA_INDICADOR", Source="IdMoedaIndicador", Target="ID_MOEDA_INDICADOR",
                TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroCadastroBase.TCS_MOEDA_INDICADOR", RelationPropertyName="TCS_MOEDA_COTACAO_INDICADOR"});
            // The returned list is the base list, including the entry this method created or
            // extended.
            return metaDataMapResult;
		}
		#endregion
	}
	#endregion
}
