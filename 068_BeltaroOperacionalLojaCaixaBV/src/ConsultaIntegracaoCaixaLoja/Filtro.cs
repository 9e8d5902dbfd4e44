/*
 * Defines the filter entity for a cash-register integration query. It sits at the root of a
 * composition hierarchy whose children are ConferenciaTotais rows. Every scalar property setter
 * follows the same pipeline: skip if the value is unchanged, validate, raise changing, write the
 * field, raise changed. The additional functions walk that hierarchy recursively. FillDetails
 * loads children through the domain service, keyed by this entity's Id. GetFlatEntities and
 * ResetDetails flatten or discard the loaded tree. AdjustHierarchyForSaving reattaches detached
 * child entries in a ChangeSet to this parent before a save.
 */
namespace Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Newtonsoft.Json;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    [Serializable]
    [DataContract(IsReference = false, Name=@"Filtro")]
    [BeltaroPublicationView(PrimaryKeys="Filtro.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[Filtro,Filtro.ConferenciaTotais,ConferenciaTotais.ConferenciaCaixasLoja,ConferenciaCaixasLoja.ConferenciaCaixaLancamentoLoja,ConferenciaTotais.ConferenciaVendasLoja,ConferenciaVendasLoja.ConferenciaVendaAtendimentoLoja,ConferenciaVendaAtendimentoLoja.LjvAtendimentoPgtoAlteracao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", @"Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja.Filtro")]
    public partial class Filtro: Entity {
        
        /// <summary>
        /// Nullable backing field, so an unset end date stays null instead of DateTime.MinValue;
        /// its metadata links it to DataInicial as the connected field.
        /// </summary>
        private System.Nullable<DateTime> _DataFinal;
        
        private System.Nullable<DateTime> _DataInicial;
        
        /// <summary>
        /// Non-nullable int, so an unset network flag reads as 0, matching the "0" EdmKey and
        /// FilterDataKey declared on its property.
        /// </summary>
        private System.Int32 _IdBandeiraRede;
        
        /// <summary>
        /// Nullable byte whose values come from the LX_TIPO_CTRL_TIPO_PGTO domain named in the
        /// property metadata; null means no movement type chosen.
        /// </summary>
        private System.Nullable<System.Byte> _TipoMovimento;
        
        private System.String _CodLoja;
        
        private System.String _DescLoja;
        
        private System.Int32 _IdLoja;
        
        /// <summary>
        /// Key value shared with the children: FillDetails searches ConferenciaTotais by this Id,
        /// and AdjustHierarchyForSaving matches detached children against it.
        /// </summary>
        private System.Int32 _Id;
        
        private System.Nullable<System.Byte> _LxStatusConferencia;
        
        private System.Nullable<System.Byte> _TipoPagamento;
        
        /// <summary>
        /// Plain bool, so it defaults to false, which is the same value its property declares as
        /// EdmKey and FilterDataKey.
        /// </summary>
        private Boolean _IndicaDivergencia;

        [DataMemberAttribute(Name="DataFinal", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Data Final", Description=@"Período de no máximo 5 dias", Order=0, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[DataInicial];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="null")]
        public System.Nullable<DateTime> DataFinal {
            // Returns the stored value as is; no default or conversion is applied on read.
            get {
                return this._DataFinal;
            }
            set {
                // Nullable.Equals treats two nulls as equal and null versus a date as different.
                // Re-assigning the same date, or null over null, therefore skips validation and
                // both notifications.
                if ((Nullable.Equals(this._DataFinal, value) != true)) {
                    // Validation comes first, before any notification or write, so a value that
                    // ValidateProperty rejects by throwing never reaches the field or the
                    // listeners.
                    this.ValidateProperty("DataFinal", value);
                    // The changing notification is raised while the old value is still stored, so
                    // handlers at this point still read the previous date.
                    this.RaiseDataMemberChanging("DataFinal");
                    this._DataFinal = value;
                    // Raised only after the write, so handlers of the changed notification read
                    // the new value.
                    this.RaiseDataMemberChanged("DataFinal");
                }
            }
        }
        
        [DataMemberAttribute(Name="DataInicial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Data Inicial", Description=@"", Order=0, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="null")]
        public System.Nullable<DateTime> DataInicial {
            get {
                return this._DataInicial;
            }
            set {
                // Same compare-validate-notify-write-notify order as DataFinal; the "no more than
                // 5 days" description on DataFinal is display metadata only and is not checked in
                // either setter.
                if ((Nullable.Equals(this._DataInicial, value) != true)) {
                    this.ValidateProperty("DataInicial", value);
                    this.RaiseDataMemberChanging("DataInicial");
                    this._DataInicial = value;
                    this.RaiseDataMemberChanged("DataInicial");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IdBandeiraRede", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"", Description=@"", Order=28, GroupName=@"", AutoGenerateField=false, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="0")]
        public System.Int32 IdBandeiraRede {
            get {
                return this._IdBandeiraRede;
            }
            set {
                // Direct int comparison; setting 0 on a fresh instance raises nothing because the
                // field already holds 0.
                if ((this._IdBandeiraRede != value)) {
                    this.ValidateProperty("IdBandeiraRede", value);
                    this.RaiseDataMemberChanging("IdBandeiraRede");
                    this._IdBandeiraRede = value;
                    this.RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="TipoMovimento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Tipo de Movimento", Description=@"", Order=28, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_CTRL_TIPO_PGTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
        public System.Nullable<System.Byte> TipoMovimento {
            get {
                return this._TipoMovimento;
            }
            set {
                // Nullable.Equals makes null versus 0 a real change, so clearing a chosen movement
                // type does raise the notifications.
                if ((Nullable.Equals(this._TipoMovimento, value) != true)) {
                    this.ValidateProperty("TipoMovimento", value);
                    this.RaiseDataMemberChanging("TipoMovimento");
                    this._TipoMovimento = value;
                    this.RaiseDataMemberChanged("TipoMovimento");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="CodLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Código da Loja", Description=@"", Order=0, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint(@"Precision[200];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaFiltro];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLojaFiltro];LookUpFinalize[finalizeLookUpLjvLojaFiltro];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLojaFiltro##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#IQueryable###true#false", EdmKey="")]
        public System.String CodLoja {
            get {
                return this._CodLoja;
            }
            set {
                // C# string != compares text, not references, so assigning an equal string from
                // another source raises nothing. Null and an empty string count as different
                // values.
                if ((this._CodLoja != value)) {
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="DescLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Loja", Description=@"", Order=0, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaFiltro];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLojaFiltro];LookUpFinalize[finalizeLookUpLjvLojaFiltro];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLojaFiltro##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#IQueryable###true#false", EdmKey="")]
        public System.String DescLoja {
            get {
                return this._DescLoja;
            }
            set {
                // Uses the same lookup (LookUpLjvLojaFiltro) as CodLoja, so one lookup selection
                // fills CodLoja, DescLoja and IdLoja together.
                if ((this._DescLoja != value)) {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="IdLoja", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"", Description=@"", Order=28, GroupName=@"", AutoGenerateField=false, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvLojaFiltro];LookUpTitle[Seleção de ()];LookUpQuery[executeLookUpLjvLojaFiltro];LookUpFinalize[finalizeLookUpLjvLojaFiltro];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdLoja"" : false}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLojaFiltro##false#false##LJV_LOJA#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#IQueryable###true#false", EdmKey="0")]
        public System.Int32 IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                // Hidden from generated UI by its metadata; it is set through the store lookup
                // together with CodLoja and DescLoja rather than typed in.
                if ((this._IdLoja != value)) {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        
        /// <summary>
        /// Marked as the entity key; every other property here is flagged ExcludedAsFilter, and Id
        /// is what the child search and save matching rely on.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="Id", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"", Description=@"", Order=0, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [KeyAttribute()]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
        public System.Int32 Id {
            get {
                return this._Id;
            }
            set {
                // The key setter validates and notifies like any other property. Changing Id after
                // FillDetails leaves the already loaded children keyed to the old value.
                if ((this._Id != value)) {
                    this.ValidateProperty("Id", value);
                    this.RaiseDataMemberChanging("Id");
                    this._Id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="LxStatusConferencia", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Status da Conferência", Description=@"", Order=11, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_CONFERENCIA_CTRL];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[DescTipoPgto];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey="")]
        public System.Nullable<System.Byte> LxStatusConferencia {
            get {
                return this._LxStatusConferencia;
            }
            set {
                // Nullable byte drawn from the LX_STATUS_CONFERENCIA_CTRL domain; it is the only
                // filter property besides IndicaDivergencia whose metadata marks it editable.
                if ((Nullable.Equals(this._LxStatusConferencia, value) != true)) {
                    this.ValidateProperty("LxStatusConferencia", value);
                    this.RaiseDataMemberChanging("LxStatusConferencia");
                    this._LxStatusConferencia = value;
                    this.RaiseDataMemberChanged("LxStatusConferencia");
                }
            }
        }
        
        [DataMemberAttribute(IsRequired=true, Name="TipoPagamento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Tipo Pagamento", Description=@"", Order=0, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvTipoPgto];LookUpTitle[Seleção de (Tipo Pagamento)];LookUpQuery[executeLookUpLjvTipoPgto];LookUpFinalize[finalizeLookUpLjvTipoPgto];LookUpDisplayColumns[{""LxIdTipoPgto"" : ""Código Tipo de Pagamento"", ""DescTipoPgto"" : ""Tipo de Pagamento""}];LookUpColumns[{""LxIdTipoPgto"" : true, ""DescTipoPgto"" : true}];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Byte#LxIdTipoPgto#true##30##Código Tipo de Pagamento#0#true##::LookUpLjvTipoPgto##false#false##LJV_TIPO_PGTO#Beltaro.Operacional.Loja.Caixa.BV.ConsultaIntegracaoCaixaLoja#IQueryable###true#false", EdmKey="")]
        public System.Nullable<System.Byte> TipoPagamento {
            get {
                return this._TipoPagamento;
            }
            set {
                // A lookup over LJV_TIPO_PGTO supplies the byte code stored here; null means no
                // payment type selected.
                if ((Nullable.Equals(this._TipoPagamento, value) != true)) {
                    this.ValidateProperty("TipoPagamento", value);
                    this.RaiseDataMemberChanging("TipoPagamento");
                    this._TipoPagamento = value;
                    this.RaiseDataMemberChanged("TipoPagamento");
                }
            }
        }
        
        private String _DescTipoPgto;
        
        /// <summary>
        /// Typed as IEnumerable, so the Count() checks in the methods below enumerate it rather
        /// than read a stored count.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ConferenciaTotais> _ConferenciaTotaisList;
        
        private System.String _tipoMovimentoName;
        
        private System.String _lxStatusConferenciaName;
        
        [DataMemberAttribute(IsRequired=true, Name="IndicaDivergencia", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name=@"Somente Divergência", Description=@"", Order=1, GroupName=@"", AutoGenerateField=true, ResourceType=null)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[TipoMovimento];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey=@"false")]
        public Boolean IndicaDivergencia {
            get {
                return this._IndicaDivergencia;
            }
            set {
                // Plain bool comparison; toggling the checkbox back and forth raises a change pair
                // on each flip.
                if ((this._IndicaDivergencia != value)) {
                    this.ValidateProperty("IndicaDivergencia", value);
                    this.RaiseDataMemberChanging("IndicaDivergencia");
                    this._IndicaDivergencia = value;
                    this.RaiseDataMemberChanged("IndicaDivergencia");
                }
            }
        }

        #region Additional Functions

        /// <summary>
        /// Builds a depth-first flat list with this filter first, followed by everything each child
        /// returns from its own GetFlatEntities. Example: two ConferenciaTotais whose flattening
        /// returns 3 objects each yield a list of 7, with this entity at index 0.
        /// </summary>
        public virtual List<Object> GetFlatEntities() {
            List<Object> lRetList = new List<Object>() { this };
            
            // Null means the children were never loaded or were reset; in that case only this
            // entity is returned.
            if (ConferenciaTotaisList != null && ConferenciaTotaisList.Count() > 0) {
                foreach (ConferenciaTotais conferenciaTotaisEntity in ConferenciaTotaisList) {
                    lRetList.AddRange(conferenciaTotaisEntity.GetFlatEntities());
                }
            }

            return lRetList;
        }

        /// <summary>
        /// Recursively clears the loaded tree: each child drops its own descendants before this
        /// level's collection is set to null. A null collection leaves everything untouched.
        /// </summary>
        public virtual void ResetDetails()
        {
            if (ConferenciaTotaisList != null)
            {
                foreach (ConferenciaTotais conferenciaTotaisEntity in ConferenciaTotaisList)
                {
                    conferenciaTotaisEntity.ResetDetails();
                }
                
                // Setting the list to null, not to an empty list, matters: FillDetails reloads on
                // either, but GetFlatEntities and ResetDetails treat null as nothing loaded.
                ConferenciaTotaisList = null;
            }
        }

        /// <summary>
        /// Loads this filter's ConferenciaTotais children and then asks each child to load its own.
        /// A null viewNames means load every view; otherwise only this branch runs if it is named.
        /// A take above 0 limits each child query to its first take rows.
        /// </summary>
        public virtual void FillDetails(ConsultaIntegracaoCaixaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // With viewNames such as {"ConferenciaVendasLoja"}, nothing is loaded here, so the
            // deeper views under ConferenciaTotais are not reached either.
            if (viewNames == null || viewNames.Contains("ConferenciaTotais"))
            {
                // Starts from the caller's serialized criteria, or from an empty list when none
                // are given, so the parent-key condition below is appended to whatever the caller
                // asked for.
                List<EntitySearch> lEntitySearchList = String.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three expressions form the condition Id == this.Id on ConferenciaTotais.
                // Example: with Id 42, only totals whose Id is 42 are requested.
                EntitySearch lEntitySearch = new EntitySearch("ConferenciaTotais");
                lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "Id"));
                lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
                lEntitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueName, this.Id));
                lEntitySearchList.Add(lEntitySearch);
                // This extended string is used only for this level's query. Children receive the
                // caller's original serializedEntitySearch so they can append their own key
                // condition.
                string lEntityList = SerializationManager<List<EntitySearch>>.ObjectToString(lEntitySearchList);

                // Children already present are kept and not re-queried. Only a null or empty
                // collection triggers the service call, so calling FillDetails again does not
                // duplicate rows.
                if (ConferenciaTotaisList == null || ConferenciaTotaisList.Count() == 0)
                {
                    // Example: take 50 requests rows 0 to 49 through the paged query, while take 0
                    // or below fetches every matching row without associations.
                    if (take > 0)
                        this.ConferenciaTotaisList = context.GetPagedConferenciaTotais(lEntityList, 0, take, jEntitySearch).ToArray();
                    else
                        this.ConferenciaTotaisList = context.GetConferenciaTotaisByEntitySearchNoAssociations(lEntityList, jEntitySearch).Select(r => r).ToArray();
                }

                // ToArray never yields null, so the loop is safe after a load. An empty result
                // simply skips the recursion.
                foreach (ConferenciaTotais conferenciaTotaisEntity in ConferenciaTotaisList)
                {
                    // The same viewNames and take are handed down, so the view selection and row
                    // limit apply at every level of the hierarchy.
                    conferenciaTotaisEntity.FillDetails(context, serializedEntitySearch, jEntitySearch, viewNames, take);
                }
            }
        }

        /// <summary>
        /// Called during a save to link ConferenciaTotais entries that arrived in the ChangeSet
        /// without a parent. It returns true only when such entries were found and attached to this
        /// filter.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool lRet = false;
            // A child qualifies only if its Filtro reference is null, it has neither Associations
            // nor OriginalAssociations, and its Id equals this filter's Id, meaning it was sent
            // without any link to a parent.
            List<ChangeSetEntry> lAddedAndInDetachedState = changeSet.ChangeSetEntries.Where(e => e.Entity is ConferenciaTotais && ((ConferenciaTotais)e.Entity).Filtro == null
                && e.Associations == null && e.OriginalAssociations == null && ((ConferenciaTotais)e.Entity).Id == this.Id).ToList<ChangeSetEntry>();

            // Attaching happens only if this filter has no children yet. A filter that already
            // holds ConferenciaTotais leaves detached entries alone and returns false.
            if (lAddedAndInDetachedState.Count > 0 && (ConferenciaTotaisList == null || ConferenciaTotaisList.Count() == 0))
            {
            		// One to Many
            		this.ConferenciaTotaisList = lAddedAndInDetachedState.Select(e => (ConferenciaTotais)e.Entity).ToList<ConferenciaTotais>();
                // Collects the ChangeSetEntries positions of the attached children; associations
                // in a ChangeSet refer to entries by these indexes.
                List<int> addedAssociations = new List<int>();
                // Example: the filter is entry 0 and the detached totals are entries 2 and 5. Each
                // child then gets Filtro → [0], and the filter gets ConferenciaTotaisList → [2,
                // 5].
                int lOriginalEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                
            		foreach (ChangeSetEntry lRelation in lAddedAndInDetachedState)
            		{
            		    // Each index is recorded before the entry is modified; IndexOf matches the
            		    // entry object itself, so the edits below do not change it.
            		    addedAssociations.Add(changeSet.ChangeSetEntries.IndexOf(lRelation));
                    ((ConferenciaTotais)lRelation.Entity).Filtro = this;
                    // A fresh dictionary is created because the selection above guaranteed that
                    // Associations was null for every entry in this list.
                    lRelation.Associations = new Dictionary<string, int[]>();
                    // The child points back to its parent by the parent's ChangeSet index. After
                    // this the child would no longer pass the null-Associations test in the
                    // selection above.
                    lRelation.Associations.Add("Filtro", new int[] { lOriginalEntityIndex});
                    ((ConferenciaTotais)lRelation.Entity).AdjustHierarchyForSaving(lRelation, changeSet);

            		}
            		// Set once after the loop, so the result reports that attaching happened, not
            		// how many children were attached.
            		lRet = true;
                
                // The parent may arrive without any association dictionary, so one is created
                // before adding the child list.
                if (entity.Associations == null)
                    entity.Associations = new Dictionary<string, int[]>();
                
                // Dictionary.Add throws on an existing key, so this path expects the parent entry
                // to carry no ConferenciaTotaisList association yet.
                entity.Associations.Add("ConferenciaTotaisList", addedAssociations.ToArray());
            }
            // False when nothing matched or children were already present; in that case the
            // ChangeSet is left unchanged.
            return lRet;
        }
        #endregion
    }
}
