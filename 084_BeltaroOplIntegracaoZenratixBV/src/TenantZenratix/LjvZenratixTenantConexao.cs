/*
 * Represents one row of the LJV_ZENRATIX_TENANT_CONEXAO view as an entity with seven properties:
 * code, name, key id, inactive flag, blob connection string, service URL and blob URL. Each
 * property has its own backing field, and every setter follows the same sequence. It ignores a
 * value equal to the current one, validates the new value, raises a changing notification, stores
 * the value and raises a changed notification. CreateMetaDataMaps adds this view's entry to the
 * base metadata list and links each property name to its column, with ID_TENANT_CONEXAO as the
 * only key. The attributes set serialization names, display labels and order, string lengths and
 * publication keys.
 */
#pragma warning disable 1591

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using Beltaro.Data;
	using Beltaro.Tools;
	using System.ComponentModel.DataAnnotations;
	using Beltaro.Operacional;
	using Beltaro.Operacional.BM;
	using System.ComponentModel.Composition;
using System.Transactions;

	/// <summary>
	/// The publication view declares ID_TENANT_CONEXAO as the primary key and IsUpdatable=false.
	/// The MEF Export exposes the class as System.Object, so composition can find it by the
	/// ImplementationName metadata rather than by type.
	/// </summary>
	[DataContract(IsReference = false, Name = "LjvZenratixTenantConexao"), Serializable]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantConexao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvZenratixTenantConexao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT_CONEXAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[BeltaroPublicationView(PrimaryKeys="LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	public class LjvZenratixTenantConexao : Entity
	{
		/// <summary>
		/// Builds on the base list instead of replacing it, so entries the base already holds are
		/// kept. The view's entity entry is looked up by QualifiedEntitySetName, created only if
		/// absent, and then given one property map per column.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no entry for this entity set,
            // which the following branch handles.
            EdmEntityMetaData item = list
                .Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO")
                .FirstOrDefault();
            // A new entry is added to the list before any maps are attached, so the returned list
            // always contains it. CheckExistence is false and the EDM type is
            // LJV_ZENRATIX_TENANT_CONEXAO.
            if (item == null)
            {
                item = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(LJV_ZENRATIX_TENANT_CONEXAO),
                    QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO"
                };
                list.Add(item);
            }
            // In every map, Source is the property name on this class, Target is the column name,
            // and EdmKey is the column qualified by the view name. All seven maps set NoUpdatable
            // to false.
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.INATIVO", 
                Source = "Inativo", 
                Target = "INATIVO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB", 
                Source = "UrlBlob", 
                Target = "URL_BLOB", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO", 
                Source = "CodConexao", 
                Target = "COD_CONEXAO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO", 
                Source = "DescConexao", 
                Target = "DESC_CONEXAO", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.URL_BASE_TENANT", 
                Source = "UrlBaseTenant", 
                Target = "URL_BASE_TENANT", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            // This is the only map with IsKey true, matching the [Key] attribute on
            // IdTenantConexao and the PrimaryKeys value on the class. It is also the only one that
            // sets TargetKeyName, to an empty string.
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO", 
                Source = "IdTenantConexao", 
                Target = "ID_TENANT_CONEXAO", 
                TargetKeyName = "", 
                NoUpdatable = false, 
                IsKey = true, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            item.PropertiesMap.Add(new EdmEntityPropertydMap()
            {
                EdmKey = "LJV_ZENRATIX_TENANT_CONEXAO.STRING_CONEXAO_BLOB", 
                Source = "StringConexaoBlob", 
                Target = "STRING_CONEXAO_BLOB", 
                NoUpdatable = false, 
                IsKey = false, 
                IsFK = false, 
                QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", 
                RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"
            });
            // The returned list holds the base entries plus the completed entry for this view.
            return list;
		}
		/// <summary>
		/// Returns a one-element list containing only this instance. The shown code defines no
		/// child entities to flatten alongside it.
		/// </summary>
		public virtual List<object> GetFlatEntities()
            {
                List<object> l = new List<object>() { this };
                return l;
            }
		/// <summary>
		/// The body is empty, so calling this has no effect on the entity's state.
		/// </summary>
		public virtual void ResetDetails()
            {
            }
        #region Propriedades

		/// <summary>
		/// Backing field for CodConexao. It is marked required for serialization and limited to 20
		/// characters by BeltaroStringLength(20).
		/// </summary>
		string _CodConexao;
		[DataMember(IsRequired=true, Name="CodConexao", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="Código", Description="", GroupName="", AutoGenerateField=true, Order=1, ResourceType=null), Editable(allowEdit: true)]
		[BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO", IsSuggestion=false, LookUpInfo="")]
		public string CodConexao
		{
			get
			{
				return _CodConexao;
			}
			set
			{
				// String != compares text, not references. For example, setting "A1" when the
				// field already holds "A1" does nothing, and null over null also does nothing.
				// Setting "B2" runs validation, then Changing, then the assignment, then Changed.
				// If ValidateProperty throws, the field keeps its old value and neither
				// notification is raised.
				if (_CodConexao != value)
				{
					ValidateProperty("CodConexao", value);
					RaiseDataMemberChanging("CodConexao");
					_CodConexao = value;
					RaiseDataMemberChanged("CodConexao");
				}
			}
		}
		/// <summary>
		/// Backing field for DescConexao, displayed as "Nome". It is required and limited to 20
		/// characters, the same as the code.
		/// </summary>
		string _DescConexao;
		[DataMember(IsRequired=true, Name="DescConexao", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="Nome", Description="", GroupName="", AutoGenerateField=true, Order=2, ResourceType=null), Editable(allowEdit: true)]
		[BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO", IsSuggestion=false, LookUpInfo="")]
		public string DescConexao
		{
			get
			{
				return _DescConexao;
			}
			set
			{
				if (_DescConexao != value)
				{
					ValidateProperty("DescConexao", value);
					RaiseDataMemberChanging("DescConexao");
					_DescConexao = value;
					RaiseDataMemberChanged("DescConexao");
				}
			}
		}
		/// <summary>
		/// Backing field for the key. As an int it starts at 0 until assigned, and the
		/// FunctionalPoint marks it as an automatic sequence.
		/// </summary>
		int _IdTenantConexao;
		/// <summary>
		/// AutoGenerateField=false keeps the key out of automatically generated UI fields, while
		/// Order=3 still fixes its position among the properties.
		/// </summary>
		[DataMember(IsRequired=true, Name="IdTenantConexao", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="Id Tenant Conexao", Description="", GroupName="", AutoGenerateField=false, Order=3, ResourceType=null), Editable(allowEdit: true)]
		[Key]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO", IsSuggestion=false, LookUpInfo="")]
		public int IdTenantConexao
		{
			get
			{
				return _IdTenantConexao;
			}
			set
			{
				// Ints are compared by value, so assigning the current id, for example 5 over 5,
				// raises no notifications and skips validation.
				if (!(_IdTenantConexao == value))
				{
					ValidateProperty("IdTenantConexao", value);
					RaiseDataMemberChanging("IdTenantConexao");
					_IdTenantConexao = value;
					RaiseDataMemberChanged("IdTenantConexao");
				}
			}
		}
		/// <summary>
		/// Backing field for Inativo. It defaults to false, so a new instance counts as active
		/// until this is set.
		/// </summary>
		bool _Inativo;
		[DataMember(IsRequired=true, Name="Inativo", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="Inativo", Description="", GroupName="", AutoGenerateField=true, Order=4, ResourceType=null), Editable(allowEdit: true)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.INATIVO", IsSuggestion=false, LookUpInfo="")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// Rewriting the current flag, for example false over false, is ignored. Only an
				// actual toggle is validated and announced.
				if (!(_Inativo == value))
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}
		/// <summary>
		/// Backing field for the blob connection string. Its DataMember has no IsRequired and its
		/// FunctionalPoint has IsNull[true], so null is an expected value here. It allows up to 400
		/// characters, the longest of the seven properties, and uses an EditBox control.
		/// </summary>
		string _StringConexaoBlob;
		[DataMember(Name="StringConexaoBlob", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="String de Conexão do Blob", Description="", GroupName="", AutoGenerateField=true, Order=5, ResourceType=null), Editable(allowEdit: true)]
		[BeltaroStringLength(400), FunctionalPoint("Precision[400:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.STRING_CONEXAO_BLOB];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.STRING_CONEXAO_BLOB", IsSuggestion=false, LookUpInfo="")]
		public string StringConexaoBlob
		{
			get
			{
				return _StringConexaoBlob;
			}
			set
			{
				// A change from null to text, or from text back to null, counts as a difference
				// and goes through validation and both notifications.
				if (_StringConexaoBlob != value)
				{
					ValidateProperty("StringConexaoBlob", value);
					RaiseDataMemberChanging("StringConexaoBlob");
					_StringConexaoBlob = value;
					RaiseDataMemberChanged("StringConexaoBlob");
				}
			}
		}
		/// <summary>
		/// Backing field for the service base URL, displayed as "URL de Serviço do Zenratix". It is
		/// required, non-null in the FunctionalPoint, and limited to 200 characters.
		/// </summary>
		string _UrlBaseTenant;
		[DataMember(IsRequired=true, Name="UrlBaseTenant", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="URL de Serviço do Zenratix", Description="", GroupName="", AutoGenerateField=true, Order=6, ResourceType=null), Editable(allowEdit: true)]
		[BeltaroStringLength(200), FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.URL_BASE_TENANT];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.URL_BASE_TENANT", IsSuggestion=false, LookUpInfo="")]
		public string UrlBaseTenant
		{
			get
			{
				return _UrlBaseTenant;
			}
			set
			{
				// The same equality guard applies here. Assigning an identical URL string leaves
				// the entity's change notifications silent.
				if (_UrlBaseTenant != value)
				{
					ValidateProperty("UrlBaseTenant", value);
					RaiseDataMemberChanging("UrlBaseTenant");
					_UrlBaseTenant = value;
					RaiseDataMemberChanged("UrlBaseTenant");
				}
			}
		}
		/// <summary>
		/// Backing field for the blob URL. Like the blob connection string, it is optional in
		/// serialization and nullable in the FunctionalPoint, but it is limited to 200 characters
		/// and shown as a TextBox.
		/// </summary>
		string _UrlBlob;
		[DataMember(Name="UrlBlob", EmitDefaultValue=true), XmlAttribute]
		[Display(Name="URL do Blob", Description="", GroupName="", AutoGenerateField=true, Order=7, ResourceType=null), Editable(allowEdit: true)]
		[BeltaroStringLength(200), FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB];IsMeasure[false]")]
		[BeltaroPublicationField(EdmKey="LJV_ZENRATIX_TENANT_CONEXAO.URL_BLOB", IsSuggestion=false, LookUpInfo="")]
		public string UrlBlob
		{
			get
			{
				return _UrlBlob;
			}
			set
			{
				// The guard-validate-notify order matches every other setter, so any listener sees
				// Changing with the old value still stored and Changed after the new one is in
				// place.
				if (_UrlBlob != value)
				{
					ValidateProperty("UrlBlob", value);
					RaiseDataMemberChanging("UrlBlob");
					_UrlBlob = value;
					RaiseDataMemberChanged("UrlBlob");
				}
			}
		}
        #endregion
	}
}
#pragma warning restore 1591
