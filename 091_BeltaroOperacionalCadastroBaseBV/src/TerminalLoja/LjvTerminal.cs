/*
 * Holds one LJV_TERMINAL row as an entity whose simple properties each wrap a private field. Each
 * of those setters, when the value differs, runs validation, a changing notification, the
 * assignment and a changed notification, in that order. LoadParent fills the LjvLoja navigation
 * property by asking the domain service for the store whose IdLoja equals this terminal's IdLoja.
 * CreateMetaDataMaps ties every mapped property to its LJV_TERMINAL column, or for IdLoja to the
 * foreign-key column. TemporaryIdTerminal is kept outside that mapping and takes IdTerminal as its
 * value the first time it is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    // The class-level publication attribute names LJV_TERMINAL.ID_TERMINAL as primary key and
    // marks the view not updatable. The FunctionalPoint string is a semicolon-separated list of
    // Key[Value] entries. Some of them line up with members here: TemporaryKeyName[IdTerminal]
    // matches TemporaryIdTerminal, EdmEntityName[LJV_TERMINAL] matches the entity set used in
    // CreateMetaDataMaps, and EdmParentEntityName[LJV_LOJA] matches the LjvLoja navigation
    // property.
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LJV_TERMINAL.ID_TERMINAL", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(
    
    "ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTerminal];ReadOnly[false];Entities[LJV_TERMINAL:IdTerminal];SubQueryInfo[Select 1 From #ParentAlias#.LJV_TERMINAL_LISTA as #Alias#];EdmEntityName[LJV_TERMINAL];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [DataContract(Name=@"LjvTerminal", IsReference=false)]
    public class LjvTerminal : Entity
    {
        #region Metadata
        
        #region DataFields
            private string _CodTerminal;
    
            private string _DescTerminal;
    
            private string _EcfPorta;
    
            // Nullable because the column allows nulls (IsNull[true] in the property's metadata).
            // Null is a distinct state from zero.
            private int? _EcfVelocidade;
    
            private string _EnderecoIp;
    
            private string _Hostname;
    
            // Foreign key to the parent store. LoadParent and the LjvLoja association both read
            // it, and nothing here keeps it in step with _LjvLoja.
            private int _IdLoja;
    
            // Key value of the row. TemporaryIdTerminal also copies it when that property is first
            // read while unset.
            private int _IdTerminal;
    
            private bool _Inativo;
    
            private bool _IndicaTerminalMestre;
    
            private string _TefPortaPinpad;
    
            private string _TefTerminal;
    
            // Filled lazily from _IdTerminal by the TemporaryIdTerminal getter. After that, it
            // changes only through its own setter.
            private int _TemporaryIdTerminal;
    
            // Navigation to the parent store. LoadParent or the LjvLoja setter assigns it, and it
            // is null until one of them does.
            private LjvLoja _LjvLoja;
    
        #endregion DataFields
    
	    /// <summary>
		/// Loads the ljvloja.
		/// </summary>
		public void LoadParent(TerminalLojaDomainService context)
		{	
			// Builds a single search condition. The condition list is serialized and passed to the
			// domain service as a string, not as an expression.
			List<EntitySearch> lEntityConditions = new List<EntitySearch>();	
			EntitySearch lEntitySearch =  new  EntitySearch("LjvLoja");	
			// The three entries form the condition "IdLoja == value", read in order as field name,
			// operator and value. For IdLoja 12 the search asks for the LjvLoja whose IdLoja
			// equals 12.
			lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, "IdLoja"));	
			lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));	
			lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLoja));	
			lEntityConditions.Add(lEntitySearch);	
			// The query method takes its conditions as this serialized text, so the list must be
			// complete before this call.
			string lEntityConditionsAsXml =  SerializationManager<List<EntitySearch>>.ObjectToString(lEntityConditions);	
			// FirstOrDefault leaves LjvLoja null when no store matches. Assigning through the
			// property raises the LjvLoja change notification only when the returned reference
			// differs from the current one.
			LjvLoja =  context.GetLjvLojaByEntitySearchNoAssociations(lEntityConditionsAsXml, "").Select(e => e).FirstOrDefault();	
		}
	
		// Returns a new list holding only this entity, because the class has no child collections
		// to flatten. Derived classes can override it to append related entities.
		public virtual List<Object>  GetFlatEntities()
		{	
			List<Object> entities = new List<Object>{this};	
			return entities;
		}
	
		// Empty because this entity owns no detail collections to clear. It is virtual so
		// subclasses with details can override it.
		public virtual void ResetDetails() 
		{
	            
		}

        #region Public members

		#region Public Simple Properties
        
        // Required (DataMember IsRequired) and limited to 6 characters by the string-length
        // attribute.
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.COD_TERMINAL")]
        [DataMember(IsRequired = true, Name = @"CodTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Código Terminal", Description = @"", Order = 1, AutoGenerateField = true , GroupName = @"")]
        public string CodTerminal
        {
            get
            {
                return this._CodTerminal;
            }
            set
            {
                // An equal value returns at once, with no validation and no events. String !=
                // compares contents, so assigning an equal string with a different reference is a
                // no-op.
                if ((this._CodTerminal != value))
                {
                    // Validation runs before the changing notification and the assignment.
                    // Whatever ValidateProperty does with a bad value therefore happens while the
                    // old value is still stored.
                    this.ValidateProperty("CodTerminal", value);
                    this.RaiseDataMemberChanging("CodTerminal");
                    this._CodTerminal = value;
                    this.RaiseDataMemberChanged("CodTerminal");
                }
            }
        }
        
        // Required and limited to 60 characters. The setter follows the same compare, validate,
        // notify, assign and notify sequence as CodTerminal.
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.DESC_TERMINAL")]
        [DataMember(IsRequired = true, Name = @"DescTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Terminal", Description = @"", Order = 2, AutoGenerateField = true , GroupName = @"")]
        public string DescTerminal
        {
            get
            {
                return this._DescTerminal;
            }
            set
            {
                if ((this._DescTerminal != value))
                {
                    this.ValidateProperty("DescTerminal", value);
                    this.RaiseDataMemberChanging("DescTerminal");
                    this._DescTerminal = value;
                    this.RaiseDataMemberChanged("DescTerminal");
                }
            }
        }
        
        // Optional (no IsRequired, IsNull[true] in metadata) and limited to 6 characters.
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.ECF_PORTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.ECF_PORTA")]
        [DataMember(Name = @"EcfPorta", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Porta ECF", Description = @"", Order = 3, AutoGenerateField = true , GroupName = @"")]
        public string EcfPorta
        {
            get
            {
                return this._EcfPorta;
            }
            set
            {
                if ((this._EcfPorta != value))
                {
                    this.ValidateProperty("EcfPorta", value);
                    this.RaiseDataMemberChanging("EcfPorta");
                    this._EcfPorta = value;
                    this.RaiseDataMemberChanged("EcfPorta");
                }
            }
        }
        
        // Has no string-length attribute because it is numeric. Precision[12:0] and NumericTextBox
        // describe it to the UI metadata.
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.ECF_VELOCIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.ECF_VELOCIDADE")]
        [DataMember(Name = @"EcfVelocidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Velocidade ECF", Description = @"", Order = 4, AutoGenerateField = true , GroupName = @"")]
        public int? EcfVelocidade
        {
            get
            {
                return this._EcfVelocidade;
            }
            set
            {
                // The comparison is lifted over nullables: null to null is no change, but null to
                // 0 or 0 to null counts as a change and raises both notifications.
                if ((this._EcfVelocidade != value))
                {
                    this.ValidateProperty("EcfVelocidade", value);
                    this.RaiseDataMemberChanging("EcfVelocidade");
                    this._EcfVelocidade = value;
                    this.RaiseDataMemberChanged("EcfVelocidade");
                }
            }
        }
        
        // Optional and limited to 40 characters. It is kept as free text, and no format check
        // appears in this class.
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.ENDERECO_IP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.ENDERECO_IP")]
        [DataMember(Name = @"EnderecoIp", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Endereço IP", Description = @"", Order = 3, AutoGenerateField = true , GroupName = @"")]
        public string EnderecoIp
        {
            get
            {
                return this._EnderecoIp;
            }
            set
            {
                if ((this._EnderecoIp != value))
                {
                    this.ValidateProperty("EnderecoIp", value);
                    this.RaiseDataMemberChanging("EnderecoIp");
                    this._EnderecoIp = value;
                    this.RaiseDataMemberChanged("EnderecoIp");
                }
            }
        }
        
        // Optional and limited to 40 characters, with the same setter sequence as the other simple
        // properties.
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.HOSTNAME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.HOSTNAME")]
        [DataMember(Name = @"Hostname", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Hostname", Description = @"", Order = 4, AutoGenerateField = true , GroupName = @"")]
        public string Hostname
        {
            get
            {
                return this._Hostname;
            }
            set
            {
                if ((this._Hostname != value))
                {
                    this.ValidateProperty("Hostname", value);
                    this.RaiseDataMemberChanging("Hostname");
                    this._Hostname = value;
                    this.RaiseDataMemberChanged("Hostname");
                }
            }
        }
        
        // Foreign key to LJV_LOJA, shown as a lookup field. Changing it does not touch _LjvLoja,
        // so LjvLoja keeps the earlier store until LoadParent runs again or the navigation is
        // assigned.
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.LJV_LOJA.ID_LOJA")]
        [DataMember(IsRequired = true, Name = @"IdLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Id Loja", Description = @"", Order = 24, AutoGenerateField = true , GroupName = @"")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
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
        
        // Key of the entity (KeyAttribute here, IsKey in CreateMetaDataMaps). Its metadata marks
        // it as automatically sequenced and not editable in that metadata string.
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.ID_TERMINAL")]
        [DataMember(IsRequired = true, Name = @"IdTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [KeyAttribute()]
        [Display(Name=@"Id Terminal", Description = @"", Order = 5, AutoGenerateField = true , GroupName = @"")]
        public int IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                if ((this._IdTerminal != value))
                {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        
        // Required flag. A bool cannot be null, so a new instance starts as false.
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.INATIVO")]
        [DataMember(IsRequired = true, Name = @"Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Inativo", Description = @"", Order = 6, AutoGenerateField = true , GroupName = @"")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        // Its metadata declares DefaultValue[false], and the default constructor assigns false as
        // well.
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[false];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.INDICA_TERMINAL_MESTRE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.INDICA_TERMINAL_MESTRE")]
        [DataMember(IsRequired = true, Name = @"IndicaTerminalMestre", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Master", Description = @"", Order = 9, AutoGenerateField = true , GroupName = @"")]
        public bool IndicaTerminalMestre
        {
            get
            {
                return this._IndicaTerminalMestre;
            }
            set
            {
                if ((this._IndicaTerminalMestre != value))
                {
                    this.ValidateProperty("IndicaTerminalMestre", value);
                    this.RaiseDataMemberChanging("IndicaTerminalMestre");
                    this._IndicaTerminalMestre = value;
                    this.RaiseDataMemberChanged("IndicaTerminalMestre");
                }
            }
        }
        
        // Optional and limited to 6 characters.
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.TEF_PORTA_PINPAD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.TEF_PORTA_PINPAD")]
        [DataMember(Name = @"TefPortaPinpad", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Porta Pinpad TEF", Description = @"", Order = 9, AutoGenerateField = true , GroupName = @"")]
        public string TefPortaPinpad
        {
            get
            {
                return this._TefPortaPinpad;
            }
            set
            {
                if ((this._TefPortaPinpad != value))
                {
                    this.ValidateProperty("TefPortaPinpad", value);
                    this.RaiseDataMemberChanging("TefPortaPinpad");
                    this._TefPortaPinpad = value;
                    this.RaiseDataMemberChanged("TefPortaPinpad");
                }
            }
        }
        
        // Optional and limited to 12 characters.
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_TERMINAL.TEF_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey="LJV_TERMINAL.TEF_TERMINAL")]
        [DataMember(Name = @"TefTerminal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name=@"Terminal TEF", Description = @"", Order = 10, AutoGenerateField = true , GroupName = @"")]
        public string TefTerminal
        {
            get
            {
                return this._TefTerminal;
            }
            set
            {
                if ((this._TefTerminal != value))
                {
                    this.ValidateProperty("TefTerminal", value);
                    this.RaiseDataMemberChanging("TefTerminal");
                    this._TefTerminal = value;
                    this.RaiseDataMemberChanged("TefTerminal");
                }
            }
        }
        // Carries no EdmKey or FunctionalPoint attributes and is absent from CreateMetaDataMaps,
        // so it is serialized but not mapped to a column. AutoGenerateField false keeps it out of
        // generated UI.
        [DataMember(Name = @"TemporaryIdTerminal", EmitDefaultValue = true)]
				[XmlAttribute()]
				[Editable(true)]
				[Display(Name=@"Id Terminal (Tmp)", Description = @"Temporary Key", Order = 5, AutoGenerateField = false , GroupName = @"")]
        public int TemporaryIdTerminal
        {
            get
            {
                // Reading can write: when the IsNullOrEmpty extension reports the stored value as
                // empty, the getter copies IdTerminal in. For example, with IdTerminal 57 and
                // nothing stored, the first read stores and returns 57. Once a value the extension
                // treats as non-empty is stored, later changes to IdTerminal do not reach it.
                if ((this._TemporaryIdTerminal).IsNullOrEmpty())
                    this._TemporaryIdTerminal = this._IdTerminal;
                return this._TemporaryIdTerminal;
            }
            set
            {
                // Unlike the other simple properties, this setter runs no validation and raises no
                // change notifications.
                if ((this._TemporaryIdTerminal != value))
                    this._TemporaryIdTerminal = value;
            }
        }
        
		#endregion

		#region Public complex Properties

		#endregion

		#region Public Extended Properties
   
		/// <summary>
		/// ForeignKeyName: FK_LjvLoja_LjvTerminal
		/// </summary>
		[Display(AutoGenerateField=false)]
		[System.Xml.Serialization.XmlIgnore()]
		[System.Xml.Serialization.SoapIgnore()]
		[Association("FK_LjvLoja_LjvTerminal", "IdLoja", "IdLoja", IsForeignKey = true)]
		[DataMember(Name = @"LjvLoja", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		public LjvLoja LjvLoja
		{
			get
			{
				return this._LjvLoja;
			}
			set
			{
				// Compares by reference, so assigning a different instance with the same data
				// still counts as a change.
				if (!ReferenceEquals(this._LjvLoja, value))
				{
					this._LjvLoja = value;
					// Uses RaisePropertyChanged rather than the RaiseDataMemberChanging/Changed
					// pair and runs no validation. Assigning a store here does not update IdLoja.
					this.RaisePropertyChanged("LjvLoja");
				}
			}
		}
 
		#endregion
        #endregion Public Members
        #endregion Metadata
        
		#region Extensibility Method Definitions
		#endregion
        #region Overrides

		// Takes the base class's list, finds or creates the LJV_TERMINAL entry, and appends twelve
		// property maps, one per mapped property. It returns that same list.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			List<EdmEntityMetaData> mapsMetaData = base.CreateMetaDataMaps();
			// Matches on the qualified set name. If the base list already has more than one entry
			// with that name, only the first is extended.
			EdmEntityMetaData mainMap = mapsMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_TERMINAL").FirstOrDefault();
			// A new map is created only when the base supplied none for this set.
			if (mainMap == null)
			{
				mainMap = new EdmEntityMetaData();
				mainMap.CheckExistence = false;
				// Resolves to the LJV_TERMINAL type under the Operacional.BM namespace, not to
				// this class.
				mainMap.EdmEntityType = typeof(Operacional.BM.LJV_TERMINAL);
				mainMap.QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL";
				mapsMetaData.Add(mainMap);
			}
			// Each entry links a property on this class (Source) to a column of the table
			// (Target). The EdmKey has to match the EdmKey in that property's
			// BeltaroPublicationField attribute. This method adds to the map's existing list, so
			// repeated calls on the same list would add the same entries again.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.HOSTNAME", Source = "Hostname", Target = "HOSTNAME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ECF_PORTA", Source = "EcfPorta", Target = "ECF_PORTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ENDERECO_IP", Source = "EnderecoIp", Target = "ENDERECO_IP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			// IdTerminal is the only entry with IsKey true, which matches PrimaryKeys on the class
			// attribute.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.COD_TERMINAL", Source = "CodTerminal", Target = "COD_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.TEF_TERMINAL", Source = "TefTerminal", Target = "TEF_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.DESC_TERMINAL", Source = "DescTerminal", Target = "DESC_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.ECF_VELOCIDADE", Source = "EcfVelocidade", Target = "ECF_VELOCIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			// The only entry with IsFK true. It names LJV_LOJA as its set and relation while
			// Source is IdLoja and Target is ID_LOJA, which ties the foreign key to the parent
			// table.
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.TEF_PORTA_PINPAD", Source = "TefPortaPinpad", Target = "TEF_PORTA_PINPAD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });
			mainMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_TERMINAL.INDICA_TERMINAL_MESTRE", Source = "IndicaTerminalMestre", Target = "INDICA_TERMINAL_MESTRE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL" });

			// Returns the base list itself, now extended, not a copy.
			return mapsMetaData;
		}

		// Chains to the other constructor with setDefaults true, so a parameterless instance gets
		// the declared defaults.
		public LjvTerminal() : this(true)
		{
		}
        
		// Passing false skips the default assignment. Every field then keeps its language default:
		// null strings, zero ints, false bools and a null EcfVelocidade.
		public LjvTerminal(bool setDefaults)
		{
			// Goes through the property setter, not the field. Because the field already starts
			// false, the setter sees no change and raises nothing during construction.
			if (setDefaults)
				this.IndicaTerminalMestre = false;
		}

        #endregion
    }
}
