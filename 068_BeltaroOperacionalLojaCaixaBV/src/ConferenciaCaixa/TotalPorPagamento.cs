/*
 * Represents one row of per-store, per-payment-type totals used when checking a cash register.
 * Each row holds the branch, date, payment type, card administrator, total value, document count,
 * cancelled total and a checked flag. Every data property setter follows the same order: skip when
 * the value is unchanged, validate, raise a changing notification, assign, then raise a changed
 * notification. LoadParent builds a serialized search on Id and asks the domain service for the
 * related Filtros record. TemporaryIdLoja lazily copies IdLoja, and GetFlatEntities returns only
 * this instance because the type holds no child collections.
 */
#pragma warning disable 1591

using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa {
    /// <summary>
    /// Total Custom For Payment
    /// </summary>
    /// <para>
    /// Typename: TOTALPORPAGAMENTO</para>
    /// <para>
    /// Custom For Payment</para>
    [global::System.Serializable()]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Total Por Pagamento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLoja];ReadOnly[false];Entities[:IdLoja];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[LJV_LOJA];IsIQueryable[true]")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="TotalPorPagamento")]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="0,", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    public class TotalPorPagamento : Beltaro.Data.Entity {
        /// <summary>
        /// Parent Relation Update
        /// </summary>
        public void LoadParent(Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixa.ConferenciaCaixaDomainService context) {
            // Chamada de operações
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> sr = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            // LoadParent sends exactly one search item, named "Filtros", to the domain service.
            // The item carries three expressions that together read as attribute, operator and
            // value. For example, an Id of 42 yields the condition Id == 42.
            Beltaro.Tools.EntitySearch srItem = new Beltaro.Tools.EntitySearch("Filtros");
            srItem.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.AttributeName, "Id"));
            srItem.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ExpressionName, "=="));
            // this.Id is read when LoadParent runs, so Id must already hold the row's value before
            // the call. An unset int field is 0, which would search for Id == 0.
            srItem.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ExpressionValue, this.Id));
            sr.Add(srItem);
            // The domain service method takes its filter as a string, so the list of search items
            // is turned into text with SerializationManager before the call. The second argument
            // passed below is an empty string.
            string filterTMP = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(sr);
            // FirstOrDefault keeps at most one match. When the query returns nothing, Filtros
            // receives the default of its type. The assignment goes through the Filtros setter, so
            // a PropertyChanged notification is raised only when the stored reference actually
            // changes.
            Filtros = context.GetFiltrosByEntitySearchNoAssociations(filterTMP, string.Empty).Select(r => r).FirstOrDefault();
        }

        #region Flatten collections

        /// <summary>
        /// &lt;c&gt;GetFlatEntities&lt;/c&gt; Flatten all object instance collections
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            // This type has no child collections, so flattening yields a one-element list holding
            // only this row. The method is virtual, so a derived type can add its own children to
            // the list.
            System.Collections.Generic.List<object> result = new System.Collections.Generic.List<object>() { this };
            return result;
        }

        /// <summary>
        /// &lt;c&gt;ResetDetails&lt;/c&gt; Placeholder for reset details actions
        /// </summary>
        public virtual void ResetDetails() {
        }
        #endregion    
        #region Atributos
        
        /// <summary>
        /// Backing field for Id. LoadParent uses it as the value that matches the related Filtros
        /// record, and the Filtros association pairs Id with Id.
        /// </summary>
        private int _Id;
        
        /// <summary>
        /// Backing field for Fililal's text, shown in the UI with the display name "Loja".
        /// </summary>
        private string _Filial;
        
        /// <summary>
        /// Backing field for Data. The property metadata asks for dd/MM/yyyy display, but the field
        /// keeps the full DateTime, including any time part.
        /// </summary>
        private System.DateTime _Data;
        
        private string _TipoPagamento;
        
        /// <summary>
        /// Backing field for Administradora, the card administrator text. The numeric counterpart
        /// is kept separately in _IdAdmCartao.
        /// </summary>
        private string _Administradora;
        
        /// <summary>
        /// A null value here means no total was supplied, which is distinct from a total of zero.
        /// </summary>
        private decimal? _ValorTotal;
        
        /// <summary>
        /// Document count stored as decimal? to match a NUMERIC(18,0) column. It is null when
        /// absent and always holds a whole number when it comes from that column.
        /// </summary>
        private decimal? _QtdeDocumentos;
        
        /// <summary>
        /// Backing field for IdLoja, one of the two properties marked Key. TemporaryIdLoja copies
        /// its value from here.
        /// </summary>
        private int _IdLoja;
        
        /// <summary>
        /// Stored as bool even though the property notes give INTEGER as the column type. It is
        /// shown as a check box labelled "Movimento Integrado".
        /// </summary>
        private bool _Conferido;
        
        /// <summary>
        /// Nullable short that matches a nullable SMALLINT column, so it holds -32768 to 32767 or
        /// null.
        /// </summary>
        private short? _IdAdmCartao;
        
        /// <summary>
        /// A byte matches the TINYINT column, so values run from 0 to 255 and a larger number
        /// cannot be stored. Together with IdLoja, this field makes up the members marked Key.
        /// </summary>
        private byte _LxIdTipoPgto;

        /// <summary>
        /// Cancelled total with the same nullable NUMERIC(18,2) shape as _ValorTotal.
        /// </summary>
        private decimal? _ValorTotalCancelado;
        #endregion
    
        #region Propriedades
        /// <summary>
        /// Map ID to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: INTEGER</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Id", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int Id {
            get {
                return this._Id;
            }
            set {
                // The inequality guard means assigning the current value again skips validation
                // and raises no notifications. Only real changes reach the change-tracking calls
                // below.
                if ((_Id != value)) {
                        // Validation receives the incoming value while the field still holds the
                        // old one, so it runs before any listener hears of a change.
                        this.ValidateProperty("Id", value);
                        // The changing notification fires before the assignment and the changed
                        // notification fires after it. Listeners on the first therefore still see
                        // the old value, and listeners on the second see the new one.
                        this.RaiseDataMemberChanging("Id");
                        this._Id = value;
                        this.RaiseDataMemberChanged("Id");
                }
            }
        }
        /// <summary>
        /// Map FILIAL to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: VARCHAR(66)</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Filial", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Filial {
            get {
                return this._Filial;
            }
            set {
                // The string != operator compares by ordinal value, so "Loja" to "Loja" raises
                // nothing, null to null raises nothing, but null to "" counts as a change.
                if ((_Filial != value)) {
                        this.ValidateProperty("Filial", value);
                        this.RaiseDataMemberChanging("Filial");
                        this._Filial = value;
                        this.RaiseDataMemberChanged("Filial");
                }
            }
        }
        /// <summary>
        /// Map DATA to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: DATE</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Data", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public System.DateTime Data {
            get {
                return this._Data;
            }
            set {
                // DateTime equality compares ticks only. Two values on the same day with different
                // times count as a change, while two values with equal ticks but a different Kind
                // do not.
                if ((_Data != value)) {
                        this.ValidateProperty("Data", value);
                        this.RaiseDataMemberChanging("Data");
                        this._Data = value;
                        this.RaiseDataMemberChanged("Data");
                }
            }
        }
        /// <summary>
        /// Map TIPO_PAGAMENTO to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: VARCHAR(100)</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="TipoPagamento", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Tipo de Pagamento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string TipoPagamento {
            get {
                return this._TipoPagamento;
            }
            set {
                // The comparison is case-sensitive, so changing "Dinheiro" to "dinheiro" runs
                // validation and raises both notifications.
                if ((_TipoPagamento != value)) {
                        this.ValidateProperty("TipoPagamento", value);
                        this.RaiseDataMemberChanging("TipoPagamento");
                        this._TipoPagamento = value;
                        this.RaiseDataMemberChanged("TipoPagamento");
                }
            }
        }
        /// <summary>
        /// Map ADMINISTRADORA to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: VARCHAR(100)</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Administradora", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Administradora Cartão", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string Administradora {
            get {
                return this._Administradora;
            }
            set {
                // Same guard as the other string properties: only an ordinal difference, including
                // null versus empty, triggers validation and notifications.
                if ((_Administradora != value)) {
                        this.ValidateProperty("Administradora", value);
                        this.RaiseDataMemberChanging("Administradora");
                        this._Administradora = value;
                        this.RaiseDataMemberChanged("Administradora");
                }
            }
        }
        /// <summary>
        /// Map VALOR_TOTAL to primary key
        /// </summary>
        /// <para>
        /// Nullable: True</para>
        /// <para>
        /// Typename: NUMERIC(18,2)</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorTotal {
            get {
                return this._ValorTotal;
            }
            set {
                // The lifted decimal? comparison treats null and 0 as different, so setting 0 on a
                // null total raises notifications. Decimal equality ignores scale, so replacing
                // 10.0 with 10.00 is seen as unchanged and raises nothing.
                if ((_ValorTotal != value)) {
                        this.ValidateProperty("ValorTotal", value);
                        this.RaiseDataMemberChanging("ValorTotal");
                        this._ValorTotal = value;
                        this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }
        /// <summary>
        /// Map QTDE_DOCUMENTOS to primary key
        /// </summary>
        /// <para>
        /// Nullable: True</para>
        /// <para>
        /// Typename: NUMERIC(18,0)</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QtdeDocumentos", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtde. de Documentos", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? QtdeDocumentos {
            get {
                return this._QtdeDocumentos;
            }
            set {
                // Follows the same nullable decimal rules as ValorTotal: null to 0 counts as a
                // change, while 5 to 5.0 does not.
                if ((_QtdeDocumentos != value)) {
                        this.ValidateProperty("QtdeDocumentos", value);
                        this.RaiseDataMemberChanging("QtdeDocumentos");
                        this._QtdeDocumentos = value;
                        this.RaiseDataMemberChanged("QtdeDocumentos");
                }
            }
        }
        /// <summary>
        /// Map LX_ID_LOJA to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: INTEGER</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                // TemporaryIdLoja copies this value only when its own field is reported empty by
                // IsNullOrEmpty. Once the temporary key holds a value, later changes made here are
                // not carried over to it.
                if ((_IdLoja != value)) {
                        this.ValidateProperty("IdLoja", value);
                        this.RaiseDataMemberChanging("IdLoja");
                        this._IdLoja = value;
                        this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        /// <summary>
        /// Map CONFERIDO to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: INTEGER</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="Conferido", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Movimento Integrado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool Conferido {
            get {
                return this._Conferido;
            }
            set {
                // A bool has only two states, so every assignment that passes this check flips the
                // flag and raises both notifications.
                if ((_Conferido != value)) {
                        this.ValidateProperty("Conferido", value);
                        this.RaiseDataMemberChanging("Conferido");
                        this._Conferido = value;
                        this.RaiseDataMemberChanged("Conferido");
                }
            }
        }
        /// <summary>
        /// Map LX_ID_ADM_CARTAO to primary key
        /// </summary>
        /// <para>
        /// Nullable: True</para>
        /// <para>
        /// Typename: SMALLINT</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdAdmCartao", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Adm Cartao", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public short? IdAdmCartao {
            get {
                return this._IdAdmCartao;
            }
            set {
                // Nullable comparison: a change from null to any number, or from a number to null,
                // passes the guard.
                if ((_IdAdmCartao != value)) {
                        this.ValidateProperty("IdAdmCartao", value);
                        this.RaiseDataMemberChanging("IdAdmCartao");
                        this._IdAdmCartao = value;
                        this.RaiseDataMemberChanged("IdAdmCartao");
                }
            }
        }
        /// <summary>
        /// Map LX_ID_TIPO_PGTO to primary key
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: TINYINT</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="LxIdTipoPgto", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Lx Id Tipo Pgto", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public byte LxIdTipoPgto {
            get {
                return this._LxIdTipoPgto;
            }
            set {
                // Part of the key. Changing it still goes through validation and notifications
                // like any data property.
                if ((_LxIdTipoPgto != value)) {
                        this.ValidateProperty("LxIdTipoPgto", value);
                        this.RaiseDataMemberChanging("LxIdTipoPgto");
                        this._LxIdTipoPgto = value;
                        this.RaiseDataMemberChanged("LxIdTipoPgto");
                }
            }
        }
        /// <summary>
        /// Map VALOR_TOTAL to primary key
        /// </summary>
        /// <para>
        /// Nullable: True</para>
        /// <para>
        /// Typename: NUMERIC(18,2)</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ValorTotalCancelado", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Valor Total Cancelado", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorTotalCancelado {
            get {
                return this._ValorTotalCancelado;
            }
            set {
                // Uses the same guard-validate-notify order as ValorTotal, with the same treatment
                // of null versus zero.
                if ((_ValorTotalCancelado != value)) {
                    this.ValidateProperty("ValorTotalCancelado", value);
                    this.RaiseDataMemberChanging("ValorTotalCancelado");
                    this._ValorTotalCancelado = value;
                    this.RaiseDataMemberChanged("ValorTotalCancelado");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until it is set directly or filled from _IdLoja by the getter below.
        /// </summary>
        private int _TemporaryIdLoja;
        /// <summary>
        /// Map LX_ID_LOJA to TemporaryKey
        /// </summary>
        /// <para>
        /// Nullable: False</para>
        /// <para>
        /// Typename: INTEGER</para>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name=" (Tmp)", Description="Temporary Key", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        public int TemporaryIdLoja {
            // The getter has a side effect. When IsNullOrEmpty reports the field empty, it copies
            // the _IdLoja field, not the IdLoja property, into _TemporaryIdLoja before returning
            // it. For example, with an empty field and IdLoja 7, the first read stores and returns
            // 7.
            get { if (this._TemporaryIdLoja.IsNullOrEmpty()) this._TemporaryIdLoja = _IdLoja;
                return this._TemporaryIdLoja; }
            // Unlike the data properties, this setter only assigns. It runs no validation and
            // raises no changing, changed or property-changed notification.
            set { if ((_TemporaryIdLoja != value)) this._TemporaryIdLoja = value; }
        }
        #endregion
        
        #region Relacionamentos
        
        /// <summary>
        /// Backing field for the one-to-one Filtros association. LoadParent fills it by way of the
        /// Filtros setter.
        /// </summary>
        private Filtros _Filtros;
        
        /// <summary>
        /// Associação 1:1 com a tabela FILTROS
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Filtros", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FK_Filtros_TotalPorPagamento", "Id", "Id", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Filtros Filtros {
            get {
                return this._Filtros;
            }
            set {
                // The casts to object force a reference comparison. A different instance with
                // identical contents still counts as a change, while reassigning the same instance
                // raises nothing.
                if (((object)_Filtros != (object)value)) {
                    _Filtros = value;
                    // The association raises only a property-changed notification after
                    // assignment. There is no validation or changing notification here, unlike the
                    // data properties above.
                    this.RaisePropertyChanged("Filtros");
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
