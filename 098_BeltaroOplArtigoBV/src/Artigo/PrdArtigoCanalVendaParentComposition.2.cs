/*
 * Adds a set of flat properties to the entity, each backed by a private field and set up for data
 * contract serialization, XML serialization and data-annotation display. Every setter follows one
 * sequence: it does nothing when the new value equals the stored one, otherwise it calls
 * ValidateProperty with the property name and candidate value, raises the changing notification,
 * stores the value and raises the changed notification. The name strings passed to those three
 * calls carry the property's identity. Most EdmKey and FilterDataKey entries are column paths
 * starting at PRD_ARTIGO, while a few hold a plain 0 or 1 instead.
 */
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
namespace Beltaro.Opl.Artigo.BV.Artigo {
    public partial class PrdArtigoCanalVendaParentComposition : Entity {
        
        /// <summary>
        /// DataMember with IsRequired=true makes DataContractSerializer reject a payload that lacks
        /// this member. EmitDefaultValue=true writes it even when false. XmlAttribute makes
        /// XmlSerializer write it as an attribute rather than a child element. The FunctionalPoint
        /// text is a semicolon-separated list of Key[value] entries, and its DefaultValue[true] is
        /// only metadata, since this property assigns no initial value itself.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaSkuCompra", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Utilizado em Compra", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool IndicaSkuCompra {
            get {
                return this._IndicaSkuCompra;
            }
            set {
                // The equality guard makes assigning the current value a no-op, with no validation
                // and no events, so setting true twice in a row raises one changing/changed pair,
                // not two.
                if ((this._IndicaSkuCompra != value)) {
                    // Validation runs before any notification or assignment, so it sees the
                    // candidate while the old value is still stored. If it throws, the remaining
                    // lines never run, nothing is announced and the field keeps its previous
                    // value.
                    this.ValidateProperty("IndicaSkuCompra", value);
                    // Changing is raised before the assignment, so handlers that read
                    // IndicaSkuCompra still get the old value. Swapping this with the next line
                    // would hand them the new one.
                    this.RaiseDataMemberChanging("IndicaSkuCompra");
                    this._IndicaSkuCompra = value;
                    // Changed comes last, after the field holds the new value, so handlers that
                    // read the property here see the update.
                    this.RaiseDataMemberChanged("IndicaSkuCompra");
                }
            }
        }
        
        /// <summary>
        /// Same contract and serialization shape as IndicaSkuCompra. Display Order 13 places it
        /// right after that flag, which has Order 12, when fields are ranked by Order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IndicaSkuVenda", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Utilizado em Vendas", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public bool IndicaSkuVenda {
            get {
                return this._IndicaSkuVenda;
            }
            set {
                // For a bool, only a real flip from false to true or back gets past this guard to
                // validation and the notifications.
                if ((this._IndicaSkuVenda != value)) {
                    this.ValidateProperty("IndicaSkuVenda", value);
                    this.RaiseDataMemberChanging("IndicaSkuVenda");
                    this._IndicaSkuVenda = value;
                    this.RaiseDataMemberChanged("IndicaSkuVenda");
                }
            }
        }
        
        /// <summary>
        /// Typed as byte, so it holds 0 through 255. A non-constant int needs an explicit cast,
        /// which in an unchecked context wraps: (byte)300 becomes 300 - 256 = 44. Both its EdmKey
        /// and FilterDataKey point at LX_CODIGO_ITEM_FISCAL under PRD_ARTIGO, with the filter path
        /// prefixed by PRD_ARTIGO_CANAL_VENDA.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxCodigoItemFiscal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_CODIGO_ITEM_FISCAL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.LX_CODIGO_ITEM_FISCAL")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Geração do Item Fiscal", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxCodigoItemFiscal {
            get {
                return this._LxCodigoItemFiscal;
            }
            set {
                // Bytes compare numerically, so assigning 2 over 2 is skipped, while 2 to 3 goes
                // through validation and both notifications.
                if ((this._LxCodigoItemFiscal != value)) {
                    this.ValidateProperty("LxCodigoItemFiscal", value);
                    this.RaiseDataMemberChanging("LxCodigoItemFiscal");
                    this._LxCodigoItemFiscal = value;
                    this.RaiseDataMemberChanged("LxCodigoItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// Without IsRequired, DataContractSerializer does not reject a payload that lacks this
        /// member. Here EdmKey and FilterDataKey hold the plain value 1 rather than a column path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="LxEmbalagem", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[DmvEmbalagem];KpiName[];KpiRelatedAttribute[];DefaultValue[1];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="1")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Conteúdo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte LxEmbalagem {
            get {
                return this._LxEmbalagem;
            }
            set {
                if ((this._LxEmbalagem != value)) {
                    this.ValidateProperty("LxEmbalagem", value);
                    this.RaiseDataMemberChanging("LxEmbalagem");
                    this._LxEmbalagem = value;
                    this.RaiseDataMemberChanged("LxEmbalagem");
                }
            }
        }
        
        /// <summary>
        /// Its BeltaroStringLength value of 1 matches Precision[1:0]. The setter's own code neither
        /// checks the length nor applies the quoted DefaultValue; only ValidateProperty sees the
        /// candidate string before it is stored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxIndicadorMercadoria", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(1)]
        [Beltaro.Tools.FunctionalPoint("Precision[1:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[DmvIndicadorMercadoria];KpiName[];KpiRelatedAttribute[];DefaultValue[\"Produto\"];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.LX_INDICADOR_MERCADORIA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.LX_INDICADOR_MERCADORIA")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Artigo", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string LxIndicadorMercadoria {
            get {
                return this._LxIndicadorMercadoria;
            }
            set {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere is skipped. Null and an empty string are different values, so
                // switching between them raises both notifications.
                if ((this._LxIndicadorMercadoria != value)) {
                    this.ValidateProperty("LxIndicadorMercadoria", value);
                    this.RaiseDataMemberChanging("LxIndicadorMercadoria");
                    this._LxIndicadorMercadoria = value;
                    this.RaiseDataMemberChanged("LxIndicadorMercadoria");
                }
            }
        }
        
        /// <summary>
        /// Its DefaultValue entry is a bracketed token rather than a literal number, and nothing in
        /// this property resolves it. The EdmKey path goes from PRD_ARTIGO through PRD_CLASSE and
        /// PRD_MERCADOLOGICO_GRUPO, so this id is reached through the artigo's class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Merc1IdPrdGrupoMercadologico", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Grupo Mercadologico", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int Merc1IdPrdGrupoMercadologico {
            get {
                return this._Merc1IdPrdGrupoMercadologico;
            }
            set {
                // As far as this setter goes, zero is an ordinary value: it goes through the same
                // validation and notifications as any other int.
                if ((this._Merc1IdPrdGrupoMercadologico != value)) {
                    this.ValidateProperty("Merc1IdPrdGrupoMercadologico", value);
                    this.RaiseDataMemberChanging("Merc1IdPrdGrupoMercadologico");
                    this._Merc1IdPrdGrupoMercadologico = value;
                    this.RaiseDataMemberChanged("Merc1IdPrdGrupoMercadologico");
                }
            }
        }
        
        /// <summary>
        /// Companion of Merc1IdPrdGrupoMercadologico, but its path reaches PRD_MERCADOLOGICO
        /// directly from PRD_ARTIGO without passing through PRD_CLASSE, and it declares no default.
        /// Display Order 5 ranks it after the group id at Order 2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Merc1IdPrdMercadologico", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Prd Mercadologico", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public int Merc1IdPrdMercadologico {
            get {
                return this._Merc1IdPrdMercadologico;
            }
            set {
                if ((this._Merc1IdPrdMercadologico != value)) {
                    this.ValidateProperty("Merc1IdPrdMercadologico", value);
                    this.RaiseDataMemberChanging("Merc1IdPrdMercadologico");
                    this._Merc1IdPrdMercadologico = value;
                    this.RaiseDataMemberChanged("Merc1IdPrdMercadologico");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, so null (no multiple set) is distinct from 0. DataFormatString N3 is
        /// the standard .NET numeric format with three decimals and group separators: under an
        /// English culture 1234.5 shows as 1,234.500 and 2 shows as 2.000.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="MultiploUnidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Multiplo Unidade", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<decimal> MultiploUnidade {
            get {
                return this._MultiploUnidade;
            }
            set {
                // Lifted != on Nullable<decimal> treats null against null as equal, so that
                // assignment is skipped, while null against 0 is a change. Decimal equality
                // ignores trailing zeros, so replacing 1.50 with 1.5 is skipped and the field
                // keeps 1.50.
                if ((this._MultiploUnidade != value)) {
                    this.ValidateProperty("MultiploUnidade", value);
                    this.RaiseDataMemberChanging("MultiploUnidade");
                    this._MultiploUnidade = value;
                    this.RaiseDataMemberChanged("MultiploUnidade");
                }
            }
        }
        
        /// <summary>
        /// First of four nullable int level properties with the same shape. They differ only in
        /// name, display name and the 1 versus 0 in FilterDataKey and EdmKey. The FunctionalPoint
        /// entry says IsEditable[false] while EditableAttribute says true, and each reader of
        /// metadata sees only the setting it reads.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nivel1Atributo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="1")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nivel 1", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> Nivel1Atributo {
            get {
                return this._Nivel1Atributo;
            }
            set {
                // Assigning 7 over null validates and notifies once, and assigning 7 again right
                // afterwards does nothing.
                if ((this._Nivel1Atributo != value)) {
                    this.ValidateProperty("Nivel1Atributo", value);
                    this.RaiseDataMemberChanging("Nivel1Atributo");
                    this._Nivel1Atributo = value;
                    this.RaiseDataMemberChanged("Nivel1Atributo");
                }
            }
        }
        
        /// <summary>
        /// Display Order is 0 on all four level properties and on LxEmbalagem, so the Order value
        /// alone does not rank them against each other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nivel2Atributo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nivel 2", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> Nivel2Atributo {
            get {
                return this._Nivel2Atributo;
            }
            set {
                if ((this._Nivel2Atributo != value)) {
                    this.ValidateProperty("Nivel2Atributo", value);
                    this.RaiseDataMemberChanging("Nivel2Atributo");
                    this._Nivel2Atributo = value;
                    this.RaiseDataMemberChanged("Nivel2Atributo");
                }
            }
        }
        
        /// <summary>
        /// Same as Nivel2Atributo apart from its names, with 0 in both EdmKey and FilterDataKey
        /// instead of a column path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nivel3Atributo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nivel 3", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> Nivel3Atributo {
            get {
                return this._Nivel3Atributo;
            }
            set {
                if ((this._Nivel3Atributo != value)) {
                    this.ValidateProperty("Nivel3Atributo", value);
                    this.RaiseDataMemberChanging("Nivel3Atributo");
                    this._Nivel3Atributo = value;
                    this.RaiseDataMemberChanged("Nivel3Atributo");
                }
            }
        }
        
        /// <summary>
        /// The three name strings in this setter must read Nivel4Atributo exactly. A stale
        /// Nivel3Atributo string would validate and announce a different property while still
        /// storing the value here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Nivel4Atributo", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Nivel 4", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<int> Nivel4Atributo {
            get {
                return this._Nivel4Atributo;
            }
            set {
                if ((this._Nivel4Atributo != value)) {
                    this.ValidateProperty("Nivel4Atributo", value);
                    this.RaiseDataMemberChanging("Nivel4Atributo");
                    this._Nivel4Atributo = value;
                    this.RaiseDataMemberChanged("Nivel4Atributo");
                }
            }
        }
        
        /// <summary>
        /// Optional in the contract. Its BeltaroStringLength of 60 matches Precision[60:0]. The
        /// path ends at NOME_UNIDADE in TBC_UNIDADE_MEDIDA, reached from PRD_ARTIGO, and
        /// ObjectClass names a lookup text box rather than a combo box.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NomeUnidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Unidade", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public string NomeUnidade {
            get {
                return this._NomeUnidade;
            }
            set {
                // The comparison is ordinal and case-sensitive, so a unit name that changes only
                // in letter case counts as a change and raises both notifications.
                if ((this._NomeUnidade != value)) {
                    this.ValidateProperty("NomeUnidade", value);
                    this.RaiseDataMemberChanging("NomeUnidade");
                    this._NomeUnidade = value;
                    this.RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte, so null is separate from 0 decimals, and otherwise the range is 0 to 255.
        /// Its default is a bracketed token. The column is NUMERO_DECIMAIS on PRD_ARTIGO itself,
        /// while NumeroDecimaisMax below maps to the column of the same name on PRD_CLASSE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="NumeroDecimais", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[DECIMAIS_QTDE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.NUMERO_DECIMAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.NUMERO_DECIMAIS")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Números Decimais", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public Nullable<byte> NumeroDecimais {
            get {
                return this._NumeroDecimais;
            }
            set {
                // Null to 0 counts as a change, so clearing the value and then setting 0 raises
                // two separate changing/changed pairs.
                if ((this._NumeroDecimais != value)) {
                    this.ValidateProperty("NumeroDecimais", value);
                    this.RaiseDataMemberChanging("NumeroDecimais");
                    this._NumeroDecimais = value;
                    this.RaiseDataMemberChanged("NumeroDecimais");
                }
            }
        }
        
        /// <summary>
        /// Required in the contract and non-nullable, unlike NumeroDecimais. Display Order 6 ranks
        /// it ahead of NumeroDecimais at Order 10, even though it is declared after it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="NumeroDecimaisMax", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_ARTIGO_CANAL_VENDA.PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Número Decimais", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        public byte NumeroDecimaisMax {
            get {
                return this._NumeroDecimaisMax;
            }
            set {
                // Same guard, validate, changing, store, changed order as every property above.
                // Handlers that compare the old value seen during changing with the new value seen
                // during changed depend on that sequence staying intact.
                if ((this._NumeroDecimaisMax != value)) {
                    this.ValidateProperty("NumeroDecimaisMax", value);
                    this.RaiseDataMemberChanging("NumeroDecimaisMax");
                    this._NumeroDecimaisMax = value;
                    this.RaiseDataMemberChanged("NumeroDecimaisMax");
                }
            }
        }
    }
}
