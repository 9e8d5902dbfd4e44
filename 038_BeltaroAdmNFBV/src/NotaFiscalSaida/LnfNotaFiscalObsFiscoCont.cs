/*
 * Defines a serializable entity for one LNF_NOTA_FISCAL_OBS_FISCO_CONT row, linked to a parent
 * LnfNotaFiscalSaida through the nullable IdNotaFiscalSaida. Each data property setter follows the
 * same sequence when the value changes: validate, raise changing, store, raise changed. LoadParent
 * queries the domain service by that id and fills the LnfNotaFiscalSaida navigation property.
 * CreateMetaDataMaps tells the data layer which property feeds which column.
 * LxTipoObsFiscoContName turns the byte code into display text. OnSavingChanges sets
 * IndicaNotaFiscalSaida to true before the entity is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.Adm.NF.BV.Domains;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	// The publication view uses ID_NOTA_FISCAL_OBS_FISCO_CONT as the primary key and declares
	// IsUpdatable=false. The FunctionalPoint string names LNF_NOTA_FISCAL_SAIDA as the parent EDM
	// entity and reaches this table through the LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA subquery.
	[Serializable]
	[DataContract(IsReference=false, Name="LnfNotaFiscalObsFiscoCont")]
	[BeltaroPublicationView(PrimaryKeys="LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT", IsUpdatable=false, EdmName="Beltaro.Administrativo.BM.BeltaroAdministrativo")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[OBS Fisco];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.LNF_NOTA_FISCAL_OBS_FISCO_CONT_LISTA as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_OBS_FISCO_CONT];EntityRelations[LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#TRANSPORTADORA(TBC_TRANSPORTADORA)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#CTB_CENTRO_RESULTADO(CTB_CENTRO_RESULTADO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_PFJ_ENDERECO(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO1(TBC_PFJ_ENDERECO)#TBC_PFJ_ENDERECO2(TBC_PFJ_ENDERECO)#LNF_REGISTRO_EXPORTACAO(LNF_REGISTRO_EXPORTACAO)#LNF_DECLARACAO_EXPORTACAO(LNF_DECLARACAO_EXPORTACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)#LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_SAIDA_INTEGRACAO_FISCAL)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL_LISTA(LNF_NOTA_FISCAL_ENTRADA_INTEGRACAO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_SAIDA];IsIQueryable[true]")]
	public class LnfNotaFiscalObsFiscoCont : Entity
	{
		#region Declarations
		// Backing field for the key. It holds 0 until something assigns it, and the key's
		// FunctionalPoint marks it as automatically sequenced.
		private Int64 _IdNotaFiscalObsFiscoCont;
		// Nullable foreign key to the parent. LoadParent passes this value into its search
		// unchanged, including when it is null.
		private Nullable<Int64> _IdNotaFiscalSaida;
		// OnSavingChanges overwrites this flag with true, so a false value assigned beforehand
		// does not survive a save.
		private Nullable<Boolean> _IndicaNotaFiscalSaida;
		// Raw byte code. LxTipoObsFiscoContName maps it to text through
		// GetLxTipoObsFiscoContValues.
		private Nullable<Byte> _LxTipoObsFiscoCont;
		private String _XCampo;
		private String _XTexto;
		// Navigation target. LoadParent fills it, or it can be set directly, and its setter raises
		// only PropertyChanged.
		private LnfNotaFiscalSaida _LnfNotaFiscalSaida;
		#endregion
		#region Default Constructor
		public LnfNotaFiscalObsFiscoCont()
		{
		}
		#endregion

		#region LoadParent
		// Builds one EntitySearch against LnfNotaFiscalSaida from three expressions, added in the
		// order property name, comparison operator, value. Together they form the condition
		// IdNotaFiscalSaida == this.IdNotaFiscalSaida. For example, with IdNotaFiscalSaida = 42
		// the search asks for the LnfNotaFiscalSaida whose IdNotaFiscalSaida equals 42. The list
		// is serialized to a string because the domain service method takes its search as a
		// string, with an empty second argument.
		public void LoadParent(NotaFiscalSaidaDomainService context)
		{
			var entitySearchList = new List<EntitySearch>();
			var entitySearch = new EntitySearch("LnfNotaFiscalSaida");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdNotaFiscalSaida"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalSaida));
			entitySearchList.Add(entitySearch);
			string entitySearchListJson = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
			// FirstOrDefault stores null when nothing matches, replacing any parent loaded
			// earlier; Select(r => r) does not change the items.
			this.LnfNotaFiscalSaida = context.GetLnfNotaFiscalSaidaByEntitySearchNoAssociations(entitySearchListJson, "").Select(r => r).FirstOrDefault();
		}
		#endregion

		#region GetFlatEntities

		// Returns a new list holding only this instance. It is virtual so a derived type can
		// return more objects.
		public virtual List<object> GetFlatEntities()
		{
			var flatEntities = new List<object> { this };
			return flatEntities;
		}

		// Empty virtual hook; this entity has no detail collections to clear.
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region IdNotaFiscalObsFiscoCont
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT")]
		[DataMember(IsRequired = true, Name = "IdNotaFiscalObsFiscoCont", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Obs Fisco Cont", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT];IsMeasure[false]")]
		public Int64 IdNotaFiscalObsFiscoCont
		{
			get
			{
				return _IdNotaFiscalObsFiscoCont;
			}
			set
			{
				// The setter does nothing when the new value equals the current one, so assigning
				// an equal key raises no validation and no change events. Otherwise
				// ValidateProperty runs before the field is touched, and the changing and changed
				// events bracket the assignment.
				if (_IdNotaFiscalObsFiscoCont != value)
				{
					ValidateProperty("IdNotaFiscalObsFiscoCont", value);
					RaiseDataMemberChanging("IdNotaFiscalObsFiscoCont");
					_IdNotaFiscalObsFiscoCont = value;
					RaiseDataMemberChanged("IdNotaFiscalObsFiscoCont");
				}
			}
		}
		#endregion
		#region IdNotaFiscalSaida
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
		[DataMember(Name = "IdNotaFiscalSaida", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		public Nullable<Int64> IdNotaFiscalSaida
		{
			get
			{
				return _IdNotaFiscalSaida;
			}
			set
			{
				// The lifted != on Nullable<Int64> treats null and null as equal and null and any
				// number as different. Clearing an id that is already null therefore raises no
				// events, while going from 5 to null does.
				if (_IdNotaFiscalSaida != value)
				{
					ValidateProperty("IdNotaFiscalSaida", value);
					RaiseDataMemberChanging("IdNotaFiscalSaida");
					_IdNotaFiscalSaida = value;
					RaiseDataMemberChanged("IdNotaFiscalSaida");
				}
			}
		}
		#endregion
		#region IndicaNotaFiscalSaida
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA")]
		[DataMember(Name = "IndicaNotaFiscalSaida", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Indica Nota Fiscal Saida", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
		public Nullable<Boolean> IndicaNotaFiscalSaida
		{
			get
			{
				return _IndicaNotaFiscalSaida;
			}
			set
			{
				if (_IndicaNotaFiscalSaida != value)
				{
					ValidateProperty("IndicaNotaFiscalSaida", value);
					RaiseDataMemberChanging("IndicaNotaFiscalSaida");
					_IndicaNotaFiscalSaida = value;
					RaiseDataMemberChanged("IndicaNotaFiscalSaida");
				}
			}
		}
		#endregion
		#region LxTipoObsFiscoCont
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT")]
		[DataMember(Name = "LxTipoObsFiscoCont", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Tipo Observação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OBS_FISCO_CONT];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT];IsMeasure[false]")]
		public Nullable<Byte> LxTipoObsFiscoCont
		{
			get
			{
				return _LxTipoObsFiscoCont;
			}
			set
			{
				// Nullable.Compare returns 0 when both values are null or both hold the same byte,
				// so this test behaves like the != used by the other setters. A null value sorts
				// below every byte, which gives a non-zero result when only one side is null.
				if (Nullable.Compare<Byte>( _LxTipoObsFiscoCont, value) != 0)
				{
					ValidateProperty("LxTipoObsFiscoCont", value);
					RaiseDataMemberChanging("LxTipoObsFiscoCont");
					_LxTipoObsFiscoCont = value;
					RaiseDataMemberChanged("LxTipoObsFiscoCont");
				}
			}
		}
		#endregion
		#region XCampo
		// The stored field name is limited to 20 characters by BeltaroStringLength.
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO")]
		[DataMember(Name = "XCampo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "X Campo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO];IsMeasure[false]")]
		public String XCampo
		{
			get
			{
				return _XCampo;
			}
			set
			{
				// String != compares contents, not references. Null and "" count as different, so
				// replacing null with an empty string still validates and raises both events.
				if (_XCampo != value)
				{
					ValidateProperty("XCampo", value);
					RaiseDataMemberChanging("XCampo");
					_XCampo = value;
					RaiseDataMemberChanged("XCampo");
				}
			}
		}
		#endregion
		#region XTexto
		// The stored text is limited to 60 characters by BeltaroStringLength.
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO")]
		[DataMember(Name = "XTexto", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
		[Editable(true)]
		[Display(Name = "X Texto", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO];IsMeasure[false]")]
		public String XTexto
		{
			get
			{
				return _XTexto;
			}
			set
			{
				// Same rules as XCampo: content comparison, and null and "" are different. The
				// 60-character limit comes from the attribute, not from this setter.
				if (_XTexto != value)
				{
					ValidateProperty("XTexto", value);
					RaiseDataMemberChanging("XTexto");
					_XTexto = value;
					RaiseDataMemberChanged("XTexto");
				}
			}
		}
		#endregion
		#region LnfNotaFiscalSaida
		// Include marks the parent to be sent together with this entity. The XML and SOAP ignore
		// attributes keep it out of those serializers. The association joins IdNotaFiscalSaida on
		// both sides and flags this side as holding the foreign key.
		[DataMember(Name = "LnfNotaFiscalSaida", EmitDefaultValue = true)]
		[Include()]
		[System.Xml.Serialization.XmlAttribute()]
		[System.Xml.Serialization.XmlIgnore()]
		[Display(AutoGenerateField=false)]
		[System.Xml.Serialization.SoapIgnore()]
		[Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalObsFiscoCont", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey = true )]
		public LnfNotaFiscalSaida LnfNotaFiscalSaida
		{
			get
			{
				return this._LnfNotaFiscalSaida;
			}			
			set
			{
				// Unlike the data properties, this setter skips ValidateProperty and the
				// DataMember events and only raises PropertyChanged when the value changes.
				if (this._LnfNotaFiscalSaida != value)
				{
					this._LnfNotaFiscalSaida = value;
					this.RaisePropertyChanged("LnfNotaFiscalSaida");
				}
			}
		}
		#endregion

	#region Métodos Auxiliares
        // Takes the base list and looks for the entry named
        // BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT, creating and appending it with
        // CheckExistence false when it is absent. It then adds the six property maps to that
        // entry. Each call appends the maps again to whatever entry it finds, and the same list is
        // returned to the caller.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            var metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT").FirstOrDefault();
            if (metaData == null)
            {
                metaData = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_OBS_FISCO_CONT),
                    QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT",
                };
                metaDatas.Add(metaData);
            }
            // Each EdmKey here must match the EdmKey on the property's BeltaroPublicationField
            // attribute, and Target must be the column name. A mismatch leaves the property
            // unmapped.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_CAMPO", Source = "XCampo", Target = "X_CAMPO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.X_TEXTO", Source = "XTexto", Target = "X_TEXTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LX_TIPO_OBS_FISCO_CONT", Source = "LxTipoObsFiscoCont", Target = "LX_TIPO_OBS_FISCO_CONT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.INDICA_NOTA_FISCAL_SAIDA", Source = "IndicaNotaFiscalSaida", Target = "INDICA_NOTA_FISCAL_SAIDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // Only this map has IsKey true, matching the [Key] attribute on
            // IdNotaFiscalObsFiscoCont.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.ID_NOTA_FISCAL_OBS_FISCO_CONT", Source = "IdNotaFiscalObsFiscoCont", Target = "ID_NOTA_FISCAL_OBS_FISCO_CONT", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_OBS_FISCO_CONT", RelationPropertyName = "LNF_NOTA_FISCAL_OBS_FISCO_CONT" });
            // The foreign-key map's QualifiedEntitySetName and RelationPropertyName point at
            // LNF_NOTA_FISCAL_SAIDA instead of this table. Source IdNotaFiscalSaida feeds the
            // parent's ID_NOTA_FISCAL_SAIDA column.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_OBS_FISCO_CONT.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });

            // The caller gets the base list with this entity's entry added or extended.
            return metaDatas;
        }
        // Returns the LX_TIPO_OBS_FISCO_CONT dictionary. Its keys are strings, so lookups must use
        // the code's text form, such as "3" for code 3.
        public System.Collections.Generic.Dictionary<string, string> GetLxTipoObsFiscoContValues()
        {
            return LX_TIPO_OBS_FISCO_CONT.GetValues();
        }

        #region LxTipoObsFiscoContName
        // Cached display text. The getter recomputes it on every read, so a value stored through
        // the setter is replaced the next time the property is read.
        private string _lxTipoObsFiscoContName;
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        [DataMember(IsRequired = false, Name = "LxTipoObsFiscoContName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(false)]
        [Display(Name = "Tipo Observação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public string LxTipoObsFiscoContName
        {
            // With no code set, returns an empty string. Otherwise it converts the byte to text
            // and looks that up. For example, a code of 3 becomes "3", and the result is the
            // dictionary entry for "3", or an empty string when that key is missing.
            get
            {
                if (LxTipoObsFiscoCont.IsNull())
                {
                    this._lxTipoObsFiscoContName = String.Empty;
                }
                else
                {
                    var id = this.LxTipoObsFiscoCont.ToString();
                    var values = this.GetLxTipoObsFiscoContValues();
                    var value = values.ContainsKey(id) ? values[id] : String.Empty;
                    // The comparison only avoids assigning the same string again; the returned
                    // value is the same either way.
                    if (value != this._lxTipoObsFiscoContName)
                        this._lxTipoObsFiscoContName = value;
                }
                return this._lxTipoObsFiscoContName;
            }
            set
            {
                this._lxTipoObsFiscoContName = value;
            }
        }
        #endregion


        #endregion

        // Ignores both parameters and sets IndicaNotaFiscalSaida to true on every call, whatever
        // the change operation. The assignment goes through the property setter, so validation and
        // change events happen only when the flag was not already true.
        public void OnSavingChanges(NotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
            IndicaNotaFiscalSaida = true;
        }
    }
}
