// The order view (GalralioPedido) of the order screen (PedidoCompra): the backing fields its property pieces read and
// the properties its service uses that no piece declares (screen-only values and the detail lists of the composition),
// written like the order-products screen's view of the same order.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoCompra
{
    public partial class GalralioPedido
    {
        /// <summary>
        /// The parameterless constructor behaves exactly like new GalralioPedido(true), so a plain
        /// new order starts with the screen defaults set below; call the bool overload with false
        /// to skip them.
        /// </summary>
        public GalralioPedido() : this(true) { }

        /// <summary>With setDefaults the screen-only values start as the order-products screen's view sets them (purchase order document type 1003).</summary>
        public GalralioPedido(bool setDefaults)
        {
            // With setDefaults false, every field keeps its CLR default: IdDocumentoTipo 0, Linha
            // 0, DigitacaoQtd 0 and both flags false.
            if (setDefaults)
            {
                // IdDocumentoTipo is stored in the short field _IdDocumentoTipo, so 1003 fits well
                // within its range of -32768 to 32767.
                IdDocumentoTipo = 1003;
                // The field already starts false, so the setter's equality check makes this
                // assignment a no-op: no validation and no change events run. It only states the
                // default. The same holds for DigitacaoQtd = 0 and Remanejamento = false.
                AplicarStatusItens = false;
                DigitacaoQtd = 0;
                // Linha differs from its starting value (0 becomes 2), so this assignment does go
                // through the setter in full: ValidateProperty, the changing event, the store and
                // the changed event all run during construction.
                Linha = 2;
                Remanejamento = false;
            }
        }

        /// <summary>
        /// The fields listed here have no property in this part of the class; their property pieces
        /// live elsewhere in the partial class and read and write them directly.
        /// </summary>
        private DateTime? _HistoricoDataFinal;
        private DateTime? _HistoricoDataInicial;
        private decimal? _HistoricoDevolucoes;
        private decimal? _HistoricoEmbalagem;
        private decimal? _HistoricoEstoqueAtual;
        private int? _HistoricoIdSku;
        private decimal? _HistoricoMultiplo;
        private decimal? _HistoricoPendente;
        private decimal? _HistoricoVendas;
        private int? _IdBandeiraRede;
        private int? _IdCondicaoPagamento;
        /// <summary>
        /// The short type limits the document type id to -32768..32767. The default of 1003 is well
        /// inside that range.
        /// </summary>
        private short _IdDocumentoTipo;
        private int _IdFilialPfj;
        private int _IdFornecedor;
        private int _IdGalralioPedido;
        private int _IdGpecon;
        /// <summary>
        /// Nullable&lt;int&gt; is the same type as int?; the two spellings here mean nothing
        /// different.
        /// </summary>
        private Nullable<int> _IdLjvCanalVenda;
        private Nullable<int> _IdLoja;
        private int _IdOperacaoFinalidade;
        private int _IdPedidoStatus;
        private Nullable<int> _IdStkDeposito;
        private Nullable<int> _IdTabPreco;
        private Nullable<bool> _Inativo;
        /// <summary>
        /// These byte fields hold values from 0 to 255 only.
        /// </summary>
        private byte _LxModalidadeFrete;
        private int _LxStatusGalralioPedido;
        private byte _LxTipoOperacao;

        private bool _AplicarStatusItens;
        [XmlAttribute]
        [DataMember(Name = "AplicarStatusItens", EmitDefaultValue = true)]
        [Display(Name = "AplicarStatusItens", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public bool AplicarStatusItens
        {
            get { return _AplicarStatusItens; }
            // The setter acts only when the new value differs from the current one. It validates
            // first, then raises changing, stores the value and raises changed. If
            // ValidateProperty throws, the old value is kept and no event has been raised.
            set { if (_AplicarStatusItens != value) { ValidateProperty("AplicarStatusItens", value); RaiseDataMemberChanging("AplicarStatusItens"); _AplicarStatusItens = value; RaiseDataMemberChanged("AplicarStatusItens"); } }
        }

        private string _CodSku;
        [XmlAttribute]
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [Display(Name = "CodSku", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string CodSku
        {
            get { return _CodSku; }
            // String != compares contents, not references, so an equal string from another
            // instance counts as unchanged and raises no events.
            set { if (_CodSku != value) { ValidateProperty("CodSku", value); RaiseDataMemberChanging("CodSku"); _CodSku = value; RaiseDataMemberChanged("CodSku"); } }
        }

        private decimal? _CriticasQtdInseridos;
        [XmlAttribute]
        [DataMember(Name = "CriticasQtdInseridos", EmitDefaultValue = true)]
        [Display(Name = "CriticasQtdInseridos", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CriticasQtdInseridos
        {
            get { return _CriticasQtdInseridos; }
            // Nullable decimal comparison treats null and 0 as different, so going from null to 0
            // raises events. 1.0m and 1.00m compare equal, so that assignment is a no-op and the
            // old scale is kept.
            set { if (_CriticasQtdInseridos != value) { ValidateProperty("CriticasQtdInseridos", value); RaiseDataMemberChanging("CriticasQtdInseridos"); _CriticasQtdInseridos = value; RaiseDataMemberChanged("CriticasQtdInseridos"); } }
        }

        private decimal? _CriticasQtdProblemas;
        [XmlAttribute]
        [DataMember(Name = "CriticasQtdProblemas", EmitDefaultValue = true)]
        [Display(Name = "CriticasQtdProblemas", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CriticasQtdProblemas
        {
            get { return _CriticasQtdProblemas; }
            set { if (_CriticasQtdProblemas != value) { ValidateProperty("CriticasQtdProblemas", value); RaiseDataMemberChanging("CriticasQtdProblemas"); _CriticasQtdProblemas = value; RaiseDataMemberChanged("CriticasQtdProblemas"); } }
        }

        private decimal? _CriticasQtdTotal;
        [XmlAttribute]
        [DataMember(Name = "CriticasQtdTotal", EmitDefaultValue = true)]
        [Display(Name = "CriticasQtdTotal", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? CriticasQtdTotal
        {
            get { return _CriticasQtdTotal; }
            set { if (_CriticasQtdTotal != value) { ValidateProperty("CriticasQtdTotal", value); RaiseDataMemberChanging("CriticasQtdTotal"); _CriticasQtdTotal = value; RaiseDataMemberChanged("CriticasQtdTotal"); } }
        }

        private DateTime? _DataEntregaLimite;
        [XmlAttribute]
        [DataMember(Name = "DataEntregaLimite", EmitDefaultValue = true)]
        [Display(Name = "DataEntregaLimite", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public DateTime? DataEntregaLimite
        {
            get { return _DataEntregaLimite; }
            // DateTime equality compares ticks and ignores Kind. Setting the same instant with
            // only a different Kind is therefore a no-op and the stored Kind stays as it was.
            set { if (_DataEntregaLimite != value) { ValidateProperty("DataEntregaLimite", value); RaiseDataMemberChanging("DataEntregaLimite"); _DataEntregaLimite = value; RaiseDataMemberChanged("DataEntregaLimite"); } }
        }

        private DateTime? _DataEntregaOriginal;
        [XmlAttribute]
        [DataMember(Name = "DataEntregaOriginal", EmitDefaultValue = true)]
        [Display(Name = "DataEntregaOriginal", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public DateTime? DataEntregaOriginal
        {
            get { return _DataEntregaOriginal; }
            set { if (_DataEntregaOriginal != value) { ValidateProperty("DataEntregaOriginal", value); RaiseDataMemberChanging("DataEntregaOriginal"); _DataEntregaOriginal = value; RaiseDataMemberChanged("DataEntregaOriginal"); } }
        }

        private DateTime? _DigitacaoData;
        [XmlAttribute]
        [DataMember(Name = "DigitacaoData", EmitDefaultValue = true)]
        [Display(Name = "DigitacaoData", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public DateTime? DigitacaoData
        {
            get { return _DigitacaoData; }
            set { if (_DigitacaoData != value) { ValidateProperty("DigitacaoData", value); RaiseDataMemberChanging("DigitacaoData"); _DigitacaoData = value; RaiseDataMemberChanged("DigitacaoData"); } }
        }

        private decimal _DigitacaoQtd;
        [XmlAttribute]
        [DataMember(Name = "DigitacaoQtd", EmitDefaultValue = true)]
        [Display(Name = "DigitacaoQtd", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal DigitacaoQtd
        {
            get { return _DigitacaoQtd; }
            // Unlike the Criticas values, this quantity is a non-nullable decimal, so it can never
            // hold null; the constructor starts it at 0.
            set { if (_DigitacaoQtd != value) { ValidateProperty("DigitacaoQtd", value); RaiseDataMemberChanging("DigitacaoQtd"); _DigitacaoQtd = value; RaiseDataMemberChanged("DigitacaoQtd"); } }
        }

        private List<DigitacaoRapidaSKU> _DigitacaoRapidaSKUList;
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_DigitacaoRapidaSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "DigitacaoRapidaSKUList", EmitDefaultValue = true)]
        public List<DigitacaoRapidaSKU> DigitacaoRapidaSKUList
        {
            // The getter never returns null. The first read after the field is null creates an
            // empty list and stores it, so callers may add to the result directly.
            get { return _DigitacaoRapidaSKUList ?? (_DigitacaoRapidaSKUList = new List<DigitacaoRapidaSKU>()); }
            // Only a different list reference counts as a change. Adding to or removing from the
            // same list, then assigning it back, raises nothing. This setter raises
            // RaisePropertyChanged, not the validate and changing/changed sequence used by the
            // value properties.
            set { if (!ReferenceEquals(_DigitacaoRapidaSKUList, value)) { _DigitacaoRapidaSKUList = value; RaisePropertyChanged("DigitacaoRapidaSKUList"); } }
        }

        private string _DigitacaoSKU;
        [XmlAttribute]
        [DataMember(Name = "DigitacaoSKU", EmitDefaultValue = true)]
        [Display(Name = "DigitacaoSKU", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public string DigitacaoSKU
        {
            get { return _DigitacaoSKU; }
            set { if (_DigitacaoSKU != value) { ValidateProperty("DigitacaoSKU", value); RaiseDataMemberChanging("DigitacaoSKU"); _DigitacaoSKU = value; RaiseDataMemberChanged("DigitacaoSKU"); } }
        }

        private bool _ErroEnsemble;
        [XmlAttribute]
        [DataMember(Name = "ErroEnsemble", EmitDefaultValue = true)]
        [Display(Name = "ErroEnsemble", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public bool ErroEnsemble
        {
            get { return _ErroEnsemble; }
            set { if (_ErroEnsemble != value) { ValidateProperty("ErroEnsemble", value); RaiseDataMemberChanging("ErroEnsemble"); _ErroEnsemble = value; RaiseDataMemberChanged("ErroEnsemble"); } }
        }

        /// <summary>
        /// The composition links items to the order by IdGalralioPedido on both sides, so each item
        /// must carry this order's id to belong to it.
        /// </summary>
        private List<GalralioPedidoItem> _GalralioPedidoItemList;
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_GalralioPedidoItem", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "GalralioPedidoItemList", EmitDefaultValue = true)]
        public List<GalralioPedidoItem> GalralioPedidoItemList
        {
            // FillDetails tests this getter with Any(). A list that is already non-empty is kept
            // as it is, and an empty one is loaded again.
            get { return _GalralioPedidoItemList ?? (_GalralioPedidoItemList = new List<GalralioPedidoItem>()); }
            set { if (!ReferenceEquals(_GalralioPedidoItemList, value)) { _GalralioPedidoItemList = value; RaisePropertyChanged("GalralioPedidoItemList"); } }
        }

        private decimal? _HistoricoCompras;
        [XmlAttribute]
        [DataMember(Name = "HistoricoCompras", EmitDefaultValue = true)]
        [Display(Name = "HistoricoCompras", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? HistoricoCompras
        {
            get { return _HistoricoCompras; }
            set { if (_HistoricoCompras != value) { ValidateProperty("HistoricoCompras", value); RaiseDataMemberChanging("HistoricoCompras"); _HistoricoCompras = value; RaiseDataMemberChanged("HistoricoCompras"); } }
        }

        /// <summary>
        /// Linha is the one screen value whose default (2) differs from its CLR default, so new
        /// orders raise a change for it as they are built.
        /// </summary>
        private int _Linha;
        [XmlAttribute]
        [DataMember(Name = "Linha", EmitDefaultValue = true)]
        [Display(Name = "Linha", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public int Linha
        {
            get { return _Linha; }
            set { if (_Linha != value) { ValidateProperty("Linha", value); RaiseDataMemberChanging("Linha"); _Linha = value; RaiseDataMemberChanged("Linha"); } }
        }

        /// <summary>
        /// Log rows hang off the order by IdGalralioPedido. GetFlatEntities returns them after all
        /// items, and FillDetails loads them.
        /// </summary>
        private List<LogPedido> _LogPedidoList;
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_LogPedido", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "LogPedidoList", EmitDefaultValue = true)]
        public List<LogPedido> LogPedidoList
        {
            get { return _LogPedidoList ?? (_LogPedidoList = new List<LogPedido>()); }
            set { if (!ReferenceEquals(_LogPedidoList, value)) { _LogPedidoList = value; RaisePropertyChanged("LogPedidoList"); } }
        }

        private List<LogPedidoMovimentacao> _LogPedidoMovimentacaoList;
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_LogPedidoMovimentacao", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "LogPedidoMovimentacaoList", EmitDefaultValue = true)]
        public List<LogPedidoMovimentacao> LogPedidoMovimentacaoList
        {
            get { return _LogPedidoMovimentacaoList ?? (_LogPedidoMovimentacaoList = new List<LogPedidoMovimentacao>()); }
            set { if (!ReferenceEquals(_LogPedidoMovimentacaoList, value)) { _LogPedidoMovimentacaoList = value; RaisePropertyChanged("LogPedidoMovimentacaoList"); } }
        }

        private bool _Remanejamento;
        [XmlAttribute]
        [DataMember(Name = "Remanejamento", EmitDefaultValue = true)]
        [Display(Name = "Remanejamento", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public bool Remanejamento
        {
            get { return _Remanejamento; }
            set { if (_Remanejamento != value) { ValidateProperty("Remanejamento", value); RaiseDataMemberChanging("Remanejamento"); _Remanejamento = value; RaiseDataMemberChanged("Remanejamento"); } }
        }

        /// <summary>
        /// FillDetails never loads this simulation list, and GetFlatEntities leaves it out, so it
        /// is filled only by whatever assigns it.
        /// </summary>
        private List<SimulacaoCondicaoPagamento> _SimulacaoCondicaoPagamentoList;
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_SimulacaoCondicaoPagamento", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "SimulacaoCondicaoPagamentoList", EmitDefaultValue = true)]
        public List<SimulacaoCondicaoPagamento> SimulacaoCondicaoPagamentoList
        {
            get { return _SimulacaoCondicaoPagamentoList ?? (_SimulacaoCondicaoPagamentoList = new List<SimulacaoCondicaoPagamento>()); }
            set { if (!ReferenceEquals(_SimulacaoCondicaoPagamentoList, value)) { _SimulacaoCondicaoPagamentoList = value; RaisePropertyChanged("SimulacaoCondicaoPagamentoList"); } }
        }

        private decimal? _ValorLiquido;
        [XmlAttribute]
        [DataMember(Name = "ValorLiquido", EmitDefaultValue = true)]
        [Display(Name = "ValorLiquido", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal? ValorLiquido
        {
            get { return _ValorLiquido; }
            set { if (_ValorLiquido != value) { ValidateProperty("ValorLiquido", value); RaiseDataMemberChanging("ValorLiquido"); _ValorLiquido = value; RaiseDataMemberChanged("ValorLiquido"); } }
        }

        private decimal _ValorTotalCancelado;
        [XmlAttribute]
        [DataMember(Name = "ValorTotalCancelado", EmitDefaultValue = true)]
        [Display(Name = "ValorTotalCancelado", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalCancelado
        {
            get { return _ValorTotalCancelado; }
            set { if (_ValorTotalCancelado != value) { ValidateProperty("ValorTotalCancelado", value); RaiseDataMemberChanging("ValorTotalCancelado"); _ValorTotalCancelado = value; RaiseDataMemberChanged("ValorTotalCancelado"); } }
        }

        private decimal _ValorTotalCancelar;
        [XmlAttribute]
        [DataMember(Name = "ValorTotalCancelar", EmitDefaultValue = true)]
        [Display(Name = "ValorTotalCancelar", Description = "", AutoGenerateField = true, GroupName = "")]
        [Editable(true)]
        [FunctionalPoint("IsEditable[true];ExcludedAsFilter[true];FilterDataKey[0]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal ValorTotalCancelar
        {
            get { return _ValorTotalCancelar; }
            set { if (_ValorTotalCancelar != value) { ValidateProperty("ValorTotalCancelar", value); RaiseDataMemberChanging("ValorTotalCancelar"); _ValorTotalCancelar = value; RaiseDataMemberChanged("ValorTotalCancelar"); } }
        }

        private List<CriticasSKU> _CriticasSKUList;
        [XmlIgnore]
        [Include]
        [Composition]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [Association("FK_GalralioPedido_CriticasSKU", "IdGalralioPedido", "IdGalralioPedido", IsForeignKey = false)]
        [DataMember(Name = "CriticasSKUList", EmitDefaultValue = true)]
        public List<CriticasSKU> CriticasSKUList
        {
            get { return _CriticasSKUList ?? (_CriticasSKUList = new List<CriticasSKU>()); }
            set { if (!ReferenceEquals(_CriticasSKUList, value)) { _CriticasSKUList = value; RaisePropertyChanged("CriticasSKUList"); } }
        }

        /// <summary>
        /// Unlike the other detail lists, this one has no Include, Composition or Association
        /// attribute. Only its DataMember attribute carries it across, and it is tied to the order
        /// by no key.
        /// </summary>
        private List<MapaPedidoCompra> _MapaPedidoCompraList;
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        [SoapIgnore]
        [DataMember(Name = "MapaPedidoCompraList", EmitDefaultValue = true)]
        public List<MapaPedidoCompra> MapaPedidoCompraList
        {
            get { return _MapaPedidoCompraList ?? (_MapaPedidoCompraList = new List<MapaPedidoCompra>()); }
            set { if (!ReferenceEquals(_MapaPedidoCompraList, value)) { _MapaPedidoCompraList = value; RaisePropertyChanged("MapaPedidoCompraList"); } }
        }

        /// <summary>
        /// ChangeState starts as "N". Its setter accepts any string and has no validation, no
        /// equality check and no events.
        /// </summary>
        private string _changeState = "N";
        [DataMember]
        public string ChangeState
        {
            get { return _changeState; }
            set { _changeState = value; }
        }

        /// <summary>The order followed by its items (each with what it flattens to) and its logs, parent before children.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The order comes first. Then, in list order, come whatever each item's
            // GetFlatEntities returns, then the logs and then the movement logs. For example, 2
            // items that each return only themselves plus 1 log give [order, item1, item2, log].
            // Reading the lists through their getters creates empty ones where the fields were
            // null.
            var result = new List<object> { this };
            foreach (var item in GalralioPedidoItemList)
                result.AddRange(item.GetFlatEntities());
            // The quick-typing, criticisms, payment-simulation and map lists are not part of the
            // flat result.
            result.AddRange(LogPedidoList);
            result.AddRange(LogPedidoMovimentacaoList);
            return result;
        }

        /// <summary>Drops the loaded detail lists (each item's own details first).</summary>
        public virtual void ResetDetails()
        {
            // The backing field is checked instead of the property, so a reset does not create an
            // empty list just to walk it.
            if (_GalralioPedidoItemList != null)
                foreach (var item in _GalralioPedidoItemList)
                    item.ResetDetails();
            // The fields are set to null rather than cleared. Lists handed out earlier keep their
            // rows, the next getter read starts a fresh empty list, and because the properties are
            // bypassed no change events are raised.
            _GalralioPedidoItemList = null;
            _DigitacaoRapidaSKUList = null;
            _CriticasSKUList = null;
            _LogPedidoList = null;
            _LogPedidoMovimentacaoList = null;
            _SimulacaoCondicaoPagamentoList = null;
            _MapaPedidoCompraList = null;
        }

        /// <summary>Marks the order and its items as unchanged ("N").</summary>
        public virtual void ResetChangeState()
        {
            // Only the order and its items are reset. The log rows' own state is not touched.
            // Reading GalralioPedidoItemList here creates an empty list if the field was null.
            ChangeState = "N";
            foreach (var item in GalralioPedidoItemList)
                item.ResetChangeState();
        }

        /// <summary>
        /// Loads the detail lists named in viewNames (all when null) that are still empty: the order's items and its logs,
        /// filtered further by the caller's searches; take &gt; 0 loads only the first take rows. The screen-computed lists
        /// (quick typing, criticisms, payment simulation, map) are filled by the screen's own calls.
        /// </summary>
        public virtual void FillDetails(PedidoCompraDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // A list is loaded when viewNames is null or contains the exact name ("LogPedido",
            // case-sensitive), and only if it is still empty. Calling this twice does not reload
            // lists that already have rows. A list that came back empty is queried again on each
            // call.
            if ((viewNames == null || viewNames.Contains("GalralioPedidoItem")) && !GalralioPedidoItemList.Any())
                GalralioPedidoItemList = Take(context.GetGalralioPedidoItemByEntitySearchNoAssociations(DetailSearch("GalralioPedidoItem", serializedEntitySearch), jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("LogPedido")) && !LogPedidoList.Any())
                LogPedidoList = Take(context.GetLogPedidoByEntitySearchNoAssociations(DetailSearch("LogPedido", serializedEntitySearch), jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("LogPedidoMovimentacao")) && !LogPedidoMovimentacaoList.Any())
                LogPedidoMovimentacaoList = Take(context.GetLogPedidoMovimentacaoByEntitySearchNoAssociations(DetailSearch("LogPedidoMovimentacao", serializedEntitySearch), jEntitySearch), take);
        }

        /// <summary>
        /// The caller's search list is deserialized, and a search for entityName with
        /// IdGalralioPedido == this order's id is appended. The result is serialized back. For
        /// example, an empty input and order 57 with "LogPedido" gives a one-entry list holding
        /// LogPedido.IdGalralioPedido == 57.
        /// </summary>
        private string DetailSearch(string entityName, string serializedEntitySearch)
        {
            // Each call deserializes a new list, so the filter appended for one detail entity
            // never appears in the string built for the next one.
            var entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entitySearch = new EntitySearch(entityName);
            // The three expressions are added in the order field, operator, value and together
            // form one comparison. Reordering them would break that triple.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdGalralioPedido"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The id is read when this runs. For an order whose IdGalralioPedido is still 0, the
            // filter matches only rows whose id is 0.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdGalralioPedido));
            entitySearches.Add(entitySearch);
            // The caller's own searches stay in the list next to the added one, whatever entity
            // they name.
            return SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
        }

        /// <summary>
        /// The cap is applied to the query before ToList, so only that many rows are fetched. For
        /// example, take 50 over 200 rows loads 50, while take 0 or -1 loads all 200. ToList runs
        /// the query at once, so the returned lists hold no open query.
        /// </summary>
        private static List<T> Take<T>(IQueryable<T> rows, int take)
        {
            return (take > 0 ? rows.Take(take) : rows).ToList();
        }
    }
}
