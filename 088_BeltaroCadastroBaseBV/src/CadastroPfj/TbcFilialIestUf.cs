/*
 * An entity for one row of TBC_FILIAL_IEST_UF: a key, a branch id, a state id and abbreviation,
 * and an optional registration string, with a navigation reference to the owning TbcFilial. Each
 * data property setter checks the value, then raises changing and changed notifications.
 * LoadParent uses the current IdFilialPfj to query the CadastroPfjDomainService and fills that
 * reference. CreateMetaDataMaps adds to the base metadata list the mapping from four of these
 * properties to the columns of the underlying EDM type. ChangeState is a plain tracking string
 * that starts as "N", and ResetChangeState sets it back to "N".
 */
using System;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
	
	// The publication view marks the entity as not updatable and names ID_FILIAL_IEST_UF as its
	// primary key.
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys="TBC_FILIAL_IEST_UF.ID_FILIAL_IEST_UF", IsUpdatable=false, EdmName="Beltaro.CadastroBase.BM.BeltaroCadastroBase")]
		
[FunctionalPoint(@"ClassDescription[ ];DisplayName[Inscrição Estadual por UF];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdFilialIestUf];ReadOnly[false];Entities[TBC_FILIAL_IEST_UF:IdFilialIestUf|TBC_FILIAL:IdFilialPfj];SubQueryInfo[Select 1 From #ParentAlias#.GEO_UNIDADE_FEDERACAO.TBC_FILIAL_IEST_UF_LISTA as #Alias#];EdmEntityName[TBC_FILIAL_IEST_UF];EntityRelations[TBC_FILIAL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#GEO_PAIS(GEO_PAIS)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[TBC_PFJ];IsIQueryable[true]")]
[DataContract(IsReference = false, Name="TbcFilialIestUf")]
	public class TbcFilialIestUf : Entity
	{
		// ChangeState has no validation and raises no notifications, so assigning it is not
		// reported as a data change.
		[DataMember(Name="ChangeState")]
		public string ChangeState
		{
			get { return this._changeState; }
			set { this._changeState = value; }
		}
		
		private string _changeState = "N";
		
		private int _IdFilialIestUf;
		private int _IdFilialPfj;
		private short _IdUf;
		private string _InscrEstadual;
		private string _SiglaUf;
		// Backing store for the temporary key. Until the getter seeds it from the real key, it
		// keeps its default value.
		private int _TemporaryIdFilialIestUf;
		
		
		// Filled either by LoadParent or by direct assignment. It is not tied to IdFilialPfj after
		// that.
		private TbcFilial _TbcFilial;
		
		
		// IdFilialPfj must be set before this call. It builds one search criterion, Field
		// IdFilialPfj, Operator ==, Value taken from the current id. For example, id 15 gives
		// "IdFilialPfj == 15". The criterion is wrapped in a list because the service takes a list
		// of searches.
		public void LoadParent(CadastroPfjDomainService context)
		{
            var parameters = new List<EntitySearch>();
            var entySearchTbcFilial = new EntitySearch("TbcFilial");
            entySearchTbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdFilialPfj"));
            entySearchTbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entySearchTbcFilial.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdFilialPfj));
            parameters.Add(entySearchTbcFilial);
            // The domain service takes its criteria as a string, so the list is serialized before
            // the call.
            string jsonTbcFilial = SerializationManager<List<EntitySearch>>.ObjectToString(parameters);
			// FirstOrDefault stores the first match, or null when no branch has that id. The
			// Select(r => r) returns each row unchanged.
			TbcFilial = context.GetTbcFilialByEntitySearchNoAssociations(jsonTbcFilial, "").Select(r => r).FirstOrDefault();
		}
		
		// Returns a list holding only this instance, because the entity has no child collections
		// to flatten.
		public virtual List<Object> GetFlatEntities()
		{
			List<Object> entities = new List<object>{ this };
			return entities;
		}
		
		// Does nothing: the entity has no detail collections to reset.
		public virtual void ResetDetails()
		{
		}
		
		public virtual void ResetChangeState()
		{
			this.ChangeState = "N";
		}
		
		[DataMember(IsRequired = true, Name="IdFilialIestUf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Filial Iest Uf", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Key()]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL_IEST_UF.ID_FILIAL_IEST_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_FILIAL_IEST_UF.ID_FILIAL_IEST_UF")]
		public int IdFilialIestUf
		{
			get
			{
				return this._IdFilialIestUf;
			}
			set
			{
				// When the value is unchanged, the setter skips validation and raises no events.
				// Otherwise validation receives the new value before the field is assigned, and
				// the changing event comes before the store and the changed event after it.
				if ((this._IdFilialIestUf != value))
				{
					this.ValidateProperty("IdFilialIestUf", value);
					this.RaiseDataMemberChanging("IdFilialIestUf");
					this._IdFilialIestUf = value;
					this.RaiseDataMemberChanged("IdFilialIestUf");
				}
			}
		}
		
		// Foreign key to TbcFilial, as the Association on TbcFilial declares. Changing it does not
		// refresh or clear the TbcFilial reference, so LoadParent has to be called again to match.
		[DataMember(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL_IEST_UF.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_FILIAL_IEST_UF.TBC_FILIAL.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				if ((this._IdFilialPfj != value))
				{
					this.ValidateProperty("IdFilialPfj", value);
					this.RaiseDataMemberChanging("IdFilialPfj");
					this._IdFilialPfj = value;
					this.RaiseDataMemberChanged("IdFilialPfj");
				}
			}
		}
		
		// IdUf and SiglaUf both come from the GEO_UNIDADE_FEDERACAO lookup but are stored
		// separately. Setting one does not update the other.
		[DataMember(IsRequired = true, Name="IdUf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Uf", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{""IdUf"" : ""Id Uf"", ""SiglaUf"" : ""UF""}];LookUpColumns[{""IdUf"" : false, ""SiglaUf"" : true}];FilterDataKey[TBC_FILIAL_IEST_UF.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int16#IdUf#true##60##Id Uf#0#false##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable#IdPais,DescPais[IdPais,DescPais]##true#false", EdmKey="TBC_FILIAL_IEST_UF.GEO_UNIDADE_FEDERACAO.ID_UF")]
		public short IdUf
		{
			get
			{
				return this._IdUf;
			}
			set
			{
				if ((this._IdUf != value))
				{
					this.ValidateProperty("IdUf", value);
					this.RaiseDataMemberChanging("IdUf");
					this._IdUf = value;
					this.RaiseDataMemberChanged("IdUf");
				}
			}
		}
		
		// Optional, since it has no IsRequired, and limited to 20 characters by
		// BeltaroStringLength.
		[DataMember(Name="InscrEstadual", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Estadual", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint(@"Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_FILIAL_IEST_UF.INSCR_ESTADUAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="TBC_FILIAL_IEST_UF.INSCR_ESTADUAL")]
		public string InscrEstadual
		{
			get
			{
				return this._InscrEstadual;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events.
				if ((this._InscrEstadual != value))
				{
					this.ValidateProperty("InscrEstadual", value);
					this.RaiseDataMemberChanging("InscrEstadual");
					this._InscrEstadual = value;
					this.RaiseDataMemberChanged("InscrEstadual");
				}
			}
		}
		
		// Required, and limited to 10 characters. It is not among the properties that
		// CreateMetaDataMaps maps to a column.
		[DataMember(IsRequired = true, Name="SiglaUf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="UF", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (UF)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{""IdUf"" : ""Id Uf"", ""SiglaUf"" : ""UF""}];LookUpColumns[{""IdUf"" : false, ""SiglaUf"" : true}];FilterDataKey[TBC_FILIAL_IEST_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false##100##UF#1#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.CadastroBase.BV.CadastroPfj#IQueryable#IdPais,DescPais[IdPais,DescPais]##true#false", EdmKey="TBC_FILIAL_IEST_UF.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
		public string SiglaUf
		{
			get
			{
				return this._SiglaUf;
			}
			set
			{
				if ((this._SiglaUf != value))
				{
					this.ValidateProperty("SiglaUf", value);
					this.RaiseDataMemberChanging("SiglaUf");
					this._SiglaUf = value;
					this.RaiseDataMemberChanged("SiglaUf");
				}
			}
		}
		
		[DataMember(Name="TemporaryIdFilialIestUf", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Filial Iest Uf (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdFilialIestUf
		{
			get
			{
				// When ObjectExtension.IsNullOrEmpty reports the field as empty, the getter copies
				// the current IdFilialIestUf into it and keeps that copy. Once the field holds a
				// value the check does not treat as empty, later changes to IdFilialIestUf no
				// longer reach it.
				if (ObjectExtension.IsNullOrEmpty(this._TemporaryIdFilialIestUf))
					this._TemporaryIdFilialIestUf = this._IdFilialIestUf;
					
				return this._TemporaryIdFilialIestUf;
			}
			set
			{
				// This setter has no validation and raises no change events.
				if ((this._TemporaryIdFilialIestUf != value))
						this._TemporaryIdFilialIestUf = value;
						
			}
		}
		
		// Linked through IdFilialPfj on both sides. XmlIgnore and SoapIgnore keep it out of XML
		// and SOAP serialization, while DataMember and Include keep it in data-contract and
		// domain-service results.
		[DataMember(Name="TbcFilial", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_TbcFilial_TbcFilialIestUf", "IdFilialPfj", "IdFilialPfj", IsForeignKey=true)]
		public TbcFilial TbcFilial
		{
			get
			{
				return this._TbcFilial;
			}
			set
			{
				// Compares references, then raises RaisePropertyChanged only. It skips
				// ValidateProperty and the changing/changed pair that the data properties use.
				if ((this._TbcFilial != value))
				{
					this._TbcFilial = value;
					this.RaisePropertyChanged("TbcFilial");
				}
			}
		}
		
		// Starts from the base class list and looks up the entry for
		// BeltaroCadastroBase.TBC_FILIAL_IEST_UF. If the entry is missing, it adds one bound to
		// the EDM type TBC_FILIAL_IEST_UF. It then appends the property maps to that entry and
		// returns the whole list.
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			EdmEntityMetaData entityMetaData;
			System.Collections.Generic.List<EdmEntityMetaData> entityMetaDataMapList = base.CreateMetaDataMaps();

			entityMetaData = entityMetaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroCadastroBase.TBC_FILIAL_IEST_UF").FirstOrDefault();
			// FirstOrDefault gives null when the base list has no entry for this set, so a new one
			// is created with CheckExistence false.
			if (entityMetaData == null)
			{
				entityMetaData = new EdmEntityMetaData()
				{
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.CadastroBase.BM.TBC_FILIAL_IEST_UF),
					QualifiedEntitySetName = "BeltaroCadastroBase.TBC_FILIAL_IEST_UF",
				};
				entityMetaDataMapList.Add(entityMetaData);
			}

			// InscrEstadual is a plain updatable column with no key or foreign-key role.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="TBC_FILIAL_IEST_UF.INSCR_ESTADUAL", Source= "InscrEstadual", Target="INSCR_ESTADUAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FILIAL_IEST_UF", RelationPropertyName="TBC_FILIAL_IEST_UF" });
			// IdFilialIestUf is the only map flagged IsKey, matching the Key attribute on the
			// property.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="TBC_FILIAL_IEST_UF.ID_FILIAL_IEST_UF", Source= "IdFilialIestUf", Target="ID_FILIAL_IEST_UF", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FILIAL_IEST_UF", RelationPropertyName="TBC_FILIAL_IEST_UF" });
			// This map and the next are flagged IsFK. Each names the related entity set in
			// QualifiedEntitySetName and RelationPropertyName, here TBC_FILIAL, rather than this
			// entity's own set.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="TBC_FILIAL_IEST_UF.TBC_FILIAL.ID_FILIAL_PFJ", Source= "IdFilialPfj", Target="ID_FILIAL_PFJ", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroCadastroBase.TBC_FILIAL", RelationPropertyName="TBC_FILIAL" });
			// IdUf maps to ID_UF in GEO_UNIDADE_FEDERACAO. SiglaUf has no map here even though it
			// shares the same lookup.
			entityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="TBC_FILIAL_IEST_UF.GEO_UNIDADE_FEDERACAO.ID_UF", Source= "IdUf", Target="ID_UF", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=true, QualifiedEntitySetName="BeltaroCadastroBase.GEO_UNIDADE_FEDERACAO", RelationPropertyName="GEO_UNIDADE_FEDERACAO" });
			return entityMetaDataMapList;
		}
	}
}
