/*
 * Declares the PrdSkuProduto entity, which extends Beltaro.Data.Entity and exposes PRD_SKU_PRODUTO
 * columns. It also exposes a link to a parent PrdArtigo and child CEST, bar code and supplier
 * collections. Scalar column setters share one sequence: skip an equal value, validate, raise a
 * changing notice, store, then raise a changed notice. Navigation and collection setters skip
 * validation and raise only a property-changed notice. Accessors read and write backing fields
 * such as _PesoBruto and _IdSku, and TemporaryIdSku falls back to _IdSku when read.
 */
namespace Beltaro.Opl.Artigo.BV.Artigo {
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    
    /// <summary>
    /// A classe de negócio PrdSkuProduto
    /// </summary>
    public partial class PrdSkuProduto : global::Beltaro.Data.Entity {
        
        /// <summary>
        /// Propriedade mapeada para o campo PERMITE_EXCLUIR da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(IsRequired=true, EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="", Description="", Order=0)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false" +
            "];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[true];DataFormatStri" +
            "ng[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None]" +
            ";ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];" +
            "FilterDataKey[true];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="true")]
        public bool PermiteExcluir {
            // DataMember(IsRequired=true) makes the data contract serializer reject a payload that
            // lacks this member, so both sides must always send the flag.
            get {
                return _PermiteExcluir;
            }
            set {
                // The guard keeps a repeated assignment of the same flag, such as true over true,
                // from validating or raising any notice.
                if ((_PermiteExcluir != value)) {
                    // Validation runs while the old value is still stored, so the candidate is
                    // checked before any notice or write happens.
                    this.ValidateProperty("PermiteExcluir", value);
                    // The changing notice goes out before the write, so handlers reading the
                    // getter at that moment still see the previous value.
                    this.RaiseDataMemberChanging("PermiteExcluir");
                    this._PermiteExcluir = value;
                    // The changed notice is raised only after the field holds the new value.
                    this.RaiseDataMemberChanged("PermiteExcluir");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo PESO_BRUTO da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Peso Bruto", Description="", Order=18)]
        [FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[PRD_SKU_PRODUTO.PESO_BRUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PESO_BRUTO")]
        public decimal? PesoBruto {
            // Returns null when no gross weight is set. The metadata lists N3 as the format, which
            // in .NET renders 1.5 as 1.500.
            get {
                return _PesoBruto;
            }
            set {
                // Lifted decimal? inequality treats null against 0 as a change. Decimal equality
                // ignores scale, so 2.5 against 2.500 is no change: the stored scale stays 2.5 and
                // nothing is raised.
                if ((_PesoBruto != value)) {
                    // ValidateProperty receives the raw nullable value, so a null weight reaches
                    // validation as is.
                    this.ValidateProperty("PesoBruto", value);
                    this.RaiseDataMemberChanging("PesoBruto");
                    this._PesoBruto = value;
                    this.RaiseDataMemberChanged("PesoBruto");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo PESO_LIQUIDO da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Peso Liquido", Description="", Order=19)]
        [FunctionalPoint("Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStri" +
            "ng[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Non" +
            "e];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilt" +
            "er[false];FilterDataKey[PRD_SKU_PRODUTO.PESO_LIQUIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PESO_LIQUIDO")]
        public decimal? PesoLiquido {
            // Nullable like PesoBruto, with the same precision and N3 format in its metadata.
            get {
                return _PesoLiquido;
            }
            set {
                // This setter checks only its own value; nothing here compares the net weight with
                // PesoBruto.
                if ((_PesoLiquido != value)) {
                    this.ValidateProperty("PesoLiquido", value);
                    this.RaiseDataMemberChanging("PesoLiquido");
                    this._PesoLiquido = value;
                    this.RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo QTDE_LOTE_ECONOMICO_COMPRA da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Lote Econômico Compra", Description="", Order=20)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA];IsMeasure[" +
            "false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.QTDE_LOTE_ECONOMICO_COMPRA")]
        public decimal? QtdeLoteEconomicoCompra {
            // Metadata lists precision 15:5 and format N5, so under an invariant culture a
            // quantity of 12 renders as 12.00000.
            get {
                return _QtdeLoteEconomicoCompra;
            }
            set {
                // As with the weights, 10 and 10.00000 compare equal here, so rewriting a quantity
                // with extra trailing zeros raises nothing.
                if ((_QtdeLoteEconomicoCompra != value)) {
                    this.ValidateProperty("QtdeLoteEconomicoCompra", value);
                    this.RaiseDataMemberChanging("QtdeLoteEconomicoCompra");
                    this._QtdeLoteEconomicoCompra = value;
                    this.RaiseDataMemberChanged("QtdeLoteEconomicoCompra");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo QTDE_MIN_COMPRA da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Mínima de Compra", Description="", Order=21)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.QTDE_MIN_COMPRA")]
        public decimal? QtdeMinCompra {
            // Null means no minimum purchase quantity is stored.
            get {
                return _QtdeMinCompra;
            }
            set {
                // The setter does not compare this value with QtdeLoteEconomicoCompra or
                // QtdeMultiploCompra; each quantity is guarded and validated on its own.
                if ((_QtdeMinCompra != value)) {
                    this.ValidateProperty("QtdeMinCompra", value);
                    this.RaiseDataMemberChanging("QtdeMinCompra");
                    this._QtdeMinCompra = value;
                    this.RaiseDataMemberChanged("QtdeMinCompra");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo QTDE_MULTIPLO_COMPRA da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde Multiplo de Compra", Description="", Order=22)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatSt" +
            "ring[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFi" +
            "lter[false];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA];IsMeasure[false]" +
            "")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA")]
        public decimal? QtdeMultiploCompra {
            // Null means no purchase multiple is stored; the metadata gives the same 15:5
            // precision and N5 format as the other quantities.
            get {
                return _QtdeMultiploCompra;
            }
            set {
                // Going from null to a value, or back to null, counts as a change and runs the
                // full validate and notify sequence.
                if ((_QtdeMultiploCompra != value)) {
                    this.ValidateProperty("QtdeMultiploCompra", value);
                    this.RaiseDataMemberChanging("QtdeMultiploCompra");
                    this._QtdeMultiploCompra = value;
                    this.RaiseDataMemberChanged("QtdeMultiploCompra");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo SIMBOLO_UNIDADE da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Símbolo da Unidade de Medida", Description="", Order=6)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull" +
            "[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatStr" +
            "ing[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None" +
            "];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[fals" +
            "e];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE];I" +
            "sMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        public string SimboloUnidade {
            // The FilterDataKey and EdmKey reach through PRD_ARTIGO to
            // TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE, and ObjectClass[ComboBox] marks it as picked
            // from a list. Here the value is only a stored string.
            get {
                return _SimboloUnidade;
            }
            set {
                // String inequality compares by value, so an equal string from another instance
                // raises nothing. null and "" count as different, so switching between them
                // validates and raises notices. BeltaroStringLength(6) limits the length to 6
                // characters.
                if ((_SimboloUnidade != value)) {
                    this.ValidateProperty("SimboloUnidade", value);
                    this.RaiseDataMemberChanging("SimboloUnidade");
                    // Only this write changes the stored symbol; the PrdArtigo navigation
                    // reference is left as it is.
                    this._SimboloUnidade = value;
                    this.RaiseDataMemberChanged("SimboloUnidade");
                }
            }
        }
        
        /// <summary>
        /// Propriedade mapeada para o campo ID_SKU da tabela PRD_SKU_PRODUTO
        /// </summary>
        [DataMember(EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku1 (Tmp)", Description="Temporary Key", Order=9, AutoGenerateField=false)]
        public int TemporaryIdSku {
            get {
                // When the IsNullOrEmpty extension reports the temporary id empty, the getter
                // copies _IdSku into it, so reading has a side effect. Example: with _IdSku 42 the
                // first read stores and returns 42. If _IdSku later becomes 50, reads still return
                // 42 as long as 42 is not reported empty.
                if (_TemporaryIdSku.IsNullOrEmpty()) _TemporaryIdSku = _IdSku;
                return _TemporaryIdSku;
            }
            set {
                // Unlike the column setters, this one neither validates nor raises any notice.
                // Display(AutoGenerateField=false) also keeps it out of generated forms.
                if (!(_TemporaryIdSku == value)) _TemporaryIdSku = value;
            }
        }
        
        /// <summary>
        /// Propriedade tipo FK para PrdArtigo, associada pelo campo IdArtigo
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_PrdArtigo_PrdSkuProduto", "IdArtigo", "IdArtigo", IsForeignKey=true)]
        public PrdArtigo PrdArtigo {
            // The association pairs this entity's IdArtigo with PrdArtigo.IdArtigo, and
            // IsForeignKey=true marks this side as holding the key. Include lets a RIA Services
            // query result carry the related article, and XmlIgnore keeps it out of XML
            // serialization.
            get {
                return _PrdArtigo;
            }
            set {
                // Setting the article only swaps the reference; no key property is changed here
                // and no validation runs.
                if ((_PrdArtigo != value)) {
                    _PrdArtigo = value;
                    // Navigation members use RaisePropertyChanged rather than the changing and
                    // changed data-member pair.
                    this.RaisePropertyChanged("PrdArtigo");
                }
            }
        }
        
        /// <summary>
        /// Coleção de PrdSkuCest associadas a PrdSkuProduto
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Composition()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_PrdSkuProduto_PrdSkuCest", "IdSku", "IdSku", IsForeignKey=false)]
        public IEnumerable<PrdSkuCest> PrdSkuCestList {
            // Composition makes the CEST rows part of this SKU in RIA Services, so their changes
            // are submitted with the parent. The association matches IdSku on both sides.
            get {
                // Lazy creation keeps the getter from returning null: even after the setter stores
                // null, the next read replaces it with a new empty List.
                if (_PrdSkuCestList == null) _PrdSkuCestList = new List<PrdSkuCest>();
                return _PrdSkuCestList;
            }
            set {
                // Interface-typed != compares references. Assigning another collection with the
                // same items still raises the notice, while adding items to the current list
                // raises nothing.
                if ((_PrdSkuCestList != value)) {
                    _PrdSkuCestList = value;
                    this.RaisePropertyChanged("PrdSkuCestList");
                }
            }
        }
        
        /// <summary>
        /// Coleção de PrdSkuCodigoBarra associadas a PrdSkuProduto
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Composition()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_PrdSkuProduto_PrdSkuCodigoBarra", "IdSku", "IdSku", IsForeignKey=false)]
        public IEnumerable<PrdSkuCodigoBarra> PrdSkuCodigoBarraList {
            // Like the CEST list, these bar code rows are a composition keyed by IdSku.
            get {
                // The getter returns a new empty list when none is stored, so callers can
                // enumerate without a null check.
                if (_PrdSkuCodigoBarraList == null) _PrdSkuCodigoBarraList = new List<PrdSkuCodigoBarra>();
                return _PrdSkuCodigoBarraList;
            }
            set {
                // Only replacing the whole collection reference raises PrdSkuCodigoBarraList;
                // changes inside the list go unreported here.
                if ((_PrdSkuCodigoBarraList != value)) {
                    _PrdSkuCodigoBarraList = value;
                    this.RaisePropertyChanged("PrdSkuCodigoBarraList");
                }
            }
        }
        
        /// <summary>
        /// Coleção de PrdSkuFornecedor associadas a PrdSkuProduto
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [Composition()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [Association("FK_PrdSkuProduto_PrdSkuFornecedor", "IdSku", "IdSku", IsForeignKey=false)]
        public IEnumerable<PrdSkuFornecedor> PrdSkuFornecedorList {
            // Supplier rows are composed into this SKU through IdSku, the same way as the CEST and
            // bar code lists.
            get {
                // A null field, whether never set or set to null, becomes a fresh empty List on
                // read.
                if (_PrdSkuFornecedorList == null) _PrdSkuFornecedorList = new List<PrdSkuFornecedor>();
                return _PrdSkuFornecedorList;
            }
            set {
                if ((_PrdSkuFornecedorList != value)) {
                    _PrdSkuFornecedorList = value;
                    // The notice names PrdSkuFornecedorList, the property name, so listeners keyed
                    // on that name see the swap.
                    this.RaisePropertyChanged("PrdSkuFornecedorList");
                }
            }
        }
    }
}
