/*
 * Builds the stock statement's read-only views by projecting the stock tables straight into view
 * objects, each in one LINQ-to-Entities query. Every OnSearchingReplacement pair works the same
 * way: the one-argument form passes "true", and the four-argument form applies any other text as a
 * dynamic Where on the raw table before projecting. StkSaldoSku joins balance rows to movement
 * sums grouped per SKU and warehouse. The finished and pending line views add running balances
 * through correlated subqueries over an unfiltered item set. LoadParent on the line views asks the
 * service for the matching balance row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
    // The views of the stock statement screen that the first commit lacks, and the members its StkSaldoSku and StkRomaneioItem
    // views lack (their pieces, the service and its report use them), written like the module's other views over
    // BeltaroOperacional. Slips with status LX_STATUS_ROMANEIO 3 (Finalizado) move the stock, those with 2 (Pendente) are
    // pending; quantities and values are signed by the item's stock factors (as the consolidated view's data keys show).
    // Running balances are the signed sums over the same SKU and warehouse up to the line (by movement date, then item).

    public partial class StkSaldoSku
    {
        /// <summary>
        /// Read through the warehouse's store navigation; the projection uses the same path as the
        /// data key, so a criterion on CodLoja filters the column the value comes from.
        /// </summary>
        [DataMember(Name = "CodLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodLoja", Description = "", Order = 105, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
        public string CodLoja { get { return _CodLoja; } set { _CodLoja = value; } }

        /// <summary>
        /// The SKU code comes through the balance row's SKU navigation and can be used as a filter
        /// through its data key.
        /// </summary>
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSku", Description = "", Order = 106, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku { get { return _CodSku; } set { _CodSku = value; } }

        /// <summary>
        /// Has no data key and is excluded as a filter, so a search has no model column to map it
        /// to.
        /// </summary>
        [DataMember(Name = "CodTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodTabelaPreco", Description = "", Order = 107, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string CodTabelaPreco { get { return _CodTabelaPreco; } set { _CodTabelaPreco = value; } }

        /// <summary>
        /// The average cost comes through the balance row's cost navigation and is null when that
        /// row or its value is null. SaldoValorCustoMedio turns that case into 0.
        /// </summary>
        [DataMember(Name = "CustoMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CustoMedio", Description = "", Order = 108, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.CUSTO_MEDIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_CUSTO.CUSTO_MEDIO")]
        public decimal? CustoMedio { get { return _CustoMedio; } set { _CustoMedio = value; } }

        /// <summary>
        /// Copied from the balance row's adjustment date; filterable on the same column.
        /// </summary>
        [DataMember(Name = "DataAjuste", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataAjuste", Description = "", Order = 109, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.DATA_AJUSTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.DATA_AJUSTE")]
        public DateTime? DataAjuste { get { return _DataAjuste; } set { _DataAjuste = value; } }

        /// <summary>
        /// Copied from the balance row's block date; null when the row has none.
        /// </summary>
        [DataMember(Name = "DataBloqueio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataBloqueio", Description = "", Order = 110, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.DATA_BLOQUEIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.DATA_BLOQUEIO")]
        public DateTime? DataBloqueio { get { return _DataBloqueio; } set { _DataBloqueio = value; } }

        /// <summary>
        /// The article description walks SKU, then article, in both the projection and the data
        /// key.
        /// </summary>
        [DataMember(Name = "DescArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescArtigo", Description = "", Order = 111, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO")]
        public string DescArtigo { get { return _DescArtigo; } set { _DescArtigo = value; } }

        /// <summary>
        /// DescAtributo, DescAtributo01 and IdAtributo are excluded as filters and carry no data
        /// key, so no search criterion can target them.
        /// </summary>
        [DataMember(Name = "DescAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo", Description = "", Order = 112, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo { get { return _DescAtributo; } set { _DescAtributo = value; } }

        [DataMember(Name = "DescAtributo01", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescAtributo01", Description = "", Order = 113, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescAtributo01 { get { return _DescAtributo01; } set { _DescAtributo01 = value; } }

        /// <summary>
        /// Like CodTabelaPreco, it has no data key and is excluded as a filter.
        /// </summary>
        [DataMember(Name = "DescTabelaPreco", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescTabelaPreco", Description = "", Order = 114, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string DescTabelaPreco { get { return _DescTabelaPreco; } set { _DescTabelaPreco = value; } }

        /// <summary>
        /// ExibirNegativos, ExibirPositivos and ExibirZerados are nullable flags excluded as
        /// filters and carry no data key.
        /// </summary>
        [DataMember(Name = "ExibirNegativos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ExibirNegativos", Description = "", Order = 115, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool? ExibirNegativos { get { return _ExibirNegativos; } set { _ExibirNegativos = value; } }

        [DataMember(Name = "ExibirPositivos", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ExibirPositivos", Description = "", Order = 116, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool? ExibirPositivos { get { return _ExibirPositivos; } set { _ExibirPositivos = value; } }

        [DataMember(Name = "ExibirZerados", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ExibirZerados", Description = "", Order = 117, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool? ExibirZerados { get { return _ExibirZerados; } set { _ExibirZerados = value; } }

        /// <summary>
        /// The article id comes through SKU and article. It is non-nullable, unlike the merchandise
        /// group id, which the projection casts to int? so a missing group reads as null.
        /// </summary>
        [DataMember(Name = "IdArtigo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdArtigo", Description = "", Order = 118, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo { get { return _IdArtigo; } set { _IdArtigo = value; } }

        [DataMember(Name = "IdAtributo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdAtributo", Description = "", Order = 119, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int? IdAtributo { get { return _IdAtributo; } set { _IdAtributo = value; } }

        /// <summary>
        /// The store's chain id comes through the warehouse's store; nullable, so balance rows
        /// whose store has none still appear.
        /// </summary>
        [DataMember(Name = "IdBandeiraRede", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", Description = "", Order = 120, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_BANDEIRA_REDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_BANDEIRA_REDE")]
        public int? IdBandeiraRede { get { return _IdBandeiraRede; } set { _IdBandeiraRede = value; } }

        /// <summary>
        /// The projection reads the warehouse's own ID_FILIAL_PFJ, while the data key reaches the
        /// id through the TBC_FILIAL navigation.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", Description = "", Order = 121, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj { get { return _IdFilialPfj; } set { _IdFilialPfj = value; } }

        /// <summary>
        /// The economic group id, read through the warehouse's branch in both the projection and
        /// the data key.
        /// </summary>
        [DataMember(Name = "IdGpecon", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGpecon", Description = "", Order = 122, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon { get { return _IdGpecon; } set { _IdGpecon = value; } }

        /// <summary>
        /// The pending-in quantity stored on the balance table. It is a different figure from
        /// SaldoQtdeEntradaPendente, which is summed from the slip items.
        /// </summary>
        [DataMember(Name = "QtdeEntradaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntradaPendente", Description = "", Order = 123, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE")]
        public decimal QtdeEntradaPendente { get { return _QtdeEntradaPendente; } set { _QtdeEntradaPendente = value; } }

        /// <summary>
        /// The stored on-hand quantity. SaldoProprio and SaldoValorCustoMedio are both derived from
        /// it, while the Saldo movement sums are not.
        /// </summary>
        [DataMember(Name = "QtdeEstoque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEstoque", Description = "", Order = 124, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
        public decimal QtdeEstoque { get { return _QtdeEstoque; } set { _QtdeEstoque = value; } }

        /// <summary>
        /// The pending-out quantity stored on the balance table, as opposed to
        /// SaldoQtdeSaidaPendente, which is summed from pending exits.
        /// </summary>
        [DataMember(Name = "QtdeSaidaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaidaPendente", Description = "", Order = 125, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_SAIDA_PENDENTE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.QTDE_SAIDA_PENDENTE")]
        public decimal QtdeSaidaPendente { get { return _QtdeSaidaPendente; } set { _QtdeSaidaPendente = value; } }

        /// <summary>
        /// QtdeEstoque minus SaldoTerceiro, for example 10 on hand with 3 third-party units gives
        /// 7. A null SaldoTerceiro makes the result null.
        /// </summary>
        [DataMember(Name = "SaldoProprio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoProprio", Description = "", Order = 126, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoProprio { get { return _SaldoProprio; } set { _SaldoProprio = value; } }

        /// <summary>
        /// Sum over finished slip items with a positive quantity factor of quantity times factor,
        /// for example 5 and 2 with factor 1 give 7. It is 0 when the SKU and warehouse have no
        /// slip items.
        /// </summary>
        [DataMember(Name = "SaldoQtdeEntradaFinalizado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeEntradaFinalizado", Description = "", Order = 127, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoQtdeEntradaFinalizado { get { return _SaldoQtdeEntradaFinalizado; } set { _SaldoQtdeEntradaFinalizado = value; } }

        /// <summary>
        /// The same sum as the finished entries, taken over pending slips; 0 for a balance row with
        /// no slip items.
        /// </summary>
        [DataMember(Name = "SaldoQtdeEntradaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeEntradaPendente", Description = "", Order = 128, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoQtdeEntradaPendente { get { return _SaldoQtdeEntradaPendente; } set { _SaldoQtdeEntradaPendente = value; } }

        /// <summary>
        /// Finished exits come out negative because each quantity is multiplied by its negative
        /// factor, for example 4 with factor -1 gives -4.
        /// </summary>
        [DataMember(Name = "SaldoQtdeSaidaFinalizado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeSaidaFinalizado", Description = "", Order = 129, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoQtdeSaidaFinalizado { get { return _SaldoQtdeSaidaFinalizado; } set { _SaldoQtdeSaidaFinalizado = value; } }

        /// <summary>
        /// Pending exits, negative in the same way as the finished ones; items with a factor of 0
        /// count as neither entry nor exit.
        /// </summary>
        [DataMember(Name = "SaldoQtdeSaidaPendente", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeSaidaPendente", Description = "", Order = 130, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoQtdeSaidaPendente { get { return _SaldoQtdeSaidaPendente; } set { _SaldoQtdeSaidaPendente = value; } }

        /// <summary>
        /// Adds all four movement sums, pending ones included. For example, finished 7 in and -4
        /// out plus pending 3 in and -1 out gives 5.
        /// </summary>
        [DataMember(Name = "SaldoQtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeTotal", Description = "", Order = 131, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoQtdeTotal { get { return _SaldoQtdeTotal; } set { _SaldoQtdeTotal = value; } }

        /// <summary>
        /// Copied from the balance row; SaldoProprio subtracts it from QtdeEstoque.
        /// </summary>
        [DataMember(Name = "SaldoTerceiro", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoTerceiro", Description = "", Order = 132, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.SALDO_TERCEIRO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_SALDO_SKU.SALDO_TERCEIRO")]
        public decimal? SaldoTerceiro { get { return _SaldoTerceiro; } set { _SaldoTerceiro = value; } }

        /// <summary>
        /// QtdeEstoque times CustoMedio, or 0 when there is no average cost; for example 8 units at
        /// 2.5 give 20.
        /// </summary>
        [DataMember(Name = "SaldoValorCustoMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValorCustoMedio", Description = "", Order = 133, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValorCustoMedio { get { return _SaldoValorCustoMedio; } set { _SaldoValorCustoMedio = value; } }

        /// <summary>
        /// Sum over finished slip items of value times value factor, counting a null value as 0.
        /// Pending slips do not count, and the result is 0 without slip items.
        /// </summary>
        [DataMember(Name = "SaldoValorTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValorTotal", Description = "", Order = 134, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValorTotal { get { return _SaldoValorTotal; } set { _SaldoValorTotal = value; } }

        /// <summary>
        /// The unfiltered entry point; the "true" expression makes the main overload skip its
        /// dynamic Where.
        /// </summary>
        public static IQueryable<StkSaldoSku> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>
        /// Filters the balance table first and then attaches the movement sums. The filter text
        /// names STK_SALDO_SKU columns and navigation paths, not view properties.
        /// </summary>
        public static IQueryable<StkSaldoSku> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The movement aggregation below is built over all slip items and is not narrowed by
            // this filter, so a filtered balance row still shows its SKU's full movement sums.
            IQueryable<STK_SALDO_SKU> source = context.STK_SALDO_SKU;
            // An empty expression or the literal "true" leaves the table unfiltered. Any other
            // text goes to the dynamic Where with the parameters as an array, and a null list
            // counts as no parameters.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The movements of each SKU and warehouse, summed once (finished = status 3, pending = status 2).
            var movimentos = context.STK_ROMANEIO_ITEM
                .GroupBy(o => new { o.ID_SKU, o.ID_STK_DEPOSITO })
                .Select(g => new
                {
                    g.Key.ID_SKU,
                    g.Key.ID_STK_DEPOSITO,
                    EntradaFinalizado = g.Sum(o => (o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3 && o.LX_FATOR_STK_MOV_QTDE > 0) ? o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE : 0m),
                    SaidaFinalizado = g.Sum(o => (o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3 && o.LX_FATOR_STK_MOV_QTDE < 0) ? o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE : 0m),
                    EntradaPendente = g.Sum(o => (o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 2 && o.LX_FATOR_STK_MOV_QTDE > 0) ? o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE : 0m),
                    SaidaPendente = g.Sum(o => (o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 2 && o.LX_FATOR_STK_MOV_QTDE < 0) ? o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE : 0m),
                    ValorFinalizado = g.Sum(o => o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3 ? (o.VALOR_ROMANEIO_ITEM ?? 0m) * o.LX_FATOR_STK_MOV_VALOR : 0m)
                });
            // Left join on SKU and warehouse: GroupJoin plus DefaultIfEmpty keeps balance rows
            // with no slip items, leaving x.m null, which the projection maps to zero sums.
            // Because movimentos has one group per key, each balance row meets at most one group,
            // so the join adds no duplicate rows.
            return source
                .GroupJoin(movimentos, e => new { e.ID_SKU, e.ID_STK_DEPOSITO }, m => new { m.ID_SKU, m.ID_STK_DEPOSITO }, (e, m) => new { e, m })
                .SelectMany(x => x.m.DefaultIfEmpty(), (x, m) => new { x.e, m })
                .Select(x => new StkSaldoSku
            {
                IdStkSaldoSku = x.e.ID_STK_SALDO_SKU,
                IdSku = x.e.ID_SKU,
                IdStkDeposito = x.e.ID_STK_DEPOSITO,
                CodSku = x.e.PRD_SKU_PRODUTO.COD_SKU,
                DescSku = x.e.PRD_SKU_PRODUTO.DESC_SKU,
                IdArtigo = x.e.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO,
                CodArtigo = x.e.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO,
                DescArtigo = x.e.PRD_SKU_PRODUTO.PRD_ARTIGO.DESC_ARTIGO,
                IdPrdGrupoMercadologico = (int?)x.e.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_GRUPO_MERCADOLOGICO,
                CodDeposito = x.e.STK_DEPOSITO.COD_DEPOSITO,
                DescDeposito = x.e.STK_DEPOSITO.DESC_DEPOSITO,
                InativoDeposito = (bool?)x.e.STK_DEPOSITO.INATIVO,
                IdFilialPfj = x.e.STK_DEPOSITO.ID_FILIAL_PFJ,
                CodigoFilial = x.e.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = x.e.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL,
                IdGpecon = x.e.STK_DEPOSITO.TBC_FILIAL.ID_GPECON,
                IdLoja = x.e.STK_DEPOSITO.ID_LOJA,
                CodLoja = x.e.STK_DEPOSITO.LJV_LOJA.COD_LOJA,
                DescLoja = x.e.STK_DEPOSITO.LJV_LOJA.DESC_LOJA,
                QtdeEstoque = x.e.QTDE_ESTOQUE,
                QtdeEntradaPendente = x.e.QTDE_ENTRADA_PENDENTE,
                QtdeSaidaPendente = x.e.QTDE_SAIDA_PENDENTE,
                DataAjuste = x.e.DATA_AJUSTE,
                DataBloqueio = x.e.DATA_BLOQUEIO,
                PrimeiraEntrada = x.e.PRIMEIRA_ENTRADA,
                PrimeiraSaida = x.e.PRIMEIRA_SAIDA,
                UltimaEntrada = x.e.ULTIMA_ENTRADA,
                UltimaSaida = x.e.ULTIMA_SAIDA,
                CustoMedio = x.e.STK_CUSTO.CUSTO_MEDIO,
                SaldoValorCustoMedio = x.e.STK_CUSTO.CUSTO_MEDIO == null ? 0m : x.e.QTDE_ESTOQUE * x.e.STK_CUSTO.CUSTO_MEDIO,
                SaldoTerceiro = x.e.SALDO_TERCEIRO,
                SaldoProprio = x.e.QTDE_ESTOQUE - x.e.SALDO_TERCEIRO,
                SaldoBloqueado = x.e.SALDO_BLOQUEADO,
                SaldoQtdeEntradaFinalizado = x.m == null ? 0m : x.m.EntradaFinalizado,
                SaldoQtdeSaidaFinalizado = x.m == null ? 0m : x.m.SaidaFinalizado,
                SaldoQtdeEntradaPendente = x.m == null ? 0m : x.m.EntradaPendente,
                SaldoQtdeSaidaPendente = x.m == null ? 0m : x.m.SaidaPendente,
                SaldoQtdeTotal = x.m == null ? 0m : x.m.EntradaFinalizado + x.m.SaidaFinalizado + x.m.EntradaPendente + x.m.SaidaPendente,
                SaldoValorTotal = x.m == null ? 0m : x.m.ValorFinalizado
            });
        }

        /// <summary>OnSearching with no search list (the service's plain queries): the display and group rules of the balance view.</summary>
        public static void OnSearching(ref IQueryable<StkSaldoSku> query, bool isQueryNoAssociation = false)
        {
            // Delegates to the three-argument OnSearching with a new empty search list on each
            // call.
            OnSearching(ref query, isQueryNoAssociation, new List<EntitySearch>());
        }
    }

    public partial class StkRomaneioItem
    {
        /// <summary>
        /// ChangeState travels with the row in the data contract.
        /// </summary>
        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>The balance row this line belongs to (set by LoadParent and the hierarchy of a save; not sent to the client).</summary>
        [XmlIgnore]
        public StkSaldoSku StkSaldoSku { get; set; }

        /// <summary>
        /// The slip item's SKU id. Together with IdStkDeposito it selects both the lines that feed
        /// the running balance and the balance row that LoadParent finds.
        /// </summary>
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 100, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        /// <summary>
        /// The warehouse id, read directly from the item; its data key reaches the same id through
        /// the warehouse navigation.
        /// </summary>
        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 101, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// The item id breaks ties within a movement date. A line's balance counts every
        /// earlier-dated line plus same-date lines whose id is not greater than its own.
        /// </summary>
        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItem", Description = "", Order = 102, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        /// <summary>
        /// True when VALOR_COMPOE_MEDIO holds any value, zero included. Because it is computed, it
        /// is excluded as a filter.
        /// </summary>
        [DataMember(Name = "IndicaCompoeCusto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndicaCompoeCusto", Description = "", Order = 103, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public bool IndicaCompoeCusto { get; set; }

        /// <summary>
        /// The NF number, read through the slip's NF list navigation; nullable, so slips without
        /// that navigation still appear.
        /// </summary>
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NfNumero", Description = "", Order = 104, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO")]
        public long? NfNumero { get; set; }

        [DataMember(Name = "NumeroAtendimento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroAtendimento", Description = "", Order = 105, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NumeroAtendimento { get; set; }

        [DataMember(Name = "NumeroDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroDocumento", Description = "", Order = 106, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// The slip number comes through the slip navigation and can be used as a filter.
        /// </summary>
        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroRomaneio", Description = "", Order = 107, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        /// <summary>
        /// First set by the query to value over quantity, 0 for a zero quantity. PrecoUnitarioLido,
        /// assigned later in the same initializer, then overwrites it.
        /// </summary>
        [DataMember(Name = "PrecoUnitario", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "PrecoUnitario", Description = "", Order = 108, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? PrecoUnitario { get; set; }

        /// <summary>
        /// Signed here as quantity times the quantity factor, for example 3 units with factor -1
        /// give -3. StkRomaneioItem2 keeps the raw quantity instead.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeRomaneioItem", Description = "", Order = 109, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        /// <summary>
        /// The running quantity balance, up to and including this line, over finished slips of the
        /// same SKU and warehouse.
        /// </summary>
        [DataMember(Name = "SaldoQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtde", Description = "", Order = 110, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal SaldoQtde { get; set; }

        /// <summary>
        /// The running value balance over the same lines as SaldoQtde, each value times its value
        /// factor, with a null value counting as 0.
        /// </summary>
        [DataMember(Name = "SaldoValor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValor", Description = "", Order = 111, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValor { get; set; }

        /// <summary>
        /// The raw value with no factor applied, unlike QtdeRomaneioItem in this view.
        /// </summary>
        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorRomaneioItem", Description = "", Order = 112, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// The unfiltered entry point, through the same "true" rule as the other views.
        /// </summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        /// <summary>
        /// Only finished slip items come out, whatever the filter. The filter narrows which lines
        /// are listed but not which lines feed their balances.
        /// </summary>
        public static IQueryable<StkRomaneioItem> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // Applied to the raw item table, so the expression names STK_ROMANEIO_ITEM columns and
            // navigations.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The balance source is the whole finished item set, not the filtered source. A line's
            // balance therefore still counts earlier lines the search left out; filtering to one
            // month keeps the opening stock in the balances.
            IQueryable<STK_ROMANEIO_ITEM> movimentos = context.STK_ROMANEIO_ITEM.Where(o => o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3);
            // For one SKU and warehouse: A on day 1, id 10, +5; B on day 1, id 12, -2; C on day 2,
            // id 11, +4 give balances 5, 3 and 7, because the date is compared before the id. Each
            // term is cast to decimal?, so a SQL SUM that yields null reaches C# as null, and ??
            // turns that into 0.
            return source.Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3)
                .Select(e => new StkRomaneioItem
                {
                    IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                    IdSku = e.ID_SKU,
                    IdStkDeposito = e.ID_STK_DEPOSITO,
                    IdLoja = e.STK_ROMANEIO.LJV_LOJA.ID_LOJA,
                    CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                    DataStkMov = e.STK_ROMANEIO.DATA_STK_MOV,
                    NumeroRomaneio = e.STK_ROMANEIO.NUMERO_ROMANEIO,
                    NfNumero = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO,
                    ExIdNotaFiscalEntrada = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,
                    ExIdNotaFiscalSaida = e.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA,
                    DescOperacaoFinalidade = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    CustoGerencial = e.STK_CUSTO.CUSTO_GERENCIAL,
                    CustoMedio = e.STK_CUSTO.CUSTO_MEDIO,
                    CustoUltimaEntrada = e.STK_CUSTO.CUSTO_ULTIMA_ENTRADA,
                    IndicaCompoeCusto = e.VALOR_COMPOE_MEDIO != null,
                    PrecoUnitario = e.QTDE_ROMANEIO_ITEM == 0 ? 0m : e.VALOR_ROMANEIO_ITEM / e.QTDE_ROMANEIO_ITEM,
                    QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE,
                    ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                    SaldoQtde = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    SaldoValor = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Sum(o => (decimal?)((o.VALOR_ROMANEIO_ITEM ?? 0m) * o.LX_FATOR_STK_MOV_VALOR)) ?? 0m,
                    PrecoUnitarioLido = new ValorPorQuantidade { Valor = e.VALOR_ROMANEIO_ITEM, Quantidade = e.QTDE_ROMANEIO_ITEM }
                });
        }

        /// <summary>Set by OnSearchingReplacement's projection, last: the unit price divided once the row is read (see ValorPorQuantidade).</summary>
        internal ValorPorQuantidade PrecoUnitarioLido { set { PrecoUnitario = value.PrecoUnitario; } }
    }

    /// <summary>
    /// A statement line's value and quantity as the query reads them, for the unit price divided once the row is read:
    /// SQLite keeps a whole-number decimal as an integer and divides two of them as integers (100 over 3 units would read 33).
    /// </summary>
    public class ValorPorQuantidade
    {
        /// <summary>
        /// A null value makes the computed price null.
        /// </summary>
        public decimal? Valor { get; set; }
        /// <summary>
        /// Zero makes PrecoUnitario 0 instead of dividing.
        /// </summary>
        public decimal Quantidade { get; set; }
        /// <summary>
        /// Divides with C# decimal arithmetic, for example 100 and 3 give 33.33…, 10 and 0 give 0,
        /// and null and 4 give null.
        /// </summary>
        internal decimal? PrecoUnitario { get { return Quantidade == 0 ? 0m : Valor / Quantidade; } }
    }

    /// <summary>
    /// Linha do extrato (romaneios finalizados) com o saldo acumulado.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "StkRomaneioItem2.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Extrato];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_SALDO_SKU];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItem2")]
    public partial class StkRomaneioItem2 : Beltaro.Data.Entity
    {
        /// <summary>
        /// "N" on construction and again after ResetChangeState.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Stays empty until the key is first read.
        /// </summary>
        private Guid _entityUniqueKey;

        public StkRomaneioItem2() : this(true) { }

        public StkRomaneioItem2(bool setDefaults) { }

        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>The balance row this line belongs to (set by the hierarchy of a save; not sent to the client).</summary>
        [XmlIgnore]
        public StkSaldoSku StkSaldoSku { get; set; }

        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [Editable(false)]
        public Guid EntityUniqueKey
        {
            get
            {
                // Generated on first read, so each materialized row gets a fresh key. The same
                // slip item read by two queries has two different keys, while a key the client
                // sets is kept as given.
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            set { _entityUniqueKey = value; }
        }

        /// <summary>Sets StkSaldoSku to the balance row of this line's warehouse and SKU (null when there is none), as StkRomaneioItem.LoadParent does.</summary>
        public void LoadParent(ExtratoMovimentacaoDomainService context)
        {
            // Builds one criterion as left operand, operation and right operand for the warehouse,
            // then the && logical operator, then the same three parts for the SKU.
            var search = new EntitySearch("StkSaldoSku");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftOperand, "IdStkDeposito"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightOperand, this.IdStkDeposito));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftOperand, "IdSku"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightOperand, this.IdSku));
            // Serialized into the same string form that the service's search queries take, so the
            // lookup goes through the service instead of the context directly.
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
            // FirstOrDefault leaves StkSaldoSku null when no balance row matches; when several
            // match, the first is taken.
            this.StkSaldoSku = context.GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, string.Empty).FirstOrDefault();
        }

        /// <summary>
        /// The line has no child entities, so the flat list holds only the line itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Empty because the view holds no detail collections.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Returns the line to the "N" state it had on construction.
        /// </summary>
        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// The slip's movement date; with the item id it orders lines for SaldoQtde.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov { get; set; }

        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroRomaneio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodDeposito", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito { get; set; }

        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescDeposito", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito { get; set; }

        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get; set; }

        /// <summary>
        /// The raw quantity factor; SaldoQtdeItem is the quantity times this.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovQtde", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde { get; set; }

        /// <summary>
        /// The raw value factor, read from the item; this view computes no value balance with it.
        /// </summary>
        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovValor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor { get; set; }

        /// <summary>
        /// The raw, unsigned quantity, unlike StkRomaneioItem.QtdeRomaneioItem, which is already
        /// multiplied by the factor.
        /// </summary>
        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeRomaneioItem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorRomaneioItem", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// The slip's document status, carried as read; the rows are chosen by slip status, not by
        /// this field.
        /// </summary>
        [DataMember(Name = "LxStatusDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxStatusDocumento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public int LxStatusDocumento { get; set; }

        /// <summary>
        /// The running quantity balance up to and including this line; this view has no value
        /// balance.
        /// </summary>
        [DataMember(Name = "SaldoQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtde", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal SaldoQtde { get; set; }

        /// <summary>
        /// This line's signed quantity, for example 2 with factor -1 gives -2.
        /// </summary>
        [DataMember(Name = "SaldoQtdeItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeItem", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal SaldoQtdeItem { get; set; }

        /// <summary>
        /// The signed quantity times the current average cost, for example -2 at 3.5 gives -7. It
        /// is null when the cost row or its average is null.
        /// </summary>
        [DataMember(Name = "SaldoValorCustoMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValorCustoMedio", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValorCustoMedio { get; set; }

        /// <summary>
        /// The unfiltered entry point; "true" skips the dynamic Where.
        /// </summary>
        public static IQueryable<StkRomaneioItem2> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        public static IQueryable<StkRomaneioItem2> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // An empty or "true" expression leaves the item table whole; other text filters it
            // before the status check below.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The balances draw on every finished item and are unaffected by the filter, as in
            // StkRomaneioItem.
            IQueryable<STK_ROMANEIO_ITEM> movimentos = context.STK_ROMANEIO_ITEM.Where(o => o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3);
            // Only finished items are listed. SaldoQtde uses the same date-then-id ordering as
            // StkRomaneioItem, so its balances match that view line for line.
            return source.Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3)
                .Select(e => new StkRomaneioItem2
                {
                    IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                    IdSku = e.ID_SKU,
                    IdStkDeposito = e.ID_STK_DEPOSITO,
                    DataStkMov = e.STK_ROMANEIO.DATA_STK_MOV,
                    NumeroRomaneio = e.STK_ROMANEIO.NUMERO_ROMANEIO,
                    CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                    DescOperacaoFinalidade = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    LxFatorStkMovQtde = e.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = e.LX_FATOR_STK_MOV_VALOR,
                    QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM,
                    ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                    LxStatusDocumento = e.STK_ROMANEIO.LX_STATUS_DOCUMENTO,
                    SaldoQtdeItem = e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE,
                    SaldoQtde = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    SaldoValorCustoMedio = e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE * e.STK_CUSTO.CUSTO_MEDIO
                });
        }
    }

    /// <summary>
    /// Linha pendente do extrato (romaneios pendentes): entradas e saídas e seus acumulados.
    /// </summary>
    [BeltaroPublicationView(PrimaryKeys = "StkRomaneioItemPendente.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Extrato];EdmEntityName[STK_ROMANEIO_ITEM];EdmParentEntityName[STK_SALDO_SKU];IsIQueryable[true]")]
    [Serializable]
    [DataContract(IsReference = false, Name = "StkRomaneioItemPendente")]
    public partial class StkRomaneioItemPendente : Beltaro.Data.Entity
    {
        /// <summary>
        /// "N" on construction and again after ResetChangeState.
        /// </summary>
        private string _changeState = "N";
        /// <summary>
        /// Stays empty until the key is first read.
        /// </summary>
        private Guid _entityUniqueKey;

        public StkRomaneioItemPendente() : this(true) { }

        public StkRomaneioItemPendente(bool setDefaults) { }

        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }

        /// <summary>The balance row this line belongs to (set by the hierarchy of a save; not sent to the client).</summary>
        [XmlIgnore]
        public StkSaldoSku StkSaldoSku { get; set; }

        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Key()]
        [Editable(false)]
        public Guid EntityUniqueKey
        {
            get
            {
                // A fresh GUID per materialized row, so the key is not stable across two reads of
                // the same line.
                if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
            set { _entityUniqueKey = value; }
        }

        /// <summary>Sets StkSaldoSku to the balance row of this line's warehouse and SKU (null when there is none), as StkRomaneioItem.LoadParent does.</summary>
        public void LoadParent(ExtratoMovimentacaoDomainService context)
        {
            // Builds one criterion, warehouse == this line's warehouse && SKU == this line's SKU,
            // in left-operand, operation, right-operand order.
            var search = new EntitySearch("StkSaldoSku");
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftOperand, "IdStkDeposito"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightOperand, this.IdStkDeposito));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LeftOperand, "IdSku"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operation, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.RightOperand, this.IdSku));
            var serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch> { search });
            // Null when no balance row matches this line's SKU and warehouse.
            this.StkSaldoSku = context.GetStkSaldoSkuByEntitySearchNoAssociations(serializedEntitySearch, string.Empty).FirstOrDefault();
        }

        /// <summary>
        /// The line has no children, so the flat list holds only the line itself.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object> { this };
        }

        /// <summary>
        /// Empty because the view holds no detail collections.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        public virtual void ResetChangeState()
        {
            this.ChangeState = "N";
        }

        [DataMember(Name = "IdStkRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkRomaneioItem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem { get; set; }

        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku { get; set; }

        [DataMember(Name = "IdStkDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdStkDeposito", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito { get; set; }

        /// <summary>
        /// The slip's movement date; with the item id it orders the pending running sums.
        /// </summary>
        [DataMember(Name = "DataStkMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DataStkMov", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.DATA_STK_MOV")]
        public DateTime DataStkMov { get; set; }

        [DataMember(Name = "NumeroRomaneio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NumeroRomaneio", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.NUMERO_ROMANEIO")]
        public int NumeroRomaneio { get; set; }

        [DataMember(Name = "CodDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodDeposito", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito { get; set; }

        [DataMember(Name = "DescDeposito", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescDeposito", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito { get; set; }

        [DataMember(Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescOperacaoFinalidade", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade { get; set; }

        [DataMember(Name = "LxFatorStkMovQtde", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovQtde", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public int LxFatorStkMovQtde { get; set; }

        [DataMember(Name = "LxFatorStkMovValor", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxFatorStkMovValor", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public int LxFatorStkMovValor { get; set; }

        [DataMember(Name = "QtdeRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeRomaneioItem", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem { get; set; }

        [DataMember(Name = "ValorRomaneioItem", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorRomaneioItem", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem { get; set; }

        [DataMember(Name = "LxStatusDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "LxStatusDocumento", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public int LxStatusDocumento { get; set; }

        /// <summary>
        /// This line's signed quantity when the quantity factor is positive, otherwise 0.
        /// </summary>
        [DataMember(Name = "QtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeEntrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeEntrada { get; set; }

        /// <summary>
        /// This line's signed quantity when the factor is negative, so it is 0 or negative.
        /// </summary>
        [DataMember(Name = "QtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "QtdeSaida", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal QtdeSaida { get; set; }

        /// <summary>
        /// The running sum of pending entries up to and including this line; 0 when none qualify.
        /// </summary>
        [DataMember(Name = "SaldoQtdeEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeEntrada", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal SaldoQtdeEntrada { get; set; }

        /// <summary>
        /// The running sum of pending exits, 0 or negative.
        /// </summary>
        [DataMember(Name = "SaldoQtdeSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeSaida", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal SaldoQtdeSaida { get; set; }

        /// <summary>
        /// The running sum of every pending line, entries and exits together, so it equals
        /// SaldoQtdeEntrada plus SaldoQtdeSaida.
        /// </summary>
        [DataMember(Name = "SaldoQtdeTotal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoQtdeTotal", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal SaldoQtdeTotal { get; set; }

        /// <summary>
        /// Split by the value factor, not the quantity factor, so a line whose value factor is 0
        /// lands in neither ValorEntrada nor ValorSaida.
        /// </summary>
        [DataMember(Name = "ValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorEntrada", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorEntrada { get; set; }

        /// <summary>
        /// The signed value when the value factor is negative, with a null value counting as 0.
        /// </summary>
        [DataMember(Name = "ValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "ValorSaida", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorSaida { get; set; }

        /// <summary>
        /// The running sum of pending entry values, each value times its value factor.
        /// </summary>
        [DataMember(Name = "SaldoValorEntrada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValorEntrada", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValorEntrada { get; set; }

        /// <summary>
        /// The running sum of pending exit values, 0 or negative.
        /// </summary>
        [DataMember(Name = "SaldoValorSaida", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValorSaida", Description = "", Order = 21, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValorSaida { get; set; }

        /// <summary>
        /// The signed quantity times the current average cost; null when the cost row or its
        /// average is null.
        /// </summary>
        [DataMember(Name = "SaldoValorCustoMedio", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "SaldoValorCustoMedio", Description = "", Order = 22, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? SaldoValorCustoMedio { get; set; }

        /// <summary>
        /// The unfiltered entry point; "true" skips the dynamic Where.
        /// </summary>
        public static IQueryable<StkRomaneioItemPendente> OnSearchingReplacement(BeltaroOperacional context)
        {
            return OnSearchingReplacement(context, "true", new List<ObjectParameter>(), new List<EntitySearch>());
        }

        public static IQueryable<StkRomaneioItemPendente> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // The running sums here cover pending items only. Finished items never enter them, and
            // the filter does not narrow them.
            IQueryable<STK_ROMANEIO_ITEM> movimentos = context.STK_ROMANEIO_ITEM.Where(o => o.STK_ROMANEIO.LX_STATUS_ROMANEIO == 2);
            // For pending lines of one SKU and warehouse: id 20 on day 5, +3 with value 30; id 21
            // on day 5, -1 with value 10 and value factor -1. Row 21 gives QtdeSaida -1,
            // SaldoQtdeEntrada 3, SaldoQtdeSaida -1, SaldoQtdeTotal 2, SaldoValorEntrada 30 and
            // SaldoValorSaida -10.
            return source.Where(e => e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 2)
                .Select(e => new StkRomaneioItemPendente
                {
                    IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                    IdSku = e.ID_SKU,
                    IdStkDeposito = e.ID_STK_DEPOSITO,
                    DataStkMov = e.STK_ROMANEIO.DATA_STK_MOV,
                    NumeroRomaneio = e.STK_ROMANEIO.NUMERO_ROMANEIO,
                    CodDeposito = e.STK_DEPOSITO.COD_DEPOSITO,
                    DescDeposito = e.STK_DEPOSITO.DESC_DEPOSITO,
                    DescOperacaoFinalidade = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                    LxFatorStkMovQtde = e.LX_FATOR_STK_MOV_QTDE,
                    LxFatorStkMovValor = e.LX_FATOR_STK_MOV_VALOR,
                    QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM,
                    ValorRomaneioItem = e.VALOR_ROMANEIO_ITEM,
                    LxStatusDocumento = e.STK_ROMANEIO.LX_STATUS_DOCUMENTO,
                    QtdeEntrada = e.LX_FATOR_STK_MOV_QTDE > 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    QtdeSaida = e.LX_FATOR_STK_MOV_QTDE < 0 ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                    ValorEntrada = e.LX_FATOR_STK_MOV_VALOR > 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m,
                    ValorSaida = e.LX_FATOR_STK_MOV_VALOR < 0 ? (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR : 0m,
                    SaldoQtdeEntrada = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Where(o => o.LX_FATOR_STK_MOV_QTDE > 0).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    SaldoQtdeSaida = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Where(o => o.LX_FATOR_STK_MOV_QTDE < 0).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    SaldoQtdeTotal = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Sum(o => (decimal?)(o.QTDE_ROMANEIO_ITEM * o.LX_FATOR_STK_MOV_QTDE)) ?? 0m,
                    SaldoValorEntrada = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Where(o => o.LX_FATOR_STK_MOV_VALOR > 0).Sum(o => (decimal?)((o.VALOR_ROMANEIO_ITEM ?? 0m) * o.LX_FATOR_STK_MOV_VALOR)) ?? 0m,
                    SaldoValorSaida = movimentos.Where(o => o.ID_SKU == e.ID_SKU && o.ID_STK_DEPOSITO == e.ID_STK_DEPOSITO && (o.STK_ROMANEIO.DATA_STK_MOV < e.STK_ROMANEIO.DATA_STK_MOV || (o.STK_ROMANEIO.DATA_STK_MOV == e.STK_ROMANEIO.DATA_STK_MOV && o.ID_STK_ROMANEIO_ITEM <= e.ID_STK_ROMANEIO_ITEM))).Where(o => o.LX_FATOR_STK_MOV_VALOR < 0).Sum(o => (decimal?)((o.VALOR_ROMANEIO_ITEM ?? 0m) * o.LX_FATOR_STK_MOV_VALOR)) ?? 0m,
                    SaldoValorCustoMedio = e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE * e.STK_CUSTO.CUSTO_MEDIO
                });
        }
    }

    public partial class StkRomaneioExtratoConsolidado
    {
        /// <summary>The slip items with their quantities split by the data keys of the view's fields (finished/pending, in/out).</summary>
        public static IQueryable<StkRomaneioExtratoConsolidado> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // The service passes "true" when there are no criteria, which leaves the item table
            // whole.
            IQueryable<STK_ROMANEIO_ITEM> source = context.STK_ROMANEIO_ITEM;
            // Otherwise the service's expression, built from this view's data keys, filters the
            // raw item table.
            if (!string.IsNullOrEmpty(dynQuery) && dynQuery != "true")
                source = source.Where(dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray());
            // Slip status is not filtered: every item is listed. The pending and finished columns
            // are 0 unless the slip status matches, so an item of any other status shows only the
            // signed totals. For example, a finished exit of 2 with factor -1 gives
            // QtdeSaidaFinalizado -2, the other three 0, and QtdeRomaneioItem -2.
            return source.Select(e => new StkRomaneioExtratoConsolidado
            {
                IdStkRomaneioItem = e.ID_STK_ROMANEIO_ITEM,
                IdSku = e.ID_SKU,
                IdStkDeposito = e.ID_STK_DEPOSITO,
                DescOperacaoFinalidade = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE,
                LxTipoOperacao = e.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO,
                LxStatusDocumento = e.STK_ROMANEIO.LX_STATUS_DOCUMENTO,
                QtdeEntradaFinalizado = (e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3 && e.LX_FATOR_STK_MOV_QTDE > 0) ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                QtdeEntradaPendente = (e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 2 && e.LX_FATOR_STK_MOV_QTDE > 0) ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                QtdeSaidaFinalizado = (e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 3 && e.LX_FATOR_STK_MOV_QTDE < 0) ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                QtdeSaidaPendente = (e.STK_ROMANEIO.LX_STATUS_ROMANEIO == 2 && e.LX_FATOR_STK_MOV_QTDE < 0) ? e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE : 0m,
                QtdeRomaneioItem = e.QTDE_ROMANEIO_ITEM * e.LX_FATOR_STK_MOV_QTDE,
                ValorRomaneioItem = (e.VALOR_ROMANEIO_ITEM ?? 0m) * e.LX_FATOR_STK_MOV_VALOR
            });
        }
    }
}
