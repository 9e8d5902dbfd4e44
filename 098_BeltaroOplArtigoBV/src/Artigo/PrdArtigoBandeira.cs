/*
 * Holds one PRD_ARTIGO_BANDEIRA row, which ties an article (IdArtigo) to a TBC_BANDEIRA_REDE
 * record (IdBandeiraRede), plus the code and description shown through the bandeira/rede lookup.
 * Each data property setter uses the same sequence: it skips unchanged values, then validates,
 * raises the changing notice, stores the value and raises the changed notice. LoadParent fills
 * PrdArtigo by sending a serialized equality search on IdArtigo to the ArtigoDomainService.
 * CreateMetaDataMaps adds the column mappings for the key and the two foreign keys to the maps
 * built by the base class. SaveMedia sends the media Guid list held in TableMedia to MediaHelper,
 * based on the domain operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	// The class-level attributes declare IdPrdArtigoBandeira as both the publication primary key
	// and the temporary key name, name PRD_ARTIGO as the parent EDM entity, and give the sub-query
	// template that puts this set under a parent alias.
	[System.Serializable]
	[Beltaro.Tools.BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Bandeira / Rede];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPrdArtigoBandeira];ReadOnly[false];Entities[PRD_ARTIGO_BANDEIRA:IdPrdArtigoBandeira|TBC_BANDEIRA_REDE:IdBandeiraRede];SubQueryInfo[Select 1 From #ParentAlias#.PRD_ARTIGO_BANDEIRA_LISTA as #Alias#];EdmEntityName[PRD_ARTIGO_BANDEIRA];EntityRelations[PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[PRD_ARTIGO];IsIQueryable[true]")]
	[System.Runtime.Serialization.DataContract(IsReference = false, Name = "PrdArtigoBandeira")]
	public class PrdArtigoBandeira : Beltaro.Data.Entity
	{
		#region Properties

		// This is a lookup text box limited to 25 characters and filtered on
		// TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE. It shares the LookUpTbcBandeiraRede lookup with
		// DescBandeiraRede and IdBandeiraRede. CreateMetaDataMaps gives it no column mapping.
		[Beltaro.Tools.FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cod Bandeira Rede\", \"DescBandeiraRede\" : \"Desc Bandeira Rede\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : true}];FilterDataKey[PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBandeiraRede#false##25:0##Cod Bandeira Rede#0#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "CodBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]

		[Beltaro.Tools.BeltaroStringLength(25)]
		public string CodBandeiraRede
		{
			get { return _CodBandeiraRede; }
			set
			{
				// Strings compare by content here, so assigning an equal string skips validation
				// and both notifications. ValidateProperty runs before the changing notice and the
				// store, so any response it makes to a bad value happens while the old value is
				// still in place.
				if (_CodBandeiraRede != value)
				{
					this.ValidateProperty("CodBandeiraRede", value);
					this.RaiseDataMemberChanging("CodBandeiraRede");
					_CodBandeiraRede = value;
					this.RaiseDataMemberChanged("CodBandeiraRede");
				}
			}
		}
		private string _CodBandeiraRede;

		// This property uses the same lookup as CodBandeiraRede but is capped at 60 characters and
		// filtered on DESC_BANDEIRA_REDE. Like the code, it has no entry in CreateMetaDataMaps.
		[Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cod Bandeira Rede\", \"DescBandeiraRede\" : \"Desc Bandeira Rede\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : true}];FilterDataKey[PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescBandeiraRede#false##60:0##Desc Bandeira Rede#1#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "DescBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Bandeira / Rede", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]

		[Beltaro.Tools.BeltaroStringLength(60)]
		public string DescBandeiraRede
		{
			get { return _DescBandeiraRede; }
			set
			{
				// The setter skips unchanged values and runs the same validate, changing, store,
				// changed sequence as CodBandeiraRede.
				if (_DescBandeiraRede != value)
				{
					this.ValidateProperty("DescBandeiraRede", value);
					this.RaiseDataMemberChanging("DescBandeiraRede");
					_DescBandeiraRede = value;
					this.RaiseDataMemberChanged("DescBandeiraRede");
				}
			}
		}
		private string _DescBandeiraRede;

		// This is the foreign key to PRD_ARTIGO. The PrdArtigo association matches on it, and
		// LoadParent uses it as the search value. CreateMetaDataMaps maps it to ID_ARTIGO with
		// IsFK set.
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[MultimediaControl];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.ID_ARTIGO")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Media (PRD_ARTIGO)", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdArtigo
		{
			get { return _IdArtigo; }
			set
			{
				// Because int compares by value, setting the same article id again raises no
				// notifications.
				if (_IdArtigo != value)
				{
					this.ValidateProperty("IdArtigo", value);
					this.RaiseDataMemberChanging("IdArtigo");
					_IdArtigo = value;
					this.RaiseDataMemberChanged("IdArtigo");
				}
			}
		}
		private int _IdArtigo;

		/// <summary>
		///	Id da Bandeira / Rede
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Id. da Bandeira / Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Cod Bandeira Rede\", \"DescBandeiraRede\" : \"Desc Bandeira Rede\", \"IdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"IdBandeiraRede\" : true}];FilterDataKey[PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdBandeiraRede#true##12:0##Id Bandeira Rede#2#true##::LookUpTbcBandeiraRede##false#false#TBC_BANDEIRA_REDE#TBC_BANDEIRA_REDE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id. da Bandeira / Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		public int IdBandeiraRede
		{
			get { return _IdBandeiraRede; }
			set
			{
				// IdBandeiraRede is mapped in CreateMetaDataMaps as a foreign key to
				// ID_BANDEIRA_REDE on TBC_BANDEIRA_REDE. A repeated value is ignored, like in the
				// other setters.
				if (_IdBandeiraRede != value)
				{
					this.ValidateProperty("IdBandeiraRede", value);
					this.RaiseDataMemberChanging("IdBandeiraRede");
					_IdBandeiraRede = value;
					this.RaiseDataMemberChanged("IdBandeiraRede");
				}
			}
		}
		private int _IdBandeiraRede;

		/// <summary>
		///	Chave da Tabela
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA")]
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "IdPrdArtigoBandeira", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Artigo Bandeira", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[System.ComponentModel.DataAnnotations.Key()]
		public int IdPrdArtigoBandeira
		{
			// This is the table key, marked with the Key attribute and flagged IsAutomaticSequency
			// in its functional point. CreateMetaDataMaps maps it to ID_PRD_ARTIGO_BANDEIRA with
			// IsKey set. SaveMedia uses it as the record id when syncing media.
			get { return _IdPrdArtigoBandeira; }
			set
			{
				if (_IdPrdArtigoBandeira != value)
				{
					this.ValidateProperty("IdPrdArtigoBandeira", value);
					this.RaiseDataMemberChanging("IdPrdArtigoBandeira");
					_IdPrdArtigoBandeira = value;
					this.RaiseDataMemberChanged("IdPrdArtigoBandeira");
				}
			}
		}
		private int _IdPrdArtigoBandeira;

		// This temporary key copies IdPrdArtigoBandeira on first read and is then kept separately.
		// Unlike the data properties, it has no validation and no change notifications.
		[System.Runtime.Serialization.DataMember(Name = "TemporaryIdPrdArtigoBandeira", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Editable(true)]
		[System.ComponentModel.DataAnnotations.Display(Name = "Id Prd Artigo Bandeira (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdPrdArtigoBandeira
		{
			get
			{
				// The key is copied only while IsNullOrEmpty reports the stored value as empty.
				// Example: the key is 42 and the temporary value is unset, so the getter returns
				// 42 and stores it. If the key later becomes 50, the getter still returns 42, as
				// long as IsNullOrEmpty does not treat 42 as empty.
				if (_TemporaryIdPrdArtigoBandeira.IsNullOrEmpty())
					_TemporaryIdPrdArtigoBandeira = _IdPrdArtigoBandeira;
				return _TemporaryIdPrdArtigoBandeira;
			}
			set
			{
				// The setter only stores a new value. Nothing is validated and no event is raised.
				if ((_TemporaryIdPrdArtigoBandeira != value))
					_TemporaryIdPrdArtigoBandeira = value;
			}
		}
		private int _TemporaryIdPrdArtigoBandeira;

		/// <summary>
		///	Classe representante da entidade Artigo
		///
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "PrdArtigo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[System.ServiceModel.DomainServices.Server.Include()]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.DataAnnotations.Association("FK_PrdArtigo_PrdArtigoBandeira", "IdArtigo", "IdArtigo", IsForeignKey = true)]
		public PrdArtigo PrdArtigo
		{
			get { return _PrdArtigo; }
			set
			{
				// The navigation property raises only RaisePropertyChanged. It has no validation
				// and no changing notice, which sets it apart from the data properties.
				if ((_PrdArtigo != value))
				{
					_PrdArtigo = value;
					this.RaisePropertyChanged("PrdArtigo");
				}
			}
		}
		private PrdArtigo _PrdArtigo;
		#endregion

		#region Methods

		/// <summary>
		/// Carregar Pai
		/// </summary>
		/// <param name="context">Domain</param>
		public void LoadParent(ArtigoDomainService context)
		{
			// The search is a single EntitySearch on PrdArtigo made of three expressions: property
			// name, operator and value. Example: IdArtigo 7 produces the search IdArtigo == 7. The
			// list is serialized to a string because the domain service method takes a string.
			// FirstOrDefault sets PrdArtigo to null when no article matches, so IdArtigo must be
			// set before this method is called.
			List<EntitySearch> _EntitySearch;
			_EntitySearch = new List<EntitySearch>();
			EntitySearch _ParentEntity = new EntitySearch("PrdArtigo");
			_ParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdArtigo"));
			_ParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorType, "=="));
			_ParentEntity.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdArtigo));
			_EntitySearch.Add(_ParentEntity);
			string _ParentEntityStr = SerializationManager<List<EntitySearch>>.ObjectToString(_EntitySearch);
			this.PrdArtigo = context.GetPrdArtigoByEntitySearchNoAssociations(_ParentEntityStr, "").Select(e => e).FirstOrDefault();
		}

		// The flat list contains only this instance. Subclasses can override it to add detail
		// entities.
		public virtual List<object> GetFlatEntities()
		{
			List<object> _p = new List<object>()
			{
				this
			};
			return _p;
		}

		// This is an empty virtual hook. This class has no details to reset.
		public virtual void ResetDetails()
		{
		}

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The method reuses the base metadata entry for BeltaroOperacional.PRD_ARTIGO_BANDEIRA
			// if one exists. Otherwise it creates that entry with CheckExistence false and adds
			// it. Either way, the three property maps below are appended to that entry's
			// PropertiesMap.
			List<EdmEntityMetaData> _MetaDataMap = base.CreateMetaDataMaps();
			EdmEntityMetaData _PRD_ARTIGO_BANDEIRA = _MetaDataMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO_BANDEIRA").FirstOrDefault();
			if (_PRD_ARTIGO_BANDEIRA == null)
			{
				_PRD_ARTIGO_BANDEIRA = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO_BANDEIRA),
					QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA",
				};
				_MetaDataMap.Add(_PRD_ARTIGO_BANDEIRA);
			}
			// This maps IdArtigo to ID_ARTIGO as a foreign key into BeltaroOperacional.PRD_ARTIGO,
			// with relation name PRD_ARTIGO.
			_PRD_ARTIGO_BANDEIRA.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_ARTIGO_BANDEIRA.PRD_ARTIGO.ID_ARTIGO",
				Source = "IdArtigo",
				Target = "ID_ARTIGO",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO",
				RelationPropertyName = "PRD_ARTIGO"
			});
			// This maps IdPrdArtigoBandeira to ID_PRD_ARTIGO_BANDEIRA. It is the only map here
			// flagged IsKey.
			_PRD_ARTIGO_BANDEIRA.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_ARTIGO_BANDEIRA.ID_PRD_ARTIGO_BANDEIRA",
				Source = "IdPrdArtigoBandeira",
				Target = "ID_PRD_ARTIGO_BANDEIRA",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO_BANDEIRA",
				RelationPropertyName = "PRD_ARTIGO_BANDEIRA"
			});
			// This maps IdBandeiraRede to ID_BANDEIRA_REDE as a foreign key into
			// BeltaroOperacional.TBC_BANDEIRA_REDE. No maps are added for CodBandeiraRede or
			// DescBandeiraRede.
			_PRD_ARTIGO_BANDEIRA.PropertiesMap.Add(new EdmEntityPropertydMap()
			{
				EdmKey = "PRD_ARTIGO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE",
				Source = "IdBandeiraRede",
				Target = "ID_BANDEIRA_REDE",
				TargetKeyName = "",
				NoUpdatable = false,
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE",
				RelationPropertyName = "TBC_BANDEIRA_REDE"
			});
			return _MetaDataMap;
		}
		#endregion

		#region Media

		/// <summary>
		/// Propriedade provisória para receber o nome da TableMedia da entidade PrdArtigoBandeira
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string TableMedia { get; set; }

		// This runs a media sync keyed by the table name and IdPrdArtigoBandeira. The Delete
		// branch runs regardless of TableMedia. An Insert or Update with an empty TableMedia does
		// nothing, and any other operation also does nothing.
		public void SaveMedia(System.ServiceModel.DomainServices.Server.DomainOperation operation)
		{
			// For Insert or Update, TableMedia is split on commas and empty pieces are dropped, so
			// "a,,b" yields two entries. Each remaining piece goes through new Guid, which throws
			// a FormatException on text that is not a valid Guid, so the sync is never called. On
			// Delete, the list sent holds only Guid.Empty.
			if (!TableMedia.IsNullOrEmpty() && (operation == System.ServiceModel.DomainServices.Server.DomainOperation.Insert || operation == System.ServiceModel.DomainServices.Server.DomainOperation.Update))
				MediaHelper.SyncMedia("PRD_ARTIGO_BANDEIRA", IdPrdArtigoBandeira, null, TableMedia.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList<Guid>());
			else if (operation == System.ServiceModel.DomainServices.Server.DomainOperation.Delete)
				MediaHelper.SyncMedia("PRD_ARTIGO_BANDEIRA", IdPrdArtigoBandeira, null, new List<Guid>() { Guid.Empty });
		}
		#endregion
	}
}
