/*
 * Adds three catalog properties to the partial filter record VResumoVendasFiltro: the catalog
 * code, its description and a numeric catalog id. Together they describe one catalog chosen
 * through the LookUpPrdCatalogo lookup. None of them holds logic, so all of their behaviour comes
 * from attributes. DataMember makes each one a required member of the data contract, and
 * XmlAttribute writes each one as an XML attribute. The FunctionalPoint and
 * BeltaroPublicationField texts give the same lookup name, query and finalize names for all three,
 * so a change to that lookup has to be repeated on each property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
    /// <summary>
    /// Members of VResumoVendasFiltro that its pieces read or set and no piece declares (backing fields of the pieces' properties and
    /// the columns the query projects), declared with the attributes of the same members in the module's sibling views.
    /// </summary>
    public partial class VResumoVendasFiltro : Beltaro.Data.Entity
    {

        /// <summary>
        /// A required data member with EmitDefaultValue true, so a null code is still written out.
        /// Its configuration text marks it ExcludedAsFilter[true] and IsEditable[false], and gives
        /// it a LookUpTextBox control. Of the lookup's display columns, only CodCatalogo and
        /// DescCatalogo are flagged visible; IdCatalogoAtributo is flagged hidden.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="CodCatalogo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Código do Catálogo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdCatalogo];LookUpTitle[Seleção de (Código do Catálogo)];LookUpQuery[executeLookUpPrdCatalogo];LookUpFinalize[finalizeLookUpPrdCatalogo];LookUpDisplayColumns[{\"CodCatalogo\" : \"Código\", \"DescCatalogo\" : \"Descrição\", \"IdCatalogoAtributo\" : \"Id Catalogo Atributo\"}];LookUpColumns[{\"CodCatalogo\" : true, \"DescCatalogo\" : true, \"IdCatalogoAtributo\" : false}];FilterDataKey[null];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo="System.String#CodCatalogo#false##100##Código#0#true##::LookUpPrdCatalogo##false#true##PRD_CATALOGO#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable#CodCatalogo,DescCatalogo[CodCatalogo,DescCatalogo,DataInicialCatalogo,DataFinalCatalogo,IdBandeiraRede,IdCatalogoAtributo,Inativo,IndicaCatalogoLook]#IdCatalogo[CodCatalogo=CodCatalogo,DescCatalogo=DescCatalogo]#true#false")]
        public string CodCatalogo { get; set; }

        /// <summary>
        /// Shares the code field's lookup and column lists. Its ConnectedField[CodCatalogo] names
        /// the code property as its partner. Its LookUpInfo maps DescCatalogo from PRD_CATALOGO's
        /// DescCatalogo, and its entry width is larger than the code's.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="DescCatalogo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Catálogo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCatalogo];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdCatalogo];LookUpTitle[Seleção de (Catálogo)];LookUpQuery[executeLookUpPrdCatalogo];LookUpFinalize[finalizeLookUpPrdCatalogo];LookUpDisplayColumns[{\"CodCatalogo\" : \"Código\", \"DescCatalogo\" : \"Descrição\", \"IdCatalogoAtributo\" : \"Id Catalogo Atributo\"}];LookUpColumns[{\"CodCatalogo\" : true, \"DescCatalogo\" : true, \"IdCatalogoAtributo\" : false}];FilterDataKey[null];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo="System.String#DescCatalogo#false##600##Descrição#1#true##::LookUpPrdCatalogo##false#true##PRD_CATALOGO#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable#CodCatalogo,DescCatalogo[CodCatalogo,DescCatalogo,DataInicialCatalogo,DataFinalCatalogo,IdBandeiraRede,IdCatalogoAtributo,Inativo,IndicaCatalogoLook]#IdCatalogo[CodCatalogo=CodCatalogo,DescCatalogo=DescCatalogo]#true#false")]
        public string DescCatalogo { get; set; }

        /// <summary>
        /// Nullable int, so the filter record can carry no catalog id at all, while the two text
        /// properties can hold null strings. Unlike them, it uses a NumericTextBox control, has no
        /// connected field, and has the raw property name as its display name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired= true, Name="IdCatalogo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "IdCatalogo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [global::Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpPrdCatalogo];LookUpTitle[Seleção de (IdCatalogo)];LookUpQuery[executeLookUpPrdCatalogo];LookUpFinalize[finalizeLookUpPrdCatalogo];LookUpDisplayColumns[{\"CodCatalogo\" : \"Código\", \"DescCatalogo\" : \"Descrição\", \"IdCatalogoAtributo\" : \"Id Catalogo Atributo\"}];LookUpColumns[{\"CodCatalogo\" : true, \"DescCatalogo\" : true, \"IdCatalogoAtributo\" : false}];FilterDataKey[null];IsMeasure[false]")]
        [global::Beltaro.Tools.BeltaroPublicationField(EdmKey = "null", IsSuggestion = false, LookUpInfo="Int32#IdCatalogoAtributo#true##12:0##Id Catalogo Atributo#5#false##::LookUpPrdCatalogo##false#true##PRD_CATALOGO#Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell#IQueryable#CodCatalogo,DescCatalogo[CodCatalogo,DescCatalogo,DataInicialCatalogo,DataFinalCatalogo,IdBandeiraRede,IdCatalogoAtributo,Inativo,IndicaCatalogoLook]#IdCatalogo[CodCatalogo=CodCatalogo,DescCatalogo=DescCatalogo]#true#false")]
        public global::System.Nullable<int> IdCatalogo { get; set; }
    }
}
