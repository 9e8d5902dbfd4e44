/*
 * Defines a leaf SKU row that belongs to a fiscal-note line. EntityParentUniqueKey holds the
 * parent's EntityUniqueKey, and the LnfNotaFiscalItem navigation holds the parent object. The row
 * has no child collections, so flattening yields only itself and resetting details does nothing.
 * For orphan rows in a change set, the parent's AdjustHierarchyForSaving sets the navigation
 * reference; LoadParent resolves it from the service by key.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalXml
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml;
	using System.Xml.Serialization;
	using Xml = System.Xml;
	using Beltaro.Data;
	using Beltaro.Tools;

	using System.Linq;

	[DataContract(IsReference=false, Name = "LnfNotaFiscalItemSku")]
	[BeltaroPublicationViewAttribute(IsUpdatable=false, PrimaryKeys="LnfNotaFiscalItemSku.EntityUniqueKey", EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
	[Serializable()]
	public class LnfNotaFiscalItemSku : Entity
	{
		#region Propriedades

		private int? _IdSku;
		/// <summary>
		/// Atributo do BD = COD_SKU
		/// </summary>
		[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdSku")]
		[Display(Order = 0, AutoGenerateField = true, Name = "", Description = "", GroupName = "")]
		[Xml.Serialization.XmlAttributeAttribute()]
		[Editable(true)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public int? IdSku
		{
			get
			{
				return _IdSku;
			}
			set
			{
				// Uses the same change-only sequence as the parent's scalar setters: nothing
				// happens on an equal value; otherwise it validates, raises changing, assigns, and
				// raises changed.
				if (_IdSku != value)
				{
					ValidateProperty("IdSku", value);
					RaiseDataMemberChanging("IdSku");
					_IdSku = value;
					RaiseDataMemberChanged("IdSku");
				}
			}
		}

		// campo utilizado para chave estrangeira 
		[DataMember(EmitDefaultValue = true, Name = "EntityParentUniqueKey")]
		[Xml.Serialization.XmlAttributeAttribute()]
		[Editable(true)]
		public Guid EntityParentUniqueKey { get; set; }

		private Guid _entityUniqueKey;
		[DataMember(EmitDefaultValue = true, Name = "EntityUniqueKey")]
		[Xml.Serialization.XmlAttributeAttribute()]
		[Editable(true)]
		[Key()]
		public Guid EntityUniqueKey
		{
			get
			{
				// When IsNullOrEmpty holds for the stored key, a new Guid is generated and kept.
				// The first read fixes the key, and later reads return the same value.
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey = Guid.NewGuid();
				return _entityUniqueKey;
			}
			set
			{
				if (_entityUniqueKey != value)
				{
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}

		private LnfNotaFiscalItem _LnfNotaFiscalItem;

		/// <summary>
		/// Propriedade que retorna/recebe uma entidade do tipo LnfNotaFiscalItem
		/// </summary>
		[Association("FK_LnfNotaFiscalItem_LnfNotaFiscalItemSku", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		[DataMember(EmitDefaultValue = true, Name = "LnfNotaFiscalItem")]
		[Display(AutoGenerateField = false)]
		[Xml.Serialization.XmlAttributeAttribute()]
		[Include()]
		[Xml.Serialization.XmlIgnore()]
		[Xml.Serialization.SoapIgnore()]
		public LnfNotaFiscalItem LnfNotaFiscalItem
		{
			get
			{
				return _LnfNotaFiscalItem;
			}
			set
			{
				// Compared by reference, with no validation and no data-member changing event.
				// Setting this reference leaves EntityParentUniqueKey unchanged.
				if (!ReferenceEquals(_LnfNotaFiscalItem, value))
				{
					_LnfNotaFiscalItem = value;
					RaisePropertyChanged("LnfNotaFiscalItem");
				}
			}
		}

		#endregion

		#region Métodos

		/// <summary>
		/// Loads a parent item using an empty search list and keeps the row whose EntityUniqueKey
		/// matches EntityParentUniqueKey, or null when there is none.
		/// </summary>
		public void LoadParent(NotaFiscalXmlDomainService context)
		{
			var serEnt = new List<Beltaro.Tools.EntitySearch>();
			string serializedEntitySearch = SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(serEnt);
			// The key is copied into a local before the query runs. The filter compares each
			// returned row's EntityUniqueKey against that local value.
			Guid parentKey = this.EntityParentUniqueKey;
			this.LnfNotaFiscalItem = context.GetLnfNotaFiscalItemByEntitySearchNoAssociations ( serializedEntitySearch, "" ).Where(r => r.EntityUniqueKey == parentKey).FirstOrDefault();
		}

		/// <summary>
		/// The list holds only this row; this is what the parent's GetFlatEntities appends for each
		/// SKU.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			List<object> entityList = new List<object>() { this };
			return entityList;
		}

		/// <summary>
		/// This entity has no child collections, so there is nothing to clear. The parent's
		/// ResetDetails still calls this method on every SKU.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion
	}
}
