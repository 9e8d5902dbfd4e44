/*
 * Six Entity-derived classes carry promotion data (tags, groups, offer types, store filters, a
 * media link and a read-only promotion row), each tied by its attributes to tables of the
 * BeltaroOperacional model and exported to MEF as System.Object under its full class name. Every
 * property setter follows one path: it returns when the value is unchanged, otherwise it calls
 * ValidateProperty, RaiseDataMemberChanging, stores the value and calls RaiseDataMemberChanged, so
 * inherited Entity code sees each change in that order. GetFlatEntities yields only the entity
 * itself and ResetDetails does nothing, as no class here holds child collections.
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

// Views of the Promocao screen that no part held, written in the generated shape of the module's views over the promotion tables of
// BeltaroOperacional; their fields are the ones the service's projections name (PrmPromocaoTag, PrmPromocaoGrupo, DocMultimidiaPromocao,
// PrmPromocaoView) or, where no projection shows them (PrmPromocaoTipoOferta, PrmPromocaoFiltroLoja), the columns of their table.
namespace Beltaro.Operacional.Loja.Carga.BV.Promocao
{


	/// <summary>
	/// Tag of a promotion.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrmPromocaoTag")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTag")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoTag];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoTag];ReadOnly[false];Entities[PRM_PROMOCAO_TAG:IdPromocaoTag];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_TAG];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrmPromocaoTag : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// A new list is built on every call and holds only this tag, because PrmPromocaoTag
			// declares no child entities; code flattening a tag gets exactly one element, and
			// changing that list does not change the entity or later results.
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
		/// Backing store of the key column PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG, also the
		/// TemporaryKeyName in the class metadata. A fresh instance holds 0, the int default, so
		/// assigning 0 to it takes the early-exit branch below and raises no notification.
		/// </summary>
		private int _IdPromocaoTag;

		/// <summary>
		/// Gets and sets the IdPromocaoTag property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPromocaoTag", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPromocaoTag", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.ID_PROMOCAO_TAG];IsMeasure[false]")]
		public int IdPromocaoTag
		{
			// Reads the field directly; no loading, validation or event happens on read.
			get
			{
				return _IdPromocaoTag;
			}
			// Although the key is marked Editable(false), this setter stays open and follows the
			// same validate-then-notify path as the other properties; the attribute alone does not
			// stop code from assigning it.
			set
			{
				// Equal values end the setter at once: assigning 7 over 7 runs no validation and
				// raises neither notification, so handlers hear only of real changes.
				if (_IdPromocaoTag != value)
				{
					// Validation comes before both notifications and the store; if
					// ValidateProperty throws, the exception leaves _IdPromocaoTag at its old
					// value and nothing is raised.
					ValidateProperty("IdPromocaoTag", value);
					// Raised while the field still holds the old key, so a handler that reads
					// IdPromocaoTag here sees the value being replaced.
					RaiseDataMemberChanging("IdPromocaoTag");
					_IdPromocaoTag = value;
					// Raised only after the store, so handlers reading the property now get the
					// new key; moving this call above the assignment would hand them the stale
					// one.
					RaiseDataMemberChanged("IdPromocaoTag");
				}
			}
		}

		/// <summary>
		/// Column PRM_PROMOCAO_TAG.ID_PROMOCAO, the link to the PRM_PROMOCAO relation named in the
		/// class metadata. As a non-nullable int, a tag whose promotion was never set reports 0,
		/// not null.
		/// </summary>
		private int _IdPromocao;

		/// <summary>
		/// Gets and sets the IdPromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPromocao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.ID_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.ID_PROMOCAO];IsMeasure[false]")]
		public int IdPromocao
		{
			get
			{
				return _IdPromocao;
			}
			set
			{
				// A change of promotion, for example 10 to 12, passes this test and runs the full
				// sequence; 12 over 12 does nothing at all.
				if (_IdPromocao != value)
				{
					// Every setter passes its own name as a string literal; renaming the property
					// without updating the literals in these four calls leaves validation and both
					// notifications naming the old member.
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}

		/// <summary>
		/// Tag description, column PRM_PROMOCAO_TAG.DESC_TAG, declared at most 60 characters by
		/// StringLength and nullable (IsNull[true]); this setter itself neither trims nor cuts
		/// longer text.
		/// </summary>
		private string _DescTag;

		/// <summary>
		/// Gets and sets the DescTag property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescTag", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescTag", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.DESC_TAG")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.DESC_TAG];IsMeasure[false]")]
		public string DescTag
		{
			get
			{
				return _DescTag;
			}
			set
			{
				// String != compares by value, ordinal and case-sensitive: "Promo" over "Promo"
				// exits here, but "promo" over "Promo" counts as a change, and so does null over
				// any text.
				if (_DescTag != value)
				{
					ValidateProperty("DescTag", value);
					RaiseDataMemberChanging("DescTag");
					_DescTag = value;
					RaiseDataMemberChanged("DescTag");
				}
			}
		}

		/// <summary>
		/// Tag code, column PRM_PROMOCAO_TAG.CODIGO_TAG, declared at most 25 characters; like
		/// DescTag it may be null and its length is not checked in this setter.
		/// </summary>
		private string _CodigoTag;

		/// <summary>
		/// Gets and sets the CodigoTag property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodigoTag", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(25)]
		[Editable(true)]
		[Display(Name = "CodigoTag", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TAG.CODIGO_TAG")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TAG.CODIGO_TAG];IsMeasure[false]")]
		public string CodigoTag
		{
			get
			{
				return _CodigoTag;
			}
			set
			{
				if (_CodigoTag != value)
				{
					// ValidateProperty receives the raw string, so any rule it applies runs before
					// the text reaches _CodigoTag.
					ValidateProperty("CodigoTag", value);
					RaiseDataMemberChanging("CodigoTag");
					_CodigoTag = value;
					// Listeners of the changed notification see the final code; a handler that
					// assigns CodigoTag again re-enters this setter and goes through the same
					// equality test.
					RaiseDataMemberChanged("CodigoTag");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Group of promotions.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrmPromocaoGrupo")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoGrupo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoGrupo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoGrupo];ReadOnly[false];Entities[PRM_PROMOCAO_GRUPO:IdPromocaoGrupo];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_GRUPO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrmPromocaoGrupo : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns a one-element list with the group alone; the class metadata lists no entity
			// relations, so there is nothing further to flatten.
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
		/// Key of PRM_PROMOCAO_GRUPO. PrmPromocaoView.IdPromocaoGrupo reads this same column
		/// through the promotion's group relation, so a view row's group id, when present, matches
		/// a value of this key.
		/// </summary>
		private int _IdPromocaoGrupo;

		/// <summary>
		/// Gets and sets the IdPromocaoGrupo property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPromocaoGrupo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPromocaoGrupo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
		public int IdPromocaoGrupo
		{
			get
			{
				return _IdPromocaoGrupo;
			}
			set
			{
				// Only a different group id gets past this test; 3 over 3 returns without
				// validation or events.
				if (_IdPromocaoGrupo != value)
				{
					// If validation throws, the group keeps its old id and no listener is told of
					// an attempted change.
					ValidateProperty("IdPromocaoGrupo", value);
					RaiseDataMemberChanging("IdPromocaoGrupo");
					_IdPromocaoGrupo = value;
					// Raised after the new id is stored, so it is safe for handlers to read
					// IdPromocaoGrupo and get the new value.
					RaiseDataMemberChanged("IdPromocaoGrupo");
				}
			}
		}

		/// <summary>
		/// Group description, column DESC_PROMOCAO_GRUPO, declared at most 60 characters and
		/// nullable.
		/// </summary>
		private string _DescPromocaoGrupo;

		/// <summary>
		/// Gets and sets the DescPromocaoGrupo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescPromocaoGrupo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescPromocaoGrupo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_GRUPO.DESC_PROMOCAO_GRUPO];IsMeasure[false]")]
		public string DescPromocaoGrupo
		{
			get
			{
				return _DescPromocaoGrupo;
			}
			set
			{
				// Null over null is equal and exits; null over text, or text over null, counts as
				// a change.
				if (_DescPromocaoGrupo != value)
				{
					ValidateProperty("DescPromocaoGrupo", value);
					RaiseDataMemberChanging("DescPromocaoGrupo");
					_DescPromocaoGrupo = value;
					RaiseDataMemberChanged("DescPromocaoGrupo");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Offer type of a promotion and its values.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrmPromocaoTipoOferta")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoTipoOferta")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoTipoOferta];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrmPromocaoTipoOferta];ReadOnly[false];Entities[PRM_PROMOCAO_TIPO_OFERTA:IdPrmPromocaoTipoOferta];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_TIPO_OFERTA];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#PRM_TIPO_OFERTA(PRM_TIPO_OFERTA)];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrmPromocaoTipoOferta : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Flattening an offer-type row gives just this row; both relations named in the class
			// metadata (PRM_PROMOCAO, PRM_TIPO_OFERTA) are held as the plain ids IdPromocao and
			// IdTipoOferta, not as child objects.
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
		/// Key column ID_PRM_PROMOCAO_TIPO_OFERTA. The property name carries the extra Prm in the
		/// DataMember name, Display name and EdmKey as well, so renaming one of them alone breaks
		/// the match between property, contract name and column.
		/// </summary>
		private int _IdPrmPromocaoTipoOferta;

		/// <summary>
		/// Gets and sets the IdPrmPromocaoTipoOferta property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPrmPromocaoTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPrmPromocaoTipoOferta", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.ID_PRM_PROMOCAO_TIPO_OFERTA];IsMeasure[false]")]
		public int IdPrmPromocaoTipoOferta
		{
			get
			{
				return _IdPrmPromocaoTipoOferta;
			}
			set
			{
				// An unchanged key returns here, so no handler runs and the entity is not touched.
				if (_IdPrmPromocaoTipoOferta != value)
				{
					ValidateProperty("IdPrmPromocaoTipoOferta", value);
					RaiseDataMemberChanging("IdPrmPromocaoTipoOferta");
					_IdPrmPromocaoTipoOferta = value;
					RaiseDataMemberChanged("IdPrmPromocaoTipoOferta");
				}
			}
		}

		/// <summary>
		/// Promotion this offer type belongs to, column ID_PROMOCAO; non-nullable, so an unset row
		/// reports 0.
		/// </summary>
		private int _IdPromocao;

		/// <summary>
		/// Gets and sets the IdPromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPromocao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.ID_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.ID_PROMOCAO];IsMeasure[false]")]
		public int IdPromocao
		{
			get
			{
				return _IdPromocao;
			}
			set
			{
				if (_IdPromocao != value)
				{
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}

		/// <summary>
		/// Column ID_TIPO_OFERTA, the side of the PRM_TIPO_OFERTA relation; like IdPromocao it
		/// defaults to 0 rather than null.
		/// </summary>
		private int _IdTipoOferta;

		/// <summary>
		/// Gets and sets the IdTipoOferta property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdTipoOferta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdTipoOferta", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.ID_TIPO_OFERTA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.ID_TIPO_OFERTA];IsMeasure[false]")]
		public int IdTipoOferta
		{
			get
			{
				return _IdTipoOferta;
			}
			set
			{
				if (_IdTipoOferta != value)
				{
					ValidateProperty("IdTipoOferta", value);
					RaiseDataMemberChanging("IdTipoOferta");
					_IdTipoOferta = value;
					RaiseDataMemberChanged("IdTipoOferta");
				}
			}
		}

		/// <summary>
		/// Nullable decimal for column VALOR_MINIMO. Null and 0 are different values to the setter:
		/// moving from null to 0 counts as a change and raises both notifications.
		/// </summary>
		private decimal? _ValorMinimo;

		/// <summary>
		/// Gets and sets the ValorMinimo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ValorMinimo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorMinimo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_MINIMO];IsMeasure[false]")]
		public decimal? ValorMinimo
		{
			get
			{
				return _ValorMinimo;
			}
			set
			{
				// Lifted != on decimal? treats two nulls as equal and ignores scale: assigning
				// 10.0 over a stored 10.00 is equal, so 10.00 keeps its scale and no event fires.
				if (_ValorMinimo != value)
				{
					ValidateProperty("ValorMinimo", value);
					RaiseDataMemberChanging("ValorMinimo");
					_ValorMinimo = value;
					RaiseDataMemberChanged("ValorMinimo");
				}
			}
		}

		/// <summary>
		/// Column VALOR_DESCONTO, nullable, with the same null-versus-zero distinction as
		/// ValorMinimo.
		/// </summary>
		private decimal? _ValorDesconto;

		/// <summary>
		/// Gets and sets the ValorDesconto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ValorDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorDesconto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_DESCONTO];IsMeasure[false]")]
		public decimal? ValorDesconto
		{
			get
			{
				return _ValorDesconto;
			}
			set
			{
				// A change from 5 to 5.00 does not pass this test, while a change from 5 to null
				// does.
				if (_ValorDesconto != value)
				{
					ValidateProperty("ValorDesconto", value);
					RaiseDataMemberChanging("ValorDesconto");
					_ValorDesconto = value;
					RaiseDataMemberChanged("ValorDesconto");
				}
			}
		}

		/// <summary>
		/// Column PORCENTAGEM_DESCONTO. Nothing in this setter keeps the value between 0 and 100 or
		/// above zero; any such bound has to be applied outside this code.
		/// </summary>
		private decimal? _PorcentagemDesconto;

		/// <summary>
		/// Gets and sets the PorcentagemDesconto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "PorcentagemDesconto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "PorcentagemDesconto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.PORCENTAGEM_DESCONTO];IsMeasure[false]")]
		public decimal? PorcentagemDesconto
		{
			get
			{
				return _PorcentagemDesconto;
			}
			set
			{
				if (_PorcentagemDesconto != value)
				{
					ValidateProperty("PorcentagemDesconto", value);
					RaiseDataMemberChanging("PorcentagemDesconto");
					_PorcentagemDesconto = value;
					RaiseDataMemberChanged("PorcentagemDesconto");
				}
			}
		}

		/// <summary>
		/// Column FATOR_PONTUACAO_COMISSAO, a nullable decimal like the other amounts of this
		/// class.
		/// </summary>
		private decimal? _FatorPontuacaoComissao;

		/// <summary>
		/// Gets and sets the FatorPontuacaoComissao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "FatorPontuacaoComissao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "FatorPontuacaoComissao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.FATOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
		public decimal? FatorPontuacaoComissao
		{
			get
			{
				return _FatorPontuacaoComissao;
			}
			set
			{
				if (_FatorPontuacaoComissao != value)
				{
					ValidateProperty("FatorPontuacaoComissao", value);
					RaiseDataMemberChanging("FatorPontuacaoComissao");
					_FatorPontuacaoComissao = value;
					RaiseDataMemberChanged("FatorPontuacaoComissao");
				}
			}
		}

		/// <summary>
		/// Column VALOR_PONTUACAO_COMISSAO, stored separately from FatorPontuacaoComissao; nothing
		/// here derives one from the other or clears one when the other is set.
		/// </summary>
		private decimal? _ValorPontuacaoComissao;

		/// <summary>
		/// Gets and sets the ValorPontuacaoComissao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ValorPontuacaoComissao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorPontuacaoComissao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_PONTUACAO_COMISSAO];IsMeasure[false]")]
		public decimal? ValorPontuacaoComissao
		{
			get
			{
				return _ValorPontuacaoComissao;
			}
			set
			{
				if (_ValorPontuacaoComissao != value)
				{
					ValidateProperty("ValorPontuacaoComissao", value);
					RaiseDataMemberChanging("ValorPontuacaoComissao");
					_ValorPontuacaoComissao = value;
					RaiseDataMemberChanged("ValorPontuacaoComissao");
				}
			}
		}

		/// <summary>
		/// Nullable short for column QTDE_BRINDE_CUPOM, so its range is -32768 to 32767; a caller
		/// converting a larger int needs an explicit cast, which wraps or throws depending on
		/// checked context.
		/// </summary>
		private short? _QtdeBrindeCupom;

		/// <summary>
		/// Gets and sets the QtdeBrindeCupom property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "QtdeBrindeCupom", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdeBrindeCupom", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.QTDE_BRINDE_CUPOM];IsMeasure[false]")]
		public short? QtdeBrindeCupom
		{
			get
			{
				return _QtdeBrindeCupom;
			}
			set
			{
				if (_QtdeBrindeCupom != value)
				{
					ValidateProperty("QtdeBrindeCupom", value);
					RaiseDataMemberChanging("QtdeBrindeCupom");
					_QtdeBrindeCupom = value;
					RaiseDataMemberChanged("QtdeBrindeCupom");
				}
			}
		}

		/// <summary>
		/// Column QTDE_MINIMA as a nullable int; null and 0 are distinct values to the change test
		/// below.
		/// </summary>
		private int? _QtdeMinima;

		/// <summary>
		/// Gets and sets the QtdeMinima property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "QtdeMinima", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdeMinima", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.QTDE_MINIMA];IsMeasure[false]")]
		public int? QtdeMinima
		{
			get
			{
				return _QtdeMinima;
			}
			set
			{
				// Both sides null is equal and returns here; 0 over null passes and raises the
				// notifications.
				if (_QtdeMinima != value)
				{
					ValidateProperty("QtdeMinima", value);
					RaiseDataMemberChanging("QtdeMinima");
					_QtdeMinima = value;
					RaiseDataMemberChanged("QtdeMinima");
				}
			}
		}

		/// <summary>
		/// Column VALOR_OFERTA_PREVISTO, nullable decimal; as with the other amounts, equality
		/// ignores trailing zeros.
		/// </summary>
		private decimal? _ValorOfertaPrevisto;

		/// <summary>
		/// Gets and sets the ValorOfertaPrevisto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ValorOfertaPrevisto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "ValorOfertaPrevisto", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.VALOR_OFERTA_PREVISTO];IsMeasure[false]")]
		public decimal? ValorOfertaPrevisto
		{
			get
			{
				return _ValorOfertaPrevisto;
			}
			set
			{
				if (_ValorOfertaPrevisto != value)
				{
					ValidateProperty("ValorOfertaPrevisto", value);
					RaiseDataMemberChanging("ValorOfertaPrevisto");
					_ValorOfertaPrevisto = value;
					RaiseDataMemberChanged("ValorOfertaPrevisto");
				}
			}
		}

		/// <summary>
		/// Column QTDE_PECAS_MAXIMO_CLIENTE, nullable int with no range applied in the setter.
		/// </summary>
		private int? _QtdePecasMaximoCliente;

		/// <summary>
		/// Gets and sets the QtdePecasMaximoCliente property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "QtdePecasMaximoCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "QtdePecasMaximoCliente", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.QTDE_PECAS_MAXIMO_CLIENTE];IsMeasure[false]")]
		public int? QtdePecasMaximoCliente
		{
			get
			{
				return _QtdePecasMaximoCliente;
			}
			set
			{
				if (_QtdePecasMaximoCliente != value)
				{
					ValidateProperty("QtdePecasMaximoCliente", value);
					RaiseDataMemberChanging("QtdePecasMaximoCliente");
					_QtdePecasMaximoCliente = value;
					RaiseDataMemberChanged("QtdePecasMaximoCliente");
				}
			}
		}

		/// <summary>
		/// Column TEXTO_COMPROVANTE. Unlike the message fields below it has no StringLength
		/// attribute, so no length limit is declared for it in this class.
		/// </summary>
		private string _TextoComprovante;

		/// <summary>
		/// Gets and sets the TextoComprovante property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "TextoComprovante", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "TextoComprovante", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE];IsMeasure[false]")]
		public string TextoComprovante
		{
			get
			{
				return _TextoComprovante;
			}
			set
			{
				if (_TextoComprovante != value)
				{
					ValidateProperty("TextoComprovante", value);
					RaiseDataMemberChanging("TextoComprovante");
					_TextoComprovante = value;
					RaiseDataMemberChanged("TextoComprovante");
				}
			}
		}

		/// <summary>
		/// Column TEXTO_COMPROVANTE_OFFLINE, also without a declared length; it is stored apart
		/// from TextoComprovante, and neither setter touches the other.
		/// </summary>
		private string _TextoComprovanteOffline;

		/// <summary>
		/// Gets and sets the TextoComprovanteOffline property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "TextoComprovanteOffline", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "TextoComprovanteOffline", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.TEXTO_COMPROVANTE_OFFLINE];IsMeasure[false]")]
		public string TextoComprovanteOffline
		{
			get
			{
				return _TextoComprovanteOffline;
			}
			set
			{
				if (_TextoComprovanteOffline != value)
				{
					ValidateProperty("TextoComprovanteOffline", value);
					RaiseDataMemberChanging("TextoComprovanteOffline");
					_TextoComprovanteOffline = value;
					RaiseDataMemberChanged("TextoComprovanteOffline");
				}
			}
		}

		/// <summary>
		/// Column MSG_PARA_CLIENTE_INTERNET, declared at most 250 characters; the setter stores
		/// whatever length it gets once ValidateProperty returns.
		/// </summary>
		private string _MsgParaClienteInternet;

		/// <summary>
		/// Gets and sets the MsgParaClienteInternet property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "MsgParaClienteInternet", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(250)]
		[Editable(true)]
		[Display(Name = "MsgParaClienteInternet", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_CLIENTE_INTERNET];IsMeasure[false]")]
		public string MsgParaClienteInternet
		{
			get
			{
				return _MsgParaClienteInternet;
			}
			set
			{
				if (_MsgParaClienteInternet != value)
				{
					ValidateProperty("MsgParaClienteInternet", value);
					RaiseDataMemberChanging("MsgParaClienteInternet");
					_MsgParaClienteInternet = value;
					RaiseDataMemberChanged("MsgParaClienteInternet");
				}
			}
		}

		/// <summary>
		/// Column MSG_PARA_OPERADOR, with the same 250-character declaration.
		/// </summary>
		private string _MsgParaOperador;

		/// <summary>
		/// Gets and sets the MsgParaOperador property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "MsgParaOperador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(250)]
		[Editable(true)]
		[Display(Name = "MsgParaOperador", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.MSG_PARA_OPERADOR];IsMeasure[false]")]
		public string MsgParaOperador
		{
			get
			{
				return _MsgParaOperador;
			}
			set
			{
				if (_MsgParaOperador != value)
				{
					ValidateProperty("MsgParaOperador", value);
					RaiseDataMemberChanging("MsgParaOperador");
					_MsgParaOperador = value;
					RaiseDataMemberChanged("MsgParaOperador");
				}
			}
		}

		/// <summary>
		/// Column TEXTO_CONFIRMACAO_OPERADOR, declared at most 100 characters. It sits beside the
		/// SolicitaConfirmacaoOperador flag, but no code in this class links the two.
		/// </summary>
		private string _TextoConfirmacaoOperador;

		/// <summary>
		/// Gets and sets the TextoConfirmacaoOperador property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "TextoConfirmacaoOperador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "TextoConfirmacaoOperador", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.TEXTO_CONFIRMACAO_OPERADOR];IsMeasure[false]")]
		public string TextoConfirmacaoOperador
		{
			get
			{
				return _TextoConfirmacaoOperador;
			}
			set
			{
				if (_TextoConfirmacaoOperador != value)
				{
					ValidateProperty("TextoConfirmacaoOperador", value);
					RaiseDataMemberChanging("TextoConfirmacaoOperador");
					_TextoConfirmacaoOperador = value;
					RaiseDataMemberChanged("TextoConfirmacaoOperador");
				}
			}
		}

		/// <summary>
		/// Column DESC_BENEFICIO_PROMOCAO, declared at most 60 characters and nullable.
		/// </summary>
		private string _DescBeneficioPromocao;

		/// <summary>
		/// Gets and sets the DescBeneficioPromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescBeneficioPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescBeneficioPromocao", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.DESC_BENEFICIO_PROMOCAO];IsMeasure[false]")]
		public string DescBeneficioPromocao
		{
			get
			{
				return _DescBeneficioPromocao;
			}
			set
			{
				if (_DescBeneficioPromocao != value)
				{
					ValidateProperty("DescBeneficioPromocao", value);
					RaiseDataMemberChanging("DescBeneficioPromocao");
					_DescBeneficioPromocao = value;
					RaiseDataMemberChanged("DescBeneficioPromocao");
				}
			}
		}

		/// <summary>
		/// Column DESC_REGRA_PROMOCAO, declared at most 60 characters and nullable.
		/// </summary>
		private string _DescRegraPromocao;

		/// <summary>
		/// Gets and sets the DescRegraPromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescRegraPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(true)]
		[Display(Name = "DescRegraPromocao", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.DESC_REGRA_PROMOCAO];IsMeasure[false]")]
		public string DescRegraPromocao
		{
			get
			{
				return _DescRegraPromocao;
			}
			set
			{
				if (_DescRegraPromocao != value)
				{
					ValidateProperty("DescRegraPromocao", value);
					RaiseDataMemberChanging("DescRegraPromocao");
					_DescRegraPromocao = value;
					RaiseDataMemberChanged("DescRegraPromocao");
				}
			}
		}

		/// <summary>
		/// Non-nullable bool for column SOLICITA_CONFIRMACAO_OPERADOR (IsNull[false]); a new row
		/// starts false, so assigning false first raises nothing.
		/// </summary>
		private bool _SolicitaConfirmacaoOperador;

		/// <summary>
		/// Gets and sets the SolicitaConfirmacaoOperador property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "SolicitaConfirmacaoOperador", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "SolicitaConfirmacaoOperador", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.SOLICITA_CONFIRMACAO_OPERADOR];IsMeasure[false]")]
		public bool SolicitaConfirmacaoOperador
		{
			get
			{
				return _SolicitaConfirmacaoOperador;
			}
			set
			{
				if (_SolicitaConfirmacaoOperador != value)
				{
					ValidateProperty("SolicitaConfirmacaoOperador", value);
					RaiseDataMemberChanging("SolicitaConfirmacaoOperador");
					_SolicitaConfirmacaoOperador = value;
					RaiseDataMemberChanged("SolicitaConfirmacaoOperador");
				}
			}
		}

		/// <summary>
		/// Column INDICA_MULTIPLA, a non-nullable bool that also starts false.
		/// </summary>
		private bool _IndicaMultipla;

		/// <summary>
		/// Gets and sets the IndicaMultipla property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaMultipla", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IndicaMultipla", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_TIPO_OFERTA.INDICA_MULTIPLA];IsMeasure[false]")]
		public bool IndicaMultipla
		{
			get
			{
				return _IndicaMultipla;
			}
			set
			{
				// Only a flip from false to true or back passes; repeating the current value is
				// silent.
				if (_IndicaMultipla != value)
				{
					ValidateProperty("IndicaMultipla", value);
					RaiseDataMemberChanging("IndicaMultipla");
					_IndicaMultipla = value;
					RaiseDataMemberChanged("IndicaMultipla");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Store filter of a promotion (a store, sales channel, place or region the promotion covers).
	/// </summary>
	[DataContract(IsReference = false, Name = "PrmPromocaoFiltroLoja")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO_FILTRO_LOJA", IsUpdatable = true, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoFiltroLoja")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoFiltroLoja];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocaoFiltroLoja];ReadOnly[false];Entities[PRM_PROMOCAO_FILTRO_LOJA:IdPromocaoFiltroLoja];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO_FILTRO_LOJA];EntityRelations[PRM_PROMOCAO(PRM_PROMOCAO)#LJV_LOJA(LJV_LOJA)];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrmPromocaoFiltroLoja : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// One-element list holding this filter row; the LJV_LOJA and PRM_PROMOCAO relations
			// named in the metadata are carried as ids, not as objects.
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
		/// Key column ID_PROMOCAO_FILTRO_LOJA; starts at 0 like the other int keys, and 0 over 0
		/// raises nothing.
		/// </summary>
		private int _IdPromocaoFiltroLoja;

		/// <summary>
		/// Gets and sets the IdPromocaoFiltroLoja property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPromocaoFiltroLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPromocaoFiltroLoja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO_FILTRO_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO_FILTRO_LOJA];IsMeasure[false]")]
		public int IdPromocaoFiltroLoja
		{
			get
			{
				return _IdPromocaoFiltroLoja;
			}
			set
			{
				if (_IdPromocaoFiltroLoja != value)
				{
					ValidateProperty("IdPromocaoFiltroLoja", value);
					RaiseDataMemberChanging("IdPromocaoFiltroLoja");
					_IdPromocaoFiltroLoja = value;
					RaiseDataMemberChanged("IdPromocaoFiltroLoja");
				}
			}
		}

		/// <summary>
		/// Promotion the filter belongs to, column ID_PROMOCAO, non-nullable and 0 until assigned.
		/// </summary>
		private int _IdPromocao;

		/// <summary>
		/// Gets and sets the IdPromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPromocao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_PROMOCAO];IsMeasure[false]")]
		public int IdPromocao
		{
			get
			{
				return _IdPromocao;
			}
			set
			{
				if (_IdPromocao != value)
				{
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}

		/// <summary>
		/// Column ID_GPECON_FILTRO: the only property in this class whose name and column differ,
		/// so queries or mappings by column have to use the EdmKey, not the property name.
		/// </summary>
		private int? _IdGpecon;

		/// <summary>
		/// Gets and sets the IdGpecon property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdGpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_GPECON_FILTRO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_GPECON_FILTRO];IsMeasure[false]")]
		public int? IdGpecon
		{
			get
			{
				return _IdGpecon;
			}
			set
			{
				// Null over null returns here; any assigned number over null passes.
				if (_IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			}
		}

		/// <summary>
		/// Column ID_LOJA, nullable; the class metadata relates this table to LJV_LOJA.
		/// </summary>
		private int? _IdLoja;

		/// <summary>
		/// Gets and sets the IdLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLoja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_LOJA];IsMeasure[false]")]
		public int? IdLoja
		{
			get
			{
				return _IdLoja;
			}
			set
			{
				if (_IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
		}

		/// <summary>
		/// Column ID_LJV_CANAL_VENDA, nullable int. Several of these nullable ids can be filled on
		/// one row; nothing in this class requires exactly one of them.
		/// </summary>
		private int? _IdLjvCanalVenda;

		/// <summary>
		/// Gets and sets the IdLjvCanalVenda property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdLjvCanalVenda", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdLjvCanalVenda", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_LJV_CANAL_VENDA")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
		public int? IdLjvCanalVenda
		{
			get
			{
				return _IdLjvCanalVenda;
			}
			set
			{
				if (_IdLjvCanalVenda != value)
				{
					ValidateProperty("IdLjvCanalVenda", value);
					RaiseDataMemberChanging("IdLjvCanalVenda");
					_IdLjvCanalVenda = value;
					RaiseDataMemberChanged("IdLjvCanalVenda");
				}
			}
		}

		/// <summary>
		/// Column ID_MUNICIPIO, nullable int.
		/// </summary>
		private int? _IdMunicipio;

		/// <summary>
		/// Gets and sets the IdMunicipio property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdMunicipio", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdMunicipio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_MUNICIPIO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_MUNICIPIO];IsMeasure[false]")]
		public int? IdMunicipio
		{
			get
			{
				return _IdMunicipio;
			}
			set
			{
				if (_IdMunicipio != value)
				{
					ValidateProperty("IdMunicipio", value);
					RaiseDataMemberChanging("IdMunicipio");
					_IdMunicipio = value;
					RaiseDataMemberChanged("IdMunicipio");
				}
			}
		}

		/// <summary>
		/// Column ID_UF as a nullable short rather than an int; an int id above 32767 cannot be
		/// assigned without an explicit cast.
		/// </summary>
		private short? _IdUf;

		/// <summary>
		/// Gets and sets the IdUf property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdUf", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdUf", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_UF")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_UF];IsMeasure[false]")]
		public short? IdUf
		{
			get
			{
				return _IdUf;
			}
			set
			{
				if (_IdUf != value)
				{
					ValidateProperty("IdUf", value);
					RaiseDataMemberChanging("IdUf");
					_IdUf = value;
					RaiseDataMemberChanged("IdUf");
				}
			}
		}

		/// <summary>
		/// Column ID_PAIS, also a nullable short with the same range.
		/// </summary>
		private short? _IdPais;

		/// <summary>
		/// Gets and sets the IdPais property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPais", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdPais", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_PAIS")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_PAIS];IsMeasure[false]")]
		public short? IdPais
		{
			get
			{
				return _IdPais;
			}
			set
			{
				if (_IdPais != value)
				{
					ValidateProperty("IdPais", value);
					RaiseDataMemberChanging("IdPais");
					_IdPais = value;
					RaiseDataMemberChanged("IdPais");
				}
			}
		}

		/// <summary>
		/// Column ID_REGIAO_COMERCIAL, nullable int.
		/// </summary>
		private int? _IdRegiaoComercial;

		/// <summary>
		/// Gets and sets the IdRegiaoComercial property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdRegiaoComercial", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdRegiaoComercial", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_REGIAO_COMERCIAL")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_REGIAO_COMERCIAL];IsMeasure[false]")]
		public int? IdRegiaoComercial
		{
			get
			{
				return _IdRegiaoComercial;
			}
			set
			{
				if (_IdRegiaoComercial != value)
				{
					ValidateProperty("IdRegiaoComercial", value);
					RaiseDataMemberChanging("IdRegiaoComercial");
					_IdRegiaoComercial = value;
					RaiseDataMemberChanged("IdRegiaoComercial");
				}
			}
		}

		/// <summary>
		/// Column ID_GEO_REGIAO, a nullable short like IdUf and IdPais.
		/// </summary>
		private short? _IdGeoRegiao;

		/// <summary>
		/// Gets and sets the IdGeoRegiao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdGeoRegiao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "IdGeoRegiao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO_FILTRO_LOJA.ID_GEO_REGIAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO_FILTRO_LOJA.ID_GEO_REGIAO];IsMeasure[false]")]
		public short? IdGeoRegiao
		{
			get
			{
				return _IdGeoRegiao;
			}
			set
			{
				if (_IdGeoRegiao != value)
				{
					// Validation runs on the short? value; if it throws, the region id stays as it
					// was.
					ValidateProperty("IdGeoRegiao", value);
					RaiseDataMemberChanging("IdGeoRegiao");
					_IdGeoRegiao = value;
					RaiseDataMemberChanged("IdGeoRegiao");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Picture of a promotion: its media link (the promotion is the key of the link).
	/// </summary>
	[DataContract(IsReference = false, Name = "DocMultimidiaPromocao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "DOC_MULTIMIDIA_TABELA.ID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_CHAVE,DOC_MULTIMIDIA_TABELA.UID_TABELA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.DocMultimidiaPromocao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[DocMultimidiaPromocao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdChave];ReadOnly[true];Entities[DOC_MULTIMIDIA_TABELA:IdChave];SubQueryInfo[];EdmEntityName[DOC_MULTIMIDIA_TABELA];EntityRelations[DOC_MULTIMIDIA(DOC_MULTIMIDIA)];EdmParentEntityName[];IsIQueryable[true]")]
	public class DocMultimidiaPromocao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Returns just this link row; the DOC_MULTIMIDIA relation only feeds the Url column
			// and is not held as a child object.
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
		/// First part of the three-column key listed in PrimaryKeys (ID_CHAVE, UID_CHAVE,
		/// UID_TABELA); a long, so it can hold ids beyond the int range used by the promotion keys.
		/// </summary>
		private long _IdChave;

		/// <summary>
		/// Gets and sets the IdChave property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdChave", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdChave", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.ID_CHAVE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.ID_CHAVE];IsMeasure[false]")]
		public long IdChave
		{
			get
			{
				return _IdChave;
			}
			set
			{
				// A different long value passes; the same value returns without validation.
				if (_IdChave != value)
				{
					ValidateProperty("IdChave", value);
					RaiseDataMemberChanging("IdChave");
					_IdChave = value;
					RaiseDataMemberChanged("IdChave");
				}
			}
		}

		/// <summary>
		/// Second key part, a Guid; Guid != compares the whole value, so only an identical Guid
		/// skips the setter.
		/// </summary>
		private Guid _UidChave;

		/// <summary>
		/// Gets and sets the UidChave property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "UidChave", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "UidChave", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.UID_CHAVE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_CHAVE];IsMeasure[false]")]
		public Guid UidChave
		{
			get
			{
				return _UidChave;
			}
			set
			{
				if (_UidChave != value)
				{
					ValidateProperty("UidChave", value);
					RaiseDataMemberChanging("UidChave");
					_UidChave = value;
					RaiseDataMemberChanged("UidChave");
				}
			}
		}

		/// <summary>
		/// Third key part. All three [Key] members together identify a row; IdChave alone, though
		/// it is the TemporaryKeyName in the metadata, is not the whole key, so two rows can share
		/// it and differ only in the Guids.
		/// </summary>
		private Guid _UidTabela;

		/// <summary>
		/// Gets and sets the UidTabela property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "UidTabela", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "UidTabela", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.UID_TABELA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.UID_TABELA];IsMeasure[false]")]
		public Guid UidTabela
		{
			get
			{
				return _UidTabela;
			}
			set
			{
				if (_UidTabela != value)
				{
					ValidateProperty("UidTabela", value);
					RaiseDataMemberChanging("UidTabela");
					_UidTabela = value;
					RaiseDataMemberChanged("UidTabela");
				}
			}
		}

		/// <summary>
		/// Url comes from DOC_MULTIMIDIA through the relation named in the class metadata, not from
		/// DOC_MULTIMIDIA_TABELA itself.
		/// </summary>
		private string _Url;

		/// <summary>
		/// Gets and sets the Url property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Url", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Url", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[DOC_MULTIMIDIA_TABELA.DOC_MULTIMIDIA.URL];IsMeasure[false]")]
		public string Url
		{
			get
			{
				return _Url;
			}
			// The view is declared IsUpdatable = false and the property Editable(false), yet this
			// setter still stores the value and raises both notifications.
			set
			{
				if (_Url != value)
				{
					ValidateProperty("Url", value);
					RaiseDataMemberChanging("Url");
					_Url = value;
					RaiseDataMemberChanged("Url");
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Promotion with its picture, as the promotion list shows it.
	/// </summary>
	[DataContract(IsReference = false, Name = "PrmPromocaoView")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "PRM_PROMOCAO.ID_PROMOCAO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Promocao.PrmPromocaoView")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrmPromocaoView];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPromocao];ReadOnly[true];Entities[PRM_PROMOCAO:IdPromocao];SubQueryInfo[];EdmEntityName[PRM_PROMOCAO];EntityRelations[PRM_PROMOCAO_GRUPO(PRM_PROMOCAO_GRUPO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
	public class PrmPromocaoView : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Flattening a promotion view row gives just the row; its group and banner relations
			// appear only as ids.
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
		/// Non-nullable DateTime for DATA_ATIVAR; a fresh view row holds DateTime.MinValue until
		/// assigned.
		/// </summary>
		private DateTime _DataAtivar;

		/// <summary>
		/// Gets and sets the DataAtivar property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataAtivar", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataAtivar", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_ATIVAR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_ATIVAR];IsMeasure[false]")]
		public DateTime DataAtivar
		{
			get
			{
				return _DataAtivar;
			}
			set
			{
				// DateTime != compares ticks only, not Kind: a Utc and a Local value with the same
				// ticks are equal, so the stored Kind is kept and no event fires.
				if (_DataAtivar != value)
				{
					ValidateProperty("DataAtivar", value);
					RaiseDataMemberChanging("DataAtivar");
					_DataAtivar = value;
					RaiseDataMemberChanged("DataAtivar");
				}
			}
		}

		/// <summary>
		/// Column DATA_CADASTRAMENTO, non-nullable, with the same tick-only comparison in the
		/// setter.
		/// </summary>
		private DateTime _DataCadastramento;

		/// <summary>
		/// Gets and sets the DataCadastramento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataCadastramento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataCadastramento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_CADASTRAMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_CADASTRAMENTO];IsMeasure[false]")]
		public DateTime DataCadastramento
		{
			get
			{
				return _DataCadastramento;
			}
			set
			{
				if (_DataCadastramento != value)
				{
					ValidateProperty("DataCadastramento", value);
					RaiseDataMemberChanging("DataCadastramento");
					_DataCadastramento = value;
					RaiseDataMemberChanged("DataCadastramento");
				}
			}
		}

		/// <summary>
		/// Column DATA_DESATIVAR. Nothing in this class checks that it falls after DataAtivar.
		/// </summary>
		private DateTime _DataDesativar;

		/// <summary>
		/// Gets and sets the DataDesativar property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DataDesativar", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "DataDesativar", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DATA_DESATIVAR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DATA_DESATIVAR];IsMeasure[false]")]
		public DateTime DataDesativar
		{
			get
			{
				return _DataDesativar;
			}
			set
			{
				if (_DataDesativar != value)
				{
					ValidateProperty("DataDesativar", value);
					RaiseDataMemberChanging("DataDesativar");
					_DataDesativar = value;
					RaiseDataMemberChanged("DataDesativar");
				}
			}
		}

		/// <summary>
		/// Column DESC_PROMOCAO, declared at most 60 characters and nullable.
		/// </summary>
		private string _DescPromocao;

		/// <summary>
		/// Gets and sets the DescPromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(60)]
		[Editable(false)]
		[Display(Name = "DescPromocao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.DESC_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.DESC_PROMOCAO];IsMeasure[false]")]
		public string DescPromocao
		{
			get
			{
				return _DescPromocao;
			}
			set
			{
				if (_DescPromocao != value)
				{
					ValidateProperty("DescPromocao", value);
					RaiseDataMemberChanging("DescPromocao");
					_DescPromocao = value;
					RaiseDataMemberChanged("DescPromocao");
				}
			}
		}

		/// <summary>
		/// Read through the promotion's TBC_BANDEIRA_REDE relation (the EdmKey path), yet declared
		/// as a non-nullable int; if never assigned it reads 0.
		/// </summary>
		private int _IdBandeiraRede;

		/// <summary>
		/// Gets and sets the IdBandeiraRede property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdBandeiraRede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		public int IdBandeiraRede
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
		/// The view's only [Key], matching PrimaryKeys and TemporaryKeyName; its Display order is
		/// 6, so the key is not the first column shown.
		/// </summary>
		private int _IdPromocao;

		/// <summary>
		/// Gets and sets the IdPromocao property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdPromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPromocao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.ID_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.ID_PROMOCAO];IsMeasure[false]")]
		public int IdPromocao
		{
			get
			{
				return _IdPromocao;
			}
			set
			{
				// The key setter runs like any other; an unchanged id returns without events.
				if (_IdPromocao != value)
				{
					ValidateProperty("IdPromocao", value);
					RaiseDataMemberChanging("IdPromocao");
					_IdPromocao = value;
					RaiseDataMemberChanged("IdPromocao");
				}
			}
		}

		/// <summary>
		/// Group id through the PRM_PROMOCAO_GRUPO relation. Unlike IdBandeiraRede it is nullable,
		/// so null can stand for no group, distinct from 0.
		/// </summary>
		private int? _IdPromocaoGrupo;

		/// <summary>
		/// Gets and sets the IdPromocaoGrupo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IdPromocaoGrupo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdPromocaoGrupo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.PRM_PROMOCAO_GRUPO.ID_PROMOCAO_GRUPO];IsMeasure[false]")]
		public int? IdPromocaoGrupo
		{
			get
			{
				return _IdPromocaoGrupo;
			}
			set
			{
				if (_IdPromocaoGrupo != value)
				{
					ValidateProperty("IdPromocaoGrupo", value);
					RaiseDataMemberChanging("IdPromocaoGrupo");
					_IdPromocaoGrupo = value;
					RaiseDataMemberChanged("IdPromocaoGrupo");
				}
			}
		}

		/// <summary>
		/// Column INDICA_COMPULSORIA, non-nullable bool starting false.
		/// </summary>
		private bool _IndicaCompulsoria;

		/// <summary>
		/// Gets and sets the IndicaCompulsoria property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaCompulsoria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaCompulsoria", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_COMPULSORIA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_COMPULSORIA];IsMeasure[false]")]
		public bool IndicaCompulsoria
		{
			get
			{
				return _IndicaCompulsoria;
			}
			set
			{
				if (_IndicaCompulsoria != value)
				{
					ValidateProperty("IndicaCompulsoria", value);
					RaiseDataMemberChanging("IndicaCompulsoria");
					_IndicaCompulsoria = value;
					RaiseDataMemberChanged("IndicaCompulsoria");
				}
			}
		}

		/// <summary>
		/// Column INDICA_EXCLUSIVA; no code here relates it to IndicaCompulsoria or the other
		/// flags.
		/// </summary>
		private bool _IndicaExclusiva;

		/// <summary>
		/// Gets and sets the IndicaExclusiva property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaExclusiva", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaExclusiva", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_EXCLUSIVA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_EXCLUSIVA];IsMeasure[false]")]
		public bool IndicaExclusiva
		{
			get
			{
				return _IndicaExclusiva;
			}
			set
			{
				if (_IndicaExclusiva != value)
				{
					ValidateProperty("IndicaExclusiva", value);
					RaiseDataMemberChanging("IndicaExclusiva");
					_IndicaExclusiva = value;
					RaiseDataMemberChanged("IndicaExclusiva");
				}
			}
		}

		/// <summary>
		/// Column INDICA_INATIVO, non-nullable; it is stored apart from LxStatus and the date
		/// range, and nothing here keeps them consistent.
		/// </summary>
		private bool _IndicaInativo;

		/// <summary>
		/// Gets and sets the IndicaInativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaInativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaInativo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_INATIVO];IsMeasure[false]")]
		public bool IndicaInativo
		{
			get
			{
				return _IndicaInativo;
			}
			set
			{
				if (_IndicaInativo != value)
				{
					ValidateProperty("IndicaInativo", value);
					RaiseDataMemberChanging("IndicaInativo");
					_IndicaInativo = value;
					RaiseDataMemberChanged("IndicaInativo");
				}
			}
		}

		/// <summary>
		/// Column INDICA_MENOR_VALOR, non-nullable bool.
		/// </summary>
		private bool _IndicaMenorValor;

		/// <summary>
		/// Gets and sets the IndicaMenorValor property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaMenorValor", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaMenorValor", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_MENOR_VALOR")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_MENOR_VALOR];IsMeasure[false]")]
		public bool IndicaMenorValor
		{
			get
			{
				return _IndicaMenorValor;
			}
			set
			{
				if (_IndicaMenorValor != value)
				{
					ValidateProperty("IndicaMenorValor", value);
					RaiseDataMemberChanging("IndicaMenorValor");
					_IndicaMenorValor = value;
					RaiseDataMemberChanged("IndicaMenorValor");
				}
			}
		}

		/// <summary>
		/// Column INDICA_OCULTAR_PDV, non-nullable bool.
		/// </summary>
		private bool _IndicaOcultarPdv;

		/// <summary>
		/// Gets and sets the IndicaOcultarPdv property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaOcultarPdv", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaOcultarPdv", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_OCULTAR_PDV")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_OCULTAR_PDV];IsMeasure[false]")]
		public bool IndicaOcultarPdv
		{
			get
			{
				return _IndicaOcultarPdv;
			}
			set
			{
				if (_IndicaOcultarPdv != value)
				{
					ValidateProperty("IndicaOcultarPdv", value);
					RaiseDataMemberChanging("IndicaOcultarPdv");
					_IndicaOcultarPdv = value;
					RaiseDataMemberChanged("IndicaOcultarPdv");
				}
			}
		}

		/// <summary>
		/// Column INDICA_PROMOCAO_POR_CLIENTE, non-nullable bool.
		/// </summary>
		private bool _IndicaPromocaoPorCliente;

		/// <summary>
		/// Gets and sets the IndicaPromocaoPorCliente property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "IndicaPromocaoPorCliente", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IndicaPromocaoPorCliente", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.INDICA_PROMOCAO_POR_CLIENTE];IsMeasure[false]")]
		public bool IndicaPromocaoPorCliente
		{
			get
			{
				return _IndicaPromocaoPorCliente;
			}
			set
			{
				if (_IndicaPromocaoPorCliente != value)
				{
					ValidateProperty("IndicaPromocaoPorCliente", value);
					RaiseDataMemberChanging("IndicaPromocaoPorCliente");
					_IndicaPromocaoPorCliente = value;
					RaiseDataMemberChanged("IndicaPromocaoPorCliente");
				}
			}
		}

		/// <summary>
		/// Byte for LX_FILTRO_TIPO_LOJA, range 0 to 255. Its string partner LxFiltroTipoLojaName
		/// has no column, and nothing in this class fills one from the other.
		/// </summary>
		private byte _LxFiltroTipoLoja;

		/// <summary>
		/// Gets and sets the LxFiltroTipoLoja property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxFiltroTipoLoja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_LOJA];IsMeasure[false]")]
		public byte LxFiltroTipoLoja
		{
			get
			{
				return _LxFiltroTipoLoja;
			}
			set
			{
				if (_LxFiltroTipoLoja != value)
				{
					ValidateProperty("LxFiltroTipoLoja", value);
					RaiseDataMemberChanging("LxFiltroTipoLoja");
					_LxFiltroTipoLoja = value;
					RaiseDataMemberChanged("LxFiltroTipoLoja");
				}
			}
		}

		/// <summary>
		/// Byte for LX_FILTRO_TIPO_OPERACAO, paired by name with the unbound
		/// LxFiltroTipoOperacaoName.
		/// </summary>
		private byte _LxFiltroTipoOperacao;

		/// <summary>
		/// Gets and sets the LxFiltroTipoOperacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoOperacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxFiltroTipoOperacao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_OPERACAO];IsMeasure[false]")]
		public byte LxFiltroTipoOperacao
		{
			get
			{
				return _LxFiltroTipoOperacao;
			}
			set
			{
				if (_LxFiltroTipoOperacao != value)
				{
					ValidateProperty("LxFiltroTipoOperacao", value);
					RaiseDataMemberChanging("LxFiltroTipoOperacao");
					_LxFiltroTipoOperacao = value;
					RaiseDataMemberChanged("LxFiltroTipoOperacao");
				}
			}
		}

		/// <summary>
		/// Byte for LX_FILTRO_TIPO_PGTO, paired by name with LxFiltroTipoPgtoName.
		/// </summary>
		private byte _LxFiltroTipoPgto;

		/// <summary>
		/// Gets and sets the LxFiltroTipoPgto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoPgto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxFiltroTipoPgto", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_FILTRO_TIPO_PGTO];IsMeasure[false]")]
		public byte LxFiltroTipoPgto
		{
			get
			{
				return _LxFiltroTipoPgto;
			}
			set
			{
				if (_LxFiltroTipoPgto != value)
				{
					ValidateProperty("LxFiltroTipoPgto", value);
					RaiseDataMemberChanging("LxFiltroTipoPgto");
					_LxFiltroTipoPgto = value;
					RaiseDataMemberChanged("LxFiltroTipoPgto");
				}
			}
		}

		/// <summary>
		/// Byte for LX_PRIORIDADE_PROMOCAO, paired by name with LxPrioridadePromocaoName.
		/// </summary>
		private byte _LxPrioridadePromocao;

		/// <summary>
		/// Gets and sets the LxPrioridadePromocao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxPrioridadePromocao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxPrioridadePromocao", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_PRIORIDADE_PROMOCAO];IsMeasure[false]")]
		public byte LxPrioridadePromocao
		{
			get
			{
				return _LxPrioridadePromocao;
			}
			set
			{
				if (_LxPrioridadePromocao != value)
				{
					ValidateProperty("LxPrioridadePromocao", value);
					RaiseDataMemberChanging("LxPrioridadePromocao");
					_LxPrioridadePromocao = value;
					RaiseDataMemberChanged("LxPrioridadePromocao");
				}
			}
		}

		/// <summary>
		/// Byte for LX_STATUS; unlike the other Lx bytes it has no Name partner in this class.
		/// </summary>
		private byte _LxStatus;

		/// <summary>
		/// Gets and sets the LxStatus property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatus", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxStatus", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.LX_STATUS")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.LX_STATUS];IsMeasure[false]")]
		public byte LxStatus
		{
			get
			{
				return _LxStatus;
			}
			set
			{
				if (_LxStatus != value)
				{
					ValidateProperty("LxStatus", value);
					RaiseDataMemberChanging("LxStatus");
					_LxStatus = value;
					RaiseDataMemberChanged("LxStatus");
				}
			}
		}

		/// <summary>
		/// Column QTDE_LIMITE_ATENDIMENTO, nullable int; null and 0 are distinct to the setter.
		/// </summary>
		private int? _QtdeLimiteAtendimento;

		/// <summary>
		/// Gets and sets the QtdeLimiteAtendimento property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "QtdeLimiteAtendimento", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "QtdeLimiteAtendimento", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRM_PROMOCAO.QTDE_LIMITE_ATENDIMENTO];IsMeasure[false]")]
		public int? QtdeLimiteAtendimento
		{
			get
			{
				return _QtdeLimiteAtendimento;
			}
			set
			{
				if (_QtdeLimiteAtendimento != value)
				{
					ValidateProperty("QtdeLimiteAtendimento", value);
					RaiseDataMemberChanging("QtdeLimiteAtendimento");
					_QtdeLimiteAtendimento = value;
					RaiseDataMemberChanged("QtdeLimiteAtendimento");
				}
			}
		}

		/// <summary>
		/// EdmKey is empty and the metadata sets ExcludedAsFilter[true] with no FilterDataKey, so
		/// this property is bound to no column and cannot serve as a query filter; it holds a value
		/// only if code assigns one.
		/// </summary>
		private string _LxFiltroTipoLojaName;

		/// <summary>
		/// Gets and sets the LxFiltroTipoLojaName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoLojaName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxFiltroTipoLojaName", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string LxFiltroTipoLojaName
		{
			get
			{
				return _LxFiltroTipoLojaName;
			}
			set
			{
				if (_LxFiltroTipoLojaName != value)
				{
					ValidateProperty("LxFiltroTipoLojaName", value);
					RaiseDataMemberChanging("LxFiltroTipoLojaName");
					_LxFiltroTipoLojaName = value;
					RaiseDataMemberChanged("LxFiltroTipoLojaName");
				}
			}
		}

		/// <summary>
		/// Unbound like LxFiltroTipoLojaName: no column, excluded as a filter.
		/// </summary>
		private string _LxFiltroTipoOperacaoName;

		/// <summary>
		/// Gets and sets the LxFiltroTipoOperacaoName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoOperacaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxFiltroTipoOperacaoName", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string LxFiltroTipoOperacaoName
		{
			get
			{
				return _LxFiltroTipoOperacaoName;
			}
			set
			{
				if (_LxFiltroTipoOperacaoName != value)
				{
					ValidateProperty("LxFiltroTipoOperacaoName", value);
					RaiseDataMemberChanging("LxFiltroTipoOperacaoName");
					_LxFiltroTipoOperacaoName = value;
					RaiseDataMemberChanged("LxFiltroTipoOperacaoName");
				}
			}
		}

		/// <summary>
		/// Unbound string with no column and excluded as a filter; the byte LxFiltroTipoPgto does
		/// not update it.
		/// </summary>
		private string _LxFiltroTipoPgtoName;

		/// <summary>
		/// Gets and sets the LxFiltroTipoPgtoName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxFiltroTipoPgtoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxFiltroTipoPgtoName", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string LxFiltroTipoPgtoName
		{
			get
			{
				return _LxFiltroTipoPgtoName;
			}
			set
			{
				if (_LxFiltroTipoPgtoName != value)
				{
					ValidateProperty("LxFiltroTipoPgtoName", value);
					RaiseDataMemberChanging("LxFiltroTipoPgtoName");
					_LxFiltroTipoPgtoName = value;
					RaiseDataMemberChanged("LxFiltroTipoPgtoName");
				}
			}
		}

		/// <summary>
		/// Unbound string with no column and excluded as a filter; setting LxPrioridadePromocao
		/// leaves it as it was.
		/// </summary>
		private string _LxPrioridadePromocaoName;

		/// <summary>
		/// Gets and sets the LxPrioridadePromocaoName property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxPrioridadePromocaoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "LxPrioridadePromocaoName", Description = "", Order = 23, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string LxPrioridadePromocaoName
		{
			get
			{
				return _LxPrioridadePromocaoName;
			}
			set
			{
				if (_LxPrioridadePromocaoName != value)
				{
					ValidateProperty("LxPrioridadePromocaoName", value);
					RaiseDataMemberChanging("LxPrioridadePromocaoName");
					_LxPrioridadePromocaoName = value;
					RaiseDataMemberChanged("LxPrioridadePromocaoName");
				}
			}
		}

		/// <summary>
		/// Unlike DocMultimidiaPromocao.Url this Url has no EdmKey, so the view row does not load
		/// it from a column; the two classes share only the name, and nothing here copies one into
		/// the other.
		/// </summary>
		private string _Url;

		/// <summary>
		/// Gets and sets the Url property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Url", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "Url", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
		public string Url
		{
			get
			{
				return _Url;
			}
			set
			{
				if (_Url != value)
				{
					// Validation and notification still run on this unbound property, so handlers
					// see an assigned Url the same way as a column value.
					ValidateProperty("Url", value);
					RaiseDataMemberChanging("Url");
					_Url = value;
					RaiseDataMemberChanged("Url");
				}
			}
		}

		#endregion
	}
}
