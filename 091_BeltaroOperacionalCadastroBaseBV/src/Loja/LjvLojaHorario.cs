/*
 * Represents one opening-hours row of a store: a day value, start and end times, the owning store
 * id and the row's own key. The default constructor seeds both times from the current clock on a
 * fixed 1900-01-01 date, so only the time of day carries meaning. The scalar setters store a value
 * only when it differs and wrap the store in validation and change notifications. LoadParent
 * fetches the owning store through the domain service by a serialized IdLoja search.
 * CreateMetaDataMaps tells the EDM layer which column of LJV_LOJA_HORARIO each persisted property
 * maps to.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using System.ServiceModel.DomainServices.Server;

using Beltaro.Tools;
using Beltaro.Data;

using Beltaro.Operacional.BM;
using Beltaro.Operacional.CadastroBase.BV.Loja;

namespace Beltaro.Operacional.CadastroBase.BV.Loja {
	#region Entity ********************************************************************************

    
	// Name: LjvLojaHorario
	// Label: Horário de funcionamento
	// Entity: LJV_LOJA_HORARIO
	// Related Entities: LJV_LOJA:LJV_LOJA, TBC_BANDEIRA_REDE:TBC_BANDEIRA_REDE, TBC_GRUPO_ECONOMICO:TBC_GRUPO_ECONOMICO, TBC_GRUPO_ECONOMICO:GPECON_SUPERIOR, TBC_PFJ:TBC_PFJ, TCS_MOEDA_INDICADOR:TCS_MOEDA_INDICADOR, TBC_FILIAL:TBC_FILIAL, TBC_FILIAL:MATRIZ_CONTABIL, LCF_AGRUPADOR_REGRA_FILIAL:LCF_AGRUPADOR_REGRA_FILIAL, TBC_REGIAO_COMERCIAL:TBC_REGIAO_COMERCIAL, TBC_REGIAO_COMERCIAL:REGIAO_SUPERIOR, LJV_CANAL_VENDA:LJV_CANAL_VENDA, STK_DEPOSITO:STK_DEPOSITO, GEO_CEP:GEO_CEP, GEO_MUNICIPIO:GEO_MUNICIPIO, GEO_UNIDADE_FEDERACAO:GEO_UNIDADE_FEDERACAO, LJV_LOJA_AGRUPAMENTO:LJV_LOJA_AGRUPAMENTO, LJV_LOJA_AGRUPAMENTO:LJV_LOJA_AGRUPAMENTO1, PRD_TABELA_PRECO:PRD_TABELA_PRECO, PRD_TABELA_PRECO_GRUPO:PRD_TABELA_PRECO_GRUPO, PRD_TABELA_PRECO:TAB_PRECO_CUSTO, PRD_TABELA_PRECO:TAB_PRECO_BASE
	

    [BeltaroPublicationView(PrimaryKeys="LJV_LOJA_HORARIO.ID_LOJA_HORARIO", EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Horário de funcionamento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLojaHorario];ReadOnly[false];Entities[LJV_LOJA_HORARIO:IdLojaHorario];SubQueryInfo[Select 1 From #ParentAlias#.LJV_LOJA_HORARIO_LISTA as #Alias#];EdmEntityName[LJV_LOJA_HORARIO];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LJV_LOJA_AGRUPAMENTO(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA_AGRUPAMENTO1(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
	[Serializable()]
	[DataContract(Name="LjvLojaHorario", IsReference=false)]
	public class LjvLojaHorario: Beltaro.Data.Entity {
		private byte _DiaFuncionamento;
		private DateTime _HoraFim;
		private DateTime _HoraInicio;
		private int _IdLoja;
		private int _IdLojaHorario;
		// Backing field for the temporary key; the getter fills it lazily from _IdLojaHorario, so
		// it can be nonzero before anything assigns it.
		private int _TemporaryIdLojaHorario;
		// Holds the parent store once LoadParent or a caller assigns it; nothing in this class
		// sets it when IdLoja changes.
		private LjvLoja _LjvLoja;
		
		
		#region Constructors
		
		// Delegates with setDefaults true, so a plainly constructed instance always starts with
		// both times taken from the clock.
		public LjvLojaHorario(): this(true) {}
		
		// Passing false leaves both DateTime fields at default(DateTime) and skips the setters, so
		// no validation or notifications run; this suits instances whose values are filled in
		// right after.
		public LjvLojaHorario(bool setDefaults) {
			if (setDefaults) {
				// ToShortTimeString drops seconds and Convert.ToDateTime parses with the current
				// culture, so at 14:35:20 this yields 1900-01-01 14:35. The day and month are both
				// 01, so their order in the date string does not matter.
				this.HoraFim = Convert.ToDateTime("01/01/1900 " + DateTime.Now.ToShortTimeString());
				this.HoraInicio = Convert.ToDateTime("01/01/1900 " + DateTime.Now.ToShortTimeString());
			}
		}

		#endregion

		
		
		#region Load Relations 

		#region Parents

		// Related entities to use in foreign keys.
		// CONSTRAINT [FK_LjvLoja_LjvLojaHorario] FOREIGN KEY ([IdLoja]) REFERENCES [LjvLoja] ([IdLoja]) ON DELETE NO ACTION ON UPDATE NO ACTION
		// Entity: LJV_LOJA
		// Name: LjvLoja
		// Label: Loja
		public void LoadParent(LojaDomainService context) {
			// Builds a one-condition search for IdLoja == this.IdLoja. The expressions are added
			// in the order member, operator, constant.
			List<Beltaro.Tools.EntitySearch> entitySearch = new List<Beltaro.Tools.EntitySearch>();
			Beltaro.Tools.EntitySearch search = new Beltaro.Tools.EntitySearch("LjvLoja");
			search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.FirstEntityMember, "IdLoja"));
			search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.BinaryOperator, "=="));
			search.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ConstantMember, this.IdLoja));
			entitySearch.Add(search);
			// The domain service method takes the search as a string, so the list is serialized
			// before the call.
			var targetSearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);
            // The empty second argument is passed as given. FirstOrDefault means no matching store
            // sets LjvLoja to null, replacing any parent loaded earlier. Only the LjvLoja setter
            // runs here, so IdLoja is left as it was.
            this.LjvLoja = context.GetLjvLojaByEntitySearchNoAssociations(targetSearch,"").Select(r => r).FirstOrDefault();
		}

		#endregion

		#endregion
				


        #region Flat

		// Returns a one-item list holding only this instance, because this entity carries no child
		// collections to add to a flattened hierarchy.
		public virtual List<object> GetFlatEntities() {
			List<object> list = new List<object>();
			list.Add(this);
			return list;
		}

		// Empty because there are no detail collections to clear.
		public virtual void ResetDetails() {
			//Do Nothing
		}
		
		#endregion

		
		
		#region Properties *******************************************************************************************************

		// Name: DiaFuncionamento
		// Label: Dia Funcionamento
		// Type: Byte
		// Database Type: Byte
		// Size: 0
		// Identity: false
		// Key: false
		// Automatic Generation: false
		// Required: true
		// Constraint: 
		[DataMember(EmitDefaultValue=true, IsRequired=true,Name="DiaFuncionamento")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO")]
		[Editable(true)]
		[Display(AutoGenerateField=true,Name="Dia Funcionamento", Description="", Order=1, GroupName="", ResourceType=null)]
		
		public byte DiaFuncionamento {
			// The byte type limits the value to 0–255, and the attribute declares precision 3:0.
			// The setter itself applies no narrower day range; any further check is left to
			// ValidateProperty.
			get { return this._DiaFuncionamento; }
			set {
				// Assigning an equal value returns early, with no validation and no notifications.
				// Otherwise the value is stored between the Changing and Changed calls, so
				// Changing handlers still read the old value and Changed handlers read the new
				// one.
				if (_DiaFuncionamento != value){
					ValidateProperty("DiaFuncionamento", value);
					this.RaiseDataMemberChanging("DiaFuncionamento");
					this._DiaFuncionamento = value;
					this.RaiseDataMemberChanged("DiaFuncionamento");
				}
			}
        }

		// Name: HoraFim
		// Label: Hora Fim
		// Type: DateTime
		// Database Type: Date
		// Size: 0
		// Identity: false
		// Key: false
		// Automatic Generation: false
		// Required: true
		// Constraint: 
		[DataMember(EmitDefaultValue=true, IsRequired=true,Name="HoraFim")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[Convert.ToDateTime(\"01/01/1900 \" + DateTime.Now.ToShortTimeString())];DataFormatString[time];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.HORA_FIM];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_LOJA_HORARIO.HORA_FIM")]
		[Editable(true)]
		[Display(AutoGenerateField=true,Name="Hora Fim", Description="", Order=2, GroupName="", ResourceType=null)]
		
		public DateTime HoraFim {
			get { return this._HoraFim; }
			set {
				// DateTime equality compares ticks only and ignores Kind, so assigning the same
				// instant with a different Kind is treated as no change and keeps the old Kind.
				if (_HoraFim != value){
					ValidateProperty("HoraFim", value);
					this.RaiseDataMemberChanging("HoraFim");
					this._HoraFim = value;
					this.RaiseDataMemberChanged("HoraFim");
				}
			}
        }

		// Name: HoraInicio
		// Label: Hora Início
		// Type: DateTime
		// Database Type: Date
		// Size: 0
		// Identity: false
		// Key: false
		// Automatic Generation: false
		// Required: true
		// Constraint: 
		[DataMember(EmitDefaultValue=true, IsRequired=true,Name="HoraInicio")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[Convert.ToDateTime(\"01/01/1900 \" + DateTime.Now.ToShortTimeString())];DataFormatString[time];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.HORA_INICIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_LOJA_HORARIO.HORA_INICIO")]
		[Editable(true)]
		[Display(AutoGenerateField=true,Name="Hora Início", Description="", Order=3, GroupName="", ResourceType=null)]
		
		public DateTime HoraInicio {
			get { return this._HoraInicio; }
			set {
				// Same early return and notification order as HoraFim. Nothing here requires
				// HoraInicio to come before HoraFim.
				if (_HoraInicio != value){
					ValidateProperty("HoraInicio", value);
					this.RaiseDataMemberChanging("HoraInicio");
					this._HoraInicio = value;
					this.RaiseDataMemberChanged("HoraInicio");
				}
			}
        }

		// Name: IdLoja
		// Label: Id Loja
		// Type: Int32
		// Database Type: Int
		// Size: 0
		// Identity: false
		// Key: false
		// Automatic Generation: false
		// Required: true
		// Constraint: 
		[DataMember(EmitDefaultValue=true, IsRequired=true,Name="IdLoja")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA")]
		[Editable(true)]
		[Display(AutoGenerateField=true,Name="Id Loja", Description="", Order=24, GroupName="", ResourceType=null)]
		
		public int IdLoja {
			get { return this._IdLoja; }
			set {
				// Changing the store id does not clear or reload LjvLoja, so the loaded parent can
				// point at the old store until LoadParent runs again.
				if (_IdLoja != value){
					ValidateProperty("IdLoja", value);
					this.RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					this.RaiseDataMemberChanged("IdLoja");
				}
			}
        }

		// Name: IdLojaHorario
		// Label: Id Loja Horario
		// Type: Int32
		// Database Type: Int
		// Size: 0
		// Identity: false
		// Key: true
		// Automatic Generation: true
		// Required: true
		// Constraint: 
		[DataMember(EmitDefaultValue=true, IsRequired=true,Name="IdLojaHorario")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA_HORARIO.ID_LOJA_HORARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO")]
		[Editable(true)]
		[Display(AutoGenerateField=true,Name="Id Loja Horario", Description="", Order=4, GroupName="", ResourceType=null)]
		[Key()]
		public int IdLojaHorario {
			get { return this._IdLojaHorario; }
			set {
				// This is the row's key: it carries [Key] and is the one map flagged IsKey in
				// CreateMetaDataMaps.
				if (_IdLojaHorario != value){
					ValidateProperty("IdLojaHorario", value);
					this.RaiseDataMemberChanging("IdLojaHorario");
					this._IdLojaHorario = value;
					this.RaiseDataMemberChanged("IdLojaHorario");
				}
			}
        }

		// Name: TemporaryIdLojaHorario
		// Label: Id Loja Horario (Tmp)
		// Type: Int32
		// Database Type: 
		// Size: 0
		// Identity: false
		// Key: false
		// Automatic Generation: false
		// Required: false
		// Constraint: 
		[DataMember(EmitDefaultValue=true, IsRequired=false,Name="TemporaryIdLojaHorario")]
		[XmlAttribute()]
		[Editable(true)]
		[Display(AutoGenerateField=false,Name="Id Loja Horario (Tmp)", Description="Temporary Key", Order=4, GroupName="", ResourceType=null)]
		
		public int TemporaryIdLojaHorario {
			get {
				// The first read that finds the field empty, as judged by the IsNullOrEmpty
				// extension, copies the current IdLojaHorario into it. Once the field holds a
				// value, later changes to IdLojaHorario are no longer followed.
				if (_TemporaryIdLojaHorario.IsNullOrEmpty()) _TemporaryIdLojaHorario = _IdLojaHorario; 
				return this._TemporaryIdLojaHorario; 
			}
			set {
				// Unlike the other setters, this one skips ValidateProperty and raises no change
				// notifications.
				if (_TemporaryIdLojaHorario != value) _TemporaryIdLojaHorario = value;
			}
        }

		// Name: LjvLoja
		// Label: Loja
        // Destination Entity: LJV_LOJA
        // LTM: 
		// Type: Loja.LjvLoja
		[DataMember(EmitDefaultValue=true,Name="LjvLoja")]
		[XmlAttribute()]
		[Include()]
		[Display(AutoGenerateField=false)]
		[XmlIgnore()]
		[SoapIgnore()]
		[Association("FK_LjvLoja_LjvLojaHorario", "IdLoja", "IdLoja", IsForeignKey=true)]
		public LjvLoja LjvLoja {
			get { return this._LjvLoja; }
			set {
				// Uses RaisePropertyChanged rather than the RaiseDataMemberChanging/Changed pair
				// of the scalar setters, so no Changing notification comes before the assignment.
				if (_LjvLoja != value) {
					_LjvLoja = value;
					// The notification names this property. Assigning the parent does not update
					// IdLoja, so the two can disagree until IdLoja is set separately.
					RaisePropertyChanged("LjvLoja");
				}
			}
        }

		#endregion


        #region EDM



        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list and adds to it, so entries created by the base
            // stay in the returned list.
            List<EdmEntityMetaData> metaDataMapsList = base.CreateMetaDataMaps();

            // Looks for an existing entry for this entity set by its qualified name; if one is
            // found, the property maps below are appended to it instead of to a new entry.
            EdmEntityMetaData edmEntityMetaData = metaDataMapsList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_LOJA_HORARIO").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                // A new entry is created with CheckExistence false, typed to the BM
                // LJV_LOJA_HORARIO class and named with the same set name the lookup used. It is
                // added to the list before its maps are filled, so the adds below apply to the
                // listed object.
                edmEntityMetaData = new EdmEntityMetaData();
                edmEntityMetaData.CheckExistence=false;
                edmEntityMetaData.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_LOJA_HORARIO);
                edmEntityMetaData.QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO";
                metaDataMapsList.Add(edmEntityMetaData);
            }

            // Each map pairs a property name (Source) with a column (Target). Its EdmKey repeats
            // the EdmKey on that property's BeltaroPublicationField attribute, which links the
            // two.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
              {
                  EdmKey = "LJV_LOJA_HORARIO.HORA_FIM",
                  Source = "HoraFim",
                  Target = "HORA_FIM",
                  NoUpdatable = false,
                  IsKey = false,
                  IsFK = false,
                  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
                  RelationPropertyName = "LJV_LOJA_HORARIO"
              });
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
              {
                  EdmKey = "LJV_LOJA_HORARIO.HORA_INICIO",
                  Source = "HoraInicio",
                  Target = "HORA_INICIO",
                  NoUpdatable = false,
                  IsKey = false,
                  IsFK = false,
                  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
                  RelationPropertyName = "LJV_LOJA_HORARIO"
              });
            // The only map with IsKey true, matching [Key] on IdLojaHorario. TargetKeyName is set
            // to an empty string here and on the IdLoja map, and left unset on the others.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
              {
                  EdmKey = "LJV_LOJA_HORARIO.ID_LOJA_HORARIO",
                  Source = "IdLojaHorario",
                  Target = "ID_LOJA_HORARIO",
                  TargetKeyName = "",
                  NoUpdatable = false,
                  IsKey = true,
                  IsFK = false,
                  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
                  RelationPropertyName = "LJV_LOJA_HORARIO"
              });
            // The only foreign-key map. Its set name and relation point at LJV_LOJA rather than
            // this entity, and its EdmKey follows the same LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA path
            // as the IdLoja attributes.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
              {
                  EdmKey = "LJV_LOJA_HORARIO.LJV_LOJA.ID_LOJA",
                  Source = "IdLoja",
                  Target = "ID_LOJA",
                  TargetKeyName = "",
                  NoUpdatable = false,
                  IsKey = false,
                  IsFK = true,
                  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA",
                  RelationPropertyName = "LJV_LOJA"
              });
            // Maps are appended in the order end time, start time, key, store id, day. This
            // differs from the Display order on the properties.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap()
              {
                  EdmKey = "LJV_LOJA_HORARIO.DIA_FUNCIONAMENTO",
                  Source = "DiaFuncionamento",
                  Target = "DIA_FUNCIONAMENTO",
                  NoUpdatable = false,
                  IsKey = false,
                  IsFK = false,
                  QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA_HORARIO",
                  RelationPropertyName = "LJV_LOJA_HORARIO"
              });

            // TemporaryIdLojaHorario and LjvLoja get no map, so they stay out of the column
            // mapping. The result holds the base entries plus the five maps added above.
            return metaDataMapsList;
        }


        #endregion


        #endregion

	}
}
