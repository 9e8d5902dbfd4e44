/*
 * Holds three string values of one entity, CodItemFiscal, CodOrigemMercadoria and
 * DescClassifFiscal. Each is kept in its own backing field and carries serialization, display and
 * lookup metadata, and all three name the same lookup, LookUpPrdItemFiscal, with the same query
 * and finalize hooks. Every setter follows the same path: an ordinal comparison with the stored
 * value, then ValidateProperty, RaiseDataMemberChanging, the field write and
 * RaiseDataMemberChanged, all reached through this. The properties share no state, so only the
 * order of calls inside each setter matters. The #define has to stay above the using directives,
 * because C# allows no #define after other code, and its symbol is visible only in this file.
 */
#define FunctionalPoint_NotaFiscalSaida_LnfNotaFiscalItemSaidaParentComposition

using Beltaro.Tools;
using System;
using System.Linq;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    /// <summary>
    /// Classe de Parent Composition referente a <c>LnfNotaFiscalItemSaida</c>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A Hierarquia de Composition é a seguinte: LnfNotaFiscalSaida &gt;&gt; LnfNotaFiscalItemSaida&#160;&gt;&gt; ...
    /// <br />As Parent Composition abaixo da hierarquia <em>LnfNotaFiscalItemSaida</em> são: <br />
    /// <b>(Entidade/Data Source/Atributo)</b>&#160;&gt;&gt;&#160;<b>(Entidade/Atributo)</b>
    /// </para>
    /// </remarks>
    public partial class LnfNotaFiscalItemSaidaParentComposition : global::Beltaro.Data.Entity
    {
        
        /// <summary>
        /// PRD_ITEM_FISCAL.COD_ITEM_FISCAL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodItemFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Código do Item Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
              "Precision[60:0];" +
              "IsEditable[true];" +
              "CustomMediaTable[];" +
              "IsAutomaticSequency[false];" +
              "IsNull[true];" +
              "DomainName[];" +
              "KpiName[];" +
              "KpiRelatedAttribute[];" +
              "DefaultValue[];" +
              "DataFormatString[];" +
              "OrderByOrientation[Ascending];" +
              "OrderBySequence[-1];" +
              "AggregationFunction[None];" +
              "ObjectClass[LookUpTextBox];" +
              "ConnectedField[];" +
              "Mask[];" +
              "MaskType[];" +
              "ExcludedAsFilter[false];" +
              "LookUpName[LookUpPrdItemFiscal];" +
              "LookUpTitle[Seleção de (Código do Item Fiscal)];" +
              "LookUpQuery[executeLookUpPrdItemFiscal];" +
              "LookUpFinalize[finalizeLookUpPrdItemFiscal];" +
              "LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];" +
              "LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];" +
              "FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL];" +
              "IsMeasure[false]")]
        [BeltaroPublicationField(
              IsSuggestion = false, 
              LookUpInfo = "System.String#CodItemFiscal#false##600##Cod Item Fiscal#1#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", 
              EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.COD_ITEM_FISCAL"
              )]
        public string CodItemFiscal
        {
            // Returns the backing field directly, with no lazy load, conversion or notification.
            // Reading this property never calls ValidateProperty and never raises the change
            // events.
            get
            {
                // A value written straight to the backing field by other members of the class
                // bypasses the setter, so it is returned here without having been validated or
                // announced.
                return this._CodItemFiscal;
            }
            // The setter is guarded by an equality test, so assigning the current value does
            // nothing: no validation runs and no Changing or Changed notification is raised.
            set
            {
                // String != compares content ordinally and case-sensitively. With "ABC" stored,
                // assigning "ABC" skips the block and assigning "abc" enters it. Null equals only
                // null, so going from null to an empty string, or back, counts as a change and
                // runs validation and both notifications.
                if ((this._CodItemFiscal != value))
                {
                    // Validation runs before any notification and before the write, and it
                    // receives the candidate value, not the stored one. If it throws, none of the
                    // following statements run, so the field keeps its old value and listeners see
                    // neither event.
                    this.ValidateProperty("CodItemFiscal", value);
                    // Changing is raised while the field still holds the old value, so a handler
                    // that reads CodItemFiscal at this point gets the previous text.
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    // The write sits between the two notifications. Moving it above the Changing
                    // call would let handlers see the new value before they are told a change is
                    // coming.
                    this._CodItemFiscal = value;
                    // Changed comes last, after the field holds the new value, so handlers that
                    // read the property get the assigned text. The literal passed to all three
                    // calls must match the property name exactly, and renaming the property does
                    // not update these strings.
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
        
        /// <summary>
        /// LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="CodOrigemMercadoria", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Origem Mercadoria", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(5)]
        [FunctionalPoint(
              "Precision[5:0];" +
              "IsEditable[false];" +
              "CustomMediaTable[];" +
              "IsAutomaticSequency[false];" +
              "IsNull[false];" +
              "DomainName[];" +
              "KpiName[];" +
              "KpiRelatedAttribute[];" +
              "DefaultValue[];" +
              "DataFormatString[];" +
              "OrderByOrientation[Ascending];" +
              "OrderBySequence[-1];" +
              "AggregationFunction[None];" +
              "ObjectClass[LookUpTextBox];" +
              "ConnectedField[];" +
              "Mask[];" +
              "MaskType[];" +
              "ExcludedAsFilter[false];" +
              "LookUpName[LookUpPrdItemFiscal];" +
              "LookUpTitle[Seleção de (Cód. Origem Mercadoria)];" +
              "LookUpQuery[executeLookUpPrdItemFiscal];" +
              "LookUpFinalize[finalizeLookUpPrdItemFiscal];" +
              "LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];" +
              "LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];" +
              "FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA];" +
              "IsMeasure[false]")]
        [BeltaroPublicationField(
              IsSuggestion = false, 
              LookUpInfo = "System.String#CodOrigemMercadoria#false##50##Cod Origem Mercadoria#5#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", 
              EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA"
              )]
        public string CodOrigemMercadoria
        {
            // This is the same plain read as the other getters. The DataMember attribute marks
            // this member IsRequired, but the getter returns whatever the field holds, including
            // null if the field is null.
            get
            {
                return this._CodOrigemMercadoria;
            }
            // Follows the same compare, validate, notify, write, notify sequence as CodItemFiscal.
            // The metadata declares a length of 5 and IsEditable[false], but the setter body
            // performs no length or editability test of its own.
            set
            {
                // Worked example: with "0" stored, assigning "0" leaves everything untouched,
                // while assigning "1" runs the four steps below in order. Null over null also
                // skips the block.
                if ((this._CodOrigemMercadoria != value))
                {
                    // ValidateProperty gets only this name and the candidate value, so any rule it
                    // applies has to be found from the name. Keep the literal identical to the
                    // property name.
                    this.ValidateProperty("CodOrigemMercadoria", value);
                    // Raised before the write, while the getter still returns the old origin code.
                    this.RaiseDataMemberChanging("CodOrigemMercadoria");
                    // Plain field assignment, with no trimming, padding or change of case. The
                    // stored text is exactly what the caller passed once it cleared validation.
                    this._CodOrigemMercadoria = value;
                    // Raised only after a real change, so handlers never see a Changed event for a
                    // repeated identical assignment.
                    this.RaiseDataMemberChanged("CodOrigemMercadoria");
                }
            }
        }
        
        /// <summary>
        /// LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescClassifFiscal", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="NCM", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(
              "Precision[60:0];" +
              "IsEditable[false];" +
              "CustomMediaTable[];" +
              "IsAutomaticSequency[false];" +
              "IsNull[true];" +
              "DomainName[];" +
              "KpiName[];" +
              "KpiRelatedAttribute[];" +
              "DefaultValue[];" +
              "DataFormatString[];" +
              "OrderByOrientation[Ascending];" +
              "OrderBySequence[-1];" +
              "AggregationFunction[None];" +
              "ObjectClass[LookUpTextBox];" +
              "ConnectedField[IdClassifFiscal];" +
              "Mask[];" +
              "MaskType[];" +
              "ExcludedAsFilter[false];" +
              "LookUpName[LookUpPrdItemFiscal];" +
              "LookUpTitle[Seleção de (NCM)];" +
              "LookUpQuery[executeLookUpPrdItemFiscal];" +
              "LookUpFinalize[finalizeLookUpPrdItemFiscal];" +
              "LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];" +
              "LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];" +
              "FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL];" +
              "IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescClassifFiscal#false##600##Desc Classif Fiscal#4#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey="LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL")]
        public string DescClassifFiscal
        {
            // Returns the stored text unchanged. The metadata labels this value NCM and links it
            // to IdClassifFiscal through ConnectedField, but the getter does not consult that
            // other value.
            get
            {
                return this._DescClassifFiscal;
            }
            // This is the third use of the same setter pattern. Each property compares and writes
            // only its own field, so setting DescClassifFiscal neither changes nor notifies for
            // CodItemFiscal or CodOrigemMercadoria.
            set
            {
                // With "X" stored, assigning "X" again returns at once. "X " with a trailing space
                // is a different string and triggers the full sequence.
                if ((this._DescClassifFiscal != value))
                {
                    // Validation sees the incoming description first. A throw here leaves
                    // _DescClassifFiscal unchanged and skips both notifications.
                    this.ValidateProperty("DescClassifFiscal", value);
                    // Changing comes before the write, so handlers get their last chance to read
                    // the old description.
                    this.RaiseDataMemberChanging("DescClassifFiscal");
                    // The field is written between the two notifications, in the same place as in
                    // the other two setters.
                    this._DescClassifFiscal = value;
                    // Changed follows the write. The three setters raise their events
                    // independently, so assigning new values to all three gives three separate
                    // Changing and Changed pairs, in the order of the assignments.
                    this.RaiseDataMemberChanged("DescClassifFiscal");
                }
            }
        }

    }
}
