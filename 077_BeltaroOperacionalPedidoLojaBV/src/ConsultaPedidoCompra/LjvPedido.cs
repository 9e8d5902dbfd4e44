/*
 * Defines the read-only order entity for the LJV_PEDIDO view, the root that owns four child
 * collections: items, deliveries, logs and payments. FillDetails loads any child list that is
 * still empty through the domain service, using ChildSearch to add a filter on this order's
 * IdPedido to the caller's serialized searches. AdjustHierarchyForSaving works on a change set
 * whose child entries arrived without association data: it matches them to this order by IdPedido
 * and writes change-set indexes both ways so the parent and its children are linked.
 * GetFlatEntities and ResetDetails read and clear the same four backing fields. Each scalar
 * property raises change events only when its value actually changes, and CreateMetaDataMaps maps
 * every scalar to its LJV_PEDIDO column.
 */
namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;

	/// <summary>
	/// Classe que representa a view Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.LjvPedido (o pedido da loja, LJV_PEDIDO),
	/// raiz da composição com itens, entregas, logs e pagamentos.
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvPedido")]
	[BeltaroPublicationViewAttribute(PrimaryKeys = "LJV_PEDIDO.ID_PEDIDO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Pedido];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvPedido(LjvPedidoItem#LjvPedidoEntrega#LjvPedidoLog#LjvPedidoPgto)];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[];EdmEntityName[LJV_PEDIDO];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_FILIAL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#CRM_PFJ(CRM_PFJ)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LjvPedido : Beltaro.Data.Entity
	{
		/// <summary>
		/// Passes true to the other constructor; because that constructor's body is empty, both
		/// constructors leave the same default field values.
		/// </summary>
		public LjvPedido() : this(true)
		{
		}

		// Nothing is defaulted on this read-only view; the flag keeps the generated constructor shape.
		public LjvPedido(bool setDefaults)
		{
		}

		/// <summary>Returns the order followed by its items, deliveries, logs and payments.</summary>
		public virtual List<object> GetFlatEntities()
		{
			// The order itself is always the first element, so callers can take element zero as
			// the root and treat the rest as its children.
			var list = new List<object> { this };
			// The list getters never return null because they create an empty list on first read,
			// so AddRange works even when no details were loaded; Cast<object> yields each child
			// typed as object for the mixed list.
			list.AddRange(LjvPedidoItemList.Cast<object>());
			list.AddRange(LjvPedidoEntregaList.Cast<object>());
			list.AddRange(LjvPedidoLogList.Cast<object>());
			list.AddRange(LjvPedidoPgtoList.Cast<object>());
			// The result holds one root plus all children. For example, three items, one delivery,
			// no logs and two payments give a list of 1 + 3 + 1 + 0 + 2 = 7 objects, in that group
			// order.
			return list;
		}

		/// <summary>Redefine todas as listas para null.</summary>
		public virtual void ResetDetails()
		{
			// Clears the backing fields rather than the properties, so no PropertyChanged is
			// raised. The next read through any getter returns a new empty list, which makes
			// FillDetails see a count of zero and load that child set again.
			_LjvPedidoItemList = null; _LjvPedidoEntregaList = null; _LjvPedidoLogList = null; _LjvPedidoPgtoList = null;
		}

		/// <summary>
		/// Loads the child lists named in viewNames (all when null) that are still empty, each filtered on IdPedido == this.IdPedido
		/// added to the searches deserialized from serializedEntitySearch; take > 0 keeps only the first take rows.
		/// </summary>
		public virtual void FillDetails(ConsultaPedidoCompraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// A null viewNames selects all four child sets. Otherwise the set is loaded only when
			// its exact view name appears in the array, since string Contains compares ordinally.
			// Lists that already hold rows are never reloaded, so a partial list set by the caller
			// stays as it is.
			if ((viewNames == null || viewNames.Contains("LjvPedidoItem")) && this.LjvPedidoItemList.Count() == 0)
			{
				// ChildSearch returns the caller's searches with an IdPedido filter for this order
				// added, and jEntitySearch is passed through unchanged. The NoAssociations query
				// is used, so the loaded children do not load their own related entities.
				var query = context.GetLjvPedidoItemByEntitySearchNoAssociations(ChildSearch(serializedEntitySearch, "LjvPedidoItem"), jEntitySearch);
				// With take > 0 only the first take rows are kept, so take = 5 against 12 matching
				// items yields 5. With take of zero or less, every matching row is loaded. ToList
				// runs the query right away, so the list does not depend on the context later.
				this.LjvPedidoItemList = (take > 0 ? query.Take(take) : query).ToList();
			}
			// Deliveries follow the same rule as items: they are loaded only when selected by
			// viewNames and when the current list is empty.
			if ((viewNames == null || viewNames.Contains("LjvPedidoEntrega")) && this.LjvPedidoEntregaList.Count() == 0)
			{
				// This calls ChildSearch again, so each child set deserializes the caller's
				// searches again and gets its own copy with a single IdPedido filter added.
				var query = context.GetLjvPedidoEntregaByEntitySearchNoAssociations(ChildSearch(serializedEntitySearch, "LjvPedidoEntrega"), jEntitySearch);
				this.LjvPedidoEntregaList = (take > 0 ? query.Take(take) : query).ToList();
			}
			// Logs follow the same selection and emptiness rule as the other child sets.
			if ((viewNames == null || viewNames.Contains("LjvPedidoLog")) && this.LjvPedidoLogList.Count() == 0)
			{
				var query = context.GetLjvPedidoLogByEntitySearchNoAssociations(ChildSearch(serializedEntitySearch, "LjvPedidoLog"), jEntitySearch);
				this.LjvPedidoLogList = (take > 0 ? query.Take(take) : query).ToList();
			}
			// Payments are the last of the four sets; each set is checked on its own, so one set
			// may be loaded while another is skipped.
			if ((viewNames == null || viewNames.Contains("LjvPedidoPgto")) && this.LjvPedidoPgtoList.Count() == 0)
			{
				var query = context.GetLjvPedidoPgtoByEntitySearchNoAssociations(ChildSearch(serializedEntitySearch, "LjvPedidoPgto"), jEntitySearch);
				this.LjvPedidoPgtoList = (take > 0 ? query.Take(take) : query).ToList();
			}
		}

		/// <summary>
		/// Builds the search for one child view: it deserializes the caller's search list, appends
		/// one search named after the child view that matches IdPedido to this order's key, and
		/// serializes the result again. For IdPedido 42 and a string holding one search, the result
		/// holds two searches, and the last one reads IdPedido == 42 for the given view.
		/// </summary>
		private string ChildSearch(string serializedEntitySearch, string viewName)
		{
			// When the string is null or empty, the method starts from an empty list, so the
			// result then holds only the IdPedido filter.
			List<EntitySearch> searches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			var search = new EntitySearch(viewName);
			// The expression is built as property name, then operator, then value, in that order;
			// this object is meant to be read as "IdPedido == value".
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPedido"));
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			// The value is read from IdPedido when the search is built, so FillDetails must run
			// after the key is set. On a new instance the key is still 0, so the filter would
			// match IdPedido == 0.
			search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdPedido));
			// Added after the caller's searches, so it never replaces them but is combined with
			// them as a separate search for this view.
			searches.Add(search);
			// The returned string is in the same serialized form as the input, which is the form
			// the domain service query methods take.
			return SerializationManager<List<EntitySearch>>.ObjectToString(searches);
		}

		/// <summary>
		/// Links the child entries of a save that arrived without association data to this order (matched by IdPedido),
		/// through change-set indexes. Returns true when it linked anything.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Set to true once any of the four child sets is linked; the caller gets one flag for
			// all four.
			var r = false;
			// The parent's own position in the change set. Each linked child stores this index
			// under "LjvPedido" to point back to its parent.
			var id = changeSet.ChangeSetEntries.IndexOf(entity);

			// A candidate item has no parent object yet, has neither current nor original
			// association data, and carries this order's IdPedido. Entries that are already linked
			// are left alone.
			var rLjvPedidoItem = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoItem && ((LjvPedidoItem)e.Entity).LjvPedido == null && e.Associations == null && e.OriginalAssociations == null && ((LjvPedidoItem)e.Entity).IdPedido == this.IdPedido).ToList();
			// Linking happens only when there are candidates and the item list is still empty, so
			// an order whose items are already attached is not linked a second time.
			if (rLjvPedidoItem.Count > 0 && this.LjvPedidoItemList.Count() == 0)
			{
				// Replaces the empty list with the matched entities in change-set order, which
				// raises PropertyChanged for LjvPedidoItemList.
				this.LjvPedidoItemList = rLjvPedidoItem.Select(e => (LjvPedidoItem)e.Entity).ToList();
				var ids = new List<int>();
				foreach (var child in rLjvPedidoItem)
				{
					// Indexes are collected in the order the entries appear. For example, if the
					// parent is at index 0 and items are at 3 and 5, the parent gets [3, 5] and
					// each item gets [0].
					ids.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((LjvPedidoItem)child.Entity).LjvPedido = this;
					// The child had no associations (the filter required null), so a new
					// dictionary is created with its single link to the parent.
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("LjvPedido", new[] { id });
				}
				// Creates the parent's dictionary only when it is missing, so links already added
				// for another child set are kept.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws when the key exists, so this expects the parent entry to
				// have no LjvPedidoItemList association yet.
				entity.Associations.Add("LjvPedidoItemList", ids.ToArray());
				r = true;
			}

			// Deliveries are matched by the same rule as items: no parent object, no association
			// data, and the same IdPedido.
			var rLjvPedidoEntrega = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoEntrega && ((LjvPedidoEntrega)e.Entity).LjvPedido == null && e.Associations == null && e.OriginalAssociations == null && ((LjvPedidoEntrega)e.Entity).IdPedido == this.IdPedido).ToList();
			if (rLjvPedidoEntrega.Count > 0 && this.LjvPedidoEntregaList.Count() == 0)
			{
				// Assigning the list through the property raises PropertyChanged for
				// LjvPedidoEntregaList.
				this.LjvPedidoEntregaList = rLjvPedidoEntrega.Select(e => (LjvPedidoEntrega)e.Entity).ToList();
				var ids = new List<int>();
				foreach (var child in rLjvPedidoEntrega)
				{
					ids.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((LjvPedidoEntrega)child.Entity).LjvPedido = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("LjvPedido", new[] { id });
				}
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The parent gets a separate key per child set, so item and delivery index arrays
				// never mix.
				entity.Associations.Add("LjvPedidoEntregaList", ids.ToArray());
				r = true;
			}

			// Logs are matched by the same rule as the other child sets.
			var rLjvPedidoLog = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoLog && ((LjvPedidoLog)e.Entity).LjvPedido == null && e.Associations == null && e.OriginalAssociations == null && ((LjvPedidoLog)e.Entity).IdPedido == this.IdPedido).ToList();
			if (rLjvPedidoLog.Count > 0 && this.LjvPedidoLogList.Count() == 0)
			{
				this.LjvPedidoLogList = rLjvPedidoLog.Select(e => (LjvPedidoLog)e.Entity).ToList();
				var ids = new List<int>();
				foreach (var child in rLjvPedidoLog)
				{
					ids.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((LjvPedidoLog)child.Entity).LjvPedido = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("LjvPedido", new[] { id });
				}
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// As with the other sets, an existing LjvPedidoLogList key on the parent makes Add
				// throw.
				entity.Associations.Add("LjvPedidoLogList", ids.ToArray());
				r = true;
			}

			// Payments are the last child set checked; each of the four blocks runs whatever the
			// earlier blocks did.
			var rLjvPedidoPgto = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvPedidoPgto && ((LjvPedidoPgto)e.Entity).LjvPedido == null && e.Associations == null && e.OriginalAssociations == null && ((LjvPedidoPgto)e.Entity).IdPedido == this.IdPedido).ToList();
			if (rLjvPedidoPgto.Count > 0 && this.LjvPedidoPgtoList.Count() == 0)
			{
				this.LjvPedidoPgtoList = rLjvPedidoPgto.Select(e => (LjvPedidoPgto)e.Entity).ToList();
				var ids = new List<int>();
				foreach (var child in rLjvPedidoPgto)
				{
					ids.Add(changeSet.ChangeSetEntries.IndexOf(child));
					((LjvPedidoPgto)child.Entity).LjvPedido = this;
					child.Associations = new Dictionary<string, int[]>();
					child.Associations.Add("LjvPedido", new[] { id });
				}
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The parent's association dictionary may now hold up to four keys, one per linked
				// child set.
				entity.Associations.Add("LjvPedidoPgtoList", ids.ToArray());
				r = true;
			}

			// Returns false when no set had candidates or when every matching list was already
			// filled; nothing in the change set is changed in that case.
			return r;
		}

		/// <summary>
		/// Holds the order key. The child filters in ChildSearch and AdjustHierarchyForSaving
		/// compare against this value.
		/// </summary>
		private long _IdPedido;
		/// <summary>
		/// Marked as the key and mapped to LJV_PEDIDO.ID_PEDIDO, matching the PrimaryKeys named on
		/// the class.
		/// </summary>
		[DataMemberAttribute(IsRequired=true, Name="IdPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[KeyAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Pedido", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_PEDIDO")]
		public long IdPedido
		{
			get { return this._IdPedido; }
			set
			{
				// Assigning the current value does nothing: it runs no validation and raises no
				// events. Every scalar setter below follows this same pattern.
				if ((this._IdPedido != value))
				{
					// Validation runs before the changing notification and before the field is
					// written, so the write happens only after ValidateProperty returns.
					this.ValidateProperty("IdPedido", value);
					this.RaiseDataMemberChanging("IdPedido");
					// The field is written between the changing and changed notifications, so
					// changing listeners still see the old value and changed listeners see the new
					// one.
					this._IdPedido = value;
					this.RaiseDataMemberChanged("IdPedido");
				}
			}
		}

		/// <summary>
		/// A non-nullable int mapped to LJV_PEDIDO.ID_LOJA; it stays 0 until it is set.
		/// </summary>
		private int _IdLoja;
		[DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_LOJA")]
		public int IdLoja
		{
			get { return this._IdLoja; }
			set
			{
				if ((this._IdLoja != value))
				{
					this.ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Strings are compared by value with !=, so assigning an equal string from another
		/// instance raises no events.
		/// </summary>
		private string _CodLoja;
		[DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.COD_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.COD_LOJA")]
		public string CodLoja
		{
			get { return this._CodLoja; }
			set
			{
				if ((this._CodLoja != value))
				{
					this.ValidateProperty("CodLoja", value);
					this.RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					this.RaiseDataMemberChanged("CodLoja");
				}
			}
		}

		/// <summary>
		/// Compared by value like CodLoja; null and a non-null string count as different, so moving
		/// between them raises events.
		/// </summary>
		private string _NumeroPedido;
		[DataMemberAttribute(IsRequired=true, Name="NumeroPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Número do Pedido", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.NUMERO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.NUMERO_PEDIDO")]
		public string NumeroPedido
		{
			get { return this._NumeroPedido; }
			set
			{
				if ((this._NumeroPedido != value))
				{
					this.ValidateProperty("NumeroPedido", value);
					this.RaiseDataMemberChanging("NumeroPedido");
					this._NumeroPedido = value;
					this.RaiseDataMemberChanged("NumeroPedido");
				}
			}
		}

		/// <summary>
		/// Not nullable, so until it is set the field holds DateTime's default value, not an empty
		/// value.
		/// </summary>
		private System.DateTime _DataPedido;
		[DataMemberAttribute(IsRequired=true, Name="DataPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data do Pedido", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.DATA_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.DATA_PEDIDO")]
		public System.DateTime DataPedido
		{
			get { return this._DataPedido; }
			set
			{
				if ((this._DataPedido != value))
				{
					this.ValidateProperty("DataPedido", value);
					this.RaiseDataMemberChanging("DataPedido");
					this._DataPedido = value;
					this.RaiseDataMemberChanged("DataPedido");
				}
			}
		}

		/// <summary>
		/// A nullable key of a related record. The lifted != treats two nulls as equal, so
		/// assigning null to a null field raises nothing.
		/// </summary>
		private System.Nullable<long> _IdCrmPfj;
		[DataMemberAttribute(IsRequired=false, Name="IdCrmPfj", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Cliente", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ID_CRM_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ID_CRM_PFJ")]
		public System.Nullable<long> IdCrmPfj
		{
			get { return this._IdCrmPfj; }
			set
			{
				if ((this._IdCrmPfj != value))
				{
					this.ValidateProperty("IdCrmPfj", value);
					this.RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					this.RaiseDataMemberChanged("IdCrmPfj");
				}
			}
		}

		/// <summary>
		/// May be null, since the member is not required and the column allows nulls.
		/// </summary>
		private string _NomeClienteVarejo;
		[DataMemberAttribute(IsRequired=false, Name="NomeClienteVarejo", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Cliente", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.NOME_CLIENTE_VAREJO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.NOME_CLIENTE_VAREJO")]
		public string NomeClienteVarejo
		{
			get { return this._NomeClienteVarejo; }
			set
			{
				if ((this._NomeClienteVarejo != value))
				{
					this.ValidateProperty("NomeClienteVarejo", value);
					this.RaiseDataMemberChanging("NomeClienteVarejo");
					this._NomeClienteVarejo = value;
					this.RaiseDataMemberChanged("NomeClienteVarejo");
				}
			}
		}

		/// <summary>
		/// A nullable string; the setter compares it by value.
		/// </summary>
		private string _CpfCnpj;
		[DataMemberAttribute(IsRequired=false, Name="CpfCnpj", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="CPF / CNPJ", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.CPF_CNPJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.CPF_CNPJ")]
		public string CpfCnpj
		{
			get { return this._CpfCnpj; }
			set
			{
				if ((this._CpfCnpj != value))
				{
					this.ValidateProperty("CpfCnpj", value);
					this.RaiseDataMemberChanging("CpfCnpj");
					this._CpfCnpj = value;
					this.RaiseDataMemberChanged("CpfCnpj");
				}
			}
		}

		/// <summary>
		/// Decimal equality ignores scale, so assigning 1.00m when the field holds 1.0m counts as
		/// no change and raises no events.
		/// </summary>
		private decimal _QtdeLiquidaTotal;
		[DataMemberAttribute(IsRequired=true, Name="QtdeLiquidaTotal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde Total", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.QTDE_LIQUIDA_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_LIQUIDA_TOTAL")]
		public decimal QtdeLiquidaTotal
		{
			get { return this._QtdeLiquidaTotal; }
			set
			{
				if ((this._QtdeLiquidaTotal != value))
				{
					this.ValidateProperty("QtdeLiquidaTotal", value);
					this.RaiseDataMemberChanging("QtdeLiquidaTotal");
					this._QtdeLiquidaTotal = value;
					this.RaiseDataMemberChanged("QtdeLiquidaTotal");
				}
			}
		}

		/// <summary>
		/// A required decimal with the same scale-insensitive comparison as QtdeLiquidaTotal; it
		/// stays 0 until it is set.
		/// </summary>
		private decimal _QtdeEntregarTotal;
		[DataMemberAttribute(IsRequired=true, Name="QtdeEntregarTotal", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Qtde a Entregar", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.QTDE_ENTREGAR_TOTAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.QTDE_ENTREGAR_TOTAL")]
		public decimal QtdeEntregarTotal
		{
			get { return this._QtdeEntregarTotal; }
			set
			{
				if ((this._QtdeEntregarTotal != value))
				{
					this.ValidateProperty("QtdeEntregarTotal", value);
					this.RaiseDataMemberChanging("QtdeEntregarTotal");
					this._QtdeEntregarTotal = value;
					this.RaiseDataMemberChanged("QtdeEntregarTotal");
				}
			}
		}

		/// <summary>
		/// A nullable decimal: null and 0 are different values, so setting 0 on a null field raises
		/// events.
		/// </summary>
		private System.Nullable<decimal> _ValorTotalBruto;
		[DataMemberAttribute(IsRequired=false, Name="ValorTotalBruto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Bruto", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.VALOR_TOTAL_BRUTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_BRUTO")]
		public System.Nullable<decimal> ValorTotalBruto
		{
			get { return this._ValorTotalBruto; }
			set
			{
				if ((this._ValorTotalBruto != value))
				{
					this.ValidateProperty("ValorTotalBruto", value);
					this.RaiseDataMemberChanging("ValorTotalBruto");
					this._ValorTotalBruto = value;
					this.RaiseDataMemberChanged("ValorTotalBruto");
				}
			}
		}

		/// <summary>
		/// Nullable like ValorTotalBruto; the setter does not check it against the other amounts.
		/// </summary>
		private System.Nullable<decimal> _ValorDesconto;
		[DataMemberAttribute(IsRequired=false, Name="ValorDesconto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Desconto", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.VALOR_DESCONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_DESCONTO")]
		public System.Nullable<decimal> ValorDesconto
		{
			get { return this._ValorDesconto; }
			set
			{
				if ((this._ValorDesconto != value))
				{
					this.ValidateProperty("ValorDesconto", value);
					this.RaiseDataMemberChanging("ValorDesconto");
					this._ValorDesconto = value;
					this.RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}

		/// <summary>
		/// Stored as given; nothing here derives it from ValorTotalBruto and ValorDesconto.
		/// </summary>
		private System.Nullable<decimal> _ValorTotalLiquido;
		[DataMemberAttribute(IsRequired=false, Name="ValorTotalLiquido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Líquido", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.VALOR_TOTAL_LIQUIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.VALOR_TOTAL_LIQUIDO")]
		public System.Nullable<decimal> ValorTotalLiquido
		{
			get { return this._ValorTotalLiquido; }
			set
			{
				if ((this._ValorTotalLiquido != value))
				{
					this.ValidateProperty("ValorTotalLiquido", value);
					this.RaiseDataMemberChanging("ValorTotalLiquido");
					this._ValorTotalLiquido = value;
					this.RaiseDataMemberChanged("ValorTotalLiquido");
				}
			}
		}

		/// <summary>
		/// A byte code, compared by value in the setter; its values have no meaning defined in this
		/// class.
		/// </summary>
		private byte _LxTipoPedido;
		[DataMemberAttribute(IsRequired=true, Name="LxTipoPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Tipo do Pedido", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_TIPO_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_TIPO_PEDIDO")]
		public byte LxTipoPedido
		{
			get { return this._LxTipoPedido; }
			set
			{
				if ((this._LxTipoPedido != value))
				{
					this.ValidateProperty("LxTipoPedido", value);
					this.RaiseDataMemberChanging("LxTipoPedido");
					this._LxTipoPedido = value;
					this.RaiseDataMemberChanged("LxTipoPedido");
				}
			}
		}

		/// <summary>
		/// A required byte; it stays 0 until it is set.
		/// </summary>
		private byte _LxStatusPedido;
		[DataMemberAttribute(IsRequired=true, Name="LxStatusPedido", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Status do Pedido", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_STATUS_PEDIDO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_STATUS_PEDIDO")]
		public byte LxStatusPedido
		{
			get { return this._LxStatusPedido; }
			set
			{
				if ((this._LxStatusPedido != value))
				{
					this.ValidateProperty("LxStatusPedido", value);
					this.RaiseDataMemberChanging("LxStatusPedido");
					this._LxStatusPedido = value;
					this.RaiseDataMemberChanged("LxStatusPedido");
				}
			}
		}

		/// <summary>
		/// A nullable byte; null and 0 are different values for the change check.
		/// </summary>
		private System.Nullable<byte> _LxPedidoOrigem;
		[DataMemberAttribute(IsRequired=false, Name="LxPedidoOrigem", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Origem do Pedido", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.LX_PEDIDO_ORIGEM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.LX_PEDIDO_ORIGEM")]
		public System.Nullable<byte> LxPedidoOrigem
		{
			get { return this._LxPedidoOrigem; }
			set
			{
				if ((this._LxPedidoOrigem != value))
				{
					this.ValidateProperty("LxPedidoOrigem", value);
					this.RaiseDataMemberChanging("LxPedidoOrigem");
					this._LxPedidoOrigem = value;
					this.RaiseDataMemberChanged("LxPedidoOrigem");
				}
			}
		}

		/// <summary>
		/// A nullable string that holds at most 60 characters according to its column metadata.
		/// </summary>
		private string _ChannelId;
		[DataMemberAttribute(IsRequired=false, Name="ChannelId", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Canal", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.CHANNEL_ID];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.CHANNEL_ID")]
		public string ChannelId
		{
			get { return this._ChannelId; }
			set
			{
				if ((this._ChannelId != value))
				{
					this.ValidateProperty("ChannelId", value);
					this.RaiseDataMemberChanging("ChannelId");
					this._ChannelId = value;
					this.RaiseDataMemberChanged("ChannelId");
				}
			}
		}

		/// <summary>
		/// A required bool; false until it is set, with no separate unset state.
		/// </summary>
		private bool _AtualizadoPdv;
		[DataMemberAttribute(IsRequired=true, Name="AtualizadoPdv", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Atualizado no PDV", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ATUALIZADO_PDV];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ATUALIZADO_PDV")]
		public bool AtualizadoPdv
		{
			get { return this._AtualizadoPdv; }
			set
			{
				if ((this._AtualizadoPdv != value))
				{
					this.ValidateProperty("AtualizadoPdv", value);
					this.RaiseDataMemberChanging("AtualizadoPdv");
					this._AtualizadoPdv = value;
					this.RaiseDataMemberChanged("AtualizadoPdv");
				}
			}
		}

		/// <summary>
		/// A required bool with the same default and change rule as AtualizadoPdv.
		/// </summary>
		private bool _AtualizadoOms;
		[DataMemberAttribute(IsRequired=true, Name="AtualizadoOms", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Atualizado no OMS", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.ATUALIZADO_OMS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.ATUALIZADO_OMS")]
		public bool AtualizadoOms
		{
			get { return this._AtualizadoOms; }
			set
			{
				if ((this._AtualizadoOms != value))
				{
					this.ValidateProperty("AtualizadoOms", value);
					this.RaiseDataMemberChanging("AtualizadoOms");
					this._AtualizadoOms = value;
					this.RaiseDataMemberChanged("AtualizadoOms");
				}
			}
		}

		/// <summary>
		/// A required bool flag; changing it does not change any other property here.
		/// </summary>
		private bool _IndicaPronto;
		[DataMemberAttribute(IsRequired=true, Name="IndicaPronto", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Pronto", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.INDICA_PRONTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.INDICA_PRONTO")]
		public bool IndicaPronto
		{
			get { return this._IndicaPronto; }
			set
			{
				if ((this._IndicaPronto != value))
				{
					this.ValidateProperty("IndicaPronto", value);
					this.RaiseDataMemberChanging("IndicaPronto");
					this._IndicaPronto = value;
					this.RaiseDataMemberChanged("IndicaPronto");
				}
			}
		}

		/// <summary>
		/// A required bool; the setter does not check it against IndicaPronto.
		/// </summary>
		private bool _IndicaEncerrado;
		[DataMemberAttribute(IsRequired=true, Name="IndicaEncerrado", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Encerrado", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.INDICA_ENCERRADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.INDICA_ENCERRADO")]
		public bool IndicaEncerrado
		{
			get { return this._IndicaEncerrado; }
			set
			{
				if ((this._IndicaEncerrado != value))
				{
					this.ValidateProperty("IndicaEncerrado", value);
					this.RaiseDataMemberChanging("IndicaEncerrado");
					this._IndicaEncerrado = value;
					this.RaiseDataMemberChanged("IndicaEncerrado");
				}
			}
		}

		/// <summary>
		/// A nullable DateTime; null and a date count as different, so clearing a set date raises
		/// events.
		/// </summary>
		private System.Nullable<System.DateTime> _DataAtualizacaoStatus;
		[DataMemberAttribute(IsRequired=false, Name="DataAtualizacaoStatus", EmitDefaultValue=true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Data do Status", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO.DATA_ATUALIZACAO_STATUS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LJV_PEDIDO.DATA_ATUALIZACAO_STATUS")]
		public System.Nullable<System.DateTime> DataAtualizacaoStatus
		{
			get { return this._DataAtualizacaoStatus; }
			set
			{
				if ((this._DataAtualizacaoStatus != value))
				{
					this.ValidateProperty("DataAtualizacaoStatus", value);
					this.RaiseDataMemberChanging("DataAtualizacaoStatus");
					this._DataAtualizacaoStatus = value;
					this.RaiseDataMemberChanged("DataAtualizacaoStatus");
				}
			}
		}

		/// <summary>
		/// Backing field for the item composition. It may be null after ResetDetails; the property
		/// getter hides that null.
		/// </summary>
		private IEnumerable<LjvPedidoItem> _LjvPedidoItemList;
		/// <summary>
		/// The association joins IdPedido on both sides, which is the same key that FillDetails and
		/// AdjustHierarchyForSaving match on.
		/// </summary>
		[XmlIgnore]
		[XmlAttribute()]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_LjvPedido_LjvPedidoItem", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name="LjvPedidoItemList", EmitDefaultValue=true)]
		public IEnumerable<LjvPedidoItem> LjvPedidoItemList
		{
			// Creates an empty list on first read and keeps it, so repeated reads of an unloaded
			// set return the same instance.
			get { if (this._LjvPedidoItemList == null) this._LjvPedidoItemList = new List<LjvPedidoItem>(); return this._LjvPedidoItemList; }
			// Compares references, not contents, and raises PropertyChanged instead of the
			// data-member events. It also skips ValidateProperty, unlike the scalar setters.
			set { if (this._LjvPedidoItemList != value) { this._LjvPedidoItemList = value; this.RaisePropertyChanged("LjvPedidoItemList"); } }
		}

		/// <summary>
		/// Backing field for deliveries, handled the same way as the item list.
		/// </summary>
		private IEnumerable<LjvPedidoEntrega> _LjvPedidoEntregaList;
		[XmlIgnore]
		[XmlAttribute()]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_LjvPedido_LjvPedidoEntrega", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name="LjvPedidoEntregaList", EmitDefaultValue=true)]
		public IEnumerable<LjvPedidoEntrega> LjvPedidoEntregaList
		{
			// Lazily creates an empty list like the item getter, so it never returns null.
			get { if (this._LjvPedidoEntregaList == null) this._LjvPedidoEntregaList = new List<LjvPedidoEntrega>(); return this._LjvPedidoEntregaList; }
			set { if (this._LjvPedidoEntregaList != value) { this._LjvPedidoEntregaList = value; this.RaisePropertyChanged("LjvPedidoEntregaList"); } }
		}

		/// <summary>
		/// Backing field for logs; ResetDetails sets it to null.
		/// </summary>
		private IEnumerable<LjvPedidoLog> _LjvPedidoLogList;
		[XmlIgnore]
		[XmlAttribute()]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_LjvPedido_LjvPedidoLog", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name="LjvPedidoLogList", EmitDefaultValue=true)]
		public IEnumerable<LjvPedidoLog> LjvPedidoLogList
		{
			// Never returns null, which keeps the count check in FillDetails from failing on an
			// unloaded set.
			get { if (this._LjvPedidoLogList == null) this._LjvPedidoLogList = new List<LjvPedidoLog>(); return this._LjvPedidoLogList; }
			set { if (this._LjvPedidoLogList != value) { this._LjvPedidoLogList = value; this.RaisePropertyChanged("LjvPedidoLogList"); } }
		}

		/// <summary>
		/// Backing field for payments, the fourth set in GetFlatEntities and FillDetails.
		/// </summary>
		private IEnumerable<LjvPedidoPgto> _LjvPedidoPgtoList;
		[XmlIgnore]
		[XmlAttribute()]
		[Include]
		[Composition]
		[Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore]
		[Association("FK_LjvPedido_LjvPedidoPgto", "IdPedido", "IdPedido", IsForeignKey = false)]
		[DataMember(Name="LjvPedidoPgtoList", EmitDefaultValue=true)]
		public IEnumerable<LjvPedidoPgto> LjvPedidoPgtoList
		{
			// Lazily creates an empty list like the other three child getters.
			get { if (this._LjvPedidoPgtoList == null) this._LjvPedidoPgtoList = new List<LjvPedidoPgto>(); return this._LjvPedidoPgtoList; }
			set { if (this._LjvPedidoPgtoList != value) { this._LjvPedidoPgtoList = value; this.RaisePropertyChanged("LjvPedidoPgtoList"); } }
		}

		/// <summary>
		/// Extends the base maps with this view's column mappings. The four child lists are not
		/// mapped here; only the scalar properties are.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var maps = base.CreateMetaDataMaps();
			// Looks for a map for the LJV_PEDIDO entity set that the base may already have
			// created; if several exist, FirstOrDefault takes the first.
			var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_PEDIDO").FirstOrDefault();
			if (map == null)
			{
				// Without a base map, a new one is created for the LJV_PEDIDO model type with
				// CheckExistence set to false and added to the list that is returned.
				map = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_PEDIDO), QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO"};
				maps.Add(map);
			}
			// Only this entry has IsKey true and sets TargetKeyName, which matches IdPedido being
			// the only key.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			// Each remaining entry maps a property (Source) to its column (Target); every entry
			// has IsFK false and NoUpdatable false.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.NUMERO_PEDIDO", Source = "NumeroPedido", Target = "NUMERO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.DATA_PEDIDO", Source = "DataPedido", Target = "DATA_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.ID_CRM_PFJ", Source = "IdCrmPfj", Target = "ID_CRM_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.NOME_CLIENTE_VAREJO", Source = "NomeClienteVarejo", Target = "NOME_CLIENTE_VAREJO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.CPF_CNPJ", Source = "CpfCnpj", Target = "CPF_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.QTDE_LIQUIDA_TOTAL", Source = "QtdeLiquidaTotal", Target = "QTDE_LIQUIDA_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.QTDE_ENTREGAR_TOTAL", Source = "QtdeEntregarTotal", Target = "QTDE_ENTREGAR_TOTAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.VALOR_TOTAL_BRUTO", Source = "ValorTotalBruto", Target = "VALOR_TOTAL_BRUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.VALOR_DESCONTO", Source = "ValorDesconto", Target = "VALOR_DESCONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.VALOR_TOTAL_LIQUIDO", Source = "ValorTotalLiquido", Target = "VALOR_TOTAL_LIQUIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.LX_TIPO_PEDIDO", Source = "LxTipoPedido", Target = "LX_TIPO_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.LX_STATUS_PEDIDO", Source = "LxStatusPedido", Target = "LX_STATUS_PEDIDO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.LX_PEDIDO_ORIGEM", Source = "LxPedidoOrigem", Target = "LX_PEDIDO_ORIGEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.CHANNEL_ID", Source = "ChannelId", Target = "CHANNEL_ID", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.ATUALIZADO_PDV", Source = "AtualizadoPdv", Target = "ATUALIZADO_PDV", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.ATUALIZADO_OMS", Source = "AtualizadoOms", Target = "ATUALIZADO_OMS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.INDICA_PRONTO", Source = "IndicaPronto", Target = "INDICA_PRONTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.INDICA_ENCERRADO", Source = "IndicaEncerrado", Target = "INDICA_ENCERRADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			// Every scalar property declared above has exactly one entry, in declaration order.
			// The entries are appended, so they go into any base map that was found.
			map.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_PEDIDO.DATA_ATUALIZACAO_STATUS", Source = "DataAtualizacaoStatus", Target = "DATA_ATUALIZACAO_STATUS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO"});
			// Returns the base list with the map found or added, so the caller gets the base maps
			// plus this view's mappings.
			return maps;
		}
	}
}
