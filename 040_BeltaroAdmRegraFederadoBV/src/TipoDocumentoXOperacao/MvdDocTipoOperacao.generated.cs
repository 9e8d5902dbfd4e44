/*
 * Defines a data-bound entity for one row of MVD_DOC_TIPO_OPERACAO, which pairs a document type
 * with an operation, and carries descriptive columns read from the related MVD_DOCUMENTO_TIPO and
 * LCF_OPERACAO entities. Each id exists twice: IdDocumentoTipo and IdOperacao are the values the
 * user picks through lookups, while IdDocumentoTipoKey and IdOperacaoKey are the row's own key
 * columns. Every property setter follows the same order: compare, validate, raise changing, store,
 * raise changed. CreateMetaDataMaps tells the persistence layer which property feeds which column.
 * OnSavingChanges, on insert, rejects a duplicate pair and then copies the chosen ids into the key
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using Beltaro.Data;

namespace Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao
{
	/// <summary>
	/// The composite primary key is the pair ID_DOCUMENTO_TIPO and ID_OPERACAO, and the view is
	/// marked not updatable. Five related entity sets are listed, but the shown properties read
	/// only MVD_DOCUMENTO_TIPO and LCF_OPERACAO.
	/// </summary>
	[DataContract(IsReference = false, Name = "MvdDocTipoOperacao")]
	[Serializable()]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao.MvdDocTipoOperacao")]
	[BeltaroPublicationView(PrimaryKeys = "MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO,MVD_DOC_TIPO_OPERACAO.ID_OPERACAO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[MvdDocTipoOperacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[MVD_DOC_TIPO_OPERACAO];EntityRelations[MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#GEO_PAIS(GEO_PAIS)#GEO_MOEDA_INDICADOR(GEO_MOEDA_INDICADOR)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	public class MvdDocTipoOperacao : Entity
	{
		/// <summary>
		/// The entity has no child collections, so the flattened form is a new one-element list
		/// holding only this instance.
		/// </summary>
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> result = new List<Object>() { this };
			return result;
		}

		/// <summary>
		/// The class holds no detail collections, so there is nothing to clear here.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		
		/// <summary>
		/// Backing field for the document type description that a lookup fills. The attributes cap
		/// it at 40 characters.
		/// </summary>
		private string _DescDocumentoTipo;

		/// <summary>
		/// Descrição Documento Tipo
		/// </summary>
		[Editable(true)]
		[Display(Name = "Descrição Documento Tipo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescDocumentoTipo")]
		[XmlAttribute()]
		[BeltaroStringLength(40)]
		[FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Descrição Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescDocumentoTipo#false##400##Tipo de Documento#2#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#IQueryable###true#false", EdmKey = "MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO")]
		public string DescDocumentoTipo
		{
			get
			{
				return this._DescDocumentoTipo;
			}
			set
			{
				// C# string inequality compares contents, so assigning an equal string does
				// nothing and raises no events. Null and an empty string count as different, so
				// switching between them does run the full path.
				if(this._DescDocumentoTipo != value)
				{
					// Validation runs before any event and before the store. If it throws, the
					// field keeps its old value and neither changing nor changed is raised.
					this.ValidateProperty("DescDocumentoTipo", value);
					// The changing notice is raised while the field still holds the old value, and
					// the changed notice only after the store. Listeners can therefore see the
					// value before and after the change.
					this.RaiseDataMemberChanging("DescDocumentoTipo");
					this._DescDocumentoTipo = value;
					this.RaiseDataMemberChanged("DescDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// Backing field for the operation description that the LCF_OPERACAO lookup fills. The
		/// attributes cap it at 20 characters.
		/// </summary>
		private string _DescOperacao;

		/// <summary>
		/// Descrição Operação
		/// </summary>
		[Editable(true)]
		[Display(Name = "Descrição Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescOperacao")]
		[XmlAttribute()]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Descrição Operação)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da operação\", \"DescOperacao\" : \"Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.DESC_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescOperacao#false##20:0##Operação#1#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#IQueryable###true#false", EdmKey = "MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.DESC_OPERACAO")]
		public string DescOperacao
		{
			get
			{
				return this._DescOperacao;
			}
			set
			{
				// As with the other setters, the same value is a no-op, so re-binding an unchanged
				// lookup result triggers no validation and no events.
				if(this._DescOperacao != value)
				{
					this.ValidateProperty("DescOperacao", value);
					this.RaiseDataMemberChanging("DescOperacao");
					this._DescOperacao = value;
					this.RaiseDataMemberChanged("DescOperacao");
				}
			}
		}

		/// <summary>
		/// The document type id chosen by the user. In CreateMetaDataMaps it maps to
		/// ID_DOCUMENTO_TIPO on MVD_DOCUMENTO_TIPO as a foreign key, not to this row's key.
		/// </summary>
		private short _IdDocumentoTipo;

		/// <summary>
		/// Id Documento Tipo
		/// </summary>
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdDocumentoTipo")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Id Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdDocumentoTipo#true##60##Id#0#false##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#IQueryable###true#false", EdmKey = "MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipo
		{
			get
			{
				return this._IdDocumentoTipo;
			}
			set
			{
				// As a short, this value ranges from -32768 to 32767. The default 0 means a new
				// entity with no selection still compares unequal to any nonzero id that is
				// assigned later.
				if(this._IdDocumentoTipo != value)
				{
					this.ValidateProperty("IdDocumentoTipo", value);
					this.RaiseDataMemberChanging("IdDocumentoTipo");
					this._IdDocumentoTipo = value;
					this.RaiseDataMemberChanged("IdDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// Key half of the document type id. It is hidden from generated UI (AutoGenerateField
		/// false) and is mapped with IsKey to this row's ID_DOCUMENTO_TIPO. On insert it is filled
		/// from IdDocumentoTipo rather than typed in.
		/// </summary>
		private short _IdDocumentoTipoKey;

		/// <summary>
		/// Id Documento Tipo
		/// </summary>
		[Key]
		[Editable(true)]
		[Display(Name = "Id Documento Tipo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdDocumentoTipoKey")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO")]
		public short IdDocumentoTipoKey
		{
			get
			{
				return this._IdDocumentoTipoKey;
			}
			set
			{
				// Writing the key goes through the same validate and notify path. The copy in
				// OnSavingChanges therefore raises change events whenever the key actually
				// changes.
				if(this._IdDocumentoTipoKey != value)
				{
					this.ValidateProperty("IdDocumentoTipoKey", value);
					this.RaiseDataMemberChanging("IdDocumentoTipoKey");
					this._IdDocumentoTipoKey = value;
					this.RaiseDataMemberChanged("IdDocumentoTipoKey");
				}
			}
		}

		/// <summary>
		/// The operation id chosen by the user through the LCF_OPERACAO lookup. It is mapped as a
		/// foreign key to ID_OPERACAO on that entity set.
		/// </summary>
		private short _IdOperacao;

		/// <summary>
		/// Id Operacao
		/// </summary>
		[Editable(true)]
		[Display(Name = "Id Operacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdOperacao")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfOperacao];LookUpTitle[Seleção de (Id Operacao)];LookUpQuery[executeLookUpLcfOperacao];LookUpFinalize[finalizeLookUpLcfOperacao];LookUpDisplayColumns[{\"IdOperacao\" : \"Código da operação\", \"DescOperacao\" : \"Operação\"}];LookUpColumns[{\"IdOperacao\" : true, \"DescOperacao\" : true}];FilterDataKey[MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdOperacao#true##6:0##Código da operação#0#true##::LookUpLcfOperacao##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#IQueryable###true#false", EdmKey = "MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.ID_OPERACAO")]
		public short IdOperacao
		{
			get
			{
				return this._IdOperacao;
			}
			set
			{
				if(this._IdOperacao != value)
				{
					this.ValidateProperty("IdOperacao", value);
					this.RaiseDataMemberChanging("IdOperacao");
					this._IdOperacao = value;
					this.RaiseDataMemberChanged("IdOperacao");
				}
			}
		}

		/// <summary>
		/// Key half of the operation id. It is mapped with IsKey to this row's ID_OPERACAO and set
		/// from IdOperacao during insert.
		/// </summary>
		private short _IdOperacaoKey;

		/// <summary>
		/// Id Operacao
		/// </summary>
		[Key]
		[Editable(true)]
		[Display(Name = "Id Operacao", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdOperacaoKey")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[MVD_DOC_TIPO_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "MVD_DOC_TIPO_OPERACAO.ID_OPERACAO")]
		public short IdOperacaoKey
		{
			get
			{
				return this._IdOperacaoKey;
			}
			set
			{
				// A setter that reassigns the same key value leaves the entity untouched and
				// raises no events.
				if(this._IdOperacaoKey != value)
				{
					this.ValidateProperty("IdOperacaoKey", value);
					this.RaiseDataMemberChanging("IdOperacaoKey");
					this._IdOperacaoKey = value;
					this.RaiseDataMemberChanged("IdOperacaoKey");
				}
			}
		}

		/// <summary>
		/// Backing field for the document type abbreviation read from MVD_DOCUMENTO_TIPO. The
		/// attributes cap it at 10 characters.
		/// </summary>
		private string _SiglaDocumentoTipo;

		/// <summary>
		/// Sigla Documento Tipo
		/// </summary>
		[Editable(true)]
		[Display(Name = "Sigla Documento Tipo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "SiglaDocumentoTipo")]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Sigla Documento Tipo)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"Id\", \"SiglaDocumentoTipo\" : \"Sigla do Tipo de Documento\", \"DescDocumentoTipo\" : \"Tipo de Documento\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaDocumentoTipo#false##100##Sigla do Tipo de Documento#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.Regra.Federado.BV.TipoDocumentoXOperacao#IQueryable###true#false", EdmKey = "MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return this._SiglaDocumentoTipo;
			}
			set
			{
				// Same guard as the other setters: only a different value reaches validation and
				// the events.
				if(this._SiglaDocumentoTipo != value)
				{
					this.ValidateProperty("SiglaDocumentoTipo", value);
					this.RaiseDataMemberChanging("SiglaDocumentoTipo");
					this._SiglaDocumentoTipo = value;
					this.RaiseDataMemberChanged("SiglaDocumentoTipo");
				}
			}
		}

		/// <summary>
		/// Extends the base metadata with this view's property-to-column maps. Each map names a
		/// Source property, a Target column and the entity set that owns that column.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entityMap;
			// Starting from the base result keeps any maps the base class already built. This
			// method only adds to that list.
			List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
			
			// Looks for an existing map for this entity set by its qualified name. FirstOrDefault
			// gives null when the base supplied none.
			entityMap = result.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.MVD_DOC_TIPO_OPERACAO").FirstOrDefault();
			if(entityMap == null)
			{
				// When the base has no entry, a new one is created for the MVD_DOC_TIPO_OPERACAO
				// EDM type with CheckExistence false, then added to the result.
				entityMap = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.Federado.BM.MVD_DOC_TIPO_OPERACAO), QualifiedEntitySetName = "BeltaroFederado.MVD_DOC_TIPO_OPERACAO", CheckExistence = false};
				result.Add(entityMap);
			}
			// The two IsKey maps tie the Key properties to this row's own columns. For example,
			// IdOperacaoKey feeds MVD_DOC_TIPO_OPERACAO.ID_OPERACAO.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOC_TIPO_OPERACAO.ID_OPERACAO", Source = "IdOperacaoKey", Target = "ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false,  QualifiedEntitySetName = "BeltaroFederado.MVD_DOC_TIPO_OPERACAO", RelationPropertyName = "MVD_DOC_TIPO_OPERACAO"}); 
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOC_TIPO_OPERACAO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipoKey", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false,  QualifiedEntitySetName = "BeltaroFederado.MVD_DOC_TIPO_OPERACAO", RelationPropertyName = "MVD_DOC_TIPO_OPERACAO"}); 
			// The two IsFK maps tie the user-chosen ids to the related entity sets. For example,
			// IdOperacao feeds LCF_OPERACAO.ID_OPERACAO, with TargetKeyName naming the matched
			// column there. The same column name thus appears once as this row's key and once as a
			// foreign key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOC_TIPO_OPERACAO.LCF_OPERACAO.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", TargetKeyName = "ID_OPERACAO", NoUpdatable = false, IsKey = false, IsFK = true,  QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO", RelationPropertyName = "LCF_OPERACAO"}); 
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() {EdmKey = "MVD_DOC_TIPO_OPERACAO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO", Source = "IdDocumentoTipo", Target = "ID_DOCUMENTO_TIPO", TargetKeyName = "ID_DOCUMENTO_TIPO", NoUpdatable = false, IsKey = false, IsFK = true,  QualifiedEntitySetName = "BeltaroFederado.MVD_DOCUMENTO_TIPO", RelationPropertyName = "MVD_DOCUMENTO_TIPO"}); 
			return result;
		}

		/// <summary>
		/// Save hook that receives the domain service so it can query existing rows. It acts only
		/// on Insert; updates and deletes leave the key properties as they are.
		/// </summary>
		public void OnSavingChanges(TipoDocumentoXOperacaoDomainService context, ChangeOperation changeOperation)
		{
			if(changeOperation == ChangeOperation.Insert)
			{
				// The duplicate test matches existing rows by their key columns against this
				// entity's chosen ids, not its own keys, because those keys are not filled yet on
				// a new entity. Example: with IdOperacao 5 and IdDocumentoTipo 3, any stored row
				// with IdOperacaoKey 5 and IdDocumentoTipoKey 3 causes the DomainException, whose
				// message says the selected document and operation pair already exists.
				if(context.GetMvdDocTipoOperacao().Any(o => o.IdOperacaoKey == this.IdOperacao && o.IdDocumentoTipoKey == this.IdDocumentoTipo))
					throw new DomainException("Já existe um documento tipo operação para este documento e operação selecionadas.");
				#region Source To Key
				// The copy runs only after the duplicate check passes, so a rejected insert leaves
				// the keys unchanged. Without it, the IsKey maps would send the default 0 keys
				// instead of the chosen ids. Continuing the example, the keys become 3 and 5.
				this.IdDocumentoTipoKey = this.IdDocumentoTipo;
				this.IdOperacaoKey = this.IdOperacao;
				#endregion
			}
		}
	}
}
