/*
 * Describes one row of discount data read from the cube. Each attribute property names its cube
 * member in FilterDataKey, and each measure is marked Sum. Several measures are expressions:
 * QtdItemBruto reads [QTD_ITEM_BRUTO] minus [QTD_CARTAO_PRESENTE_ITEM], so 10 gross items with 2
 * gift cards gives 8. Rows join their filter record through EntityParentUniqueKey, which
 * LjvAtendimentoFiltros.FillDetails stamps. LoadParent fills the reverse reference by a separate
 * service query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDashOlap
{
    /// <summary>
    /// Read-only cube row of the item discounts (by discount reason and origin) per day, store, product and salesperson, from the tabular catalog connBeltaroTabular.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvDesconto")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LjvDesconto.EntityUniqueKey", IsUpdatable=false, EdmName="")]
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Desconto];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[true];OlapCatalogName[connBeltaroTabular];CubeName[Model];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class LjvDesconto : Beltaro.Data.Entity
    {
        /// <summary>Loads the filter record this row belongs to (the first one the service returns for an empty search).</summary>
        public void LoadParent(ConsultaOperacionalAtendimentoLojaDashOlapDomainService context)
        {
            // The empty criteria list is serialized first because the service method takes
            // criteria as a string, not as objects.
            var serializedFilters = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>());
            // With no records returned, FirstOrDefault gives null, and the null is stored. Nothing
            // here compares the loaded record's key with EntityParentUniqueKey.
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

        /// <summary>Artigo (cube attribute [PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Artigo", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Artigo")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ARTIGO].[ARTIGO]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Artigo { get; set; }

        /// <summary>Atributo01 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo01", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo01")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_01].[ATRIBUTO_01]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo01 { get; set; }

        /// <summary>Atributo02 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo02", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo02")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_02].[ATRIBUTO_02]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo02 { get; set; }

        /// <summary>Atributo03 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo03", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo03")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_03].[ATRIBUTO_03]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo03 { get; set; }

        /// <summary>Atributo04 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo04", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo04")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_04].[ATRIBUTO_04]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo04 { get; set; }

        /// <summary>Atributo05 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo05", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo05")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_05].[ATRIBUTO_05]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo05 { get; set; }

        /// <summary>Atributo06 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo06", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo06")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_06].[ATRIBUTO_06]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo06 { get; set; }

        /// <summary>Atributo07 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo07", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo07")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_07].[ATRIBUTO_07]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo07 { get; set; }

        /// <summary>Atributo08 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo08", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo08")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_08].[ATRIBUTO_08]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo08 { get; set; }

        /// <summary>Atributo09 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo09", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo09")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_09].[ATRIBUTO_09]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo09 { get; set; }

        /// <summary>Atributo10 (cube attribute [PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Atributo10", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Atributo10")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[ATRIBUTO_10].[ATRIBUTO_10]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Atributo10 { get; set; }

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

        /// <summary>Classe (cube attribute [PRD_SKU_PRODUTO].[CLASSE].[CLASSE]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Classe", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Classe")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[CLASSE].[CLASSE]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Classe { get; set; }

        /// <summary>Classif Fiscal (cube attribute [PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Classif Fiscal", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="ClassifFiscal")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[CLASSIF_FISCAL].[CLASSIF_FISCAL]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string ClassifFiscal { get; set; }

        /// <summary>Cod Artigo (cube attribute [PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Artigo", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodArtigo")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[COD_ARTIGO].[COD_ARTIGO]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodArtigo { get; set; }

        /// <summary>Cod Canal Venda (cube attribute [LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Canal Venda", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodCanalVenda")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[COD_CANAL_VENDA].[COD_CANAL_VENDA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodCanalVenda { get; set; }

        /// <summary>Cod Classif Fiscal (cube attribute [PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Classif Fiscal", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodClassifFiscal")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[COD_CLASSIF_FISCAL].[COD_CLASSIF_FISCAL]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodClassifFiscal { get; set; }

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

        /// <summary>Cod Sku (cube attribute [PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Sku", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodSku")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[COD_SKU].[COD_SKU]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodSku { get; set; }

        /// <summary>Cod Terminal (cube attribute [LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Terminal", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodTerminal")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_TERMINAL].[COD_TERMINAL].[COD_TERMINAL]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodTerminal { get; set; }

        /// <summary>Cod Vendedor (cube attribute [LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cod Vendedor", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodVendedor")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_VENDEDOR].[COD_VENDEDOR].[COD_VENDEDOR]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string CodVendedor { get; set; }

        /// <summary>Data (cube attribute [DATAS].[DATA].[DATA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="Data")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DatePicker];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[DATAS].[DATA].[DATA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public DateTime Data { get; set; }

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

        /// <summary>Flag Ativo (cube attribute [PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Flag Ativo", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="FlagAtivo")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[FLAG_ATIVO].[FLAG_ATIVO]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string FlagAtivo { get; set; }

        /// <summary>Loja (cube attribute [LJV_LOJA].[LOJA].[LOJA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Loja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_LOJA].[LOJA].[LOJA]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Loja { get; set; }

        /// <summary>Motivo Desconto (cube attribute [LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Motivo Desconto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="MotivoDesconto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_MOTIVO_DESCONTO].[MOTIVO_DESCONTO].[MOTIVO_DESCONTO]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string MotivoDesconto { get; set; }

        /// <summary>Operador (cube attribute [LJV_OPERADOR].[OPERADOR].[OPERADOR]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Operador", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Operador")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_OPERADOR].[OPERADOR].[OPERADOR]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Operador { get; set; }

        /// <summary>Origem Desconto (cube attribute [LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Origem Desconto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="OrigemDesconto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_ORIGEM_DESCONTO].[ORIGEM_DESCONTO].[ORIGEM_DESCONTO]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string OrigemDesconto { get; set; }

        /// <summary>Perc Vlr Item Liquido (cube measure [Measures].[VLR_ITEM_LIQUIDO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Perc Vlr Item Liquido", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="PercVlrItemLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_ITEM_LIQUIDO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double PercVlrItemLiquido { get; set; }

        /// <summary>Qtd Cartao Presente Item (cube measure [Measures].[QTD_CARTAO_PRESENTE_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cartao Presente Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCartaoPresenteItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CARTAO_PRESENTE_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdCartaoPresenteItem { get; set; }

        /// <summary>Qtd Cupons Liquido Item (cube measure [Measures].[QTD_CUPONS_LIQUIDO_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Liquido Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsLiquidoItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_LIQUIDO_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdCuponsLiquidoItem { get; set; }

        /// <summary>Qtd Cupons Troca Item (cube measure [Measures].[QTD_CUPONS_TROCA_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Troca Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsTrocaItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_TROCA_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdCuponsTrocaItem { get; set; }

        /// <summary>Qtd Cupons Venda1 Item (cube measure [Measures].[QTD_CUPONS_VENDA_1_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Venda1 Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsVenda1Item")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_VENDA_1_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdCuponsVenda1Item { get; set; }

        /// <summary>Qtd Cupons Venda Item (cube measure [Measures].[QTD_CUPONS_VENDA_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Cupons Venda Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdCuponsVendaItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_CUPONS_VENDA_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdCuponsVendaItem { get; set; }

        /// <summary>Qtd Item Bruto (cube measure [Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Item Bruto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItemBruto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITEM_BRUTO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItemBruto { get; set; }

        /// <summary>Qtd Item Liquido (cube measure [Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Item Liquido", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItemLiquido")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITEM_LIQUIDO]-[Measures].[QTD_CARTAO_PRESENTE_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItemLiquido { get; set; }

        /// <summary>Qtd Item Liquido Com Liquido Troca (cube measure [Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Item Liquido Com Liquido Troca", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItemLiquidoComLiquidoTroca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITEM_LIQUIDO] + [Measures].[QTD_ITEM_TROCA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItemLiquidoComLiquidoTroca { get; set; }

        /// <summary>Qtd Item Troca (cube measure [Measures].[QTD_ITEM_TROCA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Qtd Item Troca", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="QtdItemTroca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[QTD_ITEM_TROCA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double QtdItemTroca { get; set; }

        /// <summary>Sku (cube attribute [PRD_SKU_PRODUTO].[SKU].[SKU]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Sku", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Sku")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[PRD_SKU_PRODUTO].[SKU].[SKU]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Sku { get; set; }

        /// <summary>Terminal (cube attribute [LJV_TERMINAL].[TERMINAL].[TERMINAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Terminal", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Terminal")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_TERMINAL].[TERMINAL].[TERMINAL]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Terminal { get; set; }

        /// <summary>Vendedor (cube attribute [LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vendedor", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Vendedor")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[[LJV_VENDEDOR].[VENDEDOR].[VENDEDOR]];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string Vendedor { get; set; }

        /// <summary>Vlr Cartao Presente Item (cube measure [Measures].[VLR_CARTAO_PRESENTE_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Cartao Presente Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrCartaoPresenteItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_CARTAO_PRESENTE_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrCartaoPresenteItem { get; set; }

        /// <summary>Vlr Desconto Cabec (cube measure [Measures].[VLR_DESCONTO_CABEC]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Desconto Cabec", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrDescontoCabec")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_DESCONTO_CABEC]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrDescontoCabec { get; set; }

        /// <summary>Vlr Desconto Item (cube measure [Measures].[VLR_DESCONTO_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Desconto Item", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrDescontoItem")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_DESCONTO_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrDescontoItem { get; set; }

        /// <summary>Vlr Desconto Item Total (cube measure [Measures].[VLR_DESCONTO_ITEM_TOTAL]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Desconto Item Total", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrDescontoItemTotal")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_DESCONTO_ITEM_TOTAL]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrDescontoItemTotal { get; set; }

        /// <summary>Vlr Item Bruto (cube measure [Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Item Bruto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrItemBruto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_ITEM_BRUTO]-[Measures].[VLR_CARTAO_PRESENTE_ITEM]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrItemBruto { get; set; }

        /// <summary>Vlr Item Bruto Abatido Desconto (cube measure [Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Item Bruto Abatido Desconto", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrItemBrutoAbatidoDesconto")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_ITEM_BRUTO_ABATIDO_DESCONTO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrItemBrutoAbatidoDesconto { get; set; }

        /// <summary>Vlr Item Liquido Mais Troca (cube measure [Measures].[VLR_ITEM_LIQUIDO]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Item Liquido Mais Troca", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrItemLiquidoMaisTroca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_ITEM_LIQUIDO]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrItemLiquidoMaisTroca { get; set; }

        /// <summary>Vlr Item Liquido Troca (cube measure [Measures].[VLR_ITEM_LIQUIDO_TROCA]).</summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Vlr Item Liquido Troca", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=-1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="VlrItemLiquidoTroca")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[[Measures].[VLR_ITEM_LIQUIDO_TROCA]];IsMeasure[true]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public double VlrItemLiquidoTroca { get; set; }

        /// <summary>
        /// Holds Guid.Empty until the first read or an assignment.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>The row key: a new Guid on the first read while unset (cube rows carry no key of their own).</summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="EntityUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public Guid EntityUniqueKey
        {
            // The Guid is made on demand and then kept, so repeated reads, serialization included,
            // see one value per instance.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            // Equal values are ignored with no events. A new value is validated, announced as
            // changing, stored, then announced as changed, in that order.
            set { if (_entityUniqueKey != value) { ValidateProperty("EntityUniqueKey", value); RaiseDataMemberChanging("EntityUniqueKey"); _entityUniqueKey = value; RaiseDataMemberChanged("EntityUniqueKey"); } }
        }

        /// <summary>The key of the filter record this row belongs to.</summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="EntityParentUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Stays null until LoadParent or the setter fills it, because nothing loads it lazily.
        /// </summary>
        private LjvAtendimentoFiltros _LjvAtendimentoFiltros;

        /// <summary>
        /// This is the child end of the discount composition: this row's EntityParentUniqueKey
        /// points at the parent's EntityUniqueKey, and IsForeignKey=true marks this side. XmlIgnore
        /// and SoapIgnore keep the parent out of XML and SOAP output, though the data contract
        /// still carries it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_LjvAtendimentoFiltros_LjvDesconto", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey=true)]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="LjvAtendimentoFiltros")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        public LjvAtendimentoFiltros LjvAtendimentoFiltros
        {
            // There is no lazy fallback here: until LoadParent or an assignment runs, reading this
            // returns null.
            get { return _LjvAtendimentoFiltros; }
            // A change event fires only when a different instance is assigned; setting null over a
            // loaded parent also raises it.
            set { if (!object.ReferenceEquals(_LjvAtendimentoFiltros, value)) { _LjvAtendimentoFiltros = value; RaisePropertyChanged("LjvAtendimentoFiltros"); } }
        }
    }
}
