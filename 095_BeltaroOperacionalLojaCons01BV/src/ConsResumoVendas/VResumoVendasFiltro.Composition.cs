/*
 * Holds one sales summary's search criteria together with the rows of its twenty tabs, which are
 * tied to the record through EntityUniqueKey. OnSearchingReplacement returns a single record whose
 * criteria come from the search list. FillDetails then loads each requested, still-empty tab
 * through the domain service's NoAssociations searches, optionally capped at a number of rows. The
 * tab lists are created lazily by their getters, while GetFlatEntities and ResetDetails read the
 * backing fields, so they neither create lists nor visit tabs that were never touched.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Filter record of the sales summary (ConsResumoVendas), written like ConsResumoVendasUpsell's VResumoVendasFiltro: it
    /// echoes the search's criteria (store, day, channel, operator, seller, product) and is the parent (EntityUniqueKey) of
    /// the summary's tabs, whose lists it holds.
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="VResumoVendasFiltro.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[VResumoVendasFiltro,VResumoVendasFiltro.VResumoVendas_Loja,VResumoVendasFiltro.VResumoVendas_Data,VResumoVendasFiltro.VResumoVendas_FaixaHoraria,VResumoVendasFiltro.VResumoVendas_Atributo01,VResumoVendasFiltro.VResumoVendas_Vendedor,VResumoVendasFiltro.VResumoVendas_Sku,VResumoVendasFiltro.VResumoVendas_Operador,VResumoVendasFiltro.VResumoVendas_Venda,VResumoVendasFiltro.VResumoVendas_Cancelamento,VResumoVendasFiltro.VResumoVendas_Devolucao,VResumoVendasFiltro.VResumoVendas_OperacaoVenda,VResumoVendasFiltro.VResumoVendas_TipoPagamento,VResumoVendasFiltro.VResumoVendas_TipoPagamentoPorTerminal,VResumoVendasFiltro.VResumoVendas_TipoPagamentoDetalhado,VResumoVendasFiltro.VResumoVendas_DevolucaoPorDia,VResumoVendasFiltro.VResumoVendas_DevolucaoPorTerminal,VResumoVendasFiltro.VResumoVendas_DevolucaoPorOperador,VResumoVendasFiltro.VResumoVendas_MesAno,VResumoVendasFiltro.VResumoVendas_Kit,VResumoVendasFiltro.VResumoVendas_KitSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[];IsIQueryable[false]")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="VResumoVendasFiltro")]
    public partial class VResumoVendasFiltro : Beltaro.Data.Entity
    {
        /// <summary>One filter record whose fields are copied from the search criteria; the filter text selects no rows of its own.</summary>
        public static IEnumerable<VResumoVendasFiltro> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            // The list always holds exactly one record, whatever the search contains. Its
            // EntityUniqueKey is not assigned here and is fixed on its first read.
            var result = new List<VResumoVendasFiltro>() { new VResumoVendasFiltro() };
            // CopyFromSearch receives entitySearchList as given, which is null when the caller
            // leaves the parameter at its default.
            result[0].CopyFromSearch(entitySearchList);
            return result;
        }

        // new VResumoVendasFiltro() takes the defaults path, exactly like new
        // VResumoVendasFiltro(true).
        public VResumoVendasFiltro() : this(true)
        {
        }

        /// <summary>With setDefaults the upsell switch starts off, as in the upsell screen's filter.</summary>
        public VResumoVendasFiltro(bool setDefaults) : base()
        {
            // With setDefaults false nothing is assigned here, so the flag keeps whatever base()
            // and the field's default leave in it.
            if (setDefaults)
                this.IndicaParametroUpsellAtivo = false;
        }

        // The record itself comes first, then each tab's rows in the order of the class's
        // CompositionHierarchy; each row contributes its own GetFlatEntities result, so nested
        // entities are included.
        public virtual List<object> GetFlatEntities()
        {
            // Example: with two VResumoVendas_Loja rows and one VResumoVendas_Venda row, each
            // returning only itself, the result is the record, Loja 1, Loja 2, Venda: four
            // objects.
            var lstResult = new List<object>() { this };
            // The backing field is read instead of the property, so a tab that was never read or
            // filled is skipped without creating an empty list for it.
            if (this._VResumoVendas_LojaList != null) foreach (var item in this._VResumoVendas_LojaList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_DataList != null) foreach (var item in this._VResumoVendas_DataList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_FaixaHorariaList != null) foreach (var item in this._VResumoVendas_FaixaHorariaList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_Atributo01List != null) foreach (var item in this._VResumoVendas_Atributo01List) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_VendedorList != null) foreach (var item in this._VResumoVendas_VendedorList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_SkuList != null) foreach (var item in this._VResumoVendas_SkuList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_OperadorList != null) foreach (var item in this._VResumoVendas_OperadorList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_VendaList != null) foreach (var item in this._VResumoVendas_VendaList) lstResult.AddRange(item.GetFlatEntities());
            // The VResumoVendas_Cancelamento rows follow the VResumoVendas_Venda rows, matching
            // their order in FillDetails and ResetDetails.
            if (this._VResumoVendas_CancelamentoList != null) foreach (var item in this._VResumoVendas_CancelamentoList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_DevolucaoList != null) foreach (var item in this._VResumoVendas_DevolucaoList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_OperacaoVendaList != null) foreach (var item in this._VResumoVendas_OperacaoVendaList) lstResult.AddRange(item.GetFlatEntities());
            // The three payment tabs are flattened in the order TipoPagamento,
            // TipoPagamentoPorTerminal, TipoPagamentoDetalhado, the same order as in the hierarchy
            // attribute.
            if (this._VResumoVendas_TipoPagamentoList != null) foreach (var item in this._VResumoVendas_TipoPagamentoList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_TipoPagamentoPorTerminalList != null) foreach (var item in this._VResumoVendas_TipoPagamentoPorTerminalList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_TipoPagamentoDetalhadoList != null) foreach (var item in this._VResumoVendas_TipoPagamentoDetalhadoList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_DevolucaoPorDiaList != null) foreach (var item in this._VResumoVendas_DevolucaoPorDiaList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_DevolucaoPorTerminalList != null) foreach (var item in this._VResumoVendas_DevolucaoPorTerminalList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_DevolucaoPorOperadorList != null) foreach (var item in this._VResumoVendas_DevolucaoPorOperadorList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_MesAnoList != null) foreach (var item in this._VResumoVendas_MesAnoList) lstResult.AddRange(item.GetFlatEntities());
            if (this._VResumoVendas_KitList != null) foreach (var item in this._VResumoVendas_KitList) lstResult.AddRange(item.GetFlatEntities());
            // VResumoVendas_KitSku comes last. A tab added to the record needs a line here as well
            // as in ResetDetails and FillDetails, or its rows will be missing from the flattened
            // list.
            if (this._VResumoVendas_KitSkuList != null) foreach (var item in this._VResumoVendas_KitSkuList) lstResult.AddRange(item.GetFlatEntities());
            return lstResult;
        }

        // Each row is reset before its list is dropped, so nested details are released too. The
        // lists are cleared through the property setters, which raise PropertyChanged once for
        // each tab that had a list.
        public virtual void ResetDetails()
        {
            // After this the field is null; the next read of VResumoVendas_LojaList returns a
            // fresh empty list, which FillDetails treats as a tab still to be loaded.
            if (this._VResumoVendas_LojaList != null) { foreach (var item in this._VResumoVendas_LojaList) item.ResetDetails(); this.VResumoVendas_LojaList = null; }
            if (this._VResumoVendas_DataList != null) { foreach (var item in this._VResumoVendas_DataList) item.ResetDetails(); this.VResumoVendas_DataList = null; }
            if (this._VResumoVendas_FaixaHorariaList != null) { foreach (var item in this._VResumoVendas_FaixaHorariaList) item.ResetDetails(); this.VResumoVendas_FaixaHorariaList = null; }
            if (this._VResumoVendas_Atributo01List != null) { foreach (var item in this._VResumoVendas_Atributo01List) item.ResetDetails(); this.VResumoVendas_Atributo01List = null; }
            if (this._VResumoVendas_VendedorList != null) { foreach (var item in this._VResumoVendas_VendedorList) item.ResetDetails(); this.VResumoVendas_VendedorList = null; }
            if (this._VResumoVendas_SkuList != null) { foreach (var item in this._VResumoVendas_SkuList) item.ResetDetails(); this.VResumoVendas_SkuList = null; }
            if (this._VResumoVendas_OperadorList != null) { foreach (var item in this._VResumoVendas_OperadorList) item.ResetDetails(); this.VResumoVendas_OperadorList = null; }
            if (this._VResumoVendas_VendaList != null) { foreach (var item in this._VResumoVendas_VendaList) item.ResetDetails(); this.VResumoVendas_VendaList = null; }
            // The VResumoVendas_Cancelamento list is released the same way; if its rows are reset
            // but a later line throws, the tabs already handled stay cleared.
            if (this._VResumoVendas_CancelamentoList != null) { foreach (var item in this._VResumoVendas_CancelamentoList) item.ResetDetails(); this.VResumoVendas_CancelamentoList = null; }
            if (this._VResumoVendas_DevolucaoList != null) { foreach (var item in this._VResumoVendas_DevolucaoList) item.ResetDetails(); this.VResumoVendas_DevolucaoList = null; }
            if (this._VResumoVendas_OperacaoVendaList != null) { foreach (var item in this._VResumoVendas_OperacaoVendaList) item.ResetDetails(); this.VResumoVendas_OperacaoVendaList = null; }
            // Clearing a payment tab here lets a later FillDetails call run its search again,
            // including the authorization step in the service when IsSecure is not yet set on that
            // instance.
            if (this._VResumoVendas_TipoPagamentoList != null) { foreach (var item in this._VResumoVendas_TipoPagamentoList) item.ResetDetails(); this.VResumoVendas_TipoPagamentoList = null; }
            if (this._VResumoVendas_TipoPagamentoPorTerminalList != null) { foreach (var item in this._VResumoVendas_TipoPagamentoPorTerminalList) item.ResetDetails(); this.VResumoVendas_TipoPagamentoPorTerminalList = null; }
            if (this._VResumoVendas_TipoPagamentoDetalhadoList != null) { foreach (var item in this._VResumoVendas_TipoPagamentoDetalhadoList) item.ResetDetails(); this.VResumoVendas_TipoPagamentoDetalhadoList = null; }
            if (this._VResumoVendas_DevolucaoPorDiaList != null) { foreach (var item in this._VResumoVendas_DevolucaoPorDiaList) item.ResetDetails(); this.VResumoVendas_DevolucaoPorDiaList = null; }
            if (this._VResumoVendas_DevolucaoPorTerminalList != null) { foreach (var item in this._VResumoVendas_DevolucaoPorTerminalList) item.ResetDetails(); this.VResumoVendas_DevolucaoPorTerminalList = null; }
            if (this._VResumoVendas_DevolucaoPorOperadorList != null) { foreach (var item in this._VResumoVendas_DevolucaoPorOperadorList) item.ResetDetails(); this.VResumoVendas_DevolucaoPorOperadorList = null; }
            if (this._VResumoVendas_MesAnoList != null) { foreach (var item in this._VResumoVendas_MesAnoList) item.ResetDetails(); this.VResumoVendas_MesAnoList = null; }
            if (this._VResumoVendas_KitList != null) { foreach (var item in this._VResumoVendas_KitList) item.ResetDetails(); this.VResumoVendas_KitList = null; }
            // A tab whose field is already null is skipped entirely and raises no change notice,
            // so calling ResetDetails twice in a row raises notices only the first time.
            if (this._VResumoVendas_KitSkuList != null) { foreach (var item in this._VResumoVendas_KitSkuList) item.ResetDetails(); this.VResumoVendas_KitSkuList = null; }
        }

        // The channel id is nullable, and IsNull[true] in its metadata agrees; the FilterDataKey
        // points at V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA, the column the tab searches filter on when
        // this field is a criterion.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Canal de Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdLjvCanalVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LJV_CANAL_VENDA")]
        public int? IdLjvCanalVenda { get; set; }

        // The channel code is text, shown in a TextBox, and filters on
        // V_RESUMO_VENDAS.COD_CANAL_VENDA.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Canal de Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodCanalVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_CANAL_VENDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_CANAL_VENDA")]
        public string CodCanalVenda { get; set; }

        // IdLoja is a plain int with IsNull[false], so an unset value reads 0, not null; it
        // filters on V_RESUMO_VENDAS.ID_LOJA.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
        public int IdLoja { get; set; }

        // DataAtendimento is a nullable DateTime shown through the DateTime object class, with
        // DataFormatString left empty, and it filters on V_RESUMO_VENDAS.DATA_ATENDIMENTO.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Atendimento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataAtendimento")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTime];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        public System.DateTime? DataAtendimento { get; set; }

        // IdOperador is nullable and keyed to V_RESUMO_VENDAS.ID_OPERADOR; its text counterpart is
        // NomeOperador below.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdOperador")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_OPERADOR")]
        public int? IdOperador { get; set; }

        // IdSku is nullable, shown as a NumericTextBox and keyed to V_RESUMO_VENDAS.ID_SKU.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Sku", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=5)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdSku")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_SKU")]
        public int? IdSku { get; set; }

        // IdVendedor is nullable and keyed to V_RESUMO_VENDAS.ID_VENDEDOR; its text counterpart is
        // NomeVendedor.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Id Vendedor", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=6)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdVendedor")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
        public int? IdVendedor { get; set; }

        // Unlike the other criteria, its FilterDataKey and EdmKey hold false rather than a
        // V_RESUMO_VENDAS column; it is a non-nullable bool shown as a CheckBox.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Upsell", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=7)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IndicaParametroUpsellAtivo")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[false];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="false")]
        public bool IndicaParametroUpsellAtivo { get; set; }

        // IndicaVendaAGranel is a non-nullable bool keyed to
        // V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL, so the record always carries true or false for it
        // and never an absent value.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Venda a Granel", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=8)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IndicaVendaAGranel")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.INDICA_VENDA_A_GRANEL")]
        public bool IndicaVendaAGranel { get; set; }

        // NomeOperador is free text keyed to V_RESUMO_VENDAS.NOME_OPERADOR.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=9)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="NomeOperador")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR")]
        public string NomeOperador { get; set; }

        // NomeVendedor is free text keyed to V_RESUMO_VENDAS.NOME_VENDEDOR, the last of the
        // criteria in display order.
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vendedor", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=10)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="NomeVendedor")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
        public string NomeVendedor { get; set; }

        // Backing field of the record key; it is written only by the key's getter, on a read while
        // unset, and by its setter.
        private System.Guid _entityUniqueKey;

        /// <summary>The record key: a new Guid on the first read while unset; the tabs' rows point at it.</summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="EntityUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public System.Guid EntityUniqueKey
        {
            // The getter writes the field, so the first read fixes the key and later reads return
            // the same Guid; every tab row must carry that value in EntityParentUniqueKey to join
            // this record.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = System.Guid.NewGuid(); return _entityUniqueKey; }
            // The setter compares against the field directly, so setting the key before any read
            // does not generate a Guid first. Validation and the changing notice come before the
            // store and the changed notice after it; an equal value does nothing.
            set { if (_entityUniqueKey != value) { ValidateProperty("EntityUniqueKey", value); RaiseDataMemberChanging("EntityUniqueKey"); _entityUniqueKey = value; RaiseDataMemberChanged("EntityUniqueKey"); } }
        }

        // Backing field of the VResumoVendas_Loja tab. It stays null until the getter, FillDetails
        // or a setter gives it a list, and GetFlatEntities and ResetDetails rely on that null to
        // tell an untouched tab from a filled one.
        private List<VResumoVendas_Loja> _VResumoVendas_LojaList;

        // Composition and Include make RIA send these rows with the record as its children, joined
        // from EntityUniqueKey to each row's EntityParentUniqueKey. XmlIgnore keeps the list out
        // of XML serialization, while the DataMember keeps it in the data contract.
        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Loja", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_LojaList", EmitDefaultValue=true)]
        public List<VResumoVendas_Loja> VResumoVendas_LojaList
        {
            // A read never yields null: a missing list is created empty, so reading alone marks
            // the tab as present but still unfilled for FillDetails.
            get { if (_VResumoVendas_LojaList == null) _VResumoVendas_LojaList = new List<VResumoVendas_Loja>(); return _VResumoVendas_LojaList; }
            // Assigning the same list instance does nothing; any other value, null included, is
            // stored and raises PropertyChanged.
            set { if (_VResumoVendas_LojaList != value) { _VResumoVendas_LojaList = value; RaisePropertyChanged("VResumoVendas_LojaList"); } }
        }

        // VResumoVendas_Data tab, joined by FK_VResumoVendasFiltro_VResumoVendas_Data and filled
        // from GetVResumoVendas_DataByEntitySearchNoAssociations. Its getter and setter behave as
        // for the VResumoVendas_Loja tab.
        private List<VResumoVendas_Data> _VResumoVendas_DataList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Data", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_DataList", EmitDefaultValue=true)]
        public List<VResumoVendas_Data> VResumoVendas_DataList
        {
            get { if (_VResumoVendas_DataList == null) _VResumoVendas_DataList = new List<VResumoVendas_Data>(); return _VResumoVendas_DataList; }
            set { if (_VResumoVendas_DataList != value) { _VResumoVendas_DataList = value; RaisePropertyChanged("VResumoVendas_DataList"); } }
        }

        // VResumoVendas_FaixaHoraria tab; like the others it is created empty on read and replaced
        // by FillDetails only while empty.
        private List<VResumoVendas_FaixaHoraria> _VResumoVendas_FaixaHorariaList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_FaixaHoraria", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_FaixaHorariaList", EmitDefaultValue=true)]
        public List<VResumoVendas_FaixaHoraria> VResumoVendas_FaixaHorariaList
        {
            get { if (_VResumoVendas_FaixaHorariaList == null) _VResumoVendas_FaixaHorariaList = new List<VResumoVendas_FaixaHoraria>(); return _VResumoVendas_FaixaHorariaList; }
            set { if (_VResumoVendas_FaixaHorariaList != value) { _VResumoVendas_FaixaHorariaList = value; RaisePropertyChanged("VResumoVendas_FaixaHorariaList"); } }
        }

        // VResumoVendas_Atributo01 tab, joined through
        // FK_VResumoVendasFiltro_VResumoVendas_Atributo01; the name is used as it stands in
        // viewNames.
        private List<VResumoVendas_Atributo01> _VResumoVendas_Atributo01List;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Atributo01", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_Atributo01List", EmitDefaultValue=true)]
        public List<VResumoVendas_Atributo01> VResumoVendas_Atributo01List
        {
            get { if (_VResumoVendas_Atributo01List == null) _VResumoVendas_Atributo01List = new List<VResumoVendas_Atributo01>(); return _VResumoVendas_Atributo01List; }
            set { if (_VResumoVendas_Atributo01List != value) { _VResumoVendas_Atributo01List = value; RaisePropertyChanged("VResumoVendas_Atributo01List"); } }
        }

        // VResumoVendas_Vendedor tab, filled from the service's VResumoVendas_Vendedor search with
        // the same criteria string as every other tab.
        private List<VResumoVendas_Vendedor> _VResumoVendas_VendedorList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Vendedor", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_VendedorList", EmitDefaultValue=true)]
        public List<VResumoVendas_Vendedor> VResumoVendas_VendedorList
        {
            get { if (_VResumoVendas_VendedorList == null) _VResumoVendas_VendedorList = new List<VResumoVendas_Vendedor>(); return _VResumoVendas_VendedorList; }
            set { if (_VResumoVendas_VendedorList != value) { _VResumoVendas_VendedorList = value; RaisePropertyChanged("VResumoVendas_VendedorList"); } }
        }

        // VResumoVendas_Sku tab; its rows join this record by EntityParentUniqueKey like all
        // twenty tabs.
        private List<VResumoVendas_Sku> _VResumoVendas_SkuList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Sku", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_SkuList", EmitDefaultValue=true)]
        public List<VResumoVendas_Sku> VResumoVendas_SkuList
        {
            get { if (_VResumoVendas_SkuList == null) _VResumoVendas_SkuList = new List<VResumoVendas_Sku>(); return _VResumoVendas_SkuList; }
            set { if (_VResumoVendas_SkuList != value) { _VResumoVendas_SkuList = value; RaisePropertyChanged("VResumoVendas_SkuList"); } }
        }

        // VResumoVendas_Operador tab, the sixth list flattened and reset after the
        // VResumoVendas_Sku list.
        private List<VResumoVendas_Operador> _VResumoVendas_OperadorList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Operador", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_OperadorList", EmitDefaultValue=true)]
        public List<VResumoVendas_Operador> VResumoVendas_OperadorList
        {
            get { if (_VResumoVendas_OperadorList == null) _VResumoVendas_OperadorList = new List<VResumoVendas_Operador>(); return _VResumoVendas_OperadorList; }
            set { if (_VResumoVendas_OperadorList != value) { _VResumoVendas_OperadorList = value; RaisePropertyChanged("VResumoVendas_OperadorList"); } }
        }

        // VResumoVendas_Venda tab, filled by GetVResumoVendas_VendaByEntitySearchNoAssociations
        // when viewNames allows it and the list is empty.
        private List<VResumoVendas_Venda> _VResumoVendas_VendaList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Venda", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_VendaList", EmitDefaultValue=true)]
        public List<VResumoVendas_Venda> VResumoVendas_VendaList
        {
            get { if (_VResumoVendas_VendaList == null) _VResumoVendas_VendaList = new List<VResumoVendas_Venda>(); return _VResumoVendas_VendaList; }
            set { if (_VResumoVendas_VendaList != value) { _VResumoVendas_VendaList = value; RaisePropertyChanged("VResumoVendas_VendaList"); } }
        }

        // VResumoVendas_Cancelamento tab; FillDetails calls the two-argument search, not the
        // parameterless read that returns the whole tab.
        private List<VResumoVendas_Cancelamento> _VResumoVendas_CancelamentoList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Cancelamento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_CancelamentoList", EmitDefaultValue=true)]
        public List<VResumoVendas_Cancelamento> VResumoVendas_CancelamentoList
        {
            get { if (_VResumoVendas_CancelamentoList == null) _VResumoVendas_CancelamentoList = new List<VResumoVendas_Cancelamento>(); return _VResumoVendas_CancelamentoList; }
            set { if (_VResumoVendas_CancelamentoList != value) { _VResumoVendas_CancelamentoList = value; RaisePropertyChanged("VResumoVendas_CancelamentoList"); } }
        }

        // VResumoVendas_Devolucao tab, separate from the three Devolucao breakdown tabs further
        // down, each of which has its own list and search.
        private List<VResumoVendas_Devolucao> _VResumoVendas_DevolucaoList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Devolucao", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_DevolucaoList", EmitDefaultValue=true)]
        public List<VResumoVendas_Devolucao> VResumoVendas_DevolucaoList
        {
            get { if (_VResumoVendas_DevolucaoList == null) _VResumoVendas_DevolucaoList = new List<VResumoVendas_Devolucao>(); return _VResumoVendas_DevolucaoList; }
            set { if (_VResumoVendas_DevolucaoList != value) { _VResumoVendas_DevolucaoList = value; RaisePropertyChanged("VResumoVendas_DevolucaoList"); } }
        }

        // VResumoVendas_OperacaoVenda tab, joined through
        // FK_VResumoVendasFiltro_VResumoVendas_OperacaoVenda.
        private List<VResumoVendas_OperacaoVenda> _VResumoVendas_OperacaoVendaList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_OperacaoVenda", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_OperacaoVendaList", EmitDefaultValue=true)]
        public List<VResumoVendas_OperacaoVenda> VResumoVendas_OperacaoVendaList
        {
            get { if (_VResumoVendas_OperacaoVendaList == null) _VResumoVendas_OperacaoVendaList = new List<VResumoVendas_OperacaoVenda>(); return _VResumoVendas_OperacaoVendaList; }
            set { if (_VResumoVendas_OperacaoVendaList != value) { _VResumoVendas_OperacaoVendaList = value; RaisePropertyChanged("VResumoVendas_OperacaoVendaList"); } }
        }

        // VResumoVendas_TipoPagamento tab. Its search checks authorization and retargets the
        // header criteria onto VResumoVendas_TipoPagamento before its business filter runs.
        private List<VResumoVendas_TipoPagamento> _VResumoVendas_TipoPagamentoList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamento", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_TipoPagamentoList", EmitDefaultValue=true)]
        public List<VResumoVendas_TipoPagamento> VResumoVendas_TipoPagamentoList
        {
            get { if (_VResumoVendas_TipoPagamentoList == null) _VResumoVendas_TipoPagamentoList = new List<VResumoVendas_TipoPagamento>(); return _VResumoVendas_TipoPagamentoList; }
            set { if (_VResumoVendas_TipoPagamentoList != value) { _VResumoVendas_TipoPagamentoList = value; RaisePropertyChanged("VResumoVendas_TipoPagamentoList"); } }
        }

        // VResumoVendas_TipoPagamentoPorTerminal tab, filled by the per-terminal payment search,
        // which carries its own authorization attribute.
        private List<VResumoVendas_TipoPagamentoPorTerminal> _VResumoVendas_TipoPagamentoPorTerminalList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamentoPorTerminal", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_TipoPagamentoPorTerminalList", EmitDefaultValue=true)]
        public List<VResumoVendas_TipoPagamentoPorTerminal> VResumoVendas_TipoPagamentoPorTerminalList
        {
            get { if (_VResumoVendas_TipoPagamentoPorTerminalList == null) _VResumoVendas_TipoPagamentoPorTerminalList = new List<VResumoVendas_TipoPagamentoPorTerminal>(); return _VResumoVendas_TipoPagamentoPorTerminalList; }
            set { if (_VResumoVendas_TipoPagamentoPorTerminalList != value) { _VResumoVendas_TipoPagamentoPorTerminalList = value; RaisePropertyChanged("VResumoVendas_TipoPagamentoPorTerminalList"); } }
        }

        // VResumoVendas_TipoPagamentoDetalhado tab; in FillDetails it is loaded after the
        // per-terminal tab, following the hierarchy order.
        private List<VResumoVendas_TipoPagamentoDetalhado> _VResumoVendas_TipoPagamentoDetalhadoList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_TipoPagamentoDetalhado", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_TipoPagamentoDetalhadoList", EmitDefaultValue=true)]
        public List<VResumoVendas_TipoPagamentoDetalhado> VResumoVendas_TipoPagamentoDetalhadoList
        {
            get { if (_VResumoVendas_TipoPagamentoDetalhadoList == null) _VResumoVendas_TipoPagamentoDetalhadoList = new List<VResumoVendas_TipoPagamentoDetalhado>(); return _VResumoVendas_TipoPagamentoDetalhadoList; }
            set { if (_VResumoVendas_TipoPagamentoDetalhadoList != value) { _VResumoVendas_TipoPagamentoDetalhadoList = value; RaisePropertyChanged("VResumoVendas_TipoPagamentoDetalhadoList"); } }
        }

        // VResumoVendas_DevolucaoPorDia tab, the first of the three Devolucao breakdowns.
        private List<VResumoVendas_DevolucaoPorDia> _VResumoVendas_DevolucaoPorDiaList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorDia", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_DevolucaoPorDiaList", EmitDefaultValue=true)]
        public List<VResumoVendas_DevolucaoPorDia> VResumoVendas_DevolucaoPorDiaList
        {
            get { if (_VResumoVendas_DevolucaoPorDiaList == null) _VResumoVendas_DevolucaoPorDiaList = new List<VResumoVendas_DevolucaoPorDia>(); return _VResumoVendas_DevolucaoPorDiaList; }
            set { if (_VResumoVendas_DevolucaoPorDiaList != value) { _VResumoVendas_DevolucaoPorDiaList = value; RaisePropertyChanged("VResumoVendas_DevolucaoPorDiaList"); } }
        }

        // VResumoVendas_DevolucaoPorTerminal tab, joined through
        // FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorTerminal.
        private List<VResumoVendas_DevolucaoPorTerminal> _VResumoVendas_DevolucaoPorTerminalList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorTerminal", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_DevolucaoPorTerminalList", EmitDefaultValue=true)]
        public List<VResumoVendas_DevolucaoPorTerminal> VResumoVendas_DevolucaoPorTerminalList
        {
            get { if (_VResumoVendas_DevolucaoPorTerminalList == null) _VResumoVendas_DevolucaoPorTerminalList = new List<VResumoVendas_DevolucaoPorTerminal>(); return _VResumoVendas_DevolucaoPorTerminalList; }
            set { if (_VResumoVendas_DevolucaoPorTerminalList != value) { _VResumoVendas_DevolucaoPorTerminalList = value; RaisePropertyChanged("VResumoVendas_DevolucaoPorTerminalList"); } }
        }

        // VResumoVendas_DevolucaoPorOperador tab; like every list here it is absent from XML
        // output and present in the data contract.
        private List<VResumoVendas_DevolucaoPorOperador> _VResumoVendas_DevolucaoPorOperadorList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_DevolucaoPorOperador", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_DevolucaoPorOperadorList", EmitDefaultValue=true)]
        public List<VResumoVendas_DevolucaoPorOperador> VResumoVendas_DevolucaoPorOperadorList
        {
            get { if (_VResumoVendas_DevolucaoPorOperadorList == null) _VResumoVendas_DevolucaoPorOperadorList = new List<VResumoVendas_DevolucaoPorOperador>(); return _VResumoVendas_DevolucaoPorOperadorList; }
            set { if (_VResumoVendas_DevolucaoPorOperadorList != value) { _VResumoVendas_DevolucaoPorOperadorList = value; RaisePropertyChanged("VResumoVendas_DevolucaoPorOperadorList"); } }
        }

        // VResumoVendas_MesAno tab, filled from the service's VResumoVendas_MesAno search.
        private List<VResumoVendas_MesAno> _VResumoVendas_MesAnoList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_MesAno", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_MesAnoList", EmitDefaultValue=true)]
        public List<VResumoVendas_MesAno> VResumoVendas_MesAnoList
        {
            get { if (_VResumoVendas_MesAnoList == null) _VResumoVendas_MesAnoList = new List<VResumoVendas_MesAno>(); return _VResumoVendas_MesAnoList; }
            set { if (_VResumoVendas_MesAnoList != value) { _VResumoVendas_MesAnoList = value; RaisePropertyChanged("VResumoVendas_MesAnoList"); } }
        }

        // VResumoVendas_Kit tab; its rows are listed before the VResumoVendas_KitSku rows when the
        // record is flattened.
        private List<VResumoVendas_Kit> _VResumoVendas_KitList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_Kit", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_KitList", EmitDefaultValue=true)]
        public List<VResumoVendas_Kit> VResumoVendas_KitList
        {
            get { if (_VResumoVendas_KitList == null) _VResumoVendas_KitList = new List<VResumoVendas_Kit>(); return _VResumoVendas_KitList; }
            set { if (_VResumoVendas_KitList != value) { _VResumoVendas_KitList = value; RaisePropertyChanged("VResumoVendas_KitList"); } }
        }

        // VResumoVendas_KitSku tab, the last of the twenty in every member that walks them.
        private List<VResumoVendas_KitSku> _VResumoVendas_KitSkuList;

        [System.Xml.Serialization.XmlIgnore()]
        [System.ServiceModel.DomainServices.Server.Include()]
        [System.ComponentModel.DataAnnotations.Composition()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_VResumoVendasFiltro_VResumoVendas_KitSku", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey=false)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VResumoVendas_KitSkuList", EmitDefaultValue=true)]
        public List<VResumoVendas_KitSku> VResumoVendas_KitSkuList
        {
            get { if (_VResumoVendas_KitSkuList == null) _VResumoVendas_KitSkuList = new List<VResumoVendas_KitSku>(); return _VResumoVendas_KitSkuList; }
            set { if (_VResumoVendas_KitSkuList != value) { _VResumoVendas_KitSkuList = value; RaisePropertyChanged("VResumoVendas_KitSkuList"); } }
        }

    
        /// <summary>
        /// Fills the tabs named in viewNames (all when null) that are still empty with their rows for the search, at most take
        /// rows each when take is positive, as the upsell screen's filter does.
        /// </summary>
        public virtual void FillDetails(ConsResumoVendasDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // The search is deserialized and serialized again, so a null or empty input reaches
            // every tab search as a serialized empty list. Each tab deserializes its own copy, so
            // one tab's retargeting of header criteria does not carry over into the next.
            var search = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
            // A tab is loaded only when viewNames is null or contains its exact name, and only
            // while its list is empty. Because && short-circuits, a tab left out of viewNames is
            // never read, and its field stays as it was.
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Loja")) && VResumoVendas_LojaList.Count == 0)
                VResumoVendas_LojaList = Fill(context.GetVResumoVendas_LojaByEntitySearchNoAssociations(search, jEntitySearch), take);
            // Example: viewNames { "VResumoVendas_Data" } with take 20 loads only this tab, with
            // at most 20 rows. A second call leaves it alone if rows came back, but queries it
            // again if the search returned none, since its Count is still 0.
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Data")) && VResumoVendas_DataList.Count == 0)
                VResumoVendas_DataList = Fill(context.GetVResumoVendas_DataByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_FaixaHoraria")) && VResumoVendas_FaixaHorariaList.Count == 0)
                VResumoVendas_FaixaHorariaList = Fill(context.GetVResumoVendas_FaixaHorariaByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Atributo01")) && VResumoVendas_Atributo01List.Count == 0)
                VResumoVendas_Atributo01List = Fill(context.GetVResumoVendas_Atributo01ByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Vendedor")) && VResumoVendas_VendedorList.Count == 0)
                VResumoVendas_VendedorList = Fill(context.GetVResumoVendas_VendedorByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Sku")) && VResumoVendas_SkuList.Count == 0)
                VResumoVendas_SkuList = Fill(context.GetVResumoVendas_SkuByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Operador")) && VResumoVendas_OperadorList.Count == 0)
                VResumoVendas_OperadorList = Fill(context.GetVResumoVendas_OperadorByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Venda")) && VResumoVendas_VendaList.Count == 0)
                VResumoVendas_VendaList = Fill(context.GetVResumoVendas_VendaByEntitySearchNoAssociations(search, jEntitySearch), take);
            // Each tab runs its own search and its own query at Fill, so the tabs are loaded one
            // after another in this order, not in a single round trip.
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Cancelamento")) && VResumoVendas_CancelamentoList.Count == 0)
                VResumoVendas_CancelamentoList = Fill(context.GetVResumoVendas_CancelamentoByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Devolucao")) && VResumoVendas_DevolucaoList.Count == 0)
                VResumoVendas_DevolucaoList = Fill(context.GetVResumoVendas_DevolucaoByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_OperacaoVenda")) && VResumoVendas_OperacaoVendaList.Count == 0)
                VResumoVendas_OperacaoVendaList = Fill(context.GetVResumoVendas_OperacaoVendaByEntitySearchNoAssociations(search, jEntitySearch), take);
            // The payment-tab searches run the authorization step on the service instance, so the
            // first of them to be called may throw a DomainException and stop the remaining tabs
            // from loading.
            if ((viewNames == null || viewNames.Contains("VResumoVendas_TipoPagamento")) && VResumoVendas_TipoPagamentoList.Count == 0)
                VResumoVendas_TipoPagamentoList = Fill(context.GetVResumoVendas_TipoPagamentoByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_TipoPagamentoPorTerminal")) && VResumoVendas_TipoPagamentoPorTerminalList.Count == 0)
                VResumoVendas_TipoPagamentoPorTerminalList = Fill(context.GetVResumoVendas_TipoPagamentoPorTerminalByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_TipoPagamentoDetalhado")) && VResumoVendas_TipoPagamentoDetalhadoList.Count == 0)
                VResumoVendas_TipoPagamentoDetalhadoList = Fill(context.GetVResumoVendas_TipoPagamentoDetalhadoByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_DevolucaoPorDia")) && VResumoVendas_DevolucaoPorDiaList.Count == 0)
                VResumoVendas_DevolucaoPorDiaList = Fill(context.GetVResumoVendas_DevolucaoPorDiaByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_DevolucaoPorTerminal")) && VResumoVendas_DevolucaoPorTerminalList.Count == 0)
                VResumoVendas_DevolucaoPorTerminalList = Fill(context.GetVResumoVendas_DevolucaoPorTerminalByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_DevolucaoPorOperador")) && VResumoVendas_DevolucaoPorOperadorList.Count == 0)
                VResumoVendas_DevolucaoPorOperadorList = Fill(context.GetVResumoVendas_DevolucaoPorOperadorByEntitySearchNoAssociations(search, jEntitySearch), take);
            // Tabs already loaded before an exception keep their rows, and tabs after it stay as
            // they were, so a retry loads only the tabs that are still empty.
            if ((viewNames == null || viewNames.Contains("VResumoVendas_MesAno")) && VResumoVendas_MesAnoList.Count == 0)
                VResumoVendas_MesAnoList = Fill(context.GetVResumoVendas_MesAnoByEntitySearchNoAssociations(search, jEntitySearch), take);
            if ((viewNames == null || viewNames.Contains("VResumoVendas_Kit")) && VResumoVendas_KitList.Count == 0)
                VResumoVendas_KitList = Fill(context.GetVResumoVendas_KitByEntitySearchNoAssociations(search, jEntitySearch), take);
            // The jEntitySearch string is passed to every tab exactly as received, without the
            // re-serialization applied to the criteria list.
            if ((viewNames == null || viewNames.Contains("VResumoVendas_KitSku")) && VResumoVendas_KitSkuList.Count == 0)
                VResumoVendas_KitSkuList = Fill(context.GetVResumoVendas_KitSkuByEntitySearchNoAssociations(search, jEntitySearch), take);
        }

        // Runs a tab's query: a positive take caps it with Take, while zero or a negative value
        // leaves it whole; ToList executes the query, so the tab list holds materialized rows.
        private static List<T> Fill<T>(IQueryable<T> query, int take)
        {
            // Example: a query matching 120 rows gives 50 with take 50, and all 120 with take 0 or
            // -1.
            return (take > 0 ? query.Take(take) : query).ToList();
        }
    }
}
