/*
 * Holds one row of the PRD_ARTIGO table as a Beltaro.Data.Entity. Each column has a backing field
 * and a property, and the property's attributes describe its serialization, display and filtering.
 * Every column setter runs the same steps in a fixed order: a change check, then validation, a
 * changing notification, the assignment and a changed notification, so the base class sees edits
 * consistently. TemporaryIdArtigo is a key copy that is filled from IdArtigo on first read and
 * kept outside that sequence. CreateMetaDataMaps extends the base metadata list with the
 * PRD_ARTIGO entry and the mappings that tie each mapped property to its column, with IdArtigo as
 * the only key.
 */
using System;
using Beltaro.Tools;
using System.Data;
using Beltaro.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;

namespace Beltaro.Operacional.Loja.Carga.BV.Artigo
{ 
    /// <summary>Define a BeltaroPublicationViewAttribute for the current class.</summary>
    [BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO.ID_ARTIGO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]

    ///<summary>Assign a functional point to the current class.</summary>
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigo];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdArtigo];ReadOnly[false];Entities[PRD_ARTIGO:IdArtigo];SubQueryInfo[];EdmEntityName[PRD_ARTIGO];EntityRelations[PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)];EdmParentEntityName[];IsIQueryable[true]")]
    [global::System.Serializable()]
    [DataContract(IsReference = false, Name="PrdArtigo")]
    [global::System.ComponentModel.Composition.Export(typeof(global::System.Object))]
    [global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Artigo.PrdArtigo")]
    public class PrdArtigo : global::Beltaro.Data.Entity
    {
        // Builds a one-element list holding only this instance, so callers get no related rows
        // from it. Because the method is virtual, a derived class can return more.
        public virtual global::System.Collections.Generic.List<Object> GetFlatEntities() {
            // A new list is built on each call, so a caller that adds to or clears it does not
            // affect later calls.
            List<Object> lstFlat = new List<Object>() { this };
    return lstFlat;
}

        // Does nothing, because this class declares no detail collections to reset. Being virtual,
        // any detail clearing belongs in a derived class.
        public virtual void ResetDetails() {}
        // Required text code, limited to 15 characters by BeltaroStringLength(15). As a string
        // field it is null on a new instance until a value is assigned, even though the DataMember
        // marks it required.
        string _CodArtigo;
        
        /// <summary>Cod Artigo[max length = 15, precision = (15, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.COD_ARTIGO")]
        [DataMemberAttribute(IsRequired = true, Name = "CodArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
        public string CodArtigo
        {
            get
            {
                return this._CodArtigo;
            }
            set
            {
                // String != compares by value, so assigning an equal string, for example "A1" over
                // "A1", does nothing at all: no validation and no notifications. Null and the
                // empty string count as different, so switching between them runs the full
                // sequence.
                if(this._CodArtigo != value) {
                    // Validation gets the incoming value while the field still holds the old one,
                    // and it runs ahead of both notifications.
                    this.ValidateProperty("CodArtigo", value);
                    // Raised before the assignment, so a handler that reads CodArtigo at this
                    // point still gets the old value.
                    this.RaiseDataMemberChanging("CodArtigo");
                    this._CodArtigo = value;
                    // Raised after the assignment, so handlers read the new value. The same name
                    // string is passed in all three calls and has to match the property name.
                    this.RaiseDataMemberChanged("CodArtigo");
                }
            }
        }
    
        // Required flag that is false on a new instance. Setting false on a fresh object therefore
        // fails the change check and raises nothing.
        bool _CtrlEstoque;
        
        /// <summary>Ctrl Estoque[precision = (0, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.CTRL_ESTOQUE")]
        [DataMemberAttribute(IsRequired = true, Name = "CtrlEstoque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ctrl Estoque", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.CTRL_ESTOQUE];IsMeasure[false]")]
        public bool CtrlEstoque
        {
            get
            {
                return this._CtrlEstoque;
            }
            set
            {
                if(this._CtrlEstoque != value) {
                    this.ValidateProperty("CtrlEstoque", value);
                    this.RaiseDataMemberChanging("CtrlEstoque");
                    this._CtrlEstoque = value;
                    this.RaiseDataMemberChanged("CtrlEstoque");
                }
            }
        }
    
        // Required description of up to 60 characters. Like CodArtigo, it stays null on a new
        // instance until it is set.
        string _DescArtigo;
        
        /// <summary>Desc Artigo[max length = 60, precision = (60, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.DESC_ARTIGO")]
        [DataMemberAttribute(IsRequired = true, Name = "DescArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Artigo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.DESC_ARTIGO];IsMeasure[false]")]
        public string DescArtigo
        {
            get
            {
                return this._DescArtigo;
            }
            set
            {
                if(this._DescArtigo != value) {
                    this.ValidateProperty("DescArtigo", value);
                    this.RaiseDataMemberChanging("DescArtigo");
                    this._DescArtigo = value;
                    this.RaiseDataMemberChanged("DescArtigo");
                }
            }
        }
    
        // Primary key value: the field behind the only property carrying KeyAttribute, named in
        // the class's PrimaryKeys, with IsAutomaticSequency true in its FunctionalPoint. A new
        // instance holds 0 until a value is assigned, and the TemporaryIdArtigo getter reads this
        // field directly.
        int _IdArtigo;
        
        /// <summary>Id Artigo[precision = (12, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_ARTIGO")]
        [DataMemberAttribute(IsRequired = true, Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [KeyAttribute()]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            {
                // Changing the key runs the same validation and notifications as any other column.
                // TemporaryIdArtigo is not touched here, so a copy it already holds keeps the
                // earlier key.
                if(this._IdArtigo != value) {
                    this.ValidateProperty("IdArtigo", value);
                    this.RaiseDataMemberChanging("IdArtigo");
                    this._IdArtigo = value;
                    this.RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
    
        // Required short, so it can hold -32768 to 32767. Its FunctionalPoint shows it as a
        // LookUpTextBox and excludes it as a filter.
        short _IdClasse;
        
        /// <summary>Id Classe[precision = (6, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_CLASSE")]
        [DataMemberAttribute(IsRequired = true, Name = "IdClasse", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Classe", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.ID_CLASSE];IsMeasure[false]")]
        public short IdClasse
        {
            get
            {
                return this._IdClasse;
            }
            set
            {
                if(this._IdClasse != value) {
                    this.ValidateProperty("IdClasse", value);
                    this.RaiseDataMemberChanging("IdClasse");
                    this._IdClasse = value;
                    this.RaiseDataMemberChanged("IdClasse");
                }
            }
        }
    
        // Required int that is 0 on a new instance. Like IdClasse, it is shown as a lookup and
        // excluded as a filter.
        int _IdClasseVariante;
        
        /// <summary>Id Classe Variante[precision = (12, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_CLASSE_VARIANTE")]
        [DataMemberAttribute(IsRequired = true, Name = "IdClasseVariante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Classe Variante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.ID_CLASSE_VARIANTE];IsMeasure[false]")]
        public int IdClasseVariante
        {
            get
            {
                return this._IdClasseVariante;
            }
            set
            {
                if(this._IdClasseVariante != value) {
                    this.ValidateProperty("IdClasseVariante", value);
                    this.RaiseDataMemberChanging("IdClasseVariante");
                    this._IdClasseVariante = value;
                    this.RaiseDataMemberChanged("IdClasseVariante");
                }
            }
        }

        // Nullable, so null is a valid state. The property name differs from its column: both its
        // EdmKey and its mapping in CreateMetaDataMaps use ID_GPECON_FILTRO.
        int? _IdGpecon;
        
        /// <summary>Id Gpecon[precision = (12, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_GPECON_FILTRO")]
        [DataMemberAttribute(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.ID_GPECON_FILTRO];IsMeasure[false]")]
        public int? IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                // Lifted != on int?: null to null is no change, while null to 5 or 5 to null is a
                // change. Clearing a set value therefore raises both notifications.
                if(this._IdGpecon != value) {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
    
        // Optional value that is null until set. Its DataMember omits IsRequired, unlike the
        // non-nullable ids.
        int? _IdGrade;
        
        /// <summary>Id Grade[precision = (12, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_GRADE")]
        [DataMemberAttribute(Name = "IdGrade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Grade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.ID_GRADE];IsMeasure[false]")]
        public int? IdGrade
        {
            get
            {
                return this._IdGrade;
            }
            set
            {
                // The same lifted int? comparison as IdGpecon decides whether validation and
                // notifications run at all.
                if(this._IdGrade != value) {
                    this.ValidateProperty("IdGrade", value);
                    this.RaiseDataMemberChanging("IdGrade");
                    this._IdGrade = value;
                    this.RaiseDataMemberChanged("IdGrade");
                }
            }
        }
    
        // Required short with the same range as IdClasse, and 0 on a new instance.
        short _IdStatus;
        
        /// <summary>Id Status[precision = (6, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_STATUS")]
        [DataMemberAttribute(IsRequired = true, Name = "IdStatus", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Status", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.ID_STATUS];IsMeasure[false]")]
        public short IdStatus
        {
            get
            {
                return this._IdStatus;
            }
            set
            {
                if(this._IdStatus != value) {
                    this.ValidateProperty("IdStatus", value);
                    this.RaiseDataMemberChanging("IdStatus");
                    this._IdStatus = value;
                    this.RaiseDataMemberChanged("IdStatus");
                }
            }
        }
    
        // Nullable short, so it holds either null or a value from -32768 to 32767. Its DataMember
        // is not marked required.
        short? _IdUnidadeMedida;
        
        /// <summary>Id Unidade Medida[precision = (6, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.ID_UNIDADE_MEDIDA")]
        [DataMemberAttribute(Name = "IdUnidadeMedida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Unidade Medida", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO.ID_UNIDADE_MEDIDA];IsMeasure[false]")]
        public short? IdUnidadeMedida
        {
            get
            {
                return this._IdUnidadeMedida;
            }
            set
            {
                if(this._IdUnidadeMedida != value) {
                    this.ValidateProperty("IdUnidadeMedida", value);
                    this.RaiseDataMemberChanging("IdUnidadeMedida");
                    this._IdUnidadeMedida = value;
                    this.RaiseDataMemberChanged("IdUnidadeMedida");
                }
            }
        }
    
        // Required flag, false on a new instance. Its display Order is 16.
        bool _Inativo;
        
        /// <summary>Inativo[precision = (0, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.INATIVO")]
        [DataMemberAttribute(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.INATIVO];IsMeasure[false]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // Plain bool comparison: only a real flip from false to true, or back, triggers
                // validation and notifications.
                if(this._Inativo != value) {
                    this.ValidateProperty("Inativo", value);
                    this.RaiseDataMemberChanging("Inativo");
                    this._Inativo = value;
                    this.RaiseDataMemberChanged("Inativo");
                }
            }
        }

        // Its EdmKey runs through PRD_CLASSE_VARIANTE_NIVEL1 rather than naming a PRD_ARTIGO
        // column. Its FunctionalPoint marks it not editable, and CreateMetaDataMaps adds no
        // mapping for it.
        bool? _IndicaItemFiscalVariante;
        
        /// <summary>Indica Item Fiscal Variante[precision = (0, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.INDICA_ITEM_FISCAL_VARIANTE")]
        [DataMemberAttribute(Name = "IndicaItemFiscalVariante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indica Item Fiscal Variante", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE_VARIANTE_NIVEL1.INDICA_ITEM_FISCAL_VARIANTE];IsMeasure[false]")]
        public bool? IndicaItemFiscalVariante
        {
            get
            {
                return this._IndicaItemFiscalVariante;
            }
            set
            {
                // Lifted bool? comparison treats null, true and false as three distinct states, so
                // going from false to null counts as a change.
                if(this._IndicaItemFiscalVariante != value) {
                    this.ValidateProperty("IndicaItemFiscalVariante", value);
                    this.RaiseDataMemberChanging("IndicaItemFiscalVariante");
                    this._IndicaItemFiscalVariante = value;
                    this.RaiseDataMemberChanged("IndicaItemFiscalVariante");
                }
            }
        }

        // Limited to a single character by BeltaroStringLength(1) and required for serialization.
        string _LxIndicadorMercadoria;
        
        /// <summary>Lx Indicador Mercadoria[max length = 1, precision = (1, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
        [DataMemberAttribute(IsRequired = true, Name = "LxIndicadorMercadoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Lx Indicador Mercadoria", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(1)]
        [FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
        public string LxIndicadorMercadoria
        {
            get
            {
                return this._LxIndicadorMercadoria;
            }
            set
            {
                if(this._LxIndicadorMercadoria != value) {
                    this.ValidateProperty("LxIndicadorMercadoria", value);
                    this.RaiseDataMemberChanging("LxIndicadorMercadoria");
                    this._LxIndicadorMercadoria = value;
                    this.RaiseDataMemberChanged("LxIndicadorMercadoria");
                }
            }
        }

        // Nullable byte, so a value is null or from 0 to 255. An int variable holding 300 needs an
        // explicit cast, which in an unchecked context wraps to 44 (300 - 256) before it reaches
        // the setter.
        byte? _NumeroDecimais;
        
        /// <summary>Numero Decimais[precision = (3, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.NUMERO_DECIMAIS")]
        [DataMemberAttribute(Name = "NumeroDecimais", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Numero Decimais", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.NUMERO_DECIMAIS];IsMeasure[false]")]
        public byte? NumeroDecimais
        {
            get
            {
                return this._NumeroDecimais;
            }
            set
            {
                // The comparison is on byte?, so 2 over 2 is no change, while null over 0 or 0
                // over null is a change.
                if(this._NumeroDecimais != value) {
                    this.ValidateProperty("NumeroDecimais", value);
                    this.RaiseDataMemberChanging("NumeroDecimais");
                    this._NumeroDecimais = value;
                    this.RaiseDataMemberChanged("NumeroDecimais");
                }
            }
        }

        // Optional text of up to 15 characters. Unlike CodArtigo its DataMember is not required,
        // and its FunctionalPoint allows null.
        string _RefMarcaFabricante;
        
        /// <summary>Ref Marca Fabricante[max length = 15, precision = (15, 0)].</summary>
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_ARTIGO.REF_MARCA_FABRICANTE")]
        [DataMemberAttribute(Name = "RefMarcaFabricante", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ref Marca Fabricante", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.REF_MARCA_FABRICANTE];IsMeasure[false]")]
        public string RefMarcaFabricante
        {
            get
            {
                return this._RefMarcaFabricante;
            }
            set
            {
                // Same value comparison as CodArtigo: replacing null with "" counts as a change
                // and raises both notifications.
                if(this._RefMarcaFabricante != value) {
                    this.ValidateProperty("RefMarcaFabricante", value);
                    this.RaiseDataMemberChanging("RefMarcaFabricante");
                    this._RefMarcaFabricante = value;
                    this.RaiseDataMemberChanged("RefMarcaFabricante");
                }
            }
        }
    
        // Temporary key slot that is hidden from generated displays by AutoGenerateField false. It
        // has no BeltaroPublicationField and no mapping in CreateMetaDataMaps, so nothing binds it
        // to a column.
        int _TemporaryIdArtigo;
        
        /// <summary>Id Artigo (Tmp)[key]</summary>
        [DataMemberAttribute(Name = "TemporaryIdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Artigo (Tmp)", Description = "Temporary Key", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdArtigo
        {
            get
            {
                // On a read, if the IsNullOrEmpty extension reports the field as empty, the
                // current IdArtigo is copied in and kept, so this getter writes state. Once a
                // value the extension does not treat as empty is stored, later changes to IdArtigo
                // no longer reach this property.
                if (_TemporaryIdArtigo.IsNullOrEmpty()) _TemporaryIdArtigo = _IdArtigo;
                return this._TemporaryIdArtigo;
            }
            set
            {
                // Unlike the column setters, this one runs no ValidateProperty and raises no
                // change notifications, so listeners are not told when the temporary key changes.
                if(this._TemporaryIdArtigo != value){
                    this._TemporaryIdArtigo = value;
                }
            }
        }

        /// <summary>Create the MetaData Maps.</summary>
        /// <returns>
        /// List of entities MetaData.
        /// </returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps(){
            // Starts null and is then set either to the entry the base produced or to a newly
            // created one.
            EdmEntityMetaData metaData = null;
            // The base implementation runs first, so any entries it supplies are kept, and this
            // method only extends the list it returns.
            List<EdmEntityMetaData> entityMap = base.CreateMetaDataMaps();
            // Looks up the PRD_ARTIGO entry by its qualified set name. FirstOrDefault yields null
            // when the base list has none, and the first match when there are several.
            metaData = entityMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.PRD_ARTIGO").FirstOrDefault();
            // The entry is created only when the lookup found nothing, so each call adds at most
            // one new PRD_ARTIGO entry.
            if (metaData == null)
            {
                // The new entry binds to the PRD_ARTIGO type from the BM model and sets
                // CheckExistence to false. Its QualifiedEntitySetName is the same string used in
                // the lookup above.
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.PRD_ARTIGO), QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO" };
                // Added to the list that is returned, so the caller receives it together with the
                // base entries.
                entityMap.Add(metaData);
            }
            // Source names a property of this class and Target names a PRD_ARTIGO column, both as
            // plain strings, so the compiler does not catch a rename on either side. Keep each
            // Source equal to its property name and each EdmKey equal to the property's
            // BeltaroPublicationField EdmKey.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.INATIVO", Source = "Inativo", Target = "INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // This mapping and the other id mappings also pass TargetKeyName, which the text, flag
            // and NumeroDecimais mappings leave unset. Every mapping here shares the set name and
            // a RelationPropertyName of PRD_ARTIGO.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_GRADE", Source = "IdGrade", Target = "ID_GRADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // The only mapping with IsKey true, matching the KeyAttribute on IdArtigo and the
            // class's PrimaryKeys. Every mapping in this method sets IsFK false, including the
            // lookup ids.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_CLASSE", Source = "IdClasse", Target = "ID_CLASSE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_STATUS", Source = "IdStatus", Target = "ID_STATUS", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // Text columns follow: CodArtigo and DescArtigo here, and RefMarcaFabricante and
            // LxIndicadorMercadoria further down. Their lengths are limited on the properties, not
            // in these mappings.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.COD_ARTIGO", Source = "CodArtigo", Target = "COD_ARTIGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.DESC_ARTIGO", Source = "DescArtigo", Target = "DESC_ARTIGO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.CTRL_ESTOQUE", Source = "CtrlEstoque", Target = "CTRL_ESTOQUE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // Maps the nullable byte property. Any value written to NUMERO_DECIMAIS comes from the
            // 0 to 255 range that property can hold.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.NUMERO_DECIMAIS", Source = "NumeroDecimais", Target = "NUMERO_DECIMAIS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // Source IdGpecon pairs with column ID_GPECON_FILTRO. Because the names differ, a
            // rename on either side has to be carried into this line by hand.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_GPECON_FILTRO", Source = "IdGpecon", Target = "ID_GPECON_FILTRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_UNIDADE_MEDIDA", Source = "IdUnidadeMedida", Target = "ID_UNIDADE_MEDIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // Maps the required int variant id. The non-nullable ids IdClasse, IdStatus and
            // IdClasseVariante each send 0 when they were never assigned.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.ID_CLASSE_VARIANTE", Source = "IdClasseVariante", Target = "ID_CLASSE_VARIANTE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.REF_MARCA_FABRICANTE", Source = "RefMarcaFabricante", Target = "REF_MARCA_FABRICANTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // This makes fourteen mappings in all. Of the properties declared in this class, only
            // IndicaItemFiscalVariante and TemporaryIdArtigo are left without one.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "PRD_ARTIGO.LX_INDICADOR_MERCADORIA", Source = "LxIndicadorMercadoria", Target = "LX_INDICADOR_MERCADORIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.PRD_ARTIGO", RelationPropertyName = "PRD_ARTIGO" });
            // Returns the whole list, base entries included, not just the PRD_ARTIGO entry.
            return entityMap;
        }
    }
}
