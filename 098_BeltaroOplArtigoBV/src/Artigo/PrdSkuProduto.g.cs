using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Transactions;
using System.Diagnostics.CodeAnalysis;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>Produto (SKU) (PrdSkuProduto)</summary>
    public partial class PrdSkuProdutoParentComposition : Entity
    {
        /// <summary>Origem da Mercadoria</summary>
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOrigemMercadoria];LookUpTitle[Sele\u00e7\u00e3o de (Id Origem Mercadoria)];LookUpQuery[executeLookUpLcfOrigemMercadoria];LookUpFinalize[finalizeLookUpLcfOrigemMercadoria];LookUpDisplayColumns[{\"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"CodOrigemMercadoria\" : \"C\u00f3digo da Origem da Mercadoria\", \"DescOrigemMercadoria\" : \"Origem da Mercadoria\"}];LookUpColumns[{\"IdOrigemMercadoria\" : false, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true}];FilterDataKey[PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#IdOrigemMercadoria#true##3:0##Id Origem Mercadoria#0#false##::LookUpLcfOrigemMercadoria##false#false#LCF_ORIGEM_MERCADORIA#LCF_ORIGEM_MERCADORIA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(Name = "IdOrigemMercadoria", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Origem Mercadoria", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<byte> IdOrigemMercadoria
        {
            get
            {
                return _IdOrigemMercadoria;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdOrigemMercadoria != value))
                {
                    ValidateProperty("IdOrigemMercadoria", value);
                    RaiseDataMemberChanging("IdOrigemMercadoria");
                    _IdOrigemMercadoria = value;
                    RaiseDataMemberChanged("IdOrigemMercadoria");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Valor da Variante</summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor1];LookUpTitle[Sele\u00e7\u00e3o de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor1];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor1];LookUpDisplayColumns[{\"IdPrdVarianteValor1\" : \"Id Prd Variante Valor1\", \"DescAtributo1\" : \"Desc Atributo\", \"DescAtributoResumido1\" : \"Desc Atributo Resumido\", \"Label1\" : \"Label1\"}];LookUpColumns[{\"IdPrdVarianteValor1\" : true, \"DescAtributo1\" : true, \"DescAtributoResumido1\" : true, \"Label1\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValor1#true##12:0##Id Prd Variante Valor1#0#true##::LookUpPrdArtigoVarianteValor1##false#false#PRD_ARTIGO_VARIANTE_VALOR1#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#CodAtributo1,DescAtributo1,DescAtributoResumido1[CodAtributo1,DescAtributo1,DescAtributoResumido1]#IdPrdVarianteValor1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1];Label1[DescAtributo1=DescAtributo1,DescAtributoResumido1=CodAtributo1]#true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR1.ID_PRD_VARIANTE_VALOR")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(Name = "IdPrdVarianteValor1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Prd Variante Valor1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdPrdVarianteValor1
        {
            get
            {
                return _IdPrdVarianteValor1;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdPrdVarianteValor1 != value))
                {
                    ValidateProperty("IdPrdVarianteValor1", value);
                    RaiseDataMemberChanging("IdPrdVarianteValor1");
                    _IdPrdVarianteValor1 = value;
                    RaiseDataMemberChanged("IdPrdVarianteValor1");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Valor da Variante</summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor2];LookUpTitle[Sele\u00e7\u00e3o de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor2];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor2];LookUpDisplayColumns[{\"IdPrdVarianteValor2\" : \"Id Prd Variante Valor2\", \"Label2\" : \"Label2\"}];LookUpColumns[{\"IdPrdVarianteValor2\" : true, \"Label2\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValor2#true##12:0##Id Prd Variante Valor2#0#true##::LookUpPrdArtigoVarianteValor2##false#false#PRD_ARTIGO_VARIANTE_VALOR2#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR2.ID_PRD_VARIANTE_VALOR")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(Name = "IdPrdVarianteValor2", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Prd Variante Valor1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdPrdVarianteValor2
        {
            get
            {
                return _IdPrdVarianteValor2;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdPrdVarianteValor2 != value))
                {
                    ValidateProperty("IdPrdVarianteValor2", value);
                    RaiseDataMemberChanging("IdPrdVarianteValor2");
                    _IdPrdVarianteValor2 = value;
                    RaiseDataMemberChanged("IdPrdVarianteValor2");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Valor da Variante</summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor3];LookUpTitle[Sele\u00e7\u00e3o de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor3];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor3];LookUpDisplayColumns[{\"IdPrdVarianteValor3\" : \"Id Prd Variante Valor3\", \"Label3\" : \"Label3\", \"Labe3\" : \"Label3\"}];LookUpColumns[{\"IdPrdVarianteValor3\" : true, \"Label3\" : true, \"Labe3\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValor3#true##12:0##Id Prd Variante Valor3#0#true##::LookUpPrdArtigoVarianteValor3##false#false#PRD_ARTIGO_VARIANTE_VALOR3#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR3.ID_PRD_VARIANTE_VALOR")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(Name = "IdPrdVarianteValor3", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Prd Variante Valor1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdPrdVarianteValor3
        {
            get
            {
                return _IdPrdVarianteValor3;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdPrdVarianteValor3 != value))
                {
                    ValidateProperty("IdPrdVarianteValor3", value);
                    RaiseDataMemberChanging("IdPrdVarianteValor3");
                    _IdPrdVarianteValor3 = value;
                    RaiseDataMemberChanged("IdPrdVarianteValor3");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Valor da Variante</summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValor4];LookUpTitle[Sele\u00e7\u00e3o de (Id Prd Variante Valor1)];LookUpQuery[executeLookUpPrdArtigoVarianteValor4];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValor4];LookUpDisplayColumns[{\"IdPrdVarianteValor4\" : \"Id Prd Variante Valor4\", \"Label4\" : \"Label4\"}];LookUpColumns[{\"IdPrdVarianteValor4\" : true, \"Label4\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValor4#true##12:0##Id Prd Variante Valor4#0#true##::LookUpPrdArtigoVarianteValor4##false#false#PRD_ARTIGO_VARIANTE_VALOR4#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable#DescAtributo,DescAtributoResumido[DescAtributo,DescAtributoResumido]##true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR4.ID_PRD_VARIANTE_VALOR")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(Name = "IdPrdVarianteValor4", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Prd Variante Valor1", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdPrdVarianteValor4
        {
            get
            {
                return _IdPrdVarianteValor4;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdPrdVarianteValor4 != value))
                {
                    ValidateProperty("IdPrdVarianteValor4", value);
                    RaiseDataMemberChanging("IdPrdVarianteValor4");
                    _IdPrdVarianteValor4 = value;
                    RaiseDataMemberChanged("IdPrdVarianteValor4");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Valor da Variante</summary>
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdArtigoVarianteValorHorizontal];LookUpTitle[Sele\u00e7\u00e3o de (Id Prd Variante Valor)];LookUpQuery[executeLookUpPrdArtigoVarianteValorHorizontal];LookUpFinalize[finalizeLookUpPrdArtigoVarianteValorHorizontal];LookUpDisplayColumns[{\"IdPrdVarianteValorHorizontal\" : \"Id Prd Variante Valor\", \"LabelHorizontal\" : \"Label Horizontal\"}];LookUpColumns[{\"IdPrdVarianteValorHorizontal\" : true, \"LabelHorizontal\" : true}];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdPrdVarianteValorHorizontal#true##12:0##Id Prd Variante Valor#0#true##::LookUpPrdArtigoVarianteValorHorizontal##false#false#PRD_ARTIGO_VARIANTE_VALOR#PRD_ARTIGO_VARIANTE_VALOR#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_PRODUTO.PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(Name = "IdPrdVarianteValorHorizontal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Prd Variante Valor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public System.Nullable<int> IdPrdVarianteValorHorizontal
        {
            get
            {
                return _IdPrdVarianteValorHorizontal;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdPrdVarianteValorHorizontal != value))
                {
                    ValidateProperty("IdPrdVarianteValorHorizontal", value);
                    RaiseDataMemberChanging("IdPrdVarianteValorHorizontal");
                    _IdPrdVarianteValorHorizontal = value;
                    RaiseDataMemberChanged("IdPrdVarianteValorHorizontal");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Id Sku</summary>
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ID_SKU")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Sku1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IdSku != value))
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Inativo</summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INATIVO")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Inativo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_Inativo != value))
                {
                    ValidateProperty("Inativo", value);
                    RaiseDataMemberChanging("Inativo");
                    _Inativo = value;
                    RaiseDataMemberChanged("Inativo");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

        /// <summary>Controla Número de Série</summary>
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE")]
        /* ESC0124:DontOverwrite[Field] */
        /* ESC0025:Insert:Post[Field] */
        [DataMember(IsRequired = true, Name = "IndicaNumeroSerie", EmitDefaultValue = true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Controla Número de Série", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public bool IndicaNumeroSerie
        {
            get
            {
                return _IndicaNumeroSerie;
            }
            set
            {
                // Evaluates when the value is modified.
                /* ESC0024:DontOverwrite[Update3] */
                if ((_IndicaNumeroSerie != value))
                {
                    ValidateProperty("IndicaNumeroSerie", value);
                    RaiseDataMemberChanging("IndicaNumeroSerie");
                    _IndicaNumeroSerie = value;
                    RaiseDataMemberChanged("IndicaNumeroSerie");
                    /* ESC0024:DontOverwrite[PostUpdate3] */
                }
            }
        }

    }
}
