/*
 * Defines a store terminal record that the Beltaro data layer publishes as a non-updatable view
 * keyed on LJV_TERMINAL.ID_TERMINAL and exports through MEF under its full type name. Each public
 * property wraps a private field. Its setter does nothing when the new value equals the current
 * one; otherwise it validates, raises a changing notification, stores the value and raises a
 * changed notification, in that order. TemporaryIdTerminal is the exception: its getter copies
 * IdTerminal when its own field is empty, and it raises nothing. CreateMetaDataMaps ties eleven of
 * the properties to LJV_TERMINAL columns, with IdLoja mapped as a foreign key into LJV_LOJA.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Terminal
{
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    // The FunctionalPoint string lists LJV_TERMINAL keyed by IdTerminal and LJV_LOJA keyed by
    // IdLoja as the entities behind this view, names IdTerminal as the temporary key, and lists
    // the tables related through the store. The Export registers the class with a MEF container as
    // a plain object, and the ImplementationName metadata carries the full type name to tell it
    // apart from other object exports.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LJV_TERMINAL.ID_TERMINAL", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvTerminal];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTerminal];ReadOnly[false];Entities[LJV_TERMINAL:IdTerminal|LJV_LOJA:IdLoja];SubQueryInfo[];EdmEntityName[LJV_TERMINAL];EntityRelations[LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LjvTerminal")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Terminal.LjvTerminal")]
    public class LjvTerminal : Entity
    {
        // Each field below backs the property of the same name. In this class they are written
        // only by those properties' setters, except _TemporaryIdTerminal, which its getter may
        // also fill.
        private string _CodTerminal;
        
        private string _DescTerminal;
        
        private string _EcfPorta;
        
        // Nullable, so an unset speed stays distinct from zero. The setter's lifted != treats null
        // and 0 as different values.
        private Nullable<int> _EcfVelocidade;
        
        private string _EnderecoIp;
        
        private string _Hostname;
        
        // Starts at 0 on a new instance. Because of the setter's equality check, assigning 0
        // before any other value raises no validation or events.
        private int _IdLoja;
        
        // Starts at 0 like IdLoja. TemporaryIdTerminal copies this field the first time it is read
        // while empty.
        private int _IdTerminal;
        
        // Defaults to false, so a new terminal counts as active until Inativo is set.
        private bool _Inativo;
        
        private string _TefPortaPinpad;
        
        private string _TefTerminal;
        
        // Held separately from _IdTerminal so the temporary key can keep a value of its own once
        // assigned or copied.
        private int _TemporaryIdTerminal;
        
        // Returns a new list holding only this instance, because the class has no child entities
        // to flatten. The method is virtual, so a subclass can add its own parts after calling it.
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>();
            entities.Add(this);
            return entities;
        }
        
        // Left empty because the class holds no detail collections to clear. A subclass that adds
        // details can override it.
        public virtual void ResetDetails()
        {
        }
        
        // Required and limited to 6 characters (BeltaroStringLength and Precision[6:0]). The
        // column is declared non-null.
        [DataMemberAttribute(IsRequired=true, Name="CodTerminal", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Cod Terminal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_TERMINAL.COD_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.COD_TERMINAL")]
        public string CodTerminal
        {
            get
            {
                return this._CodTerminal;
            }
            set
            {
                // A same-value assignment stops here, so no validation and no notifications
                // happen. Strings compare by value, so a new string with the same text is skipped,
                // while null and "" count as different and do go through.
                if ((this._CodTerminal != value))
                {
                    // Validation runs first, so the field still holds the old value while the new
                    // one is checked and before any listener hears of the change.
                    this.ValidateProperty("CodTerminal", value);
                    // Raised before the store so handlers of the changing notification can still
                    // read the previous code through the getter.
                    this.RaiseDataMemberChanging("CodTerminal");
                    this._CodTerminal = value;
                    // Raised only after the field is written, so handlers see the new value.
                    this.RaiseDataMemberChanged("CodTerminal");
                }
            }
        }
        
        // DescTerminal is required in the data contract, limited to 60 characters and declared
        // non-null. Under DataContractSerializer a missing required member fails deserialization.
        [DataMemberAttribute(IsRequired=true, Name="DescTerminal", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Desc Terminal", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];" +
            "IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LJV_TERMINAL.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.DESC_TERMINAL")]
        public string DescTerminal
        {
            get
            {
                return this._DescTerminal;
            }
            set
            {
                // The same guard-validate-raise-store-raise sequence as CodTerminal. A change from
                // "A" to "A " still goes through because the strings differ.
                if ((this._DescTerminal != value))
                {
                    this.ValidateProperty("DescTerminal", value);
                    this.RaiseDataMemberChanging("DescTerminal");
                    this._DescTerminal = value;
                    this.RaiseDataMemberChanged("DescTerminal");
                }
            }
        }
        
        // EcfPorta is optional (no IsRequired, IsNull[true]) and limited to 6 characters.
        // EmitDefaultValue=true still writes it when it is null.
        [DataMemberAttribute(Name="EcfPorta", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ecf Porta", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNu" +
            "ll[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_TERMINAL.ECF_PORTA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.ECF_PORTA")]
        public string EcfPorta
        {
            get
            {
                return this._EcfPorta;
            }
            set
            {
                // Setting null over null is skipped, but null to "" raises both notifications.
                if ((this._EcfPorta != value))
                {
                    this.ValidateProperty("EcfPorta", value);
                    this.RaiseDataMemberChanging("EcfPorta");
                    this._EcfPorta = value;
                    this.RaiseDataMemberChanged("EcfPorta");
                }
            }
        }
        
        // EcfVelocidade is a nullable integer with precision 12, shown as a numeric box. Example:
        // a value of 9600 set to null passes the != check, runs validation and raises both
        // notifications.
        [DataMemberAttribute(Name="EcfVelocidade", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Ecf Velocidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_TERMINAL.ECF_VELOCIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.ECF_VELOCIDADE")]
        public Nullable<int> EcfVelocidade
        {
            get
            {
                return this._EcfVelocidade;
            }
            set
            {
                // Lifted comparison: 9600 != 9600 is false and skips; null != 9600 is true and
                // proceeds.
                if ((this._EcfVelocidade != value))
                {
                    this.ValidateProperty("EcfVelocidade", value);
                    this.RaiseDataMemberChanging("EcfVelocidade");
                    this._EcfVelocidade = value;
                    this.RaiseDataMemberChanged("EcfVelocidade");
                }
            }
        }
        
        // EnderecoIp is optional text up to 40 characters. Nothing here checks its format, so any
        // limit beyond length comes from ValidateProperty.
        [DataMemberAttribute(Name="EnderecoIp", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Endereco Ip", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_TERMINAL.ENDERECO_IP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.ENDERECO_IP")]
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
        
        // Hostname is optional text up to 40 characters, sharing Order 4 with other fields in the
        // generated display.
        [DataMemberAttribute(Name="Hostname", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Hostname", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(40)]
        [FunctionalPoint("Precision[40:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_TERMINAL.HOSTNAME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.HOSTNAME")]
        public string Hostname
        {
            get
            {
                return this._Hostname;
            }
            set
            {
                // Follows the same notification order as the other mapped properties.
                if ((this._Hostname != value))
                {
                    this.ValidateProperty("Hostname", value);
                    this.RaiseDataMemberChanging("Hostname");
                    this._Hostname = value;
                    this.RaiseDataMemberChanged("Hostname");
                }
            }
        }
        
        // IdLoja is required, shown as a lookup box, and its filter key follows the path
        // LJV_TERMINAL.LJV_LOJA.ID_LOJA, so filtering goes through the store relation.
        [DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Loja", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForm" +
            "atString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_TERMINAL.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.LJV_LOJA.ID_LOJA")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // An int has no null, so a terminal always carries some store id, 0 included.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        // IdTerminal carries KeyAttribute and is the view's primary key. The FunctionalPoint marks
        // it as automatically sequenced while still editable.
        [DataMemberAttribute(IsRequired=true, Name="IdTerminal", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Terminal", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];Is" +
            "Null[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_TERMINAL.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.ID_TERMINAL")]
        public int IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                // Changing the key here does not update TemporaryIdTerminal once that field holds
                // a value of its own.
                if ((this._IdTerminal != value))
                {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        
        // Inativo is a required boolean shown as a check box. Because it is not nullable, a
        // missing value cannot be represented and reads as false.
        [DataMemberAttribute(IsRequired=true, Name="Inativo", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Inativo", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fa" +
            "lse];FilterDataKey[LJV_TERMINAL.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.INATIVO")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Toggling false to true or back always passes the check; repeating the same value
                // does nothing.
                if ((this._Inativo != value))
                {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }
        
        // TefPortaPinpad is optional text up to 6 characters and is mapped to TEF_PORTA_PINPAD.
        [DataMemberAttribute(Name="TefPortaPinpad", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tef Porta Pinpad", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];Is" +
            "Null[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false]" +
            ";FilterDataKey[LJV_TERMINAL.TEF_PORTA_PINPAD];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.TEF_PORTA_PINPAD")]
        public string TefPortaPinpad
        {
            get
            {
                return this._TefPortaPinpad;
            }
            set
            {
                // Uses the same guarded update as the other string properties.
                if ((this._TefPortaPinpad != value))
                {
                    this.ValidateProperty("TefPortaPinpad", value);
                    this.RaiseDataMemberChanging("TefPortaPinpad");
                    this._TefPortaPinpad = value;
                    this.RaiseDataMemberChanged("TefPortaPinpad");
                }
            }
        }
        
        // TefTerminal is optional text up to 12 characters and is mapped to TEF_TERMINAL.
        [DataMemberAttribute(Name="TefTerminal", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Tef Terminal", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(12)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];I" +
            "sNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataForma" +
            "tString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_TERMINAL.TEF_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_TERMINAL.TEF_TERMINAL")]
        public string TefTerminal
        {
            get
            {
                return this._TefTerminal;
            }
            set
            {
                // Validation and both notifications run only when the text actually changes.
                if ((this._TefTerminal != value))
                {
                    this.ValidateProperty("TefTerminal", value);
                    this.RaiseDataMemberChanging("TefTerminal");
                    this._TefTerminal = value;
                    this.RaiseDataMemberChanged("TefTerminal");
                }
            }
        }
        
        // TemporaryIdTerminal is hidden from generated UI (AutoGenerateField=false). It has no
        // publication field attributes and no entry in CreateMetaDataMaps, so it is not mapped to
        // a column.
        [DataMemberAttribute(Name="TemporaryIdTerminal", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Terminal (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdTerminal
        {
            get
            {
                // Fills lazily from IdTerminal whenever the IsNullOrEmpty extension reports the
                // field as empty. For example, with IdTerminal at 15 and an empty temporary field,
                // the first read stores and returns 15. If IdTerminal later becomes 20, reads keep
                // returning 15.
                if (this._TemporaryIdTerminal.IsNullOrEmpty())
                    this._TemporaryIdTerminal = this._IdTerminal;
                return this._TemporaryIdTerminal;
            }
            set
            {
                // This setter skips ValidateProperty and both notifications, so changes to the
                // temporary key are not announced to listeners.
                if ((this._TemporaryIdTerminal != value))
                    this._TemporaryIdTerminal = value;
            }
        }
        
        // Extends the base class's metadata list with the mapping for this view. It finds or
        // creates the LJV_TERMINAL entry, appends one property map per mapped property, and
        // returns the same list it received.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
            // Looks for an entry already named BeltaroOperacional.LJV_TERMINAL, so a base class
            // that registered it has its entry reused instead of getting a second one.
            EdmEntityMetaData entity = result.Where(e => (e.QualifiedEntitySetName == "BeltaroOperacional.LJV_TERMINAL")).FirstOrDefault();
            if ((entity == null))
            {
                // Only reached when the base list lacks the entry. The new entry is tied to the
                // LJV_TERMINAL type with CheckExistence off and then added to the list.
                entity = new EdmEntityMetaData();
                entity.CheckExistence = false;
                entity.EdmEntityType = typeof(LJV_TERMINAL);
                entity.QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL";
                result.Add(entity);
            }
            // Maps are appended without checking what the entry already holds. Each map links a
            // property name (Source) to a column (Target) under an EdmKey matching the property's
            // BeltaroPublicationField.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.HOSTNAME", Source = "Hostname", Target = "HOSTNAME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.ECF_PORTA", Source = "EcfPorta", Target = "ECF_PORTA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.ENDERECO_IP", Source = "EnderecoIp", Target = "ENDERECO_IP", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            // The only map with IsKey=true, matching the view's PrimaryKeys attribute.
            // TargetKeyName is set to "".
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.ID_TERMINAL", Source = "IdTerminal", Target = "ID_TERMINAL", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.COD_TERMINAL", Source = "CodTerminal", Target = "COD_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.TEF_TERMINAL", Source = "TefTerminal", Target = "TEF_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.DESC_TERMINAL", Source = "DescTerminal", Target = "DESC_TERMINAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.ECF_VELOCIDADE", Source = "EcfVelocidade", Target = "ECF_VELOCIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            // IdLoja is the only foreign key. Its map is added to the LJV_TERMINAL entry but names
            // the LJV_LOJA entity set and relation, and targets ID_LOJA there.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.LJV_LOJA.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA"});
            entity.PropertiesMap.Add(new EdmEntityPropertydMap(){EdmKey = "LJV_TERMINAL.TEF_PORTA_PINPAD", Source = "TefPortaPinpad", Target = "TEF_PORTA_PINPAD", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_TERMINAL", RelationPropertyName = "LJV_TERMINAL"});
            // Returns the base list with the terminal entry present and its maps appended.
            return result;
        }
    }
}
