/*
 * Describes one row of the GALRALIO_PEDIDO_STATUS table as a data entity that can be serialized,
 * shown in generated forms and published through a metadata map. Each of the six persisted
 * properties has a private backing field, and its setter acts only when the value differs: it
 * validates through the base class, raises a changing event, stores the value, then raises a
 * changed event. CreateMetaDataMaps ties each persisted property to its column.
 * LxStatusGalralioPedidoName turns the stored status number into readable text from the
 * LX_STATUS_GALRALIO_PEDIDO domain on every read. TemporaryIdPedidoStatus takes its value from
 * IdPedidoStatus on a read while it still counts as empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro.Operacional.Compra.BV.CadastroStatusPedido;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using LM = Beltaro.Operacional.BM;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Operacional.Compra.BV.CadastroStatusPedido
{
	#region Business Object

		/// <summary>
		/// The entity set GALRALIO_PEDIDO_STATUS and the key ID_PEDIDO_STATUS/IdPedidoStatus named
		/// in these attributes are the same names used by the property attributes and by
		/// CreateMetaDataMaps, so renaming one means renaming them together; the export metadata
		/// gives the full type name under which this class is exported as object.
		/// </summary>
		[Serializable, FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[GalralioPedidoStatus];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPedidoStatus];ReadOnly[false];Entities[GALRALIO_PEDIDO_STATUS:IdPedidoStatus];SubQueryInfo[];EdmEntityName[GALRALIO_PEDIDO_STATUS];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]"), BeltaroPublicationView(PrimaryKeys="GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable = false)]
		[Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Compra.BV.CadastroStatusPedido.GalralioPedidoStatus"), DataContract(Name = "GalralioPedidoStatus", IsReference = false)]
		public class GalralioPedidoStatus: Beltaro.Data.Entity {

			#region Members

			 	/// <summary>
			 	/// Assigning one of these fields directly skips the validation and the change
			 	/// events that the property setters perform.
			 	/// </summary>
			 	private string _DescStatus;
			  private int _IdPedidoStatus;
			  private bool _Inativo;
			  private bool _IndicaStatusItem;
			  private bool _IndicaStatusPedido;
			  private int _LxStatusGalralioPedido;
			    /// <summary>
			    /// Holds the temporary key; while it counts as empty, the TemporaryIdPedidoStatus
			    /// getter fills it from _IdPedidoStatus.
			    /// </summary>
			    private int _TemporaryIdPedidoStatus;

			#endregion


			#region Methods

			/// <summary>
			/// Returns a new one-element list holding only this instance, since the class has no
			/// child entities to flatten; every call builds a fresh list.
			/// </summary>
			public virtual List<object> GetFlatEntities() {
				List<object> lstFlatEntities = new List<object> {this};
				return lstFlatEntities;
			}

			/// <summary>
			/// Left empty because this class holds no detail collections to clear.
			/// </summary>
			public virtual void ResetDetails() {
			}

			#endregion


			#region Properties

		  /// <summary>
		  /// The 40-character limit appears both in BeltaroStringLength and in Precision[40:0], so
		  /// a change to the column width needs both updated.
		  /// </summary>
		  [XmlAttribute, DataMember(IsRequired=true, Name="DescStatus", EmitDefaultValue=true), Display(Name="Status", Description="", Order = 1, AutoGenerateField = true ), Editable(true), BeltaroStringLength(40), FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.DESC_STATUS];IsMeasure[false]"), BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_STATUS.DESC_STATUS", IsSuggestion=false, LookUpInfo="")]
			public string DescStatus {
				get { return _DescStatus; }
				set {
					// The inequality test keeps an assignment of the same value from validating
					// again or raising change events; for strings it compares content, so a
					// different string instance with equal text is also skipped.
					if (_DescStatus != value) {
						// Validation runs before RaiseDataMemberChanging, so if it rejects the
						// value by throwing, neither the field nor any listener sees the change.
						base.ValidateProperty("DescStatus", value);
						RaiseDataMemberChanging("DescStatus");
						_DescStatus = value;
						RaiseDataMemberChanged("DescStatus");
					}
				}
			}
		  /// <summary>
		  /// Key marks IdPedidoStatus as the entity key, and IsAutomaticSequency[true] marks it as
		  /// sequence-generated; it is also the value TemporaryIdPedidoStatus falls back to.
		  /// </summary>
		  [XmlAttribute, DataMember(IsRequired=true, Name="IdPedidoStatus", EmitDefaultValue=true), Display(Name="Código do Status", Description="", Order = 2, AutoGenerateField = true ), Key, Editable(true), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS];IsMeasure[false]"), BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", IsSuggestion=false, LookUpInfo="")]
			public int IdPedidoStatus {
				get { return _IdPedidoStatus; }
				set {
					if (_IdPedidoStatus != value) {
						base.ValidateProperty("IdPedidoStatus", value);
						RaiseDataMemberChanging("IdPedidoStatus");
						_IdPedidoStatus = value;
						RaiseDataMemberChanged("IdPedidoStatus");
					}
				}
			}
		  [XmlAttribute, DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true), Display(Name="Inativo", Description="", Order = 3, AutoGenerateField = true ), Editable(true), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INATIVO];IsMeasure[false]"), BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_STATUS.INATIVO", IsSuggestion=false, LookUpInfo="")]
			public bool Inativo {
				get { return _Inativo; }
				set {
					if (_Inativo != value) {
						base.ValidateProperty("Inativo", value);
						RaiseDataMemberChanging("Inativo");
						_Inativo = value;
						RaiseDataMemberChanged("Inativo");
					}
				}
			}
		  [XmlAttribute, DataMember(IsRequired=true, Name="IndicaStatusItem", EmitDefaultValue=true), Display(Name="Indica Status de Item", Description="", Order = 4, AutoGenerateField = true ), Editable(true), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM];IsMeasure[false]"), BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM", IsSuggestion=false, LookUpInfo="")]
			public bool IndicaStatusItem {
				get { return _IndicaStatusItem; }
				set {
					if (_IndicaStatusItem != value) {
						base.ValidateProperty("IndicaStatusItem", value);
						RaiseDataMemberChanging("IndicaStatusItem");
						_IndicaStatusItem = value;
						RaiseDataMemberChanged("IndicaStatusItem");
					}
				}
			}
		  [XmlAttribute, DataMember(IsRequired=true, Name="IndicaStatusPedido", EmitDefaultValue=true), Display(Name="Indica Status de Pedido", Description="", Order = 5, AutoGenerateField = true ), Editable(true), FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO];IsMeasure[false]"), BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO", IsSuggestion=false, LookUpInfo="")]
			public bool IndicaStatusPedido {
				get { return _IndicaStatusPedido; }
				set {
					if (_IndicaStatusPedido != value) {
						base.ValidateProperty("IndicaStatusPedido", value);
						RaiseDataMemberChanging("IndicaStatusPedido");
						_IndicaStatusPedido = value;
						RaiseDataMemberChanged("IndicaStatusPedido");
					}
				}
			}
		  /// <summary>
		  /// The value must be one of the keys of the LX_STATUS_GALRALIO_PEDIDO domain;
		  /// LxStatusGalralioPedidoName shows its readable name.
		  /// </summary>
		  [XmlAttribute, DataMember(IsRequired=true, Name="LxStatusGalralioPedido", EmitDefaultValue=true), Display(Name="Tipo de Status", Description="", Order = 4, AutoGenerateField = true ), Editable(true), FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_GALRALIO_PEDIDO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO];IsMeasure[false]"), BeltaroPublicationField(EdmKey="GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", IsSuggestion=false, LookUpInfo="")]
			public int LxStatusGalralioPedido {
				get { return _LxStatusGalralioPedido; }
				set {
					if (_LxStatusGalralioPedido != value) {
						base.ValidateProperty("LxStatusGalralioPedido", value);
						RaiseDataMemberChanging("LxStatusGalralioPedido");
						_LxStatusGalralioPedido = value;
						RaiseDataMemberChanged("LxStatusGalralioPedido");
					}
				}
			}
		  ///<summary>
			///Temporary Key
			/// </summary>
		  [XmlAttribute, DataMember(Name="TemporaryIdPedidoStatus", EmitDefaultValue=true), Display(Name="Código do Status (Tmp)", Description="Temporary Key", Order = 2, AutoGenerateField = false ), Editable(true)]
			public int TemporaryIdPedidoStatus {
				// While the temporary value counts as empty by the IsNullOrEmpty extension, a read
				// copies _IdPedidoStatus into it; once a non-empty value is stored, later changes
				// to IdPedidoStatus no longer show here. For example, with IdPedidoStatus 7 and
				// the temporary field still empty, the first read stores and returns 7.
				get { if (_TemporaryIdPedidoStatus.IsNullOrEmpty()) _TemporaryIdPedidoStatus = _IdPedidoStatus; return _TemporaryIdPedidoStatus; }
				// Unlike the persisted properties, this setter skips validation and change events,
				// and the property has no entry in CreateMetaDataMaps, so it is not mapped to any
				// column.
				set { if (_TemporaryIdPedidoStatus != value) _TemporaryIdPedidoStatus = value; }
			}

			#endregion


			#region Publication

			/// <summary>
			/// Starts from the maps built by the base class and reuses the entry for
			/// BeltaroOperacional.GALRALIO_PEDIDO_STATUS if one exists, then appends the six
			/// property maps to that entry.
			/// </summary>
			public override List<EdmEntityMetaData> CreateMetaDataMaps() {
				List<EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();
				// FirstOrDefault yields null when the base list holds no entry for this set, which
				// the next test handles.
				EdmEntityMetaData entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.GALRALIO_PEDIDO_STATUS").FirstOrDefault();
				if (entityMap == null) {      //Entidade da View de Publicação
					// The new entry is bound to the LM.GALRALIO_PEDIDO_STATUS type with
					// CheckExistence off and is added to the list, so the property maps below
					// always have an entry to go into.
					entityMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LM.GALRALIO_PEDIDO_STATUS), QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS" };
					entityMaps.Add(entityMap);
				}
				// Each Source must match a property name on this class and each Target a column of
				// GALRALIO_PEDIDO_STATUS; renaming either side without the other breaks the map.
				entityMap.PropertiesMap.Add( new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO_STATUS.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
				entityMap.PropertiesMap.Add( new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO_STATUS.DESC_STATUS", Source = "DescStatus", Target = "DESC_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
				// Only this map sets IsKey to true and supplies TargetKeyName, matching the Key
				// attribute on IdPedidoStatus and the PrimaryKeys of the publication view.
				entityMap.PropertiesMap.Add( new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO_STATUS.ID_PEDIDO_STATUS", Source = "IdPedidoStatus", Target = "ID_PEDIDO_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
				entityMap.PropertiesMap.Add( new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO_STATUS.INDICA_STATUS_ITEM", Source = "IndicaStatusItem", Target = "INDICA_STATUS_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
				entityMap.PropertiesMap.Add( new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO_STATUS.INDICA_STATUS_PEDIDO", Source = "IndicaStatusPedido", Target = "INDICA_STATUS_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });
				entityMap.PropertiesMap.Add( new EdmEntityPropertydMap{ EdmKey = "GALRALIO_PEDIDO_STATUS.LX_STATUS_GALRALIO_PEDIDO", Source = "LxStatusGalralioPedido", Target = "LX_STATUS_GALRALIO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.GALRALIO_PEDIDO_STATUS", RelationPropertyName = "GALRALIO_PEDIDO_STATUS" });

				// The property maps are appended, not replaced, so a base-class entry that already
				// held maps for this set keeps them alongside these six.
				return entityMaps;
			}

			/// <summary>
			/// The readable names come from the LX_STATUS_GALRALIO_PEDIDO domain, keyed by the status
			/// number as a string.
			/// </summary>
			public Dictionary<string, string> GetLxStatusGalralioPedidoValues() {
				// The domain is asked for its values on each call, and the
				// LxStatusGalralioPedidoName getter calls this on every read.
				return LX_STATUS_GALRALIO_PEDIDO.GetValues();
			}

			/// <summary>
			/// Backing field for the display name; the getter rewrites it on each read.
			/// </summary>
			private string _lxStatusGalralioPedidoName;
			/// <summary>
			/// This field has no EdmKey and no entry in CreateMetaDataMaps, so it is never written
			/// to the table; it is display text derived from LxStatusGalralioPedido.
			/// </summary>
			[XmlAttribute, DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxStatusGalralioPedidoName"), Display(Name = "Tipo de Status", Description = "", Order = 0, AutoGenerateField = true), Editable(false), FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]"), BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
			public string LxStatusGalralioPedidoName {
				get {
					// An empty name is returned when LxStatusGalralioPedido counts as null by the
					// extension's test; otherwise the number is turned into its string form and
					// looked up in the domain list.
					if (LxStatusGalralioPedido.IsNull()) {
						_lxStatusGalralioPedidoName = string.Empty;
					} else {
						// For example, a status of 3 becomes the key "3", and the name is whatever
						// text the domain holds under "3".
						string key = LxStatusGalralioPedido.ToString();
						var domainValues = GetLxStatusGalralioPedidoValues();
						// A number that is not among the domain's keys yields an empty name
						// instead of a missing-key exception.
						string value = domainValues.ContainsKey(key) ? domainValues[key] : string.Empty;
						// When the looked-up name equals the cached one, the assignment is
						// skipped, but the value returned is the same either way.
						if (value != _lxStatusGalralioPedidoName) _lxStatusGalralioPedidoName = value;
					}
					return _lxStatusGalralioPedidoName;
				}
				set {
					// An assigned name lasts only until the next read, because the getter replaces
					// it with the name looked up from LxStatusGalralioPedido.
					_lxStatusGalralioPedidoName = value;
				}
			}
			#endregion

		}

	#endregion

}
