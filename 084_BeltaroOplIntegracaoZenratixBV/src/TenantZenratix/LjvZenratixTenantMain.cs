/*
 * Holds one tenant row from the LJV_ZENRATIX_TENANT_MAIN view together with two child collections,
 * Gpecon rows and attribute definitions, both tied to it by IdTenant. FillDetails fills those
 * collections through TenantZenratixDomainService queries filtered on this IdTenant and then
 * recurses into each attribute definition. GetFlatEntities walks the same tree into one list with
 * the tenant first, and ResetDetails drops it so a later FillDetails queries again. When saving,
 * AdjustHierarchyForSaving finds unlinked child entries in a ChangeSet and records parent and
 * child positions on both sides, while CreateMetaDataMaps lists which properties map to which
 * table columns. Every scalar setter follows one pattern: skip equal values, validate, raise
 * changing, write the field, raise changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Collections;
using Beltaro.Data;
using Beltaro.Operacional.BM;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
	/// <summary>
	/// Tenant record built on the LJV_ZENRATIX_TENANT_MAIN view and keyed by IdTenant. Its
	/// composition is: the tenant, its Gpecon rows, its attribute definitions, and their items. The
	/// child collections are read and linked by the methods below; the scalar fields travel with
	/// the record.
	/// </summary>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ZENRATIX_TENANT_MAIN.ID_TENANT", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvZenratixTenantMain,LjvZenratixTenantMain.LjvZenratixTenantGpecon,LjvZenratixTenantMain.LjvZenratixTenantAtributoDefinicao_Leitura,LjvZenratixTenantAtributoDefinicao_Leitura.LjvZenratixTenantAtributoDefinicaoItem_Leitura];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ZENRATIX_TENANT_MAIN];EntityRelations[LJV_ZENRATIX_TENANT_AUTENTICACAO(LJV_ZENRATIX_TENANT_AUTENTICACAO)#LJV_ZENRATIX_TENANT_CONEXAO(LJV_ZENRATIX_TENANT_CONEXAO)#LJV_ZENRATIX_TENANT_CONFIG(LJV_ZENRATIX_TENANT_CONFIG)#LJV_ZENRATIX_TENANT_TYPE(LJV_ZENRATIX_TENANT_TYPE)#LJV_ZENRATIX_TENANT_MAIN1(LJV_ZENRATIX_TENANT_MAIN)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name = "LjvZenratixTenantMain")]
	[Export(typeof(object)), ExportMetadata("ImplementationName", "Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix.LjvZenratixTenantMain")]
	public partial class LjvZenratixTenantMain : Entity
	{
		/// <summary>
		/// Backing field for ClientId. Like every scalar field below, it starts at its type default
		/// (null, 0 or false), and this class writes it only through its property setter, so every
		/// change goes through validation and the change notifications.
		/// </summary>
		private string _ClientId;

		private string _CodConexao;

		private string _CodConfig;

		private string _DescAtributoDefinicao;

		private string _DescConexao;

		private string _DescConfig;

		private string _DescTenant;

		private string _DescType;

		/// <summary>
		/// Nullable, as is IdBandeiraRede, so null is a storable value here. The setter's lifted
		/// comparison treats two nulls as equal and raises nothing for them.
		/// </summary>
		private Nullable<int> _IdAtributoDefinicao;

		private Nullable<int> _IdBandeiraRede;

		/// <summary>
		/// Key of the record. FillDetails filters both child queries on it, and
		/// AdjustHierarchyForSaving matches change-set children against it, so it must hold its
		/// final value before either of them runs.
		/// </summary>
		private int _IdTenant;

		private int _IdTenantAutenticacao;

		private int _IdTenantConexao;

		private int _IdTenantConfig;

		/// <summary>
		/// Kept as short, in line with the Precision[5:0] in its metadata. When saving,
		/// CreateMetaDataMaps sends it to the column ID of LJV_ZENRATIX_TENANT_TYPE.
		/// </summary>
		private short _IdType;

		private bool _Inativo;

		private bool _InativoConexao;

		private bool _InativoUsuario;

		private string _UsuarioTenant;

		/// <summary>
		/// Null until the property getter first reads it, and the getter then puts an empty List
		/// in. ResetDetails sets it back to null. FillDetails stores an array here, while
		/// AdjustHierarchyForSaving stores a List, so readers must treat it only as IEnumerable.
		/// </summary>
		private IEnumerable<LjvZenratixTenantAtributoDefinicao_Leitura> _LjvZenratixTenantAtributoDefinicao_LeituraList;

		/// <summary>
		/// Same lifecycle as the attribute-definition field: created empty by the getter, filled by
		/// FillDetails or AdjustHierarchyForSaving, and nulled by ResetDetails.
		/// </summary>
		private IEnumerable<LjvZenratixTenantGpecon> _LjvZenratixTenantGpeconList;
		/// <summary>
		/// Flattens the tree that is already loaded, depth-first, into one list: this tenant, then
		/// each Gpecon child's own flat list, then each attribute definition's flat list, in
		/// collection order. Nothing is queried here, so only what FillDetails or
		/// AdjustHierarchyForSaving put in the lists appears. Example: two Gpecon children
		/// returning one entry each and one attribute definition returning three give a list of 1 +
		/// 2 + 3 = 6 entries.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// The tenant is seeded first, so the result is never empty and index 0 is always this
			// record.
			List<object> lstEntities = new List<object>
			{ this };

			// The property getter replaces a null field with an empty list, so the value read here
			// is never null. With no children, Count() is 0 and the loop is skipped. Count()
			// enumerates the collection once before the foreach walks it again.
			if (LjvZenratixTenantGpeconList != null && LjvZenratixTenantGpeconList.Count() > 0)
			{
				foreach (LjvZenratixTenantGpecon _Entity in LjvZenratixTenantGpeconList)
				{
					// Each child adds its whole subtree, so the list grows by the size of the list
					// the child returns, not by one.
					lstEntities.AddRange(_Entity.GetFlatEntities());
				}
			}
					
			// Attribute definitions come after all Gpecon entries. Code that relies on positions
			// in the flat list sees that order.
			if (LjvZenratixTenantAtributoDefinicao_LeituraList != null && LjvZenratixTenantAtributoDefinicao_LeituraList.Count() > 0)
			{
				foreach (LjvZenratixTenantAtributoDefinicao_Leitura _Entity in LjvZenratixTenantAtributoDefinicao_LeituraList)
				{
					lstEntities.AddRange(_Entity.GetFlatEntities());
				}
			}

			return lstEntities;
		}

		/// <summary>
		/// Clears the loaded tree bottom-up. Each child first resets its own details, and then the
		/// collection is set to null. The next read of the property therefore yields a fresh empty
		/// list, and because FillDetails only queries when a list is empty, a later FillDetails
		/// loads from the service again.
		/// </summary>
		public virtual void ResetDetails()
		{
			// Reading the property creates an empty list when the field was null, so this test
			// passes on every call. The reset below runs even when nothing had been loaded.
			if (LjvZenratixTenantGpeconList != null)
			{
				foreach (LjvZenratixTenantGpecon _Entity in LjvZenratixTenantGpeconList)
				{
					_Entity.ResetDetails();
				}

				// Assigning null goes through the setter. The old list is a different reference,
				// so PropertyChanged is raised for LjvZenratixTenantGpeconList on every call.
				LjvZenratixTenantGpeconList = null;
			}

			// Same steps for the attribute definitions, whose own ResetDetails runs while they are
			// still reachable from this list, before the list is dropped.
			if (LjvZenratixTenantAtributoDefinicao_LeituraList != null)
			{
				foreach (LjvZenratixTenantAtributoDefinicao_Leitura _Entity in LjvZenratixTenantAtributoDefinicao_LeituraList)
				{
					_Entity.ResetDetails();
				}

				LjvZenratixTenantAtributoDefinicao_LeituraList = null;
			}
		}

		/// <summary>
		/// Loads the two child collections for this tenant through the domain service, then loads
		/// each attribute definition's own details. When viewNames is null every child view is
		/// loaded; otherwise only the views whose exact name is in the array are loaded. When take
		/// is above 0, a first page of that many rows from offset 0 is read; when it is 0 or less,
		/// all rows are read. serializedEntitySearch and jEntitySearch go to the service and down
		/// to the attribute definitions.
		/// </summary>
		public virtual void FillDetails(TenantZenratixDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// Exact, case-sensitive match against the array entries (LINQ Contains on string[]).
			// Example: viewNames = { "LjvZenratixTenantAtributoDefinicao_Leitura" } skips this
			// block, and the Gpecon list keeps whatever it already held.
			if (viewNames == null || viewNames.Contains("LjvZenratixTenantGpecon"))
			{
				// The caller's search list is deserialized afresh in each block. The IdTenant
				// condition added below therefore stays local to this block and does not reach the
				// attribute-definition query or the recursive calls. A null or empty string gives
				// an empty list.
				List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				// One EntitySearch for the Gpecon view, built from three expressions: operand
				// IdTenant, operator ==, and this record's IdTenant as the value. Example:
				// IdTenant 7 adds the condition IdTenant == 7 after any searches the caller
				// passed.
				EntitySearch entitySearch = new EntitySearch("LjvZenratixTenantGpecon");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operand, "IdTenant"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTenant));
				entityList.Add(entitySearch);
				// The combined list goes to the service as one serialized string. It is built even
				// when the list below is already filled and no query is made.
				string serializedkeys = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);

				// Existing children are kept, because only a null or empty list triggers a query.
				// Calling FillDetails twice without ResetDetails in between queries once.
				if (LjvZenratixTenantGpeconList == null || LjvZenratixTenantGpeconList.Count() == 0)
				{
					// Example: take = 20 calls the paged query with start 0 and 20 rows, and take
					// = 0 calls the unpaged query that reads all matching rows without
					// associations. ToArray runs the query at this point rather than when the list
					// is first enumerated.
					if (take > 0)
						LjvZenratixTenantGpeconList = context.GetPagedLjvZenratixTenantGpecon(serializedkeys, 0, take, jEntitySearch).ToArray();
					else
						LjvZenratixTenantGpeconList = context.GetLjvZenratixTenantGpeconByEntitySearchNoAssociations(serializedkeys, jEntitySearch).Select(r => r).ToArray();
				}
			}

			// Same filter-building steps as for Gpecon. The search is named after the
			// attribute-definition view and again compares IdTenant with this record's key.
			if (viewNames == null || viewNames.Contains("LjvZenratixTenantAtributoDefinicao_Leitura"))
			{
				List<EntitySearch> entityList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch entitySearch = new EntitySearch("LjvZenratixTenantAtributoDefinicao_Leitura");
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operand, "IdTenant"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdTenant));
				entityList.Add(entitySearch);
				string serializedkeys = SerializationManager<List<EntitySearch>>.ObjectToString(entityList);

				// As in the Gpecon block, a list that already has entries is left as it is and no
				// query is made.
				if (LjvZenratixTenantAtributoDefinicao_LeituraList == null || LjvZenratixTenantAtributoDefinicao_LeituraList.Count() == 0)
				{
					if (take > 0)
						LjvZenratixTenantAtributoDefinicao_LeituraList = context.GetPagedLjvZenratixTenantAtributoDefinicao_Leitura(serializedkeys, 0, take, jEntitySearch).ToArray();
					else
						LjvZenratixTenantAtributoDefinicao_LeituraList = context.GetLjvZenratixTenantAtributoDefinicao_LeituraByEntitySearchNoAssociations(serializedkeys, jEntitySearch).Select(r => r).ToArray();
				}

				// Every attribute definition in the list is filled, whether it was just queried or
				// was already present. Each one receives the caller's original search string, not
				// the one carrying this tenant's IdTenant condition. Gpecon children get no such
				// call.
				foreach (LjvZenratixTenantAtributoDefinicao_Leitura _Entity in LjvZenratixTenantAtributoDefinicao_LeituraList)
				{
					// The same viewNames and take are passed down, so a child uses the same view
					// selection and page size for its own children.
					_Entity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
				}
			}
		}
		
		/// <summary>
		/// Links child entries of a change set to this tenant's entry when they arrived with no
		/// associations, so the save sees one parent-child hierarchy. Returns true when at least
		/// one of the two child kinds was linked. Returns false when the change set held no
		/// qualifying entries or this record already had children of each kind found. entity is
		/// expected to be this tenant's own ChangeSetEntry, since its index is what the children
		/// point back to.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			var ret = false;

			// A Gpecon entry qualifies only if it has no back-reference to a tenant, no
			// Associations, no OriginalAssociations, and the same IdTenant. Entries already
			// linked, by an earlier call or by the client, are left out, and the matches keep
			// change-set order.
			var datailEntityList = changeSet.ChangeSetEntries.Where(e => ((e.Entity as LjvZenratixTenantGpecon) != null) && ((e.Entity as LjvZenratixTenantGpecon).LjvZenratixTenantMain == null) && e.Associations == null && e.OriginalAssociations == null && (e.Entity as LjvZenratixTenantGpecon).IdTenant == IdTenant).ToList<ChangeSetEntry>();

			// The getter never returns null, so an unloaded list counts as empty. A tenant that
			// already holds Gpecon children skips the whole block, even when matching unlinked
			// entries exist.
			if (datailEntityList.Count > 0 && LjvZenratixTenantGpeconList.Count() == 0)
			{
				// The list is replaced with the matched entity instances themselves, so the tenant
				// and the change set share the same objects.
				LjvZenratixTenantGpeconList = datailEntityList.Select(e => e.Entity as LjvZenratixTenantGpecon).ToList<LjvZenratixTenantGpecon>();
				List<int> hierarchyIndexes = new List<int>();
				// Position of the parent's entry in ChangeSetEntries. Children store this
				// position, not a reference to the entry.
				var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				foreach (var detailEntity in datailEntityList)
				{
					// Each child records its own index in the change set, gets the back-reference
					// to this tenant, and gets a new association that points at the parent's
					// index. Example: parent at index 0 and Gpecon entries at 2 and 5 give each
					// child "LjvZenratixTenantMain" -> [0].
					hierarchyIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detailEntity));
					(detailEntity.Entity as LjvZenratixTenantGpecon).LjvZenratixTenantMain = this;
					// A new dictionary is created outright because the filter only let in entries
					// whose Associations was null.
					detailEntity.Associations = new Dictionary<string, int[]>();
					detailEntity.Associations.Add("LjvZenratixTenantMain", new int[] { entityIndex });
				}

				// Set once any Gpecon entry is linked. The attribute block can also set it, and
				// nothing sets it back to false.
				ret = true;

				// A parent with no associations gets an empty dictionary, and one that already has
				// associations keeps them and gains the new key.
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				// Dictionary.Add throws if the parent entry already holds a
				// "LjvZenratixTenantGpeconList" key. That holds even when an existing Associations
				// dictionary was kept on the line above. With the example above, this adds [2, 5].
				entity.Associations.Add("LjvZenratixTenantGpeconList", hierarchyIndexes.ToArray());
			}

			// Same qualifying test for attribute-definition entries, against the same IdTenant and
			// with the same exclusion of entries that already have associations.
			var datailEntityList1 = changeSet.ChangeSetEntries.Where(e => ((e.Entity as LjvZenratixTenantAtributoDefinicao_Leitura) != null) && ((e.Entity as LjvZenratixTenantAtributoDefinicao_Leitura).LjvZenratixTenantMain == null) && e.Associations == null && e.OriginalAssociations == null && (e.Entity as LjvZenratixTenantAtributoDefinicao_Leitura).IdTenant == IdTenant).ToList<ChangeSetEntry>();

			// Checked independently of the Gpecon block, so one call can link either kind, both
			// kinds or neither.
			if (datailEntityList1.Count > 0 && LjvZenratixTenantAtributoDefinicao_LeituraList.Count() == 0)
			{
				LjvZenratixTenantAtributoDefinicao_LeituraList = datailEntityList1.Select(e => e.Entity as LjvZenratixTenantAtributoDefinicao_Leitura).ToList<LjvZenratixTenantAtributoDefinicao_Leitura>();
				List<int> hierarchyIndexes = new List<int>();
				var entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				// Unlike the Gpecon loop, each attribute definition then adjusts its own hierarchy
				// in the same change set. That call comes after the child's back-reference and its
				// association to this tenant are set, and its boolean result does not affect the
				// value returned here.
				foreach (var detailEntity in datailEntityList1)
				{
					hierarchyIndexes.Add(changeSet.ChangeSetEntries.IndexOf(detailEntity));
					(detailEntity.Entity as LjvZenratixTenantAtributoDefinicao_Leitura).LjvZenratixTenantMain = this;
					detailEntity.Associations = new Dictionary<string, int[]>();
					detailEntity.Associations.Add("LjvZenratixTenantMain", new int[] { entityIndex });
					(detailEntity.Entity as LjvZenratixTenantAtributoDefinicao_Leitura).AdjustHierarchyForSaving(detailEntity, changeSet);
				}

				ret = true;

				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				// Stores the attribute-definition entry positions on the parent under the list
				// name. As with the Gpecon key, Add throws if the parent entry already has this
				// key.
				entity.Associations.Add("LjvZenratixTenantAtributoDefinicao_LeituraList", hierarchyIndexes.ToArray());
			}

			// True if either block linked at least one child entry.
			return ret;
		}

		/// <summary>
		/// Optional (no IsRequired, IsNull[true]) and limited to 200 characters. It is one of the
		/// five main-table columns that CreateMetaDataMaps maps for saving, as CLIENT_ID.
		/// </summary>
		[DataMember(Name = "ClientId", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name = "Client Id", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(200)]
		[FunctionalPoint("Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID")]
		public string ClientId
		{
			get
			{
				return _ClientId;
			}
			set
			{
				// Equal values, including null assigned over null, skip validation and both
				// notifications. Otherwise validation runs before any change event and before the
				// field is written.
				if (_ClientId != value)
				{
					ValidateProperty("ClientId", value);
					// The changing event fires before the write and the changed event after it, so
					// listeners on the first see the old value and listeners on the second see the
					// new one.
					RaiseDataMemberChanging("ClientId");
					_ClientId = value;
					RaiseDataMemberChanged("ClientId");
				}
			}
		}

		/// <summary>
		/// Required and limited to 20 characters. The value belongs to the connection lookup and
		/// has no column mapping in CreateMetaDataMaps, where only IdTenantConexao is mapped for
		/// that relation.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodConexao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Código da Conexão", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConexao];LookUpTitle[Seleção de (Código da Conexão)];LookUpQuery[executeLookUpLjvZenratixTenantConexao];LookUpFinalize[finalizeLookUpLjvZenratixTenantConexao];LookUpDisplayColumns[{""IdTenantConexao"" : ""Id Tenant Conexao"", ""CodConexao"" : ""Código da Conexão"", ""DescConexao"" : ""Nome da Conexão"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantConexao"" : false, ""CodConexao"" : true, ""DescConexao"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodConexao#false##20:0##Código da Conexão#1#true##::LookUpLjvZenratixTenantConexao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConexaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONEXAO#LJV_ZENRATIX_TENANT_CONEXAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.COD_CONEXAO")]
		public string CodConexao
		{
			get
			{
				return _CodConexao;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another instance
				// raises nothing and skips validation.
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
		/// Same lookup pattern as CodConexao, tied to the configuration relation instead.
		/// CreateMetaDataMaps maps only IdTenantConfig for that relation, not this code.
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodConfig", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Código da Configuração", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConfig];LookUpTitle[Seleção de (Código da Configuração)];LookUpQuery[executeLookUpLjvZenratixTenantConfig];LookUpFinalize[finalizeLookUpLjvZenratixTenantConfig];LookUpDisplayColumns[{""IdTenantConfig"" : ""Id Tenant Config"", ""CodConfig"" : ""Código da Configuração"", ""DescConfig"" : ""Nome da Configuração""}];LookUpColumns[{""IdTenantConfig"" : false, ""CodConfig"" : true, ""DescConfig"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#CodConfig#false##20:0##Código da Configuração#1#true##::LookUpLjvZenratixTenantConfig#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConfiguracaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONFIG#LJV_ZENRATIX_TENANT_CONFIG#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.COD_CONFIG")]
		public string CodConfig
		{
			get
			{
				return _CodConfig;
			}
			set
			{
				if (_CodConfig != value)
				{
					ValidateProperty("CodConfig", value);
					RaiseDataMemberChanging("CodConfig");
					_CodConfig = value;
					RaiseDataMemberChanged("CodConfig");
				}
			}
		}

		/// <summary>
		/// Optional, up to 60 characters, and excluded as a filter. Its lookup is scoped by
		/// IdTenant[IdTenant], and it has no entry in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "DescAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Atributo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvZenratixTenantAtributoDefinicao];LookUpTitle[Seleção de (Atributo)];LookUpQuery[executeLookUpLjvZenratixTenantAtributoDefinicao];LookUpFinalize[finalizeLookUpLjvZenratixTenantAtributoDefinicao];LookUpDisplayColumns[{""DescAtributoDefinicao"" : ""Atributo"", ""IdAtributoDefinicao"" : ""Código do Atributo""}];LookUpColumns[{""DescAtributoDefinicao"" : true, ""IdAtributoDefinicao"" : true}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescAtributoDefinicao#false##600##Atributo#1#true##::LookUpLjvZenratixTenantAtributoDefinicao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroAtributoDefinicaoZenratix#false#false##LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdTenant[IdTenant]##true#false", EdmKey = "\"\"")]
		public string DescAtributoDefinicao
		{
			get
			{
				return _DescAtributoDefinicao;
			}
			set
			{
				if (_DescAtributoDefinicao != value)
				{
					ValidateProperty("DescAtributoDefinicao", value);
					RaiseDataMemberChanging("DescAtributoDefinicao");
					_DescAtributoDefinicao = value;
					RaiseDataMemberChanged("DescAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// Required and limited to 20 characters by its metadata, the same limit as CodConexao.
		/// Like the code, it has no column mapping for saving.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescConexao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Nome da Conexão", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConexao];LookUpTitle[Seleção de (Nome da Conexão)];LookUpQuery[executeLookUpLjvZenratixTenantConexao];LookUpFinalize[finalizeLookUpLjvZenratixTenantConexao];LookUpDisplayColumns[{""IdTenantConexao"" : ""Id Tenant Conexao"", ""CodConexao"" : ""Código da Conexão"", ""DescConexao"" : ""Nome da Conexão"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantConexao"" : false, ""CodConexao"" : true, ""DescConexao"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescConexao#false##20:0##Nome da Conexão#2#true##::LookUpLjvZenratixTenantConexao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConexaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONEXAO#LJV_ZENRATIX_TENANT_CONEXAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.DESC_CONEXAO")]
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
		/// Required description from the configuration lookup, limited to 20 characters and not
		/// mapped in CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescConfig", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Nome da Configuração", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConfig];LookUpTitle[Seleção de (Nome da Configuração)];LookUpQuery[executeLookUpLjvZenratixTenantConfig];LookUpFinalize[finalizeLookUpLjvZenratixTenantConfig];LookUpDisplayColumns[{""IdTenantConfig"" : ""Id Tenant Config"", ""CodConfig"" : ""Código da Configuração"", ""DescConfig"" : ""Nome da Configuração""}];LookUpColumns[{""IdTenantConfig"" : false, ""CodConfig"" : true, ""DescConfig"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescConfig#false##20:0##Nome da Configuração#2#true##::LookUpLjvZenratixTenantConfig#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConfiguracaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONFIG#LJV_ZENRATIX_TENANT_CONFIG#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.DESC_CONFIG")]
		public string DescConfig
		{
			get
			{
				return _DescConfig;
			}
			set
			{
				if (_DescConfig != value)
				{
					ValidateProperty("DescConfig", value);
					RaiseDataMemberChanging("DescConfig");
					_DescConfig = value;
					RaiseDataMemberChanged("DescConfig");
				}
			}
		}

		/// <summary>
		/// Optional, up to 150 characters, and mapped for saving to DESC_TENANT on the main table.
		/// </summary>
		[DataMember(Name = "DescTenant", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Tenant", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(150)]
		[FunctionalPoint("Precision[150:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.DESC_TENANT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.DESC_TENANT")]
		public string DescTenant
		{
			get
			{
				return _DescTenant;
			}
			set
			{
				if (_DescTenant != value)
				{
					ValidateProperty("DescTenant", value);
					RaiseDataMemberChanging("DescTenant");
					_DescTenant = value;
					RaiseDataMemberChanged("DescTenant");
				}
			}
		}

		/// <summary>
		/// Required, up to 100 characters, and filled from the tenant-type lookup. Only IdType is
		/// mapped for saving for that relation.
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescType", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Tipo do Tenant", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint(@"Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantType];LookUpTitle[Seleção de (Tipo do Tenant)];LookUpQuery[executeLookUpLjvZenratixTenantType];LookUpFinalize[finalizeLookUpLjvZenratixTenantType];LookUpDisplayColumns[{""IdType"" : ""Código do Tipo do Tenant"", ""DescType"" : ""Tipo do Tenant""}];LookUpColumns[{""IdType"" : true, ""DescType"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_TYPE.DESC_TYPE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#DescType#false##100:0##Tipo do Tenant#1#true##::LookUpLjvZenratixTenantType##false#false#LJV_ZENRATIX_TENANT_TYPE#LJV_ZENRATIX_TENANT_TYPE#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_TYPE.DESC_TYPE")]
		public string DescType
		{
			get
			{
				return _DescType;
			}
			set
			{
				if (_DescType != value)
				{
					ValidateProperty("DescType", value);
					RaiseDataMemberChanging("DescType");
					_DescType = value;
					RaiseDataMemberChanged("DescType");
				}
			}
		}

		/// <summary>
		/// Nullable and excluded as a filter. Like DescAtributoDefinicao, it uses the
		/// IdTenant-scoped lookup and has no mapping in CreateMetaDataMaps.
		/// </summary>
		[DataMember(Name = "IdAtributoDefinicao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Código do Atributo", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvZenratixTenantAtributoDefinicao];LookUpTitle[Seleção de (Código do Atributo)];LookUpQuery[executeLookUpLjvZenratixTenantAtributoDefinicao];LookUpFinalize[finalizeLookUpLjvZenratixTenantAtributoDefinicao];LookUpDisplayColumns[{""DescAtributoDefinicao"" : ""Atributo"", ""IdAtributoDefinicao"" : ""Código do Atributo""}];LookUpColumns[{""DescAtributoDefinicao"" : true, ""IdAtributoDefinicao"" : true}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdAtributoDefinicao#true##10:0##Código do Atributo#2#true##::LookUpLjvZenratixTenantAtributoDefinicao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroAtributoDefinicaoZenratix#false#false##LJV_ZENRATIX_TENANT_ATRIBUTO_DEFINICAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable#IdTenant[IdTenant]##true#false", EdmKey = "null")]
		public Nullable<int> IdAtributoDefinicao
		{
			get
			{
				return _IdAtributoDefinicao;
			}
			set
			{
				// Lifted != on Nullable<int>: null against 5 differs and null against null is
				// equal, so only a real change validates and notifies.
				if (_IdAtributoDefinicao != value)
				{
					ValidateProperty("IdAtributoDefinicao", value);
					RaiseDataMemberChanging("IdAtributoDefinicao");
					_IdAtributoDefinicao = value;
					RaiseDataMemberChanged("IdAtributoDefinicao");
				}
			}
		}

		/// <summary>
		/// Nullable, hidden from generated forms (AutoGenerateField false), and mapped to
		/// ID_BANDEIRA_REDE on the main table.
		/// </summary>
		[DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Id Bandeira Rede", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.ID_BANDEIRA_REDE")]
		public Nullable<int> IdBandeiraRede
		{
			get
			{
				return _IdBandeiraRede;
			}
			set
			{
				if (_IdBandeiraRede != value)
				{
					ValidateProperty("IdBandeiraRede", value);
					RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}

		/// <summary>
		/// [Key] makes IdTenant the entity key, matching the view's primary key ID_TENANT, and
		/// CreateMetaDataMaps marks it IsKey. Changing it after FillDetails leaves in place the
		/// children that were read with the old value.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenant", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Código do Tenant", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.ID_TENANT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.ID_TENANT")]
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

		/// <summary>
		/// Required foreign key of the authentication relation, saved into ID_TENANT_AUTENTICACAO
		/// of LJV_ZENRATIX_TENANT_AUTENTICACAO according to CreateMetaDataMaps.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenantAutenticacao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Código do Usuário do Zenratix", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantAutenticacao];LookUpTitle[Seleção de (Código do Usuário do Zenratix)];LookUpQuery[executeLookUpLjvZenratixTenantAutenticacao];LookUpFinalize[finalizeLookUpLjvZenratixTenantAutenticacao];LookUpDisplayColumns[{""IdTenantAutenticacao"" : ""Código do Usuário do Zenratix"", ""UsuarioTenant"" : ""Usuario do Zenratix"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantAutenticacao"" : false, ""UsuarioTenant"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdTenantAutenticacao#true##10:0##Código do Usuário do Zenratix#0#false##::LookUpLjvZenratixTenantAutenticacao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroUsuarioTenantZenratix#false#false#LJV_ZENRATIX_TENANT_AUTENTICACAO#LJV_ZENRATIX_TENANT_AUTENTICACAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO")]
		public int IdTenantAutenticacao
		{
			get
			{
				return _IdTenantAutenticacao;
			}
			set
			{
				if (_IdTenantAutenticacao != value)
				{
					ValidateProperty("IdTenantAutenticacao", value);
					RaiseDataMemberChanging("IdTenantAutenticacao");
					_IdTenantAutenticacao = value;
					RaiseDataMemberChanged("IdTenantAutenticacao");
				}
			}
		}

		/// <summary>
		/// Required foreign key of the connection relation, hidden from generated forms, and saved
		/// into ID_TENANT_CONEXAO of LJV_ZENRATIX_TENANT_CONEXAO.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenantConexao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Id Tenant Conexao", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConexao];LookUpTitle[Seleção de (Id Tenant Conexao)];LookUpQuery[executeLookUpLjvZenratixTenantConexao];LookUpFinalize[finalizeLookUpLjvZenratixTenantConexao];LookUpDisplayColumns[{""IdTenantConexao"" : ""Id Tenant Conexao"", ""CodConexao"" : ""Código da Conexão"", ""DescConexao"" : ""Nome da Conexão"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantConexao"" : false, ""CodConexao"" : true, ""DescConexao"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdTenantConexao#true##10:0##Id Tenant Conexao#0#false##::LookUpLjvZenratixTenantConexao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConexaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONEXAO#LJV_ZENRATIX_TENANT_CONEXAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO")]
		public int IdTenantConexao
		{
			get
			{
				return _IdTenantConexao;
			}
			set
			{
				if (_IdTenantConexao != value)
				{
					ValidateProperty("IdTenantConexao", value);
					RaiseDataMemberChanging("IdTenantConexao");
					_IdTenantConexao = value;
					RaiseDataMemberChanged("IdTenantConexao");
				}
			}
		}

		/// <summary>
		/// Required foreign key of the configuration relation, hidden from generated forms, and
		/// saved into ID_TENANT_CONFIG of LJV_ZENRATIX_TENANT_CONFIG.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTenantConfig", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Id Tenant Config", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConfig];LookUpTitle[Seleção de (Id Tenant Config)];LookUpQuery[executeLookUpLjvZenratixTenantConfig];LookUpFinalize[finalizeLookUpLjvZenratixTenantConfig];LookUpDisplayColumns[{""IdTenantConfig"" : ""Id Tenant Config"", ""CodConfig"" : ""Código da Configuração"", ""DescConfig"" : ""Nome da Configuração""}];LookUpColumns[{""IdTenantConfig"" : false, ""CodConfig"" : true, ""DescConfig"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="int#IdTenantConfig#true##10:0##Id Tenant Config#0#false##::LookUpLjvZenratixTenantConfig#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConfiguracaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONFIG#LJV_ZENRATIX_TENANT_CONFIG#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG")]
		public int IdTenantConfig
		{
			get
			{
				return _IdTenantConfig;
			}
			set
			{
				if (_IdTenantConfig != value)
				{
					ValidateProperty("IdTenantConfig", value);
					RaiseDataMemberChanging("IdTenantConfig");
					_IdTenantConfig = value;
					RaiseDataMemberChanged("IdTenantConfig");
				}
			}
		}

		/// <summary>
		/// Required short that comes from the tenant-type lookup and is saved into the column ID of
		/// LJV_ZENRATIX_TENANT_TYPE.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdType", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Código do Tipo do Tenant", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantType];LookUpTitle[Seleção de (Código do Tipo do Tenant)];LookUpQuery[executeLookUpLjvZenratixTenantType];LookUpFinalize[finalizeLookUpLjvZenratixTenantType];LookUpDisplayColumns[{""IdType"" : ""Código do Tipo do Tenant"", ""DescType"" : ""Tipo do Tenant""}];LookUpColumns[{""IdType"" : true, ""DescType"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_TYPE.ID];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="short#IdType#true##5:0##Código do Tipo do Tenant#0#true##::LookUpLjvZenratixTenantType##false#false#LJV_ZENRATIX_TENANT_TYPE#LJV_ZENRATIX_TENANT_TYPE#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_TYPE.ID")]
		public short IdType
		{
			get
			{
				return _IdType;
			}
			set
			{
				if (_IdType != value)
				{
					ValidateProperty("IdType", value);
					RaiseDataMemberChanging("IdType");
					_IdType = value;
					RaiseDataMemberChanged("IdType");
				}
			}
		}

		/// <summary>
		/// The tenant's own flag, mapped to INATIVO on the main table. InativoConexao and
		/// InativoUsuario below come from related relations and have no mapping.
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.INATIVO")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Shown as Inativo, like the other two flags. Its metadata ties it to the connection
		/// lookup's Inativo column, and only the property name separates it from the tenant's own
		/// flag.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoConexao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Inativo", Description="", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantConexao];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLjvZenratixTenantConexao];LookUpFinalize[finalizeLookUpLjvZenratixTenantConexao];LookUpDisplayColumns[{""IdTenantConexao"" : ""Id Tenant Conexao"", ""CodConexao"" : ""Código da Conexão"", ""DescConexao"" : ""Nome da Conexão"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantConexao"" : false, ""CodConexao"" : true, ""DescConexao"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="bool#Inativo#false##0##Inativo#3#true##::LookUpLjvZenratixTenantConexao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroConexaoTenantZenratix#false#false#LJV_ZENRATIX_TENANT_CONEXAO#LJV_ZENRATIX_TENANT_CONEXAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.INATIVO")]
		public bool InativoConexao
		{
			get
			{
				return _InativoConexao;
			}
			set
			{
				if (_InativoConexao != value)
				{
					ValidateProperty("InativoConexao", value);
					RaiseDataMemberChanging("InativoConexao");
					_InativoConexao = value;
					RaiseDataMemberChanged("InativoConexao");
				}
			}
		}

		/// <summary>
		/// Taken from the authentication relation's Inativo column, shown as Inativo, hidden from
		/// generated forms and not mapped for saving.
		/// </summary>
		[DataMember(IsRequired = true, Name = "InativoUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Inativo", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantAutenticacao];LookUpTitle[Seleção de (Inativo)];LookUpQuery[executeLookUpLjvZenratixTenantAutenticacao];LookUpFinalize[finalizeLookUpLjvZenratixTenantAutenticacao];LookUpDisplayColumns[{""IdTenantAutenticacao"" : ""Código do Usuário do Zenratix"", ""UsuarioTenant"" : ""Usuario do Zenratix"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantAutenticacao"" : false, ""UsuarioTenant"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="bool#Inativo#false##0:0##Inativo#2#true##::LookUpLjvZenratixTenantAutenticacao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroUsuarioTenantZenratix#false#false#LJV_ZENRATIX_TENANT_AUTENTICACAO#LJV_ZENRATIX_TENANT_AUTENTICACAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.INATIVO")]
		public bool InativoUsuario
		{
			get
			{
				return _InativoUsuario;
			}
			set
			{
				if (_InativoUsuario != value)
				{
					ValidateProperty("InativoUsuario", value);
					RaiseDataMemberChanging("InativoUsuario");
					_InativoUsuario = value;
					RaiseDataMemberChanged("InativoUsuario");
				}
			}
		}

		/// <summary>
		/// Required, up to 200 characters, and filled from the authentication lookup.
		/// CreateMetaDataMaps maps only IdTenantAutenticacao for that relation, not this name.
		/// </summary>
		[DataMember(IsRequired = true, Name = "UsuarioTenant", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[Display(Name="Usuario do Zenratix", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(200)]
		[FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvZenratixTenantAutenticacao];LookUpTitle[Seleção de (Usuario do Zenratix)];LookUpQuery[executeLookUpLjvZenratixTenantAutenticacao];LookUpFinalize[finalizeLookUpLjvZenratixTenantAutenticacao];LookUpDisplayColumns[{""IdTenantAutenticacao"" : ""Código do Usuário do Zenratix"", ""UsuarioTenant"" : ""Usuario do Zenratix"", ""Inativo"" : ""Inativo""}];LookUpColumns[{""IdTenantAutenticacao"" : false, ""UsuarioTenant"" : true, ""Inativo"" : true}];FilterDataKey[LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="string#UsuarioTenant#false##200:0##Usuario do Zenratix#1#true##::LookUpLjvZenratixTenantAutenticacao#Beltaro.Opl.Integracao.Zenratix.BV.SPA/CadastroUsuarioTenantZenratix#false#false#LJV_ZENRATIX_TENANT_AUTENTICACAO#LJV_ZENRATIX_TENANT_AUTENTICACAO#Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix#IQueryable###true#false", EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.USUARIO_TENANT")]
		public string UsuarioTenant
		{
			get
			{
				return _UsuarioTenant;
			}
			set
			{
				if (_UsuarioTenant != value)
				{
					ValidateProperty("UsuarioTenant", value);
					RaiseDataMemberChanging("UsuarioTenant");
					_UsuarioTenant = value;
					RaiseDataMemberChanged("UsuarioTenant");
				}
			}
		}

		/// <summary>
		/// Composition with Include sends the attribute definitions with the tenant as owned
		/// children. The association pairs this IdTenant with the child's IdTenant, the same key
		/// FillDetails filters on.
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[System.ServiceModel.DomainServices.Server.Include]
		[System.ComponentModel.DataAnnotations.Composition]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.DataAnnotations.Association("FK_LjvZenratixTenantMain_LjvZenratixTenantAtributoDefinicao_Leitura", "IdTenant", "IdTenant", IsForeignKey=false)]
		[DataMember(Name = "LjvZenratixTenantAtributoDefinicao_LeituraList", EmitDefaultValue = true)]
		public IEnumerable<LjvZenratixTenantAtributoDefinicao_Leitura> LjvZenratixTenantAtributoDefinicao_LeituraList
		{
			get
			{
				// Lazily replaced with an empty List, so readers never get null. Only the field
				// can be null, and ResetDetails puts it back to null to mark the children as not
				// loaded.
				if (_LjvZenratixTenantAtributoDefinicao_LeituraList == null)
					_LjvZenratixTenantAtributoDefinicao_LeituraList = new List<LjvZenratixTenantAtributoDefinicao_Leitura>();
				return _LjvZenratixTenantAtributoDefinicao_LeituraList;
			}
			set
			{
				// A reference check, not a content check: assigning the same list instance raises
				// nothing, while a new list with the same items raises PropertyChanged. Unlike the
				// scalar setters, no validation or changing event runs.
				if (!ReferenceEquals(_LjvZenratixTenantAtributoDefinicao_LeituraList, value))
				{
					_LjvZenratixTenantAtributoDefinicao_LeituraList = value;
					RaisePropertyChanged("LjvZenratixTenantAtributoDefinicao_LeituraList");
				}
			}
		}

		/// <summary>
		/// Same composition and IdTenant association as the attribute-definition list, here for the
		/// Gpecon children.
		/// </summary>
		[XmlIgnore]
		[XmlAttribute]
		[System.ServiceModel.DomainServices.Server.Include]
		[System.ComponentModel.DataAnnotations.Composition]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.DataAnnotations.Association("FK_LjvZenratixTenantMain_LjvZenratixTenantGpecon", "IdTenant", "IdTenant", IsForeignKey=false)]
		[DataMember(Name = "LjvZenratixTenantGpeconList", EmitDefaultValue = true)]
		public IEnumerable<LjvZenratixTenantGpecon> LjvZenratixTenantGpeconList
		{
			get
			{
				// As with the attribute definitions, a null field becomes an empty List on first
				// read, so callers never see null.
				if (_LjvZenratixTenantGpeconList == null)
					_LjvZenratixTenantGpeconList = new List<LjvZenratixTenantGpecon>();
				return _LjvZenratixTenantGpeconList;
			}
			set
			{
				// Reference comparison again. FillDetails and AdjustHierarchyForSaving each store
				// a new collection, so each of them raises PropertyChanged once.
				if (!ReferenceEquals(_LjvZenratixTenantGpeconList, value))
				{
					_LjvZenratixTenantGpeconList = value;
					RaisePropertyChanged("LjvZenratixTenantGpeconList");
				}
			}
		}

		/// <summary>
		/// Builds the table mapping used for saving. Only the columns of LJV_ZENRATIX_TENANT_MAIN
		/// itself and the four foreign-key ids are mapped. The codes, descriptions, user name and
		/// inactive flags of the related tables have no entry here.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and reuses the entry for this entity set when the
			// base already supplied one. The property maps below are then appended to that entry
			// instead of a second entry being created.
			List<EdmEntityMetaData> lstMaps = base.CreateMetaDataMaps();
			EdmEntityMetaData map = lstMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN").FirstOrDefault();
			if (map == null)
			{
				// Created only when the base returned no entry with this qualified name. It is
				// typed LJV_ZENRATIX_TENANT_MAIN and has CheckExistence set to false.
				map = new EdmEntityMetaData {CheckExistence = false, EdmEntityType = typeof (LJV_ZENRATIX_TENANT_MAIN), QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN"};
				lstMaps.Add(map);
			}
			// Main-table columns: Source is the property name and Target the column. None of them
			// is marked NoUpdatable or as a foreign key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.INATIVO", Source = "Inativo", Target = "INATIVO" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN", RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.CLIENT_ID", Source = "ClientId", Target = "CLIENT_ID" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN", RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
			// IdTenant is the only mapping marked IsKey, matching the [Key] property and the
			// view's primary key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.ID_TENANT", Source = "IdTenant", Target = "ID_TENANT" , TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN", RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.DESC_TENANT", Source = "DescTenant", Target = "DESC_TENANT" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN", RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE" , NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_MAIN", RelationPropertyName = "LJV_ZENRATIX_TENANT_MAIN"});
			// The four foreign keys map to columns of the related entity sets (type, config,
			// connection, authentication), not to columns of the main table. IdType maps to the
			// column named ID in LJV_ZENRATIX_TENANT_TYPE.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_TYPE.ID", Source = "IdType", Target = "ID" , TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_TYPE", RelationPropertyName = "LJV_ZENRATIX_TENANT_TYPE"});
			// Same foreign-key pattern for the configuration relation: the Target column has the
			// same name as the key column in that relation's entity set.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONFIG.ID_TENANT_CONFIG", Source = "IdTenantConfig", Target = "ID_TENANT_CONFIG" , TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONFIG", RelationPropertyName = "LJV_ZENRATIX_TENANT_CONFIG"});
			// Connection foreign key, pointing at ID_TENANT_CONEXAO in
			// LJV_ZENRATIX_TENANT_CONEXAO.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_CONEXAO.ID_TENANT_CONEXAO", Source = "IdTenantConexao", Target = "ID_TENANT_CONEXAO" , TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_CONEXAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_CONEXAO"});
			// Authentication foreign key. After it, this entity's entry has nine new property maps
			// from this call: five main-table columns and four foreign keys.
			map.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "LJV_ZENRATIX_TENANT_MAIN.LJV_ZENRATIX_TENANT_AUTENTICACAO.ID_TENANT_AUTENTICACAO", Source = "IdTenantAutenticacao", Target = "ID_TENANT_AUTENTICACAO" , TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ZENRATIX_TENANT_AUTENTICACAO", RelationPropertyName = "LJV_ZENRATIX_TENANT_AUTENTICACAO"});
			// Returns the base entries plus this entity's entry. Each call appends the nine maps
			// again to whatever entry the base supplies.
			return lstMaps;
		}
	}
}
