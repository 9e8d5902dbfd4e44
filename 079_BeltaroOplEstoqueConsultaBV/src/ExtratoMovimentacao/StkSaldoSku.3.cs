/*
 * Holds one StkSaldoSku entity row as a set of serializable properties: its key, SKU, deposit,
 * store, price table, merchandise group, branch name, a deposit-inactive flag and two nullable
 * dates. Every property follows the same pattern. The getter returns a private backing field. The
 * setter does nothing when the incoming value equals the stored one; otherwise it validates the
 * value, raises a changing notification, stores it and raises a changed notification, all through
 * members inherited from Entity. None of these setters touches another property, so writes can
 * happen in any order. The attributes carry display names and order, data contract and XML
 * serialization flags, and lookup and filter metadata.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Classe que representa o tipo de entidade StkSaldoSku.
    /// </summary>
    public partial class StkSaldoSku : Entity
    {
        #region Propriedades de IdLoja
        /// <summary>
        /// IdLoja is nullable, so the inequality check treats null and a number as different. Going
        /// from null to 12 runs validation and both notifications, while assigning null over null
        /// does nothing. Its FilterDataKey path reaches the store through STK_DEPOSITO. Its
        /// LookUpColumns mark CodLoja and DescLoja true and IdBandeiraRede and IdLoja false.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="Id Loja", Order=24)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{""CodLoja"" : ""Código da Loja"", ""DescLoja"" : ""Loja"", ""IdBandeiraRede"" : ""Id Bandeira Rede"", ""IdLoja"" : ""Id Loja""}];LookUpColumns[{""CodLoja"" : true, ""DescLoja"" : true, ""IdBandeiraRede"" : false, ""IdLoja"" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdLoja#true##12:0##Id Loja#4#false##::LookUpLjvLoja##false#true##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#IdBandeiraRede[IdBandeiraRede]#CodLoja[IdBandeiraRede=IdBandeiraRede];DescLoja[IdBandeiraRede=IdBandeiraRede];IdLoja[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey=@"STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
        [XmlAttribute()]
        public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // This guard keeps a repeated assignment of the same value free of side effects:
                // no validation and no events. Without it, every write of unchanged data would
                // still raise both change notifications.
                if ((this._IdLoja != value))
                {
                    // Validation comes before both notifications and the write. If it throws,
                    // neither event fires and the backing field keeps its old value.
                    this.ValidateProperty("IdLoja", value);
                    // The changing notification is raised while the backing field still holds the
                    // old value, so a handler that reads IdLoja here sees the previous value. It
                    // must stay before the assignment.
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    // The changed notification follows the write, so handlers reading IdLoja now
                    // get the new value.
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        #endregion
    
        #region Propriedades de IdPrdGrupoMercadologico
        /// <summary>
        /// This property's metadata has DefaultValue[[CLASSE_PRODUTO_PADRAO]] and
        /// ExcludedAsFilter[true]. Its FilterDataKey and EdmKey are the literal 0 rather than a
        /// table path like most other properties. The setter itself applies no default.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="C\u00f3digo do Grupo Mercadol\u00f3gico", Order=9)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[CLASSE_PRODUTO_PADRAO]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdMercadologicoGrupo];LookUpTitle[Seleção de (Código do Grupo Mercadológico)];LookUpQuery[executeLookUpPrdMercadologicoGrupo];LookUpFinalize[finalizeLookUpPrdMercadologicoGrupo];LookUpDisplayColumns[{""IdPrdGrupoMercadologico"" : ""Código do Grupo Mercadológico"", ""DescPrdGrupoMercadologico"" : ""Grupo Mercadológico""}];LookUpColumns[{""IdPrdGrupoMercadologico"" : true, ""DescPrdGrupoMercadologico"" : true}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdPrdGrupoMercadologico#true##12:0##Código do Grupo Mercadológico#0#true##::LookUpPrdMercadologicoGrupo##false#false##PRD_MERCADOLOGICO_GRUPO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable###true#false", EdmKey=@"0")]
        [XmlAttribute()]
        public Nullable<int> IdPrdGrupoMercadologico
        {
            get
            {
                return this._IdPrdGrupoMercadologico;
            }
            set
            {
                // This works as with IdLoja: for a nullable int, 7 to 7 is skipped, while 7 to
                // null or null to 7 runs the full sequence.
                if ((this._IdPrdGrupoMercadologico != value))
                {
                    this.ValidateProperty("IdPrdGrupoMercadologico", value);
                    this.RaiseDataMemberChanging("IdPrdGrupoMercadologico");
                    this._IdPrdGrupoMercadologico = value;
                    this.RaiseDataMemberChanged("IdPrdGrupoMercadologico");
                }
            }
        }
        #endregion

        #region Propriedades de IdSku
        /// <summary>
        /// IdSku is a plain int marked DataMember(IsRequired=true), so the data contract serializer
        /// requires it to be present when deserializing, and it can never hold null. Its lookup
        /// also brings in CodArtigo, DescArtigo and IdArtigo alongside CodSku and DescSku.
        /// </summary>
        [DataMember(IsRequired=true)]
        [Display(Description="", Name="Id Sku", Order=6)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProduto];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProduto];LookUpFinalize[finalizeLookUpPrdSkuProduto];LookUpDisplayColumns[{""CodSku"" : ""Código do Produto (SKU)"", ""DescSku"" : ""Nome do Produto (SKU)"", ""IdSku"" : ""Id Sku"", ""CodArtigo"" : ""Código Artigo"", ""DescArtigo"" : ""Desc Artigo"", ""IdArtigo"" : ""Id Artigo""}];LookUpColumns[{""CodSku"" : true, ""DescSku"" : true, ""IdSku"" : false, ""CodArtigo"" : true, ""DescArtigo"" : true, ""IdArtigo"" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"int#IdSku#true##10:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#false#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#CodArtigo,DescArtigo,IdArtigo[CodArtigo,DescArtigo,IdArtigo]#CodSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];DescSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo];IdSku[CodArtigo=CodArtigo,DescArtigo=DescArtigo,IdArtigo=IdArtigo]#true#false", EdmKey=@"STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        [XmlAttribute()]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // This is a value comparison on int: assigning 42 when the field already holds 42
                // skips validation and both events.
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
        #endregion
        
        #region Propriedades de IdStkDeposito
        /// <summary>
        /// IdStkDeposito is required in the data contract. Unlike IdSku, its metadata says
        /// IsEditable[true] and defines no lookup, and its LookUpInfo is empty.
        /// </summary>
        [DataMember(IsRequired=true)]
        [Display(Description="", Name="Id Stk Deposito", Order=9)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO")]
        [XmlAttribute()]
        public int IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                if ((this._IdStkDeposito != value))
                {
                    this.ValidateProperty("IdStkDeposito", value);
                    this.RaiseDataMemberChanging("IdStkDeposito");
                    this._IdStkDeposito = value;
                    this.RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        #endregion
        
        #region Propriedades de IdStkSaldoSku
        /// <summary>
        /// IdStkSaldoSku is the only property here carrying Key(), so it identifies the entity, and
        /// its metadata marks IsAutomaticSequency[true]. Assigning it still goes through validation
        /// and both notifications like any other field, so a change of identity is announced the
        /// same way as an ordinary edit.
        /// </summary>
        [DataMember(IsRequired=true)]
        [Display(Description="", Name="Id Stk Saldo Sku", Order=2)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU];IsMeasure[false]")]
        [Key()]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_SALDO_SKU.ID_STK_SALDO_SKU")]
        [XmlAttribute()]
        public int IdStkSaldoSku
        {
            get
            {
                return this._IdStkSaldoSku;
            }
            set
            {
                // The identity check means re-assigning the current key to itself raises no
                // notifications.
                if ((this._IdStkSaldoSku != value))
                {
                    this.ValidateProperty("IdStkSaldoSku", value);
                    this.RaiseDataMemberChanging("IdStkSaldoSku");
                    this._IdStkSaldoSku = value;
                    this.RaiseDataMemberChanged("IdStkSaldoSku");
                }
            }
        }
        #endregion
        
        #region Propriedades de IdTabPreco
        /// <summary>
        /// IdTabPreco is a non-nullable int, so it cannot represent a missing price table through
        /// null. Like IdPrdGrupoMercadologico, it is excluded as a filter and has 0 for both
        /// FilterDataKey and EdmKey. Its lookup shows CodTabelaPreco and DescTabelaPreco.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="Id Tab Preco", Order=6)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdTabelaPreco];LookUpTitle[Seleção de (Id Tab Preco)];LookUpQuery[executeLookUpPrdTabelaPreco];LookUpFinalize[finalizeLookUpPrdTabelaPreco];LookUpDisplayColumns[{""CodTabelaPreco"" : ""Código da Tabela Preço"", ""DescTabelaPreco"" : ""Tabela Preço"", ""IdTabPreco"" : ""Id Tab Preco""}];LookUpColumns[{""CodTabelaPreco"" : true, ""DescTabelaPreco"" : true, ""IdTabPreco"" : false}];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"Int32#IdTabPreco#true##12:0##Id Tab Preco#2#false##::LookUpPrdTabelaPreco##false#false##PRD_TABELA_PRECO#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable###true#false", EdmKey=@"0")]
        [XmlAttribute()]
        public int IdTabPreco
        {
            get
            {
                return this._IdTabPreco;
            }
            set
            {
                if ((this._IdTabPreco != value))
                {
                    this.ValidateProperty("IdTabPreco", value);
                    this.RaiseDataMemberChanging("IdTabPreco");
                    this._IdTabPreco = value;
                    this.RaiseDataMemberChanged("IdTabPreco");
                }
            }
        }
        #endregion
        
        #region Propriedades de InativoDeposito
        /// <summary>
        /// InativoDeposito is a three-state Nullable&lt;bool&gt; displayed as a CheckBox. Its
        /// EdmKey starts at STK_DEPOSITO rather than at STK_SALDO_SKU, as most other keys here do.
        /// Display Order=0 is the lowest order given in this class.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="Dep\u00f3sito Inativo", Order=0)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_DEPOSITO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_DEPOSITO.INATIVO")]
        [XmlAttribute()]
        public Nullable<bool> InativoDeposito
        {
            get
            {
                return this._InativoDeposito;
            }
            set
            {
                // With bool?, null to false counts as a change and runs the full sequence, so
                // clearing the flag and unchecking it are distinct writes.
                if ((this._InativoDeposito != value))
                {
                    this.ValidateProperty("InativoDeposito", value);
                    this.RaiseDataMemberChanging("InativoDeposito");
                    this._InativoDeposito = value;
                    this.RaiseDataMemberChanged("InativoDeposito");
                }
            }
        }
        #endregion
        
        #region Propriedades de NomeFilial
        /// <summary>
        /// The 60-character limit given by BeltaroStringLength matches Precision[60:0] in the
        /// FunctionalPoint metadata.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="Filial", Order=6)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CodigoFilial"" : ""Código de Filial"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFilial"" : ""Filial""}];LookUpColumns[{""CodigoFilial"" : true, ""IdFilialPfj"" : false, ""NomeFilial"" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#NomeFilial#false##600##Filial#2#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey=@"STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL")]
        [BeltaroStringLength(60)]
        [XmlAttribute()]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                // String inequality compares contents ordinally rather than references. An equal
                // string built elsewhere therefore fires no events, while "Loja" and "loja" differ
                // and do. Null compared with any text is always a change.
                if ((this._NomeFilial != value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        #endregion
    
        #region Propriedades de PrimeiraEntrada
        /// <summary>
        /// PrimeiraEntrada is a nullable date shown in a DateTimeTextBox with DataFormatString[d].
        /// It is serialized as an XML attribute.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="Primeira Entrada", Order=3)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRIMEIRA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_SALDO_SKU.PRIMEIRA_ENTRADA")]
        [XmlAttribute()]
        public Nullable<System.DateTime> PrimeiraEntrada
        {
            get
            {
                return this._PrimeiraEntrada;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind counts as no change, so the stored Kind is not updated.
                if ((this._PrimeiraEntrada != value))
                {
                    this.ValidateProperty("PrimeiraEntrada", value);
                    this.RaiseDataMemberChanging("PrimeiraEntrada");
                    this._PrimeiraEntrada = value;
                    this.RaiseDataMemberChanged("PrimeiraEntrada");
                }
            }
        }
        #endregion
        
        #region Propriedades de PrimeiraSaida
        /// <summary>
        /// PrimeiraSaida mirrors PrimeiraEntrada, and display orders 3 and 4 place the two next to
        /// each other. The two dates are set independently; nothing here relates one to the other.
        /// </summary>
        [DataMember()]
        [Display(Description="", Name="Primeira Sa\u00edda", Order=4)]
        [Editable(true)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRIMEIRA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey=@"STK_SALDO_SKU.PRIMEIRA_SAIDA")]
        [XmlAttribute()]
        public Nullable<System.DateTime> PrimeiraSaida
        {
            get
            {
                return this._PrimeiraSaida;
            }
            set
            {
                // The same nullable DateTime guard applies: null to a date, or a date to null,
                // runs validation and both notifications, while an identical tick value does not.
                if ((this._PrimeiraSaida != value))
                {
                    this.ValidateProperty("PrimeiraSaida", value);
                    this.RaiseDataMemberChanging("PrimeiraSaida");
                    this._PrimeiraSaida = value;
                    // Raised only after the new date is stored, matching the order used by every
                    // other property in this class.
                    this.RaiseDataMemberChanged("PrimeiraSaida");
                }
            }
        }
        #endregion
    }
}
