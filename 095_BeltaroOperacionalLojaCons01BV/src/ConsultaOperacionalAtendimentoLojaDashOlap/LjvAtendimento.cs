/*
 * Turns one cell set of the tabular cube into a flat `Beltaro.Data.Entity`. It holds date, store,
 * branch, operator, channel and state attributes beside summed measures such as coupon counts,
 * item quantities, gross and net values, discounts and gift-card totals. Each property's
 * `FunctionalPoint` string carries its cube member key in `FilterDataKey`. Measures are flagged
 * `IsMeasure[true]`, `AggregationFunction[Sum]` and `ExcludedAsFilter[true]`; attributes carry
 * `None` and stay filterable. Row identity is a generated `Guid` exposed as `EntityUniqueKey`,
 * which the publication attribute names as the primary key. `EntityParentUniqueKey` plus the
 * association attribute tie the row to a `LjvAtendimentoFiltros` record, which `LoadParent`
 * fetches from the domain service on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    /// <summary>
    /// Read-only cube row of the attendances (tickets, items, gross and net values, discounts, gift cards) per day, store, branch and operator, from the tabular catalog connBeltaroTabular.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvAtendimento")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LjvAtendimento.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Atendimento];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[true];OlapCatalogName[connBeltaroTabular];CubeName[Model];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class LjvAtendimento : Beltaro.Data.Entity
    {
        /// <summary>Loads the filter record this row belongs to (the first one the service returns for an empty search).</summary>
        public void LoadParent(ConsultaOperacionalAtendimentoLojaDashOlapDomainService context)
        {
            // The service method takes its criteria as a string, so even "no criteria" has to be
            // sent in serialized form. Here that form is an empty `List<EntitySearch>` passed
            // through `SerializationManager.ObjectToString`. Building the string fresh on each
            // call keeps `LoadParent` free of shared state. Two calls therefore send identical
            // requests and may return different records if the service's data changes between
            // them. The string is the only input taken from this method. The row's own fields,
            // including `EntityParentUniqueKey`, are not put into the search.
            var serializedFilters = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>());
            // `FirstOrDefault` keeps only the first record of whatever sequence comes back. If the
            // service returns nothing, the property becomes null rather than throwing. The
            // assignment goes through the property setter, not the backing field. A
            // `PropertyChanged` notification is raised only when the fetched instance differs by
            // reference from the one already held. Nothing is cached: every call queries the
            // service again. Setting the navigation property does not write
            // `EntityParentUniqueKey`. The stored key and the loaded object are maintained
            // separately, and a caller relying on both must keep them in step.
            this.LjvAtendimentoFiltros = context.GetLjvAtendimentoFiltrosByEntitySearchNoAssociations(serializedFilters, "").FirstOrDefault();
        }

        /// <summary>The row has no compositions, so the flat list holds just this instance.</summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>No detail collections to reset.</summary>
        public virtual void ResetDetails() { }

        /// <summary>Ano (cube attribute [DATAS].[ANO].[ANO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ano", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Ano")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[DATAS].[ANO].[ANO]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public short Ano { get; set; }

        /// <summary>Anomes (cube attribute [DATAS].[ANOMES].[ANOMES]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Anomes", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Anomes")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[DATAS].[ANOMES].[ANOMES]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Anomes { get; set; }

        /// <summary>Bandeira Rede (cube attribute [TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Bandeira Rede", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="BandeiraRede")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[TBC_BANDEIRA_REDE].[BANDEIRA_REDE].[BANDEIRA_REDE]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string BandeiraRede { get; set; }

        /// <summary>Canal Venda (cube attribute [LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Canal Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CanalVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[CANAL_VENDA].[CANAL_VENDA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CanalVenda { get; set; }

        /// <summary>Cod Canal Venda (cube attribute [LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Canal Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodCanalVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodCanalVenda { get; set; }

        /// <summary>Codigo Filial (cube attribute [TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Codigo Filial", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodigoFilial")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[TBC_FILIAL].[CODIGO_FILIAL].[CODIGO_FILIAL]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodigoFilial { get; set; }

        /// <summary>Cod Loja (cube attribute [LJV_LOJA].[COD_LOJA].[COD_LOJA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[COD_LOJA].[COD_LOJA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodLoja { get; set; }

        /// <summary>Cod Operador (cube attribute [LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodOperador")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_OPERADOR].[COD_OPERADOR].[COD_OPERADOR]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodOperador { get; set; }

        /// <summary>Data (cube attribute [DATAS].[DATA].[DATA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Data")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[DATAS].[DATA].[DATA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public DateTime Data { get; set; }

        /// <summary>Data Ultimo Movimento (cube measure [Measures].[DATA_ULTIMO_MOVIMENTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Ultimo Movimento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="DataUltimoMovimento")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[DATA_ULTIMO_MOVIMENTO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public DateTime DataUltimoMovimento { get; set; }

        /// <summary>Desc Mes (cube attribute [DATAS].[DESC_MES].[DESC_MES]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Desc Mes", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DescMes")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[DATAS].[DESC_MES].[DESC_MES]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string DescMes { get; set; }

        /// <summary>Dia (cube attribute [DATAS].[DIA].[DIA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Dia", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Dia")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[DATAS].[DIA].[DIA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Dia { get; set; }

        /// <summary>Filial (cube attribute [TBC_FILIAL].[FILIAL].[FILIAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Filial", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Filial")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[TBC_FILIAL].[FILIAL].[FILIAL]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Filial { get; set; }

        /// <summary>Loja (cube attribute [LJV_LOJA].[LOJA].[LOJA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Loja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[LOJA].[LOJA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Loja { get; set; }

        /// <summary>Operador (cube attribute [LJV_OPERADOR].[OPERADOR].[OPERADOR]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Operador")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_OPERADOR].[OPERADOR].[OPERADOR]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Operador { get; set; }

        /// <summary>Qtd Cartao Presente (cube measure [Measures].[QTD_CARTAO_PRESENTE]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cartao Presente", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCartaoPresente")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CARTAO_PRESENTE]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdCartaoPresente { get; set; }

        /// <summary>Qtd Clientes (cube measure [Measures].[QTD_CLIENTES]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Clientes", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdClientes")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CLIENTES]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdClientes { get; set; }

        /// <summary>Qtd Cupons Cartao Presente (cube measure [Measures].[QTD_CUPONS_CARTAO_PRESENTE]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Cartao Presente", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsCartaoPresente")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_CARTAO_PRESENTE]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdCuponsCartaoPresente { get; set; }

        /// <summary>Qtd Cupons Liquido (cube measure [Measures].[QTD_CUPONS_LIQUIDO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Liquido", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_LIQUIDO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdCuponsLiquido { get; set; }

        /// <summary>Qtd Cupons Troca (cube measure [Measures].[QTD_CUPONS_TROCA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Troca", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsTroca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_TROCA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdCuponsTroca { get; set; }

        /// <summary>Qtd Cupons Venda (cube measure [Measures].[QTD_CUPONS_VENDA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_VENDA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdCuponsVenda { get; set; }

        /// <summary>Qtd Itens Bruto (cube measure [Measures].[QTD_ITENS_BRUTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Itens Bruto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItensBruto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITENS_BRUTO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItensBruto { get; set; }

        /// <summary>Qtd Itens Liquido (cube measure [Measures].[QTD_ITENS_LIQUIDO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Itens Liquido", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItensLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITENS_LIQUIDO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItensLiquido { get; set; }

        /// <summary>Qtd Itens Troca (cube measure [Measures].[QTD_ITENS_TROCA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Itens Troca", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItensTroca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITENS_TROCA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItensTroca { get; set; }

        /// <summary>Qtd Venda Associada (cube measure [Measures].[QTD_VENDA_ASSOCIADA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Venda Associada", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdVendaAssociada")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_VENDA_ASSOCIADA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdVendaAssociada { get; set; }

        /// <summary>Qtd Venda Nao Associada (cube measure [Measures].[QTD_VENDA_NAO_ASSOCIADA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Venda Nao Associada", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdVendaNaoAssociada")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_VENDA_NAO_ASSOCIADA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public long QtdVendaNaoAssociada { get; set; }

        /// <summary>Ticket Medio (cube measure [Measures].[TICKET_MEDIO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Ticket Medio", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="TicketMedio")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[TICKET_MEDIO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double TicketMedio { get; set; }

        /// <summary>Uf (cube attribute [LJV_LOJA].[UF].[UF]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Uf", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Uf")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[UF].[UF]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Uf { get; set; }

        /// <summary>Vlr Bruto (cube measure [Measures].[VLR_BRUTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Bruto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrBruto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_BRUTO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrBruto { get; set; }

        /// <summary>Vlr Bruto Abatido Desconto (cube measure [Measures].[VLR_BRUTO_ABATIDO_DESCONTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Bruto Abatido Desconto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrBrutoAbatidoDesconto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_BRUTO_ABATIDO_DESCONTO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrBrutoAbatidoDesconto { get; set; }

        /// <summary>Vlr Cartao Presente (cube measure [Measures].[VLR_CARTAO_PRESENTE]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Cartao Presente", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrCartaoPresente")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_CARTAO_PRESENTE]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrCartaoPresente { get; set; }

        /// <summary>Vlr Desconto Venda Cabec (cube measure [Measures].[VLR_DESCONTO_VENDA_CABEC]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Desconto Venda Cabec", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrDescontoVendaCabec")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_DESCONTO_VENDA_CABEC]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrDescontoVendaCabec { get; set; }

        /// <summary>Vlr Desconto Venda Item (cube measure [Measures].[VLR_DESCONTO_VENDA_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Desconto Venda Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrDescontoVendaItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_DESCONTO_VENDA_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrDescontoVendaItem { get; set; }

        /// <summary>Vlr Desconto Venda Total (cube measure [Measures].[VLR_DESCONTO_VENDA_TOTAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Desconto Venda Total", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrDescontoVendaTotal")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_DESCONTO_VENDA_TOTAL]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrDescontoVendaTotal { get; set; }

        /// <summary>Vlr Liquido (cube measure [Measures].[VLR_LIQUIDO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Liquido", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_LIQUIDO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrLiquido { get; set; }

        /// <summary>Vlr Troca Liquido (cube measure [Measures].[VLR_TROCA_LIQUIDO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Troca Liquido", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrTrocaLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_TROCA_LIQUIDO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrTrocaLiquido { get; set; }

        /// <summary>
        /// Backing store for the row key. It starts at the `Guid` default until the getter
        /// generates a value or the setter assigns one. Only the property is marked as a data
        /// member, so serialization reads and writes the key through the getter and setter below.
        /// That means even serialization triggers the lazy generation. Nothing else in this class
        /// touches the field, so its value depends only on the order of those two accessors.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>The row key: a new Guid on the first read while unset (cube rows carry no key of their own).</summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="EntityUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public Guid EntityUniqueKey
        {
            // Cube rows come with no natural identifier, so a key is minted on demand. The first
            // read on a fresh instance stores a new `Guid` and later reads return that same value.
            // For example, reading twice yields A then A again, not two different keys. The key is
            // therefore stable per instance but not per cube row. Two instances built from
            // identical cube data get different keys. A read can change state, yet it raises no
            // changing or changed notifications, unlike the setter.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            // Assigning the value already held is a no-op and raises nothing. Otherwise the steps
            // run in a fixed order: validate, then raise the changing notification, then store,
            // then raise the changed notification. Listeners on the changing event still see the
            // old key, and listeners on the changed event see the new one. Validation runs before
            // anything is raised or stored, so a rejected value leaves the field and listeners
            // untouched. Assigning a key before any read also stops the getter from generating one
            // later.
            set { if (_entityUniqueKey != value) { ValidateProperty("EntityUniqueKey", value); RaiseDataMemberChanging("EntityUniqueKey"); _entityUniqueKey = value; RaiseDataMemberChanged("EntityUniqueKey"); } }
        }

        /// <summary>The key of the filter record this row belongs to.</summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityParentUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Holds the related filter record. It stays null until `LoadParent` runs, the setter is
        /// called, or deserialization supplies a value. Nothing in this class fills it when the
        /// property is read.
        /// </summary>
        private LjvAtendimentoFiltros _LjvAtendimentoFiltros;

        /// <summary>
        /// Links the row to its filter record. `AutoGenerateField=false` keeps the property out of
        /// generated field lists. The association named `FK_LjvAtendimentoFiltros_LjvAtendimento`
        /// pairs this row's `EntityParentUniqueKey` with the other side's `EntityUniqueKey`.
        /// `IsForeignKey=true` marks this entity as the one holding the key. `Include` makes the
        /// domain service send the related record along with the row. The property is a
        /// data-contract member for that reason. `XmlIgnore` and `SoapIgnore` leave it out of XML
        /// and SOAP serialization, where only the plain key travels.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvAtendimento", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvAtendimentoFiltros")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public LjvAtendimentoFiltros LjvAtendimentoFiltros
        {
            // A plain read of the backing field with no lazy loading. Callers that need the filter
            // record must call `LoadParent` first, or receive the row with the association
            // included. Otherwise this returns null.
            get { return _LjvAtendimentoFiltros; }
            // Compares by reference, so assigning the same instance again raises nothing.
            // Assigning a different but equal-looking instance still raises the event. This setter
            // raises `RaisePropertyChanged`, whereas the key setter uses the changing and changed
            // data-member pair and runs validation. The two properties notify listeners through
            // different paths. The assignment does not copy the record's key into
            // `EntityParentUniqueKey`.
            set { if (!object.ReferenceEquals(_LjvAtendimentoFiltros, value)) { _LjvAtendimentoFiltros = value; RaisePropertyChanged("LjvAtendimentoFiltros"); } }
        }
    }
}
