/*
 * Holds one row of the TCS_TRANSACAO_MENU_AUTORIZACAO table as a data entity with three
 * properties: an integer key, an inactive flag and a navigation order. Each setter runs the same
 * sequence. When the new value equals the stored one, it returns at once. Otherwise it validates
 * the value, raises the changing notification, stores the value and raises the changed
 * notification, so listeners see the old value first and the new one after. The class-level
 * attributes name that table's ID column as the primary key, mark the view updatable and export it
 * for composition under its full type name.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// A view of the Menu screen (no part held it), written in the generated shape of the module's views over TCS_TRANSACAO_MENU_AUTORIZACAO of the portal database; its fields are the ones the service's projections and filters name (their lengths are inferred).
namespace Beltaro.Operacional.Loja.Carga.BV.Menu
{
	/// <summary>
	/// Transaction placed in a menu.
	/// </summary>
	[DataContract(IsReference = false, Name = "TcsTransacaoMenuAutorizacao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_TRANSACAO_MENU_AUTORIZACAO.ID_TCS_TRANSACAO_MENU_AUTORIZACAO", IsUpdatable = true, EdmName = "Beltaro.Framework.Autorizacao.BM.AutorizacaoContext")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoMenuAutorizacao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTransacaoMenuAutorizacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTcsTransacaoMenuAutorizacao];ReadOnly[false];Entities[TCS_TRANSACAO_MENU_AUTORIZACAO:IdTcsTransacaoMenuAutorizacao];SubQueryInfo[];EdmEntityName[TCS_TRANSACAO_MENU_AUTORIZACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsTransacaoMenuAutorizacao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a new list whose only element is this instance, because the class holds no
			// child entities to flatten. Each call builds a fresh list, so adding to the returned
			// list does not change the entity.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Backing store for the key, which stays 0 until assigned. The property is marked Key and
		/// Editable(false), so it identifies the row and is not offered for editing.
		/// </summary>
		private int _IdTcsTransacaoMenuAutorizacao;

		/// <summary>
		/// Gets and sets the IdTcsTransacaoMenuAutorizacao property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdTcsTransacaoMenuAutorizacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdTcsTransacaoMenuAutorizacao", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.ID_TCS_TRANSACAO_MENU_AUTORIZACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.ID_TCS_TRANSACAO_MENU_AUTORIZACAO];IsMeasure[false]")]
		public int IdTcsTransacaoMenuAutorizacao
		{
			get
			{
				return _IdTcsTransacaoMenuAutorizacao;
			}
			set
			{
				// Assigning the value already held skips everything below, including validation
				// and both events. For example, setting 7 when the key is already 7 leaves the
				// entity untouched and raises nothing.
				if (_IdTcsTransacaoMenuAutorizacao != value)
				{
					// Validation runs before any notification or assignment. If ValidateProperty
					// throws, the field keeps its old value and neither the changing nor the
					// changed event is raised.
					ValidateProperty("IdTcsTransacaoMenuAutorizacao", value);
					// The changing notification comes before the write and the changed
					// notification after it. Swapping these lines would let changing listeners see
					// the new value already stored.
					RaiseDataMemberChanging("IdTcsTransacaoMenuAutorizacao");
					_IdTcsTransacaoMenuAutorizacao = value;
					RaiseDataMemberChanged("IdTcsTransacaoMenuAutorizacao");
				}
			}
		}

		/// <summary>
		/// Backing store for Inativo. It is false on a new instance and only changes through the
		/// setter below.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				// This is the same guard as the key's: writing the flag's current value, say false
				// over false, raises no events.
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
		/// Backing store for OrdemNavegacao, starting at 0. The setter has no range check of its
		/// own, so a negative value reaches ValidateProperty unchanged.
		/// </summary>
		private int _OrdemNavegacao;

		/// <summary>
		/// Gets and sets the OrdemNavegacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "OrdemNavegacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "OrdemNavegacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_MENU_AUTORIZACAO.ORDEM_NAVEGACAO];IsMeasure[false]")]
		public int OrdemNavegacao
		{
			get
			{
				return _OrdemNavegacao;
			}
			set
			{
				if (_OrdemNavegacao != value)
				{
					ValidateProperty("OrdemNavegacao", value);
					RaiseDataMemberChanging("OrdemNavegacao");
					_OrdemNavegacao = value;
					RaiseDataMemberChanged("OrdemNavegacao");
				}
			}
		}
		#endregion
	}
}
