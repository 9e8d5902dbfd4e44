/*
 * Holds part of an entity for an item record, exposing five identifier properties that each wrap a
 * private backing field. Every setter follows the same sequence. It skips the write when the new
 * value equals the current one, validates the value by property name, raises a changing
 * notification, stores the value, then raises a changed notification, all through members
 * inherited from Beltaro.Data.Entity. The attributes on each property drive data-contract and XML
 * serialization, display order and lookup metadata. Four of the five name the same lookup,
 * LookUpStkRomaneioDetalheLista, while IdStkRomaneio carries an empty lookup description.
 */
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida {
    using System.Linq;

    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    public partial class StkRomaneioItem : Beltaro.Data.Entity {

        /// <summary>
        /// There are no comments for Property IdStkLocalizacao in the schema.
        /// </summary>
        [DataMemberAttribute(Name="IdStkLocalizacao", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Localizacao", Description="", Order=6, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Localizacao)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Nullable<Int32>#IdStkLocalizacao#false##12:0##Id Stk Localizacao#3#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO")]
        public System.Nullable<int> IdStkLocalizacao {
            // Returns the stored location id as is, with no validation on read; null means no
            // location is recorded, matching the nullable int type and the IsNull[true] entry in
            // its metadata.
            get {
                return this._IdStkLocalizacao;
            }
            // Writing the property rather than the backing field is what triggers validation and
            // both change events.
            set {
                // Uses lifted nullable comparison: null against null counts as equal and does
                // nothing, while null against 7 or 7 against null counts as different, so clearing
                // a value or setting the first one still runs the full sequence. Reassigning the
                // same value raises no events.
                if ((this._IdStkLocalizacao != value)) {
                    // Validation runs before any notification or assignment, so if it throws, the
                    // field keeps its old value and no notification has been raised.
                    this.ValidateProperty("IdStkLocalizacao", value);
                    // Raised while the field still holds the old value, so a handler reading the
                    // property at this point sees the value about to be replaced.
                    this.RaiseDataMemberChanging("IdStkLocalizacao");
                    // The assignment sits between the two notifications; moving it before the
                    // changing call would expose the new value to changing handlers.
                    this._IdStkLocalizacao = value;
                    // Raised only after the store, so handlers reading the property now see the
                    // new value. The same name literal is passed to all three calls, so renaming
                    // the property means updating all three strings.
                    this.RaiseDataMemberChanged("IdStkLocalizacao");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property IdStkLote in the schema.
        /// </summary>
        [DataMemberAttribute(Name="IdStkLote", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Lote", Description="", Order=5, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Lote)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Nullable<Int32>#IdStkLote#false##12:0##Id Stk Lote#4#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE")]
        public System.Nullable<int> IdStkLote {
            // Returns the stored lot id, or null when none is set, with the same nullable int
            // handling as the location id.
            get {
                return this._IdStkLote;
            }
            set {
                // Same guarded sequence as the location setter: equal values, including null
                // against null, skip validation and raise nothing.
                if ((this._IdStkLote != value)) {
                    this.ValidateProperty("IdStkLote", value);
                    this.RaiseDataMemberChanging("IdStkLote");
                    // Stored between the changing and changed notifications, keeping the same
                    // ordering as the other setters.
                    this._IdStkLote = value;
                    this.RaiseDataMemberChanged("IdStkLote");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property IdStkRomaneio in the schema.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdStkRomaneio", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Romaneio", Description="", Order=3, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
        public long IdStkRomaneio {
            // A plain long, so an unset instance reads 0 rather than null; the data-contract
            // attribute marks it as required for serialization, unlike the nullable ids above.
            get {
                return this._IdStkRomaneio;
            }
            set {
                // Plain long comparison: setting 0 on a fresh instance equals the default, so it
                // skips validation and raises no events, even though 0 was never explicitly
                // assigned before.
                if ((this._IdStkRomaneio != value)) {
                    this.ValidateProperty("IdStkRomaneio", value);
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    this._IdStkRomaneio = value;
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property IdStkRomaneioItem in the schema.
        /// </summary>
        [DataMemberAttribute(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Romaneio Item", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [KeyAttribute()]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Nullable<Int64>#IdStkRomaneioItem#true##24:0##Id Stk Romaneio Item#5#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem {
            // This is the entity's key, per its KeyAttribute, and its metadata marks it as
            // automatically sequenced; the setter itself places no restriction on writes beyond
            // validation.
            get {
                return this._IdStkRomaneioItem;
            }
            set {
                // As with the other ids, writing the current key value is a no-op: setting 42 when
                // the field already holds 42 raises nothing.
                if ((this._IdStkRomaneioItem != value)) {
                    // The key value is validated like any other before the field changes.
                    this.ValidateProperty("IdStkRomaneioItem", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioItem");
                    this._IdStkRomaneioItem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }

        /// <summary>
        /// There are no comments for Property IdStkRomaneioItemDetalhe in the schema.
        /// </summary>
        [DataMemberAttribute(Name="IdStkRomaneioItemDetalhe", EmitDefaultValue=true)]
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Stk Romaneio Item", Description="", Order=1, AutoGenerateField=false, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkRomaneioDetalheLista];LookUpTitle[Seleção de (Id Stk Romaneio Item)];LookUpQuery[executeLookUpStkRomaneioDetalheLista];LookUpFinalize[finalizeLookUpStkRomaneioDetalheLista];LookUpDisplayColumns[{""CodStkLote"" : ""Código do Lote"", ""DescLocalizacao"" : ""Localização"", ""DescStkLote"" : ""Lote"", ""IdStkLocalizacao"" : ""Id Stk Localizacao"", ""IdStkLote"" : ""Id Stk Lote"", ""IdStkRomaneioItem"" : ""Id Stk Romaneio Item"", ""IdStkRomaneioItemDetalhe"" : ""Id Stk Romaneio Item"", ""NumeroSerie"" : ""Numero Serie""}];LookUpColumns[{""CodStkLote"" : false, ""DescLocalizacao"" : false, ""DescStkLote"" : false, ""IdStkLocalizacao"" : false, ""IdStkLote"" : false, ""IdStkRomaneioItem"" : false, ""IdStkRomaneioItemDetalhe"" : false, ""NumeroSerie"" : false}];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.Nullable<Int64>#IdStkRomaneioItemDetalhe#true##24:0##Id Stk Romaneio Item#6#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.RomaneioNfSaida#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM")]
        public System.Nullable<long> IdStkRomaneioItemDetalhe {
            // Nullable long that starts as null; its display metadata reuses the label and display
            // order of 1 given to IdStkRomaneioItem, but with automatic field generation turned
            // off.
            get {
                return this._IdStkRomaneioItemDetalhe;
            }
            set {
                // Lifted comparison on long?: assigning null when already null is skipped, while
                // assigning 0 to a null field counts as a change and runs validation and both
                // events.
                if ((this._IdStkRomaneioItemDetalhe != value)) {
                    // Validation receives the incoming value, not the stored one, since the field
                    // is assigned only after this call returns.
                    this.ValidateProperty("IdStkRomaneioItemDetalhe", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioItemDetalhe");
                    this._IdStkRomaneioItemDetalhe = value;
                    // Last step of the sequence shared by all five setters in this part of the
                    // class, sent only when the stored value actually changed.
                    this.RaiseDataMemberChanged("IdStkRomaneioItemDetalhe");
                }
            }
        }
    }
}
