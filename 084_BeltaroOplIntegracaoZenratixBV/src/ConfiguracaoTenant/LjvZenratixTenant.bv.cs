/*
 * Holds one tenant's settings row for the outside sales platform as a bindable entity. It carries
 * credentials and a base URL, a sync interval, seven on/off Integra flags, a short type code and a
 * link to a parent row of the same table. Every property setter follows the same order: skip when
 * the value is unchanged, validate, raise the changing event, store, then raise the changed event,
 * all through members inherited from Beltaro.Data.Entity. CreateMetaDataMaps tells the persistence
 * layer which properties go to which LJV_ZENRATIX_TENANT columns, with IdTenant as the key and
 * IdTenantSuperior as the foreign key into the same table. LxTenantTypeName is worked out again on
 * every read from LxTenantType and the LX_TENANT_TYPE domain values. System.Linq is imported for
 * the Where/FirstOrDefault search in CreateMetaDataMaps.
 */
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant {
	/// <summary>
	/// One tenant's settings for the link to the outside sales platform. Parent-tenant fields are
	/// filled through the self relation LJV_ZENRATIX_TENANT1. The class is exported through MEF as a
	/// plain object, so it is found by its ImplementationName metadata, not by its type.
	/// </summary>
	[System.Serializable]
	[Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_ZENRATIX_TENANT.ID_TENANT", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvZenratixTenant];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT];EntityRelations[LJV_ZENRATIX_TENANT1(LJV_ZENRATIX_TENANT)];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvZenratixTenant")]
	[global::System.ComponentModel.Composition.Export(typeof(object))]
	[global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant.LjvZenratixTenant")]
	public class LjvZenratixTenant : global::Beltaro.Data.Entity {
		/// <summary>
		/// Backing fields for the properties below. Apart from _lxTenantTypeName, each one is
		/// written only by its own setter, after the change check. In a new instance the int?
		/// fields start as null, the bool fields as false, and the int and Int16 fields as 0.
		/// </summary>
		private string _ClientId;
		private string _DescTenant;
		private int? _IdBandeiraRedeTenantSuperior;
		private int? _IdBandeiraRede;
		private int? _IdGpecon;
		private int? _IdGpeconTenantSuperior;
		private int? _IdTenantSuperior;
		/// <summary>
		/// Value of the key column ID_TENANT, 0 in a new instance. Its FunctionalPoint metadata
		/// marks the column as an automatic sequence and not editable.
		/// </summary>
		private int _IdTenant;
		private bool _Inativo;
		private bool _IntegraCampanhas;
		private bool _IntegraClientes;
		private bool _IntegraFidelidade;
		private bool _IntegraLojas;
		private bool _IntegraPrecos;
		private bool _IntegraProdutos;
		private bool _IntegraVendedores;
		private int _IntervaloSync;
		private global::System.Int16 _LxTenantType;
		private string _Senha;
		private string _UrlBase;
		private string _Usuario;
		private string _DescTenantSuperior;
		/// <summary>
		/// Cache behind LxTenantTypeName. The getter overwrites it on every read, so whatever the
		/// setter stores lasts only until the next read.
		/// </summary>
		private string _lxTenantTypeName;
		/// <summary>
		/// Returns a new list whose single element is this instance, because the class holds no
		/// child entities to add. Changing the returned list does not change the entity. The method
		/// is virtual, so a derived class can add more.
		/// </summary>
		public virtual global::System.Collections.Generic.List<object> GetFlatEntities() {
			global::System.Collections.Generic.List<object> lstEntities = new System.Collections.Generic.List<object>() { this };
			return lstEntities;
		}
		/// <summary>
		/// Empty hook: the class holds no detail collections, so there is nothing to clear. A
		/// derived class can override it with its own clearing.
		/// </summary>
		public virtual void ResetDetails() {
		}
		/// <summary>
		/// Optional string: the data contract has no IsRequired and the metadata says IsNull[true].
		/// It holds up to 200 characters per BeltaroStringLength and Precision[200:0], and is
		/// mapped to the CLIENT_ID column in CreateMetaDataMaps.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="ClientId", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="ClientId", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.CLIENT_ID];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.CLIENT_ID")]
		public string ClientId {
			get {
				// Plain read of the backing field, with no loading or validation on get.
				return this._ClientId;
			}
			set {
				// The inequality test uses string value equality. Assigning an equal string, or
				// null over null, does nothing: there is no validation and no event. Repeated
				// writes of the same text from a binding therefore raise no notifications.
				if(this._ClientId != value) {
					// Validation runs first with the incoming value, before the changing event,
					// while the field still holds the old value.
					this.ValidateProperty("ClientId", value);
					// Changing is raised before the store, so a handler that reads ClientId at
					// this point still gets the previous value.
					this.RaiseDataMemberChanging("ClientId");
					this._ClientId = value;
					// Changed is raised only after the store, so handlers read the new value.
					this.RaiseDataMemberChanged("ClientId");
				}
			}
		}

		/// <summary>
		/// Description text of up to 150 characters, the only string here sized 150. It is mapped
		/// to DESC_TENANT. The parent lookups list DescTenant among their display columns.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescTenant", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Descrição", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(150)]
		[Beltaro.Tools.FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.DESC_TENANT];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.DESC_TENANT")]
		public string DescTenant {
			get {
				return this._DescTenant;
			}
			set {
				// Same change check, validate, changing, store and changed order as ClientId; an
				// equal string is a no-op.
				if(this._DescTenant != value) {
					this.ValidateProperty("DescTenant", value);
					this.RaiseDataMemberChanging("DescTenant");
					this._DescTenant = value;
					this.RaiseDataMemberChanged("DescTenant");
				}
			}
		}

		/// <summary>
		/// This is the parent tenant's IdBandeiraRede, reached through the self relation. It is
		/// filled by the LookUpLjvZenratixTenantSuperior lookup, not typed in.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRedeTenantSuperior", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantSuperior];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpLjvZenratixTenantSuperior];LookUpFinalize[finalizeLookUpLjvZenratixTenantSuperior];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdTenant\" : \"Id Tenant\", \"DescTenant\" : \"Desc Tenant\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdTenant\" : false, \"DescTenant\" : true}];FilterDataKey[LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdBandeiraRede#false##10:0##Id Bandeira Rede#0#false##::LookUpLjvZenratixTenantSuperior##false#false#LJV_ZENRATIX_TENANT1#LJV_ZENRATIX_TENANT#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#IQueryable###true#false", EdmKey="LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRedeTenantSuperior {
			get {
				return this._IdBandeiraRedeTenantSuperior;
			}
			set {
				// Lifted comparison on int?: null against null counts as equal and is skipped.
				// Null to 5, or 5 to null, counts as a change and raises both events.
				if(this._IdBandeiraRedeTenantSuperior != value) {
					this.ValidateProperty("IdBandeiraRedeTenantSuperior", value);
					this.RaiseDataMemberChanging("IdBandeiraRedeTenantSuperior");
					this._IdBandeiraRedeTenantSuperior = value;
					this.RaiseDataMemberChanged("IdBandeiraRedeTenantSuperior");
				}
			}
		}

		/// <summary>
		/// This row's own value, mapped to ID_BANDEIRA_REDE in CreateMetaDataMaps. The
		/// FunctionalPoint metadata marks it not editable, and AutoGenerateField=false keeps it out
		/// of generated fields. It shares Order=3 with IdBandeiraRedeTenantSuperior.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdBandeiraRede", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Bandeira Rede1", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE")]
		public int? IdBandeiraRede {
			get {
				return this._IdBandeiraRede;
			}
			set {
				// Nullable compare as above. Clearing a stored value to null counts as a change
				// and goes through validation and both events.
				if(this._IdBandeiraRede != value) {
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					this._IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// The attribute path runs through LJV_ZENRATIX_TENANT1, so this value belongs to the parent
		/// row. The metadata map writes ID_GPECON from IdGpeconTenantSuperior instead.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdGpecon", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_GPECON];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_GPECON")]
		public int? IdGpecon {
			get {
				return this._IdGpecon;
			}
			set {
				// The getter and setter touch only _IdGpecon, and no other member here reads or
				// writes it. Changing it therefore leaves IdGpeconTenantSuperior as it was.
				if(this._IdGpecon != value) {
					this.ValidateProperty("IdGpecon", value);
					this.RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					this.RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Despite the TenantSuperior suffix, its FilterDataKey and EdmKey point at ID_GPECON of
		/// this row, and the map writes it to ID_GPECON. Its lookup attributes tie it to the
		/// LookUpLjvZenratixTenantSuperior selection, and it shares Order=4 with IdGpecon.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdGpeconTenantSuperior", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Gpecon1", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantSuperior];LookUpTitle[Seleção de (Id Gpecon1)];LookUpQuery[executeLookUpLjvZenratixTenantSuperior];LookUpFinalize[finalizeLookUpLjvZenratixTenantSuperior];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdTenant\" : \"Id Tenant\", \"DescTenant\" : \"Desc Tenant\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdTenant\" : false, \"DescTenant\" : true}];FilterDataKey[LJV_ZENRATIX_TENANT.ID_GPECON];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdGpecon#false##10:0##Id Gpecon#1#false##::LookUpLjvZenratixTenantSuperior##false#false#LJV_ZENRATIX_TENANT1#LJV_ZENRATIX_TENANT#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#IQueryable###true#false", EdmKey="LJV_ZENRATIX_TENANT.ID_GPECON")]
		public int? IdGpeconTenantSuperior {
			get {
				return this._IdGpeconTenantSuperior;
			}
			set {
				// Equal values, including null over null, are skipped. Any other value goes
				// through validation and both events like every other property.
				if(this._IdGpeconTenantSuperior != value) {
					this.ValidateProperty("IdGpeconTenantSuperior", value);
					this.RaiseDataMemberChanging("IdGpeconTenantSuperior");
					this._IdGpeconTenantSuperior = value;
					this.RaiseDataMemberChanged("IdGpeconTenantSuperior");
				}
			}
		}

		/// <summary>
		/// Parent tenant id. With DescTenantSuperior, it is one of the two LookUpTextBox fields
		/// that the FunctionalPoint metadata marks editable. Its EdmKey runs through
		/// LJV_ZENRATIX_TENANT1, and the map stores it as the foreign key into ID_TENANT.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="IdTenantSuperior", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tenant", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantSuperior];LookUpTitle[Seleção de (Id Tenant)];LookUpQuery[executeLookUpLjvZenratixTenantSuperior];LookUpFinalize[finalizeLookUpLjvZenratixTenantSuperior];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdTenant\" : \"Id Tenant\", \"DescTenant\" : \"Desc Tenant\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdTenant\" : false, \"DescTenant\" : true}];FilterDataKey[LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_TENANT];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="int#IdTenant#true##10:0##Id Tenant#2#false##::LookUpLjvZenratixTenantSuperior##false#false#LJV_ZENRATIX_TENANT1#LJV_ZENRATIX_TENANT#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#IQueryable###true#false", EdmKey="LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_TENANT")]
		public int? IdTenantSuperior {
			get {
				return this._IdTenantSuperior;
			}
			set {
				// Null stands for no parent row. Going from null to a value, for example null to
				// 7, counts as a change and raises both events.
				if(this._IdTenantSuperior != value) {
					this.ValidateProperty("IdTenantSuperior", value);
					this.RaiseDataMemberChanging("IdTenantSuperior");
					this._IdTenantSuperior = value;
					this.RaiseDataMemberChanged("IdTenantSuperior");
				}
			}
		}

		/// <summary>
		/// Key property: it carries KeyAttribute, IsRequired=true in the data contract and
		/// IsKey=true in the map. As a non-nullable int it always has a value.
		/// DataContractSerializer rejects input that lacks this member, because IsRequired is true.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdTenant", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Tenant1", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[System.ComponentModel.DataAnnotations.KeyAttribute()]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.ID_TENANT];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.ID_TENANT")]
		public int IdTenant {
			get {
				return this._IdTenant;
			}
			set {
				// A key change raises the same events as any other field. Nothing in this class
				// keeps IdTenantSuperior in step with it.
				if(this._IdTenant != value) {
					this.ValidateProperty("IdTenant", value);
					this.RaiseDataMemberChanging("IdTenant");
					this._IdTenant = value;
					this.RaiseDataMemberChanged("IdTenant");
				}
			}
		}

		/// <summary>
		/// Required bool shown as a CheckBox and mapped to INATIVO; it is false in a new instance.
		/// EmitDefaultValue=true means false is still written when serialized.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Inativo", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INATIVO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INATIVO")]
		public bool Inativo {
			get {
				return this._Inativo;
			}
			set {
				// Bool compare: setting false on a field that is already false is skipped, with no
				// events.
				if(this._Inativo != value) {
					this.ValidateProperty("Inativo", value);
					this.RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					this.RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// IntegraCampanhas is the first of seven Integra flags (Campanhas, Clientes, Fidelidade,
		/// Lojas, Precos, Produtos, Vendedores). Each is a required bool with its own INTEGRA_
		/// column in the map. This class keeps them independent of one another and of Inativo.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraCampanhas", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Campanhas", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_CAMPANHAS];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_CAMPANHAS")]
		public bool IntegraCampanhas {
			get {
				return this._IntegraCampanhas;
			}
			set {
				// A flip from false to true validates and raises changing and changed once;
				// setting true again is a no-op.
				if(this._IntegraCampanhas != value) {
					this.ValidateProperty("IntegraCampanhas", value);
					this.RaiseDataMemberChanging("IntegraCampanhas");
					this._IntegraCampanhas = value;
					this.RaiseDataMemberChanged("IntegraCampanhas");
				}
			}
		}

		/// <summary>
		/// Display Order 8 follows IntegraCampanhas at 7. The flags take Orders 7 to 13 in
		/// alphabetical order of their names.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraClientes", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Clientes", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_CLIENTES];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_CLIENTES")]
		public bool IntegraClientes {
			get {
				return this._IntegraClientes;
			}
			set {
				// Turning this flag on or off touches only _IntegraClientes; no other property
				// reacts to it here.
				if(this._IntegraClientes != value) {
					this.ValidateProperty("IntegraClientes", value);
					this.RaiseDataMemberChanging("IntegraClientes");
					this._IntegraClientes = value;
					this.RaiseDataMemberChanged("IntegraClientes");
				}
			}
		}

		/// <summary>
		/// Order 9, mapped to INTEGRA_FIDELIDADE. Like the other flags it is required in the data
		/// contract, so serialized input without it is rejected.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraFidelidade", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Fidelidade", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_FIDELIDADE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_FIDELIDADE")]
		public bool IntegraFidelidade {
			get {
				return this._IntegraFidelidade;
			}
			set {
				// Same skip-when-equal rule; only a real change from one bool to the other raises
				// events.
				if(this._IntegraFidelidade != value) {
					this.ValidateProperty("IntegraFidelidade", value);
					this.RaiseDataMemberChanging("IntegraFidelidade");
					this._IntegraFidelidade = value;
					this.RaiseDataMemberChanged("IntegraFidelidade");
				}
			}
		}

		/// <summary>
		/// Order 10, mapped to INTEGRA_LOJAS, and false in a new instance.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraLojas", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Lojas", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_LOJAS];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_LOJAS")]
		public bool IntegraLojas {
			get {
				return this._IntegraLojas;
			}
			set {
				// No other member reads this flag, so its meaning lies entirely with the code that
				// loads the entity.
				if(this._IntegraLojas != value) {
					this.ValidateProperty("IntegraLojas", value);
					this.RaiseDataMemberChanging("IntegraLojas");
					this._IntegraLojas = value;
					this.RaiseDataMemberChanged("IntegraLojas");
				}
			}
		}

		/// <summary>
		/// Order 11, mapped to INTEGRA_PRECOS.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraPrecos", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Precos", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_PRECOS];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_PRECOS")]
		public bool IntegraPrecos {
			get {
				return this._IntegraPrecos;
			}
			set {
				// Changing and changed fire in that order around the store, as for every property
				// here.
				if(this._IntegraPrecos != value) {
					this.ValidateProperty("IntegraPrecos", value);
					this.RaiseDataMemberChanging("IntegraPrecos");
					this._IntegraPrecos = value;
					this.RaiseDataMemberChanged("IntegraPrecos");
				}
			}
		}

		/// <summary>
		/// Order 12, mapped to INTEGRA_PRODUTOS.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraProdutos", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Produtos", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_PRODUTOS];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_PRODUTOS")]
		public bool IntegraProdutos {
			get {
				return this._IntegraProdutos;
			}
			set {
				// Writing the same value that was loaded raises nothing, so bound check boxes can
				// refresh without marking a change.
				if(this._IntegraProdutos != value) {
					this.ValidateProperty("IntegraProdutos", value);
					this.RaiseDataMemberChanging("IntegraProdutos");
					this._IntegraProdutos = value;
					this.RaiseDataMemberChanged("IntegraProdutos");
				}
			}
		}

		/// <summary>
		/// Order 13, the last of the flags, mapped to INTEGRA_VENDEDORES.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntegraVendedores", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Integra Vendedores", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTEGRA_VENDEDORES];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTEGRA_VENDEDORES")]
		public bool IntegraVendedores {
			get {
				return this._IntegraVendedores;
			}
			set {
				// Same skip, validate, changing, store, changed sequence as the other flags.
				if(this._IntegraVendedores != value) {
					this.ValidateProperty("IntegraVendedores", value);
					this.RaiseDataMemberChanging("IntegraVendedores");
					this._IntegraVendedores = value;
					this.RaiseDataMemberChanged("IntegraVendedores");
				}
			}
		}

		/// <summary>
		/// Required int with Precision[10:0], mapped to INTERVALO_SYNC. No unit or range is stated
		/// in this class; the value is stored as given once ValidateProperty has run.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IntervaloSync", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Intervalo Sync", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.INTERVALO_SYNC];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.INTERVALO_SYNC")]
		public int IntervaloSync {
			get {
				return this._IntervaloSync;
			}
			set {
				// Int compare: setting 0 on a new instance, which already holds 0, raises no
				// events.
				if(this._IntervaloSync != value) {
					this.ValidateProperty("IntervaloSync", value);
					this.RaiseDataMemberChanging("IntervaloSync");
					this._IntervaloSync = value;
					this.RaiseDataMemberChanged("IntervaloSync");
				}
			}
		}

		/// <summary>
		/// Short code from the LX_TENANT_TYPE domain, chosen through a ComboBox. LxTenantTypeName
		/// turns it into display text. Precision[5:0] fits Int16, whose range is -32768 to 32767.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxTenantType", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tenant Type", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TENANT_TYPE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.LX_TENANT_TYPE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.LX_TENANT_TYPE")]
		public global::System.Int16 LxTenantType {
			get {
				return this._LxTenantType;
			}
			set {
				// Changing the code raises events for LxTenantType only. LxTenantTypeName raises
				// none of its own and picks up the new code on its next read.
				if(this._LxTenantType != value) {
					this.ValidateProperty("LxTenantType", value);
					this.RaiseDataMemberChanging("LxTenantType");
					this._LxTenantType = value;
					this.RaiseDataMemberChanged("LxTenantType");
				}
			}
		}

		/// <summary>
		/// Required, up to 200 characters, mapped to SENHA with NoUpdatable=false, the same as the
		/// other columns.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Senha", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Senha", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.SENHA];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.SENHA")]
		public string Senha {
			get {
				return this._Senha;
			}
			set {
				// The same equality skip applies, so writing the stored text again causes no
				// validation call.
				if(this._Senha != value) {
					this.ValidateProperty("Senha", value);
					this.RaiseDataMemberChanging("Senha");
					this._Senha = value;
					this.RaiseDataMemberChanged("Senha");
				}
			}
		}

		/// <summary>
		/// Required, up to 200 characters, mapped to URL_BASE. The setter keeps the text exactly as
		/// given and does not trim or parse it.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="UrlBase", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Url Base", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.URL_BASE];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.URL_BASE")]
		public string UrlBase {
			get {
				return this._UrlBase;
			}
			set {
				// Any different string, even one that differs only in case, counts as a change,
				// because string inequality here is ordinal.
				if(this._UrlBase != value) {
					this.ValidateProperty("UrlBase", value);
					this.RaiseDataMemberChanging("UrlBase");
					this._UrlBase = value;
					this.RaiseDataMemberChanged("UrlBase");
				}
			}
		}

		/// <summary>
		/// Required, up to 200 characters, mapped to USUARIO. The 200 appears in both
		/// BeltaroStringLength and Precision, so change both together.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Usuario", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Usuario", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.BeltaroStringLength(200)]
		[Beltaro.Tools.FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT.USUARIO];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ZENRATIX_TENANT.USUARIO")]
		public string Usuario {
			get {
				return this._Usuario;
			}
			set {
				// Validated and announced like the other strings; an equal value does nothing.
				if(this._Usuario != value) {
					this.ValidateProperty("Usuario", value);
					this.RaiseDataMemberChanging("Usuario");
					this._Usuario = value;
					this.RaiseDataMemberChanged("Usuario");
				}
			}
		}

		/// <summary>
		/// Text of the parent row, filled through the LookUpLjvZenratixTenantSuperior lookup. Its
		/// EdmKey is the string "null", its metadata says FilterDataKey[null] and
		/// ExcludedAsFilter[true], and it has no entry in the map.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name="DescTenantSuperior", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tenant Superior", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvZenratixTenantSuperior];LookUpTitle[Seleção de (Tenant Superior)];LookUpQuery[executeLookUpLjvZenratixTenantSuperior];LookUpFinalize[finalizeLookUpLjvZenratixTenantSuperior];LookUpDisplayColumns[{\"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdGpecon\" : \"Id Gpecon\", \"IdTenant\" : \"Id Tenant\", \"DescTenant\" : \"Desc Tenant\"}];LookUpColumns[{\"IdBandeiraRede\" : false, \"IdGpecon\" : false, \"IdTenant\" : false, \"DescTenant\" : true}];FilterDataKey[null];IsMeasure[false]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescTenant#false##1500##Desc Tenant#3#true##::LookUpLjvZenratixTenantSuperior##false#false#LJV_ZENRATIX_TENANT1#LJV_ZENRATIX_TENANT#Beltaro.Opl.Integracao.Zenratix.BV.ConfiguracaoTenant#IQueryable###true#false", EdmKey="null")]
		public string DescTenantSuperior {
			get {
				return this._DescTenantSuperior;
			}
			set {
				// Equal strings are skipped. A value set here is kept in memory only, since the
				// map writes no column from it.
				if(this._DescTenantSuperior != value) {
					this.ValidateProperty("DescTenantSuperior", value);
					this.RaiseDataMemberChanging("DescTenantSuperior");
					this._DescTenantSuperior = value;
					this.RaiseDataMemberChanged("DescTenantSuperior");
				}
			}
		}

		/// <summary>
		/// This builds the map from properties to columns of the LJV_ZENRATIX_TENANT entity set that
		/// is used when the row is written. Properties with no entry here are never written back by
		/// this map: IdGpecon, IdBandeiraRedeTenantSuperior, DescTenantSuperior and
		/// LxTenantTypeName. Adding a persisted property means adding its entry here as well as its
		/// attributes.
		/// </summary>
		public override global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps() {
			// Starts from the maps built by Beltaro.Data.Entity, so any entries from the base are
			// kept and this method only adds to them.
			global::System.Collections.Generic.List<global::Beltaro.Data.EdmEntityMetaData> lstEdmEntittyMetada = base.CreateMetaDataMaps();
			// Matches the qualified set name exactly and case-sensitively. FirstOrDefault returns
			// null when the base list has no such entry, and takes the first one if there are
			// several.
			global::Beltaro.Data.EdmEntityMetaData emdDefault = lstEdmEntittyMetada.Where((e) => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT").FirstOrDefault();
			// If there is no entry for this set, one is created, so the property entries below
			// always have an entry to go into.
			if (emdDefault == null) {
				emdDefault = new global::Beltaro.Data.EdmEntityMetaData() {
					// The created entry has CheckExistence set to false, and EdmEntityType ties it
					// to the LJV_ZENRATIX_TENANT type of the BeltaroOperacional model.
					CheckExistence = false,
					EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_ZENRATIX_TENANT),
					QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT"
				};
				// Added to the returned list, so the caller sees the same object that the entries
				// below are added to.
				lstEdmEntittyMetada.Add(emdDefault);
			}
			// Each entry gives the property (Source), the column (Target), the full EdmKey path
			// and the relation. The EdmKey strings match the EdmKey on each property's
			// BeltaroPublicationFieldAttribute, so renaming a column means changing both.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.SENHA", Source = "Senha", Target = "SENHA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// Plain column entries like this one have IsKey and IsFK set to false and use the
			// set's own name, LJV_ZENRATIX_TENANT, as RelationPropertyName.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.USUARIO", Source = "Usuario", Target = "USUARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.URL_BASE", Source = "UrlBase", Target = "URL_BASE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.CLIENT_ID", Source = "ClientId", Target = "CLIENT_ID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				// This property writes the ID_GPECON column of this row itself. IdGpecon, by
				// contrast, is read through the parent relation (LJV_ZENRATIX_TENANT1) in its
				// attributes and has no entry in this map. Keep the two pairs apart when editing.
				EdmKey = "LJV_ZENRATIX_TENANT.ID_GPECON", Source = "IdGpeconTenantSuperior", Target = "ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// The only entry with IsKey=true. It and the final entry are the two that set
			// TargetKeyName, here to an empty string.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.ID_TENANT", Source = "IdTenant", Target = "ID_TENANT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.DESC_TENANT", Source = "DescTenant", Target = "DESC_TENANT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// The seven Integra flags each map one-to-one to a column of the same name with an
			// INTEGRA_ prefix.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_LOJAS", Source = "IntegraLojas", Target = "INTEGRA_LOJAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_PRECOS", Source = "IntegraPrecos", Target = "INTEGRA_PRECOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// IntervaloSync goes to INTERVALO_SYNC as the int held in the property.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTERVALO_SYNC", Source = "IntervaloSync", Target = "INTERVALO_SYNC", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// LxTenantType is mapped by its short code. LxTenantTypeName has no entry, so only the
			// code is stored.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.LX_TENANT_TYPE", Source = "LxTenantType", Target = "LX_TENANT_TYPE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// IdBandeiraRede, not IdBandeiraRedeTenantSuperior, is the source for
			// ID_BANDEIRA_REDE.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_CLIENTES", Source = "IntegraClientes", Target = "INTEGRA_CLIENTES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_PRODUTOS", Source = "IntegraProdutos", Target = "INTEGRA_PRODUTOS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_CAMPANHAS", Source = "IntegraCampanhas", Target = "INTEGRA_CAMPANHAS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_FIDELIDADE", Source = "IntegraFidelidade", Target = "INTEGRA_FIDELIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			// Last flag entry; the only entry after it is the parent foreign key.
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				EdmKey = "LJV_ZENRATIX_TENANT.INTEGRA_VENDEDORES", Source = "IntegraVendedores", Target = "INTEGRA_VENDEDORES", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT"
			});
			emdDefault.PropertiesMap.Add(new global::Beltaro.Data.EdmEntityPropertydMap() {
				// The parent link reaches ID_TENANT of the other row through the self relation
				// LJV_ZENRATIX_TENANT1, and is marked as a foreign key. It shares the column name
				// with the key entry above; RelationPropertyName is what tells the two apart.
				EdmKey = "LJV_ZENRATIX_TENANT.LJV_ZENRATIX_TENANT1.ID_TENANT", Source = "IdTenantSuperior", Target = "ID_TENANT", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT", RelationPropertyName = "LJV_ZENRATIX_TENANT1"
			});
			// Returns the list received from the base, which now holds the entry for this set with
			// 19 property entries added by this call.
			return lstEdmEntittyMetada;
		}
		/// <summary>
		/// Delegates to the LX_TENANT_TYPE domain class. LxTenantTypeName calls this on every read
		/// and looks codes up in the result by their ToString text.
		/// </summary>
		public global::System.Collections.Generic.Dictionary<string, string> GetLxTenantTypeValues() {
			return global::Beltaro.Opl.Integracao.Zenratix.BV.Domains.LX_TENANT_TYPE.GetValues();
		}
		/// <summary>
		/// Read-only under DataAnnotations (Editable(false)), optional in the data contract and
		/// with an empty EdmKey, so the map never writes it. It exists to show LxTenantType as
		/// text.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(IsRequired=false, Name="LxTenantTypeName", EmitDefaultValue=true)]
		[System.Xml.Serialization.XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		[System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Tenant Type", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
		public string LxTenantTypeName {
			get {
				// IsNull on the Int16 code decides the empty case; in that case the cached name is
				// cleared to an empty string.
				if(this.LxTenantType.IsNull()) this._lxTenantTypeName = string.Empty;
				else {
					// The key is the code's ToString text; for example, LxTenantType 3 gives the
					// key "3".
					string valueKey = this.LxTenantType.ToString();
					// The dictionary is fetched again on each read, so every read costs one
					// GetValues call.
					global::System.Collections.Generic.Dictionary<string, string> valueList = this.GetLxTenantTypeValues();
					// An unknown code gives an empty string rather than an exception. For example,
					// if the dictionary holds only the keys "1" and "2", code 3 reads as empty.
					string selectedValue = valueList.ContainsKey(valueKey)? valueList[valueKey] : string.Empty;
					// The cache is written only when the text differs, but either way it ends up
					// equal to selectedValue, so after a read the cache always matches the current
					// code.
					if(selectedValue != this._lxTenantTypeName) this._lxTenantTypeName = selectedValue;
				}
				// Returns the text just worked out from the current code, never a value left by
				// the setter.
				return this._lxTenantTypeName;
			}
			set {
				// Writes the cache without events or validation. The next read replaces it with
				// the worked-out name, so setting this has no lasting effect.
				this._lxTenantTypeName = value;
			}
		}
	}
}
