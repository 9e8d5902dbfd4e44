/*
 * Holds one row of the LJV_MOVIMENTO_TROCA_W view as a serializable entity keyed by
 * IdAtendimentoItem, with store, terminal, operator, SKU, sales-channel, return-reason and value
 * columns. Each column sits in a private field behind a property whose setter ignores unchanged
 * values; otherwise it validates, raises changing, assigns and raises changed, in that order.
 * Attributes on each property carry display, filter, aggregation and mapping metadata.
 * CreateMetaDataMaps links property names to view columns for the BM entity type. LoadParent
 * fetches a parent LjvAtendimentoDash through the domain service, and three *Name properties turn
 * byte codes into descriptions from the Domains dictionaries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    // <summary>
    /// Classe que representa a view beltaro.LJV_MOVIMENTO_TROCA_W.
    /// </summary>
    [global::System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO_ITEM",IsUpdatable=false,EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[LjvMovimentoTrocaW];SizeGridConfigurations[];ReplicationKey[];Comp" +
        "ositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[t" +
        "rue];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];Temporary" +
        "KeyName[];ReadOnly[false];Entities[LJV_MOVIMENTO_TROCA_W:IdAtendimentoItem];SubQ" +
        "ueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LJV_MOVIMENTO_TR" +
        "OCA_W];EntityRelations[];EdmParentEntityName[LJV_ATENDIMENTO];IsIQueryable[true]" +
        "")]
    [DataContract(IsReference=false, Name="LjvMovimentoTrocaW")]
    public class LjvMovimentoTrocaW : Beltaro.Data.Entity {
        #region ..: Propriedades :.
        /// <summary>
        /// Backing fields for the column properties below. Each starts at its CLR default (false,
        /// null, 0 or DateTime.MinValue) until a setter assigns it. The setters' equality guards
        /// compare against these raw fields, not against what the getters return, which matters for
        /// the strings that some getters normalise.
        /// </summary>
        bool _AtendimentoCancelado;
        string _CodCanalVenda;
        string _CodLoja;
        string _CodMotivoDevolucao;
        string _CodOperador;
        string _CodSku;
        string _CodTerminal;
        /// <summary>
        /// The nullable fields (this one, the int?, short? and decimal? ones below) belong to the
        /// members whose FunctionalPoint text declares IsNull[true]. A view row with no value for
        /// them can therefore be held as null rather than 0.
        /// </summary>
        int? _Coo;
        /// <summary>
        /// Non-nullable, so a row whose date was never assigned reports DateTime.MinValue. Its
        /// FunctionalPoint text declares IsNull[false].
        /// </summary>
        DateTime _DataAtendimento;
        string _DescCanalVenda;
        string _DescLoja;
        string _DescMotivoDevolucao;
        decimal? _DescontoItem;
        string _DescSku;
        string _DescTerminal;
        /// <summary>
        /// The two attendance identifiers are long, while the other Id fields are int, int? or
        /// short?. Their FunctionalPoint text declares Precision[24:0]; the other Id members
        /// declare [12:0] or [6:0].
        /// </summary>
        long _IdAtendimento;
        long _IdAtendimentoItem;
        int? _IdBandeiraRede;
        int _IdLjvCanalVenda;
        int _IdLoja;
        short? _IdMotivoDevolucao;
        int _IdOperador;
        int _IdSku;
        int _IdTerminal;
        bool _ItemCancelado;
        /// <summary>
        /// Raw byte codes, so each value lies between 0 and 255. LxStatusAtendimentoName,
        /// LxTipoAtendimentoName and LxTipoItemName turn them into descriptions by looking them up
        /// in the matching Domains dictionary.
        /// </summary>
        byte _LxStatusAtendimento;
        byte _LxTipoAtendimento;
        byte _LxTipoItem;
        string _NomeOperador;
        decimal? _PrecoBrutoItem;
        /// <summary>
        /// QtdeItem is the one non-nullable decimal, so it always holds a number, 0 by default. The
        /// price, discount and value decimals are nullable.
        /// </summary>
        decimal _QtdeItem;
        decimal? _ValorBruto;
        decimal? _ValorItem;
        decimal? _ValorLiquidoPago;

        // Cria referência a entidade LjvAtendimentoDash
        LjvAtendimentoDash _LjvAtendimentoDash;
        /// <summary>
        /// Carregar a entidade LjvAtendimentoDash.
        /// </summary>
        public void LoadParent(ConsultaOperacionalAtendimentoLojaDashDomainService context)
        {
            // The search list is left empty, so no criteria taken from this row's own fields, such
            // as IdAtendimento, are passed along. Which parent comes back depends only on what the
            // service method returns for an empty search.
            var searches = new List<EntitySearch>();
            // The list is turned into a string because the domain-service method takes its
            // searches as one serialized string argument rather than as a list of objects.
            var serializedSearches = SerializationManager<List<EntitySearch>>.ObjectToString(searches);

            // Select(r => r) passes each result through unchanged. FirstOrDefault keeps only the
            // first result and yields null when the query returns nothing. In that case
            // LjvAtendimentoDash becomes null, and its setter raises a notification only if it
            // held a different parent before.
            this.LjvAtendimentoDash = context.GetLjvAtendimentoDashByEntitySearchNoAssociations(serializedSearches, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Flattens the entity and any details into a list of objects. This class has no child
        /// collections, so the list holds just this instance. The method is virtual so a derived
        /// entity can append its own details.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            // Built fresh on each call, e.g. Count is 1 and items[0] is this row. A caller can add
            // to or clear the returned list without touching the entity.
            var items = new List<object>() { this };

            return items;
        }

        /// <summary>
        /// The body is empty because this class holds no detail collections to clear. Being
        /// virtual, a derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Caches for the three *Name properties. Each getter rewrites its cache from the current
        /// byte code on every read, in both of its branches, so the value it returns always
        /// reflects the code at that moment.
        /// </summary>
        string _lxStatusAtendimentoName; 
        string _lxTipoAtendimentoName; 
        string _lxTipoItemName; 
        #endregion

        #region ..: Construtores :.
        #endregion
        
        #region ..: Serialização :.
        #endregion
        
        #region ..: Atributos Xml :.
        /// <summary>
        /// IsRequired=true makes DataContractSerializer reject a payload that lacks this member.
        /// EmitDefaultValue=true writes it even when it is false. XmlAttribute makes XmlSerializer
        /// write it as an XML attribute instead of a child element.
        /// </summary>
        [DataMember(IsRequired=true, Name="AtendimentoCancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Atendimento Cancelado", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];" +
            "FilterDataKey[LJV_MOVIMENTO_TROCA_W.ATENDIMENTO_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ATENDIMENTO_CANCELADO")]
        public bool AtendimentoCancelado {
            get {
                return this._AtendimentoCancelado;
            }
            set {
                // The guard makes assigning the value already held a no-op: no validation and no
                // notification. E.g. setting true twice in a row raises the change events only on
                // the first assignment. The same guard shape repeats in every column setter below.
                if ((this._AtendimentoCancelado != value)) {
                    // Validation sees the new value before any notification or assignment. If
                    // ValidateProperty throws, the field keeps its old value and neither the
                    // changing nor the changed notification is raised.
                    this.ValidateProperty("AtendimentoCancelado", value);
                    // Changing is raised while the field still holds the old value, and changed
                    // only after the assignment. Listeners observing the pair therefore see old
                    // then new. Moving the assignment before the first call would break that
                    // sequence.
                    this.RaiseDataMemberChanging("AtendimentoCancelado");
                    this._AtendimentoCancelado = value;
                    this.RaiseDataMemberChanged("AtendimentoCancelado");
                }
            }
        }
        
        /// <summary>
        /// Declares a length of 6 through BeltaroStringLength, the same width as Precision[6:0] in
        /// its FunctionalPoint text. DescCanalVenda names this property as its ConnectedField.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodCanalVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cód. Canal de Venda", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fa" +
            "lse];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStrin" +
            "g[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];" +
            "ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[f" +
            "alse];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COD_CANAL_VENDA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COD_CANAL_VENDA")]
        public string CodCanalVenda {
            get {
                // When the backing field fails the IsNullOrEmpty check, it is overwritten with
                // string.Empty, so this getter never returns null. The write goes straight to the
                // field, so no change notification accompanies it.
                if (_CodCanalVenda.IsNullOrEmpty()) _CodCanalVenda = string.Empty;
                return this._CodCanalVenda;
            }
            set {
                // The guard compares with the raw field, not with the getter's result. Trace: with
                // the field still null, setting "" counts as a change and raises both events.
                // After any read has stored "", setting "" again does nothing.
                if ((this._CodCanalVenda != value)) {
                    this.ValidateProperty("CodCanalVenda", value);
                    this.RaiseDataMemberChanging("CodCanalVenda");
                    this._CodCanalVenda = value;
                    this.RaiseDataMemberChanged("CodCanalVenda");
                }
            }
        }
        
        /// <summary>
        /// Declares length 20, matching Precision[20:0]. DescLoja lists this property as its
        /// ConnectedField.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cód. Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COD_LOJA")]
        public string CodLoja {
            get {
                // Every string declared IsNull[false] in this class gets this null-to-empty
                // normalisation. The three declared IsNull[true] (CodMotivoDevolucao, CodOperador,
                // NomeOperador) do not.
                if (_CodLoja.IsNullOrEmpty()) _CodLoja = string.Empty;
                return this._CodLoja;
            }
            set {
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        /// <summary>
        /// The DataMember has no IsRequired, so a payload without this member still deserializes
        /// and the field stays null. This matches its IsNull[true] declaration and the length of 5
        /// from BeltaroStringLength.
        /// </summary>
        [DataMember(Name="CodMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Motivo Devolucao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COD_MOTIVO_DEVOLUCAO];IsMeasure[false]" +
            "")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COD_MOTIVO_DEVOLUCAO")]
        public string CodMotivoDevolucao {
            get {
                // Returned as stored with no normalisation, so unlike CodLoja this can be null.
                // Callers must check for null before calling string members on it.
                return this._CodMotivoDevolucao;
            }
            set {
                if ((this._CodMotivoDevolucao != value)) {
                    this.ValidateProperty("CodMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("CodMotivoDevolucao");
                    this._CodMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("CodMotivoDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Optional in the same way as CodMotivoDevolucao: the DataMember is not required,
        /// FunctionalPoint says IsNull[true], and the declared length is 20.
        /// </summary>
        [DataMember(Name="CodOperador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Operador", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COD_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COD_OPERADOR")]
        public string CodOperador {
            get {
                // Can return null; NomeOperador behaves the same way.
                return this._CodOperador;
            }
            set {
                if ((this._CodOperador != value)) {
                    this.ValidateProperty("CodOperador", value);
                    this.RaiseDataMemberChanging("CodOperador");
                    this._CodOperador = value;
                    this.RaiseDataMemberChanged("CodOperador");
                }
            }
        }
        
        /// <summary>
        /// Required, with length 25. ObjectClass is TextBox rather than the LookUpTextBox used by
        /// the other code fields.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Código do SKU", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COD_SKU")]
        public string CodSku {
            get {
                if (_CodSku.IsNullOrEmpty()) _CodSku = string.Empty;
                return this._CodSku;
            }
            set {
                if ((this._CodSku != value)) {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }
        
        /// <summary>
        /// Required, with length 6 like CodCanalVenda. ObjectClass is TextBox.
        /// </summary>
        [DataMember(IsRequired=true, Name="CodTerminal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cód. Terminal", Description="", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COD_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COD_TERMINAL")]
        public string CodTerminal {
            get {
                if (_CodTerminal.IsNullOrEmpty()) _CodTerminal = string.Empty;
                return this._CodTerminal;
            }
            set {
                if ((this._CodTerminal != value)) {
                    this.ValidateProperty("CodTerminal", value);
                    this.RaiseDataMemberChanging("CodTerminal");
                    this._CodTerminal = value;
                    this.RaiseDataMemberChanged("CodTerminal");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with Precision[12:0]. The DataMember is not required, so a missing value
        /// deserializes as null.
        /// </summary>
        [DataMember(Name="Coo", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Coo", Description="", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.COO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.COO")]
        public int? Coo {
            get {
                return this._Coo;
            }
            set {
                // For int? the lifted != treats two nulls as equal, and null versus any number as
                // different, including 0. So moving from null to 0 raises both events, while
                // assigning null over null does nothing.
                if ((this._Coo != value)) {
                    this.ValidateProperty("Coo", value);
                    this.RaiseDataMemberChanging("Coo");
                    this._Coo = value;
                    this.RaiseDataMemberChanged("Coo");
                }
            }
        }
        
        /// <summary>
        /// DataFormatString[d] names the standard short-date format, which renders only the date
        /// part; a time of day stored in the value does not appear under it. ObjectClass is
        /// DateTimeTextBox.
        /// </summary>
        [DataMember(IsRequired=true, Name="DataAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Data do Atendimento ", Description="Intervalo máximo 92 dias", Order=8, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.DATA_ATENDIMENTO];IsMeasure[fals" +
            "e]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.DATA_ATENDIMENTO")]
        public System.DateTime DataAtendimento {
            get {
                return this._DataAtendimento;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Assigning a value with the
                // same ticks but a different Kind counts as unchanged, so the stored Kind stays
                // the old one.
                if ((this._DataAtendimento != value)) {
                    this.ValidateProperty("DataAtendimento", value);
                    this.RaiseDataMemberChanging("DataAtendimento");
                    this._DataAtendimento = value;
                    this.RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }
        
        /// <summary>
        /// ConnectedField[CodCanalVenda] ties this description to its code property in the
        /// FunctionalPoint metadata. The declared length is 60.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescCanalVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Canal de Venda", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[CodCanalVenda];Mask[];MaskType[];Exc" +
            "ludedAsFilter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.DESC_CANAL_VENDA];IsMeas" +
            "ure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_CANAL_VENDA")]
        public string DescCanalVenda {
            get {
                if (_DescCanalVenda.IsNullOrEmpty()) _DescCanalVenda = string.Empty;
                return this._DescCanalVenda;
            }
            set {
                if ((this._DescCanalVenda != value)) {
                    this.ValidateProperty("DescCanalVenda", value);
                    this.RaiseDataMemberChanging("DescCanalVenda");
                    this._DescCanalVenda = value;
                    this.RaiseDataMemberChanged("DescCanalVenda");
                }
            }
        }
        
        /// <summary>
        /// ConnectedField[CodLoja] pairs this description with the store code, in the same way
        /// DescCanalVenda pairs with CodCanalVenda. The declared length is 60.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Loja", Description="", Order=10, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];Exclude" +
            "dAsFilter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.DESC_LOJA];IsMeasure[false]" +
            "")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_LOJA")]
        public string DescLoja {
            get {
                if (_DescLoja.IsNullOrEmpty()) _DescLoja = string.Empty;
                return this._DescLoja;
            }
            set {
                if ((this._DescLoja != value)) {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        [DataMember(IsRequired=true, Name="DescMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Motivo Devolução", Description="", Order=11, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[CASE WHEN LJV_MOVIMENTO_TROCA_W.DESC_MOTIVO_DEVOLUCAO = \'\' THEN " +
            "\'Não Definido\' ELSE  CASE WHEN LJV_MOVIMENTO_TROCA_W.DESC_MOTIVO_DEVOLUCAO  is nu" +
            "ll THEN \'Não Definido\' ELSE  LJV_MOVIMENTO_TROCA_W.DESC_MOTIVO_DEVOLUCAO END END" +
            "];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="@Iif[LJV_MOVIMENTO_TROCA_W.DESC_MOTIVO_DEVOLUCAO == \"\"|\"Não Definid" +
            "o\"| @Iif[LJV_MOVIMENTO_TROCA_W.DESC_MOTIVO_DEVOLUCAO == null|\"Não Definido\"| LJV_MO" +
            "VIMENTO_TROCA_W.DESC_MOTIVO_DEVOLUCAO]]")]
        public string DescMotivoDevolucao {
            get {
                // The in-memory value is normalised only to string.Empty, never to 'Não Definido'.
                // That label exists only in the filter and EdmKey expressions above.
                if (_DescMotivoDevolucao.IsNullOrEmpty()) _DescMotivoDevolucao = string.Empty;
                return this._DescMotivoDevolucao;
            }
            set {
                if ((this._DescMotivoDevolucao != value)) {
                    this.ValidateProperty("DescMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("DescMotivoDevolucao");
                    this._DescMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("DescMotivoDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Precision[14:2] with DataFormatString[N2], the standard format with group separators and
        /// two decimals. E.g. 1234.5 formats as 1,234.50 under an en-US culture.
        /// </summary>
        [DataMember(Name="DescontoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desconto Item", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.DESCONTO_ITEM")]
        public decimal? DescontoItem {
            get {
                return this._DescontoItem;
            }
            set {
                // Decimal equality ignores scale, so 1.5m and 1.50m compare equal. Setting 1.50m
                // over a stored 1.5m is skipped, and the stored value keeps its single decimal
                // place.
                if ((this._DescontoItem != value)) {
                    this.ValidateProperty("DescontoItem", value);
                    this.RaiseDataMemberChanging("DescontoItem");
                    this._DescontoItem = value;
                    this.RaiseDataMemberChanged("DescontoItem");
                }
            }
        }
        
        /// <summary>
        /// Required description with length 120, the widest of the string columns together with
        /// NomeOperador.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Descrição do SKU", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_MOVIMENTO_TROCA_W.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_SKU")]
        public string DescSku {
            get {
                if (_DescSku.IsNullOrEmpty()) _DescSku = string.Empty;
                return this._DescSku;
            }
            set {
                if ((this._DescSku != value)) {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }
        
        /// <summary>
        /// Required description with length 60. ObjectClass is TextBox, as for DescSku.
        /// </summary>
        [DataMember(IsRequired=true, Name="DescTerminal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Desc. Terminal", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_MOVIMENTO_TROCA_W.DESC_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_TERMINAL")]
        public string DescTerminal {
            get {
                if (_DescTerminal.IsNullOrEmpty()) _DescTerminal = string.Empty;
                return this._DescTerminal;
            }
            set {
                if ((this._DescTerminal != value)) {
                    this.ValidateProperty("DescTerminal", value);
                    this.RaiseDataMemberChanging("DescTerminal");
                    this._DescTerminal = value;
                    this.RaiseDataMemberChanged("DescTerminal");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false in Display keeps this identifier out of automatically generated
        /// fields. IdAtendimentoItem, not this member, is the entity key.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento", Description="", Order=15, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO")]
        public long IdAtendimento {
            get {
                return this._IdAtendimento;
            }
            set {
                if ((this._IdAtendimento != value)) {
                    this.ValidateProperty("IdAtendimento", value);
                    this.RaiseDataMemberChanging("IdAtendimento");
                    this._IdAtendimento = value;
                    this.RaiseDataMemberChanged("IdAtendimento");
                }
            }
        }
        
        /// <summary>
        /// [Key] makes IdAtendimentoItem the identity of the entity. This matches PrimaryKeys in
        /// the class attribute and the single map entry with IsKey=true in CreateMetaDataMaps. Code
        /// that tracks entities by key treats two rows with equal values here as the same entity.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdAtendimentoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Atendimento Item", Description="", Order=16, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO_ITEM")]
        public long IdAtendimentoItem {
            get {
                return this._IdAtendimentoItem;
            }
            set {
                // The key goes through the same guard, validation and notifications as any other
                // column; nothing in this class stops it from being changed after load.
                if ((this._IdAtendimentoItem != value)) {
                    this.ValidateProperty("IdAtendimentoItem", value);
                    this.RaiseDataMemberChanging("IdAtendimentoItem");
                    this._IdAtendimentoItem = value;
                    this.RaiseDataMemberChanged("IdAtendimentoItem");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, not required in the data contract, declared IsNull[true] with
        /// Precision[12:0].
        /// </summary>
        [DataMember(Name="IdBandeiraRede", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Bandeira Rede", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede {
            get {
                return this._IdBandeiraRede;
            }
            set {
                if ((this._IdBandeiraRede != value)) {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        /// <summary>
        /// Required int with Precision[12:0]. The channel's code and description live in
        /// CodCanalVenda and DescCanalVenda.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLjvCanalVenda", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Ljv Canal Venda", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_LJV_CANAL_VENDA];IsMeasure[false]" +
            "")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_LJV_CANAL_VENDA")]
        public int IdLjvCanalVenda {
            get {
                return this._IdLjvCanalVenda;
            }
            set {
                if ((this._IdLjvCanalVenda != value)) {
                    this.ValidateProperty("IdLjvCanalVenda", value);
                    this.RaiseDataMemberChanging("IdLjvCanalVenda");
                    this._IdLjvCanalVenda = value;
                    this.RaiseDataMemberChanged("IdLjvCanalVenda");
                }
            }
        }
        
        /// <summary>
        /// Required int alongside CodLoja and DescLoja. Each of the three has its own setter, and
        /// none updates the others.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_LOJA")]
        public int IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                if ((this._IdLoja != value)) {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// short? with Precision[6:0], optional in the data contract. It sits beside the optional
        /// CodMotivoDevolucao and the required DescMotivoDevolucao.
        /// </summary>
        [DataMember(Name="IdMotivoDevolucao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Motivo Devolucao", Description="", Order=20, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]" +
            "")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_MOTIVO_DEVOLUCAO")]
        public short? IdMotivoDevolucao {
            get {
                return this._IdMotivoDevolucao;
            }
            set {
                if ((this._IdMotivoDevolucao != value)) {
                    this.ValidateProperty("IdMotivoDevolucao", value);
                    this.RaiseDataMemberChanging("IdMotivoDevolucao");
                    this._IdMotivoDevolucao = value;
                    this.RaiseDataMemberChanged("IdMotivoDevolucao");
                }
            }
        }
        
        /// <summary>
        /// Required int, while the related CodOperador and NomeOperador are optional strings that
        /// may be null.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdOperador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Operador", Description="", Order=21, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_OPERADOR")]
        public int IdOperador {
            get {
                return this._IdOperador;
            }
            set {
                if ((this._IdOperador != value)) {
                    this.ValidateProperty("IdOperador", value);
                    this.RaiseDataMemberChanging("IdOperador");
                    this._IdOperador = value;
                    this.RaiseDataMemberChanged("IdOperador");
                }
            }
        }
        
        /// <summary>
        /// Required int with Precision[12:0], next to the required CodSku and DescSku strings.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_SKU")]
        public int IdSku {
            get {
                return this._IdSku;
            }
            set {
                if ((this._IdSku != value)) {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        
        /// <summary>
        /// Required int with Precision[12:0], next to CodTerminal and DescTerminal.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdTerminal", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Terminal", Description="", Order=23, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilte" +
            "r[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ID_TERMINAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ID_TERMINAL")]
        public int IdTerminal {
            get {
                return this._IdTerminal;
            }
            set {
                if ((this._IdTerminal != value)) {
                    this.ValidateProperty("IdTerminal", value);
                    this.RaiseDataMemberChanging("IdTerminal");
                    this._IdTerminal = value;
                    this.RaiseDataMemberChanged("IdTerminal");
                }
            }
        }
        
        /// <summary>
        /// CheckBox flag, separate from AtendimentoCancelado. The class never derives one from the
        /// other, so an item can be marked cancelled while its attendance is not, or the reverse.
        /// </summary>
        [DataMember(IsRequired=true, Name="ItemCancelado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Item Cancelado", Description="", Order=24, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[LJV_MOVIMENTO_TROCA_W.ITEM_CANCELADO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.ITEM_CANCELADO")]
        public bool ItemCancelado {
            get {
                return this._ItemCancelado;
            }
            set {
                if ((this._ItemCancelado != value)) {
                    this.ValidateProperty("ItemCancelado", value);
                    this.RaiseDataMemberChanging("ItemCancelado");
                    this._ItemCancelado = value;
                    this.RaiseDataMemberChanged("ItemCancelado");
                }
            }
        }
        
        /// <summary>
        /// DomainName[LX_STATUS_ATENDIMENTO] ties the byte to the same domain that
        /// GetLxStatusAtendimentoValues reads for LxStatusAtendimentoName. ObjectClass is ComboBox.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxStatusAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Status Atendimento", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[LX_STATUS_ATENDIMENTO];KpiName[];KpiRelatedAttribute[];Default" +
            "Value[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Agg" +
            "regationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];" +
            "ExcludedAsFilter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.LX_STATUS_ATENDIMENTO" +
            "];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.LX_STATUS_ATENDIMENTO")]
        public byte LxStatusAtendimento {
            get {
                return this._LxStatusAtendimento;
            }
            set {
                if ((this._LxStatusAtendimento != value)) {
                    this.ValidateProperty("LxStatusAtendimento", value);
                    this.RaiseDataMemberChanging("LxStatusAtendimento");
                    this._LxStatusAtendimento = value;
                    this.RaiseDataMemberChanged("LxStatusAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Tied to the LX_TIPO_ATENDIMENTO domain, which LxTipoAtendimentoName reads through
        /// GetLxTipoAtendimentoValues.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxTipoAtendimento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo", Description="150", Order=25, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[LX_TIPO_ATENDIMENTO];KpiName[];KpiRelatedAttribute[];DefaultVa" +
            "lue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggre" +
            "gationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];Ex" +
            "cludedAsFilter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.LX_TIPO_ATENDIMENTO];Is" +
            "Measure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.LX_TIPO_ATENDIMENTO")]
        public byte LxTipoAtendimento {
            get {
                return this._LxTipoAtendimento;
            }
            set {
                if ((this._LxTipoAtendimento != value)) {
                    this.ValidateProperty("LxTipoAtendimento", value);
                    this.RaiseDataMemberChanging("LxTipoAtendimento");
                    this._LxTipoAtendimento = value;
                    this.RaiseDataMemberChanged("LxTipoAtendimento");
                }
            }
        }
        
        /// <summary>
        /// Tied to the LX_TIPO_ITEM domain, which LxTipoItemName reads through GetLxTipoItemValues.
        /// </summary>
        [DataMember(IsRequired=true, Name="LxTipoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Tipo Item", Description="", Order=26, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[" +
            "false];DomainName[LX_TIPO_ITEM];KpiName[];KpiRelatedAttribute[];DefaultValue[];Da" +
            "taFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFun" +
            "ction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsF" +
            "ilter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.LX_TIPO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.LX_TIPO_ITEM")]
        public byte LxTipoItem {
            get {
                return this._LxTipoItem;
            }
            set {
                if ((this._LxTipoItem != value)) {
                    this.ValidateProperty("LxTipoItem", value);
                    this.RaiseDataMemberChanging("LxTipoItem");
                    this._LxTipoItem = value;
                    this.RaiseDataMemberChanged("LxTipoItem");
                }
            }
        }
        
        /// <summary>
        /// Optional string with length 120, returned without null normalisation.
        /// </summary>
        [DataMember(Name="NomeOperador", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nome Operador", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter" +
            "[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.NOME_OPERADOR")]
        public string NomeOperador {
            get {
                return this._NomeOperador;
            }
            set {
                if ((this._NomeOperador != value)) {
                    this.ValidateProperty("NomeOperador", value);
                    this.RaiseDataMemberChanging("NomeOperador");
                    this._NomeOperador = value;
                    this.RaiseDataMemberChanged("NomeOperador");
                }
            }
        }
        
        /// <summary>
        /// Declares AggregationFunction[Max], where the quantity and the item and net values
        /// declare Sum. E.g. over rows priced 10.00 and 12.00, a Max aggregate is 12.00, not 22.00.
        /// It is also declared ExcludedAsFilter[true].
        /// </summary>
        [DataMember(Name="PrecoBrutoItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Preco Bruto Item", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Ma" +
            "x];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[LJV_MOVIMENTO_TROCA_W.PRECO_BRUTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.PRECO_BRUTO_ITEM")]
        public decimal? PrecoBrutoItem {
            get {
                return this._PrecoBrutoItem;
            }
            set {
                if ((this._PrecoBrutoItem != value)) {
                    this.ValidateProperty("PrecoBrutoItem", value);
                    this.RaiseDataMemberChanging("PrecoBrutoItem");
                    this._PrecoBrutoItem = value;
                    this.RaiseDataMemberChanged("PrecoBrutoItem");
                }
            }
        }
        
        /// <summary>
        /// Precision[10:3] allows three decimals, but DataFormatString[N0] renders none. Under
        /// standard .NET numeric formatting a stored 1.250 shows as 1. It declares Sum, so
        /// quantities 1 and 2 aggregate to 3.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtd. Itens", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[10:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[S" +
            "um];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[true];FilterDataKey[LJV_MOVIMENTO_TROCA_W.QTDE_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.QTDE_ITEM")]
        public decimal QtdeItem {
            get {
                return this._QtdeItem;
            }
            set {
                if ((this._QtdeItem != value)) {
                    this.ValidateProperty("QtdeItem", value);
                    this.RaiseDataMemberChanging("QtdeItem");
                    this._QtdeItem = value;
                    this.RaiseDataMemberChanged("QtdeItem");
                }
            }
        }
        
        /// <summary>
        /// C2 currency format with AggregationFunction[None] and ExcludedAsFilter[false]. ValorItem
        /// and ValorLiquidoPago, by contrast, declare Sum and are excluded as filters.
        /// </summary>
        [DataMember(Name="ValorBruto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vlr. Bruto", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[No" +
            "ne];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFil" +
            "ter[false];FilterDataKey[LJV_MOVIMENTO_TROCA_W.VALOR_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.VALOR_BRUTO")]
        public decimal? ValorBruto {
            get {
                return this._ValorBruto;
            }
            set {
                if ((this._ValorBruto != value)) {
                    this.ValidateProperty("ValorBruto", value);
                    this.RaiseDataMemberChanging("ValorBruto");
                    this._ValorBruto = value;
                    this.RaiseDataMemberChanged("ValorBruto");
                }
            }
        }
        
        /// <summary>
        /// C2 currency format with AggregationFunction[Sum]. E.g. item values 10.00 and 5.50
        /// aggregate to 15.50. Nullable, and not required in the data contract.
        /// </summary>
        [DataMember(Name="ValorItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vlr. Bruto", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Su" +
            "m];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[LJV_MOVIMENTO_TROCA_W.VALOR_ITEM];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.VALOR_ITEM")]
        public decimal? ValorItem {
            get {
                return this._ValorItem;
            }
            set {
                if ((this._ValorItem != value)) {
                    this.ValidateProperty("ValorItem", value);
                    this.RaiseDataMemberChanging("ValorItem");
                    this._ValorItem = value;
                    this.RaiseDataMemberChanged("ValorItem");
                }
            }
        }
        
        /// <summary>
        /// Net paid value: Precision[14:2], C2 format and Sum aggregation, like ValorItem.
        /// </summary>
        [DataMember(Name="ValorLiquidoPago", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Vlr. Líquido", Description="", Order=31, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Su" +
            "m];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[true];FilterDataKey[LJV_MOVIMENTO_TROCA_W.VALOR_LIQUIDO_PAGO];IsMeasure[false" +
            "]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOVIMENTO_TROCA_W.VALOR_LIQUIDO_PAGO")]
        public decimal? ValorLiquidoPago {
            get {
                return this._ValorLiquidoPago;
            }
            set {
                if ((this._ValorLiquidoPago != value)) {
                    this.ValidateProperty("ValorLiquidoPago", value);
                    this.RaiseDataMemberChanging("ValorLiquidoPago");
                    this._ValorLiquidoPago = value;
                    this.RaiseDataMemberChanged("ValorLiquidoPago");
                }
            }
        }
        #endregion
        
        #region ..: Propriedades de Relacionamentos :.
        /// <summary>
        /// Obtém/Define o uniqueKey da entidade pai
        /// </summary>
        [DataMember(Name="EntityParentUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        public global::System.Guid EntityParentUniqueKey { 
            // Auto-property with no guard, validation or notification, unlike the column
            // properties. It defaults to Guid.Empty until assigned. The Association on
            // LjvAtendimentoDash uses it as this side's key.
            get;
            set;
        }
        
        /// <summary>
        /// Association pairs EntityParentUniqueKey here with EntityUniqueKey on LjvAtendimentoDash,
        /// and IsForeignKey=true places the foreign key on this side. Include lets RIA Services
        /// send the parent along with this entity. XmlIgnore and SoapIgnore keep the parent out of
        /// XML and SOAP serialization, while DataMember keeps it in data-contract serialization.
        /// </summary>
        [DataMember(Name="LjvAtendimentoDash", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_LjvAtendimentoDash_LjvMovimentoTrocaW", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        public LjvAtendimentoDash LjvAtendimentoDash {
            get {
                return this._LjvAtendimentoDash;
            }
            set {
                // Compares with !=, which is reference identity unless LjvAtendimentoDash defines
                // its own operator. Unlike the column setters, this one skips ValidateProperty and
                // raises only RaisePropertyChanged, after the assignment.
                if ((this._LjvAtendimentoDash != value)) {
                    this._LjvAtendimentoDash = value;
                    this.RaisePropertyChanged("LjvAtendimentoDash");
                }
            }
        }
        #endregion
        
        #region ..: Implementação de Métodos :.
        
        /// <summary>
        /// Captura o mapeamento para o BM de propriedades da entidade.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps, so any entries it supplies are kept; this method
            // only adds to the list.
            var maps = base.CreateMetaDataMaps();
            
            // Looks up the map by the exact set name "BeltaroOperacional.LJV_MOVIMENTO_TROCA_W"
            // with string ==, which is ordinal and case-sensitive. FirstOrDefault takes the first
            // match and returns null when none exists.
            EdmEntityMetaData thisMap = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOVIMENTO_TROCA_W").FirstOrDefault();
            

            // When the base supplies no map for this set, one is built and appended, so the
            // entries below always have a target. Without this branch, thisMap would be null at
            // the first Add.
            if (thisMap == null)
            {
                // The new map uses the same set name as the lookup above, sets EdmEntityType to
                // the BM LJV_MOVIMENTO_TROCA_W type, and turns CheckExistence off.
                thisMap = new Beltaro.Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_MOVIMENTO_TROCA_W), QualifiedEntitySetName = "BeltaroOperacional.LJV_MOVIMENTO_TROCA_W" };
                maps.Add(thisMap);
            }
            
            // Each entry links Source, the property name on this class, to Target, the view
            // column. Its EdmKey is the same string that the property's
            // BeltaroPublicationFieldAttribute declares. Entries are appended with no check for
            // existing ones, so if the base map already held the same entries they appear twice.
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COO", Source="Coo", Target="COO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_SKU", Source="IdSku", Target="ID_SKU", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COD_SKU", Source="CodSku", Target="COD_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_LOJA", Source="IdLoja", Target="ID_LOJA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COD_LOJA", Source="CodLoja", Target="COD_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_SKU", Source="DescSku", Target="DESC_SKU", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_LOJA", Source="DescLoja", Target="DESC_LOJA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.QTDE_ITEM", Source="QtdeItem", Target="QTDE_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.VALOR_ITEM", Source="ValorItem", Target="VALOR_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_OPERADOR", Source="IdOperador", Target="ID_OPERADOR", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_TERMINAL", Source="IdTerminal", Target="ID_TERMINAL", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.VALOR_BRUTO", Source="ValorBruto", Target="VALOR_BRUTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COD_OPERADOR", Source="CodOperador", Target="COD_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COD_TERMINAL", Source="CodTerminal", Target="COD_TERMINAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.LX_TIPO_ITEM", Source="LxTipoItem", Target="LX_TIPO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.DESCONTO_ITEM", Source="DescontoItem", Target="DESCONTO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_TERMINAL", Source="DescTerminal", Target="DESC_TERMINAL", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.NOME_OPERADOR", Source="NomeOperador", Target="NOME_OPERADOR", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO", Source="IdAtendimento", Target="ID_ATENDIMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ITEM_CANCELADO", Source="ItemCancelado", Target="ITEM_CANCELADO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COD_CANAL_VENDA", Source="CodCanalVenda", Target="COD_CANAL_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.DATA_ATENDIMENTO", Source="DataAtendimento", Target="DATA_ATENDIMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.DESC_CANAL_VENDA", Source="DescCanalVenda", Target="DESC_CANAL_VENDA", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_BANDEIRA_REDE", Source="IdBandeiraRede", Target="ID_BANDEIRA_REDE", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.PRECO_BRUTO_ITEM", Source="PrecoBrutoItem", Target="PRECO_BRUTO_ITEM", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_LJV_CANAL_VENDA", Source="IdLjvCanalVenda", Target="ID_LJV_CANAL_VENDA", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.VALOR_LIQUIDO_PAGO", Source="ValorLiquidoPago", Target="VALOR_LIQUIDO_PAGO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            // The only entry with IsKey=true, in line with [Key] on IdAtendimentoItem. Every entry
            // here has IsFK=false, so the parent association is not expressed in these maps.
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_ATENDIMENTO_ITEM", Source="IdAtendimentoItem", Target="ID_ATENDIMENTO_ITEM", TargetKeyName="", NoUpdatable=false, IsKey=true, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ID_MOTIVO_DEVOLUCAO", Source="IdMotivoDevolucao", Target="ID_MOTIVO_DEVOLUCAO", TargetKeyName="", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.LX_TIPO_ATENDIMENTO", Source="LxTipoAtendimento", Target="LX_TIPO_ATENDIMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.COD_MOTIVO_DEVOLUCAO", Source="CodMotivoDevolucao", Target="COD_MOTIVO_DEVOLUCAO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.ATENDIMENTO_CANCELADO", Source="AtendimentoCancelado", Target="ATENDIMENTO_CANCELADO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            thisMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey="LJV_MOVIMENTO_TROCA_W.LX_STATUS_ATENDIMENTO", Source="LxStatusAtendimento", Target="LX_STATUS_ATENDIMENTO", NoUpdatable=false, IsKey=false, IsFK=false, QualifiedEntitySetName="BeltaroOperacional.LJV_MOVIMENTO_TROCA_W", RelationPropertyName="LJV_MOVIMENTO_TROCA_W" });
            
            // Returns the list received from the base, now containing this set's map with its
            // property entries added.
            return maps;
        }
        #endregion
        
        #region ..: Domain Properties :.
        /// <summary>
        /// Returns the LX_STATUS_ATENDIMENTO domain values, which LxStatusAtendimentoName looks up
        /// by the code's decimal text. The dictionary is fetched again on each read of that
        /// property; nothing here caches it.
        /// </summary>
        public Dictionary<string, string> GetLxStatusAtendimentoValues()
        {
            return Domains.LX_STATUS_ATENDIMENTO.GetValues();
        }
        
        /// <summary>
        /// Obtém/Define o valor do domínio LxStatusAtendimentoName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxStatusAtendimentoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Lx Status Atendimento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxStatusAtendimentoName {
            get {
                // When the IsNull check on the code reports true, the name is cleared to
                // string.Empty without consulting the domain.
                if (LxStatusAtendimento.IsNull())
                {
                    _lxStatusAtendimentoName = string.Empty;
                }
                else
                {
                    // The byte becomes its decimal text, e.g. 3 becomes "3", and that text is the
                    // key searched in the domain values.
                    var domainValue = LxStatusAtendimento.ToString();
                    var values = GetLxStatusAtendimentoValues();
                    // A code absent from the domain yields string.Empty instead of a
                    // KeyNotFoundException. E.g. code 3 with no "3" entry gives "".
                    var desc = values.ContainsKey(domainValue) ? values[domainValue] : string.Empty;
                    
                    // Assigning only when the values differ gives the same result as always
                    // assigning: after this line the cache equals desc.
                    if (desc != _lxStatusAtendimentoName) _lxStatusAtendimentoName = desc;
                }
                // A value stored through the setter is never returned here, because both branches
                // overwrite the cache before this return.
                return _lxStatusAtendimentoName;
            }
            set {
                // Writes only the cache and raises no notification. The next read recomputes the
                // name from LxStatusAtendimento.
                _lxStatusAtendimentoName = value;
            }
        }
        
        /// <summary>
        /// Returns the LX_TIPO_ATENDIMENTO domain values for LxTipoAtendimentoName, fetched fresh
        /// on each call.
        /// </summary>
        public Dictionary<string, string> GetLxTipoAtendimentoValues()
        {
            return Domains.LX_TIPO_ATENDIMENTO.GetValues();
        }
        
        /// <summary>
        /// Obtém/Define o valor do domínio LxTipoAtendimentoName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoAtendimentoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Tipo", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoAtendimentoName {
            get {
                // Same empty-name rule as the status name: when the IsNull check reports true, the
                // domain is not consulted.
                if (LxTipoAtendimento.IsNull())
                {
                    _lxTipoAtendimentoName = string.Empty;
                }
                else
                {
                    var domainValue = LxTipoAtendimento.ToString();
                    var values = GetLxTipoAtendimentoValues();
                    // Code to description, e.g. code 1 becomes key "1". If the domain has no "1"
                    // entry, the name is "".
                    var desc = values.ContainsKey(domainValue) ? values[domainValue] : string.Empty;
                    
                    if (desc != _lxTipoAtendimentoName) _lxTipoAtendimentoName = desc;
                }
                return _lxTipoAtendimentoName;
            }
            set {
                // Overwritten on the next read, which recomputes the name from LxTipoAtendimento.
                _lxTipoAtendimentoName = value;
            }
        }
        
        /// <summary>
        /// Returns the LX_TIPO_ITEM domain values for LxTipoItemName, fetched fresh on each call.
        /// </summary>
        public Dictionary<string, string> GetLxTipoItemValues()
        {
            return Domains.LX_TIPO_ITEM.GetValues();
        }
        
        /// <summary>
        /// Obtém/Define o valor do domínio LxTipoItemName
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoItemName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Lx Tipo Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[fal" +
            "se];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString" +
            "[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];O" +
            "bjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];F" +
            "ilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoItemName {
            get {
                // When the IsNull check on LxTipoItem reports true, the name is set to
                // string.Empty before returning.
                if (LxTipoItem.IsNull())
                {
                    _lxTipoItemName = string.Empty;
                }
                else
                {
                    var domainValue = LxTipoItem.ToString();
                    var values = GetLxTipoItemValues();
                    // The key is LxTipoItem's decimal text. A missing key leaves the name empty
                    // instead of throwing.
                    var desc = values.ContainsKey(domainValue) ? values[domainValue] : string.Empty;
                    
                    if (desc != _lxTipoItemName) _lxTipoItemName = desc;
                }
                return _lxTipoItemName;
            }
            set {
                // Like the other two name setters, this stores into the cache, which the getter
                // replaces on its next read.
                _lxTipoItemName = value;
            }
        }
        #endregion
    }
}
