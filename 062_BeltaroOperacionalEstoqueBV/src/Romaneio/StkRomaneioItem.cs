/*
 * Holds one item of a stock romaneio as a flat set of private fields and public properties,
 * carried between layers by binary, data-contract and XML serialization. Each property only reads
 * or writes its own backing field, and no property computes, validates or updates another. Any
 * rules for filling values therefore live in the attribute strings and in whatever reads them. The
 * BeltaroPublicationField attributes tie each property to a column path rooted at
 * STK_ROMANEIO_ITEM, or to an expression. They also group properties into lookups that share one
 * lookup name: origin depot, destination depot, SKU, cost, detail list and order item. Property
 * names recur as plain text inside those lookup strings, so renaming a property means editing
 * every string that names it.
 */
namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
    using Beltaro.Tools;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    
    
    #region Serializable - [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "StkRomaneioItem")]
    /// <summary>
    /// The three serialization styles see different members. [Serializable] writes the private
    /// fields, so renaming a field changes that format. The data contract writes only members
    /// marked DataMember, under the Name given there, so a property can be renamed without changing
    /// its contract name. XmlSerializer writes the public read-write properties. Every non-nullable
    /// property here is an XML attribute and every Nullable&lt;T&gt; one is an XML element, because
    /// XmlSerializer cannot write Nullable&lt;T&gt; as an attribute. A property changed to or from
    /// nullable needs its XmlAttribute/XmlElement swapped.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false, Name = "StkRomaneioItem")]
    public class StkRomaneioItem
    {
       
        #region Propriedades privadas
        
        /// <summary>
        /// Backs CodDeposito. It is null until set, like every string field in this class.
        /// </summary>
        private string _CodDeposito;
        
        /// <summary>
        /// Backs CodDepositoDestino. Its lookup reads table STK_DEPOSITO under the alias
        /// STK_DEPOSITO1, which keeps the destination join apart from the origin join on the same
        /// table.
        /// </summary>
        private string _CodDepositoDestino;
        
        /// <summary>
        /// Backs CodSku, one of four properties whose lookup string names LookUpPrdSkuProduto, with
        /// DescSku, IdSku and IndicaNumeroSerie.
        /// </summary>
        private string _CodSku;
        
        /// <summary>
        /// Backs CodStkLote, one of eight properties whose lookup string names
        /// LookUpStkRomaneioDetalheLista over table STK_ROMANEIO_DETALHE.
        /// </summary>
        private string _CodStkLote;
        
        /// <summary>
        /// The three cost fields and _IdStkCusto share the STK_CUSTO lookup. As nullable decimals,
        /// an unset cost stays null and remains distinct from a cost of zero.
        /// </summary>
        private System.Nullable<decimal> _CustoGerencial;
        
        /// <summary>
        /// Backs CustoMedio, from the same STK_CUSTO lookup as the other cost fields.
        /// </summary>
        private System.Nullable<decimal> _CustoMedio;
        
        /// <summary>
        /// Backs CustoUltimaEntrada, the third cost read through LookUpStkCusto.
        /// </summary>
        private System.Nullable<decimal> _CustoUltimaEntrada;
        
        /// <summary>
        /// Backs DescDeposito, the description that travels with _CodDeposito and _IdStkDeposito in
        /// the origin depot lookup.
        /// </summary>
        private string _DescDeposito;
        
        /// <summary>
        /// Backs DescDepositoDestino, paired with _CodDepositoDestino and _IdStkDepositoDestino in
        /// the destination lookup.
        /// </summary>
        private string _DescDepositoDestino;
        
        /// <summary>
        /// Backs DescLocalizacao, whose path runs through the detail list to STK_LOCALIZACAO.
        /// </summary>
        private string _DescLocalizacao;
        
        /// <summary>
        /// Backs DescSku, the SKU description from the SKU lookup.
        /// </summary>
        private string _DescSku;
        
        /// <summary>
        /// Backs DescStkLote, whose path runs through the detail list to STK_LOTE.
        /// </summary>
        private string _DescStkLote;
        
        /// <summary>
        /// Backs IdSku. Being a plain int, it reads 0 until a value is set, not null.
        /// </summary>
        private int _IdSku;
        
        /// <summary>
        /// Backs IdStkCusto. It is a nullable long, unlike the int ids of depot and SKU.
        /// </summary>
        private System.Nullable<long> _IdStkCusto;
        
        /// <summary>
        /// Backs IdStkDeposito. It is non-nullable, so the origin depot id defaults to 0, while the
        /// destination id below can be null.
        /// </summary>
        private int _IdStkDeposito;
        
        /// <summary>
        /// Backs IdStkDepositoDestino. Null here means no destination depot id has been set.
        /// </summary>
        private System.Nullable<int> _IdStkDepositoDestino;
        
        /// <summary>
        /// Backs IdStkLocalizacao, nullable and filled through the detail list lookup.
        /// </summary>
        private System.Nullable<int> _IdStkLocalizacao;
        
        /// <summary>
        /// Backs IdStkLote, nullable and filled through the detail list lookup.
        /// </summary>
        private System.Nullable<int> _IdStkLote;
        
        /// <summary>
        /// Backs IdStkRomaneio, the link from this item to its romaneio header. It carries no
        /// lookup.
        /// </summary>
        private long _IdStkRomaneio;

        /// <summary>
        /// Backs IdStkRomaneioItem, the only property marked [Key].
        /// </summary>
        private long _IdStkRomaneioItem;

        /// <summary>
        /// Backs IdStkRomaneioItemDetalhe. Its column path ends at the detail list's
        /// ID_STK_ROMANEIO_ITEM column.
        /// </summary>
        private System.Nullable<long> _IdStkRomaneioItemDetalhe;

        /// <summary>
        /// Backs IndicaNumeroSerie, read from the SKU lookup. It is false until set.
        /// </summary>
        private bool _IndicaNumeroSerie;
        
        /// <summary>
        /// Backs LxFatorStkMovQtde, a plain item column with no lookup. It is 0 until set.
        /// </summary>
        private int _LxFatorStkMovQtde;
        
        /// <summary>
        /// Backs LxFatorStkMovValor, a plain item column with no lookup. It is 0 until set.
        /// </summary>
        private int _LxFatorStkMovValor;
        
        /// <summary>
        /// Backs NumeroPedido. Its column and lookup are described on the property.
        /// </summary>
        private int _NumeroPedido;
        
        /// <summary>
        /// Backs NumeroSerie, one of the three keys listed in the detail list mapping.
        /// </summary>
        private string _NumeroSerie;

        /// <summary>
        /// Backs QtdeRomaneioItem. It is a non-nullable decimal, so it is 0 until set, and 0 is the
        /// case the PrecoUnitario expression guards.
        /// </summary>
        private decimal _QtdeRomaneioItem;

        /// <summary>
        /// Backs ValorRomaneioItem. It is nullable, so a missing value is null rather than 0.
        /// </summary>
        private System.Nullable<decimal> _ValorRomaneioItem;

        /// <summary>
        /// Backs PrecoUnitario. Nothing in this class keeps it in step with _ValorRomaneioItem or
        /// _QtdeRomaneioItem.
        /// </summary>
        private System.Nullable<decimal> _PrecoUnitario;

        /// <summary>
        /// Backs ValorAcrescimoItem, a nullable item column with no lookup.
        /// </summary>
        private System.Nullable<decimal> _ValorAcrescimoItem;

        /// <summary>
        /// Backs ValorDescontoItem, a nullable item column with no lookup.
        /// </summary>
        private System.Nullable<decimal> _ValorDescontoItem;
        #endregion
        
        #region Propriedades públicas
        
        /// <summary>
        /// The EdmKey walks from STK_ROMANEIO_ITEM through STK_DEPOSITO to COD_DEPOSITO. The lookup
        /// string carries IdLoja[IdLoja], the same text found in all six depot properties, origin
        /// and destination alike.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO", LookUpInfo = "System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDepositoOrigemItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public string CodDeposito
        {
            get
            {
                return this._CodDeposito;
            }
            set
            {
                // The setter stores the value as given, null included. It does not update
                // DescDeposito or IdStkDeposito, so a caller that changes the code must set those
                // too.
                this._CodDeposito = value;
            }
        }
        
        /// <summary>
        /// Mirrors CodDeposito but joins through the alias STK_DEPOSITO1 and names
        /// LookUpStkDepositoDestinoItem. A change to the shape of one depot lookup string has a
        /// twin in the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodDepositoDestino", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Depósito Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.COD_DEPOSITO", LookUpInfo = "System.String#CodDepositoDestino#false##60##Código do Depósito Destino#0#true##::LookUpStkDepositoDestinoItem##false#true#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public string CodDepositoDestino
        {
            get
            {
                return this._CodDepositoDestino;
            }
            set
            {
                this._CodDepositoDestino = value;
            }
        }
        
        /// <summary>
        /// All four SKU lookup strings also name Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI.
        /// This is the only lookup group in the class that names such a path.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU", LookUpInfo = "System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            {
                this._CodSku = value;
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps this field out of automatically generated UI, but it is
        /// still a DataMember and still serialized. Its lookup string lists IdStkRomaneioItem,
        /// IdStkRomaneioItemDetalhe and NumeroSerie, each mapped onto CodStkLote, DescLocalizacao,
        /// DescStkLote, IdStkLocalizacao and IdStkLote. The same mapping text is repeated in all
        /// eight detail list properties.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodStkLote", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Lote", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.COD_STK_LOTE", LookUpInfo = "System.String#CodStkLote#false##10:0##Código do Lote#0#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public string CodStkLote
        {
            get
            {
                return this._CodStkLote;
            }
            set
            {
                this._CodStkLote = value;
            }
        }
        
        /// <summary>
        /// With EmitDefaultValue true, a null cost is still written to the data contract rather
        /// than left out. Every property here sets EmitDefaultValue true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CustoGerencial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Custo Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_GERENCIAL", LookUpInfo = "System.Nullable<System.Decimal>#CustoGerencial#false##15:2##Custo Gerencial#0#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public Nullable<decimal> CustoGerencial
        {
            get
            {
                return this._CustoGerencial;
            }
            set
            {
                this._CustoGerencial = value;
            }
        }
        
        /// <summary>
        /// Shares LookUpStkCusto and the STK_CUSTO path with CustoGerencial. Only the final column
        /// and the Display order differ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CustoMedio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Custo Médio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_MEDIO", LookUpInfo = "System.Nullable<System.Decimal>#CustoMedio#false##15:2##Custo Medio#1#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public Nullable<decimal> CustoMedio
        {
            get
            {
                return this._CustoMedio;
            }
            set
            {
                this._CustoMedio = value;
            }
        }
        
        /// <summary>
        /// Third cost from the same lookup. No cost property derives from another, so each must be
        /// set on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CustoUltimaEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Custo Última Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.CUSTO_ULTIMA_ENTRADA", LookUpInfo = "System.Nullable<System.Decimal>#CustoUltimaEntrada#false##15:2##Custo Ultima Entrada#2#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public Nullable<decimal> CustoUltimaEntrada
        {
            get
            {
                return this._CustoUltimaEntrada;
            }
            set
            {
                this._CustoUltimaEntrada = value;
            }
        }
        
        /// <summary>
        /// Names the same LookUpStkDepositoOrigemItem and IdLoja text as CodDeposito, so code and
        /// description belong to one lookup.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO", LookUpInfo = "System.String#DescDeposito#false##600##Depósito#1#true##::LookUpStkDepositoOrigemItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public string DescDeposito
        {
            get
            {
                return this._DescDeposito;
            }
            set
            {
                this._DescDeposito = value;
            }
        }
        
        /// <summary>
        /// Names the same LookUpStkDepositoDestinoItem and STK_DEPOSITO1 alias as
        /// CodDepositoDestino.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescDepositoDestino", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Depósito Destino", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.DESC_DEPOSITO", LookUpInfo = "System.String#DescDepositoDestino#false##600##Depósito Destino#1#true##::LookUpStkDepositoDestinoItem##false#true#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public string DescDepositoDestino
        {
            get
            {
                return this._DescDepositoDestino;
            }
            set
            {
                this._DescDepositoDestino = value;
            }
        }
        
        /// <summary>
        /// One of the hidden detail fields, with AutoGenerateField false. Its path goes
        /// STK_ROMANEIO_DETALHE_LISTA then STK_LOCALIZACAO then DESC_LOCALIZACAO.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescLocalizacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição Localização", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.DESC_LOCALIZACAO", LookUpInfo = "System.String#DescLocalizacao#false##60:0##Localização#1#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public string DescLocalizacao
        {
            get
            {
                return this._DescLocalizacao;
            }
            set
            {
                this._DescLocalizacao = value;
            }
        }
        
        /// <summary>
        /// The SKU description shares LookUpPrdSkuProduto with CodSku, IdSku and IndicaNumeroSerie.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU", LookUpInfo = "System.String#DescSku#false##120:0##Produto (SKU)#1#true##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                this._DescSku = value;
            }
        }
        
        /// <summary>
        /// Hidden like the other detail fields. Its path goes STK_ROMANEIO_DETALHE_LISTA then
        /// STK_LOTE then DESC_STK_LOTE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "DescStkLote", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição Lote", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.DESC_STK_LOTE", LookUpInfo = "System.String#DescStkLote#false##40:0##Lote#2#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public string DescStkLote
        {
            get
            {
                return this._DescStkLote;
            }
            set
            {
                this._DescStkLote = value;
            }
        }
        
        /// <summary>
        /// The lookup string types this as Int32, matching the non-nullable property. An unset SKU
        /// is serialized as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdSku", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", LookUpInfo = "Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                this._IdSku = value;
            }
        }
        
        /// <summary>
        /// The only cost member that is an id. It is serialized as an XML element because it is
        /// Nullable&lt;long&gt;.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkCusto", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Custo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_CUSTO.ID_STK_CUSTO", LookUpInfo = "System.Nullable<Int64>#IdStkCusto#true##24:0##Id Stk Custo#3#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public Nullable<long> IdStkCusto
        {
            get
            {
                return this._IdStkCusto;
            }
            set
            {
                this._IdStkCusto = value;
            }
        }
        
        /// <summary>
        /// The origin depot id is an XML attribute because it is non-nullable. Compare
        /// IdStkDepositoDestino, which is an element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", LookUpInfo = "Int32#IdStkDeposito#true##12:0##Id Stk Deposito#3#false##::LookUpStkDepositoOrigemItem##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public int IdStkDeposito
        {
            get
            {
                return this._IdStkDeposito;
            }
            set
            {
                this._IdStkDeposito = value;
            }
        }
        
        /// <summary>
        /// The destination id is Nullable&lt;int&gt;, so XmlElement is used here even though its
        /// origin twin is an XmlAttribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkDepositoDestino", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO1.ID_STK_DEPOSITO", LookUpInfo = "Int32#IdStkDepositoDestino#true##12:0##Id Stk Deposito#3#false##::LookUpStkDepositoDestinoItem##false#true#STK_DEPOSITO1#STK_DEPOSITO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdLoja[IdLoja]##true#false", IsSuggestion = false)]
        public Nullable<int> IdStkDepositoDestino
        {
            get
            {
                return this._IdStkDepositoDestino;
            }
            set
            {
                this._IdStkDepositoDestino = value;
            }
        }
        
        /// <summary>
        /// A nullable id from the detail list lookup. It appears as a target in that lookup's
        /// mapping text, not as a key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkLocalizacao", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Localizacao", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOCALIZACAO.ID_STK_LOCALIZACAO", LookUpInfo = "System.Nullable<Int32>#IdStkLocalizacao#false##12:0##Id Stk Localizacao#3#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public Nullable<int> IdStkLocalizacao
        {
            get
            {
                return this._IdStkLocalizacao;
            }
            set
            {
                this._IdStkLocalizacao = value;
            }
        }
        
        /// <summary>
        /// Also a mapping target of the detail list lookup, alongside IdStkLocalizacao and the lote
        /// code and description.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkLote", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Lote", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.STK_LOTE.ID_STK_LOTE", LookUpInfo = "System.Nullable<Int32>#IdStkLote#false##12:0##Id Stk Lote#4#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public Nullable<int> IdStkLote
        {
            get
            {
                return this._IdStkLote;
            }
            set
            {
                this._IdStkLote = value;
            }
        }

        /// <summary>
        /// LookUpInfo is empty, as it is for the Lx factors, quantity, value, preço, acréscimo and
        /// desconto. These bind straight to item columns or, for PrecoUnitario, to an expression.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkRomaneio", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", LookUpInfo = "", IsSuggestion = false)]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                this._IdStkRomaneio = value;
            }
        }

        /// <summary>
        /// [Key] marks this as the identity for DataAnnotations consumers. Its EdmKey is the item
        /// table's own column, with no join. Being a long, a new item reads 0 until one is
        /// assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Key]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", LookUpInfo = "System.Nullable<Int64>#IdStkRomaneioItem#true##24:0##Id Stk Romaneio Item#5#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public long IdStkRomaneioItem
        {
            get
            {
                return this._IdStkRomaneioItem;
            }
            set
            {
                this._IdStkRomaneioItem = value;
            }
        }

        /// <summary>
        /// The detail list mapping uses this as one of its three keys.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdStkRomaneioItemDetalhe", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Stk Romaneio Item", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.ID_STK_ROMANEIO_ITEM", LookUpInfo = "System.Nullable<Int64>#IdStkRomaneioItemDetalhe#true##24:0##Id Stk Romaneio Item#6#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public Nullable<long> IdStkRomaneioItemDetalhe
        {
            get
            {
                return this._IdStkRomaneioItemDetalhe;
            }
            set
            {
                this._IdStkRomaneioItemDetalhe = value;
            }
        }

        /// <summary>
        /// A boolean from the SKU lookup. It is an XML attribute, so false is written as the
        /// attribute's value, not omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Numero Serie", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE", LookUpInfo = "Boolean#IndicaNumeroSerie#false##0:0##Indica Numero Serie#4#false##::LookUpPrdSkuProduto#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable###true#false", IsSuggestion = false)]
        public bool IndicaNumeroSerie
        {
            get
            {
                return this._IndicaNumeroSerie;
            }
            set
            {
                this._IndicaNumeroSerie = value;
            }
        }
        
        /// <summary>
        /// No lookup and no join. The value maps straight to item column LX_FATOR_STK_MOV_QTDE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator de Mov. de Qtde", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE", LookUpInfo = "", IsSuggestion = false)]
        public int LxFatorStkMovQtde
        {
            get
            {
                return this._LxFatorStkMovQtde;
            }
            set
            {
                this._LxFatorStkMovQtde = value;
            }
        }
        
        /// <summary>
        /// No lookup and no join. The value maps straight to item column LX_FATOR_STK_MOV_VALOR.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fator de Mov. de Valor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR", LookUpInfo = "", IsSuggestion = false)]
        public int LxFatorStkMovValor
        {
            get
            {
                return this._LxFatorStkMovValor;
            }
            set
            {
                this._LxFatorStkMovValor = value;
            }
        }
        
        /// <summary>
        /// The EdmKey is "0" instead of a STK_ROMANEIO_ITEM column path, so this value is not bound
        /// to a column of the item table. It is filled through the LookUpGalralioPedidoItem lookup,
        /// whose hint names IdGalralioPedido, NumeroPedido, NumPedidoFornecedor and IdFornecedor. A
        /// non-nullable int, it reads 0 when no order has been chosen.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroPedido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Pedido", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "0", LookUpInfo = "Int32#NumeroPedido#false##12:0##Numero Pedido#7#true##::LookUpGalralioPedidoItem##true#false##GALRALIO_PEDIDO_ITEM#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#IdGalralioPedido,NumeroPedido,NumPedidoFornecedor[IdFornecedor,IdGalralioPedido,NumeroPedido,NumPedidoFornecedor];IdFornecedor[IdFornecedor]##true#false", IsSuggestion = false)]
        public int NumeroPedido
        {
            // With EmitDefaultValue true, a 0 is still written to the data contract, so presence
            // alone does not tell an unset order from one numbered 0.
            get
            {
                return this._NumeroPedido;
            }
            set
            {
                this._NumeroPedido = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroSerie", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nº Série do Produto", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO_DETALHE_LISTA.NUMERO_SERIE", LookUpInfo = "System.String#NumeroSerie#false##40:0##Nº Série#7#false##::LookUpStkRomaneioDetalheLista##false#false#STK_ROMANEIO_DETALHE_LISTA#STK_ROMANEIO_DETALHE#Beltaro.Operacional.Estoque.BV.Romaneio#IQueryable#CodStkLote,DescStkLote,IdStkLote[CodStkLote,DescStkLote,IdStkLote]#IdStkRomaneioItem[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];IdStkRomaneioItemDetalhe[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote];NumeroSerie[CodStkLote=CodStkLote,DescLocalizacao=DescLocalizacao,DescStkLote=DescStkLote,IdStkLocalizacao=IdStkLocalizacao,IdStkLote=IdStkLote]#true#false", IsSuggestion = false)]
        public string NumeroSerie
        {
            get
            {
                return this._NumeroSerie;
            }
            set
            {
                this._NumeroSerie = value;
            }
        }

        /// <summary>
        /// A quantity of 0 makes the PrecoUnitario expression divide by 1 instead.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Quantidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", LookUpInfo = "", IsSuggestion = false)]
        public decimal QtdeRomaneioItem
        {
            get
            {
                return this._QtdeRomaneioItem;
            }
            set
            {
                this._QtdeRomaneioItem = value;
            }
        }

        /// <summary>
        /// Nullable, so an unpriced item carries null here rather than 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Valor", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", LookUpInfo = "", IsSuggestion = false)]
        public Nullable<decimal> ValorRomaneioItem
        {
            get
            {
                return this._ValorRomaneioItem;
            }
            set
            {
                this._ValorRomaneioItem = value;
            }
        }

        /// <summary>
        /// The EdmKey is an expression, not a column path. It divides VALOR_ROMANEIO_ITEM by
        /// QTDE_ROMANEIO_ITEM, with a quantity of 0 replaced by 1. A value of 150 with quantity 3
        /// gives 50. A value of 150 with quantity 0 gives 150, not a division by zero.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Preço Unitário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey= "(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM / (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM == 0 ? 1 : STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM))", LookUpInfo = "", IsSuggestion = false)]
        public Nullable<decimal> PrecoUnitario
        {
            // Returns the stored value only. After ValorRomaneioItem or QtdeRomaneioItem change on
            // this object, PrecoUnitario keeps its old value until it is set again.
            get
            {
                return this._PrecoUnitario;
            }
            set
            {
                this._PrecoUnitario = value;
            }
        }

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField false, but still serialized as a nullable
        /// XML element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorAcrescimoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Valor de Acréscimo", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.VALOR_ACRESCIMO_ITEM", LookUpInfo = "", IsSuggestion = false)]
        public Nullable<decimal> ValorAcrescimoItem
        {
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                this._ValorAcrescimoItem = value;
            }
        }

        /// <summary>
        /// Hidden from generated UI by AutoGenerateField false, but still serialized as a nullable
        /// XML element. Nothing here nets it against ValorRomaneioItem or ValorAcrescimoItem.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlElement()]
        [Editable(true)]
        [Display(Name = "Valor de Desconto", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "STK_ROMANEIO_ITEM.VALOR_DESCONTO_ITEM", LookUpInfo = "", IsSuggestion = false)]
        public Nullable<decimal> ValorDescontoItem
        {
            get
            {
                return this._ValorDescontoItem;
            }
            set
            {
                this._ValorDescontoItem = value;
            }
        }
        #endregion
    }
    #endregion
}
