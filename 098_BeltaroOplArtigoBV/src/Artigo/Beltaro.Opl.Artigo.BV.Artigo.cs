/*
 * Holds one part of an entity class for a SKU-CEST row, together with columns carried over from
 * related finalidade, operação, UF, CEST-specifier and SKU-product tables. Every property stores
 * its value in an underscore-prefixed backing field. Every setter acts only when the new value
 * differs from the stored one, and then calls ValidateProperty, RaiseDataMemberChanging, the
 * assignment and RaiseDataMemberChanged in that order. The attributes give other layers their
 * metadata: serialization names, display labels and order, the entity key, and delimited
 * FunctionalPoint and BeltaroPublicationField strings that name lookups, filter paths and sizes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Principal;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    public partial class PrdSkuCestParentComposition : Beltaro.Data.Entity
    {
        /// <summary>
        /// Nullable finalidade code that the FunctionalPoint string ties to the
        /// LookUpLcfFinalidade1 lookup, which lists DescFinalidade and IdFinalidade. Precision[6:0]
        /// allows six digits, but short tops out at 32767, so the CLR type is the tighter limit on
        /// what can be stored. IsNull[true] agrees with the nullable type. With EmitDefaultValue =
        /// true, a null value is still written out by the data contract serializer rather than
        /// omitted.
        /// </summary>
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Id Finalidade
        /// </summary>
        [Editable(true)]
        [Display(Name = "Cód. Finalidade", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfFinalidade1];LookUpTitle[Seleção de (Cód. Finalidade)];LookUpQuery[executeLookUpLcfFinalidade1];LookUpFinalize[finalizeLookUpLcfFinalidade1];LookUpDisplayColumns[{""DescFinalidade"" : ""Finalidade"", ""IdFinalidade"" : ""Código da Finalidade""}];LookUpColumns[{""DescFinalidade"" : true, ""IdFinalidade"" : true}];FilterDataKey[PRD_SKU_CEST.LCF_FINALIDADE.ID_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdFinalidade#true##6:0##Código da Finalidade#1#true##::LookUpLcfFinalidade1##false#false#LCF_FINALIDADE#LCF_FINALIDADE#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_FINALIDADE.ID_FINALIDADE")]
        public System.Nullable<short> IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            // Each setter below follows the same four-step sequence, so a change to one property's
            // pattern usually belongs in all of them.
            set
            {
                // Lifted equality on Nullable<short>: two nulls compare equal, and null against 5
                // compares unequal. So stored null with incoming null skips the body, while stored
                // 5 with incoming null runs it.
                if (!(this._IdFinalidade == value))
                {
                    // Validation runs before anything changes. If ValidateProperty throws, neither
                    // change event is raised and the old value stays in the field.
                    this.ValidateProperty("IdFinalidade", value);
                    // Raised while the field still holds the old value, so a handler of the
                    // changing notification still sees the previous code.
                    this.RaiseDataMemberChanging("IdFinalidade");
                    this._IdFinalidade = value;
                    // Raised only after the assignment, so a handler of the changed notification
                    // reads the new value through the getter.
                    this.RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }
    
        /// <summary>
        /// Nullable operation code linked to LookUpLcfOperacao1. LxTipoOperacao names the same
        /// lookup, and that lookup's display columns are DescOperacao, IdOperacao and
        /// LxTipoOperacao. Its Display Order of 3 is also used by IdUf.
        /// </summary>
        [DataMember(Name = "IdOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Id Operacao
        /// </summary>
        [Editable(true)]
        [Display(Name = "Cód. Operação", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao1];LookUpTitle[Seleção de (Cód. Operação)];LookUpQuery[executeLookUpLcfOperacao1];LookUpFinalize[finalizeLookUpLcfOperacao1];LookUpDisplayColumns[{""DescOperacao"" : ""Operacão"", ""IdOperacao"" : ""Código da Operacão"", ""LxTipoOperacao"" : ""Tipo de Operacão""}];LookUpColumns[{""DescOperacao"" : true, ""IdOperacao"" : true, ""LxTipoOperacao"" : true}];FilterDataKey[PRD_SKU_CEST.LCF_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdOperacao#true##6:0##Código da Operacão#1#true##::LookUpLcfOperacao1##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.ID_OPERACAO")]
        public System.Nullable<short> IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                // Example: stored 12 and incoming 12 compare equal, so no validation or events
                // occur. Incoming 13 runs all four steps.
                if (!(this._IdOperacao == value))
                {
                    this.ValidateProperty("IdOperacao", value);
                    this.RaiseDataMemberChanging("IdOperacao");
                    this._IdOperacao = value;
                    this.RaiseDataMemberChanged("IdOperacao");
                }
            }
        }
    
        /// <summary>
        /// SKU identifier reached through PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU. IsRequired = true
        /// makes DataContractSerializer reject an incoming payload that lacks IdSku. Because the
        /// type is a non-nullable int, a new instance starts at 0 until a value is assigned.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSku", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Id Sku
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Sku1", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CEST.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // Plain int comparison. Assigning 0 to a fresh instance matches the default and
                // raises nothing.
                if (!(this._IdSku == value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }
    
        /// <summary>
        /// Entity key, as marked by Key(). The domain service layer identifies instances by this
        /// value. It is a non-nullable long, required on deserialization, and the metadata flags it
        /// IsAutomaticSequency[true]. Precision[24:0] is wider than the 19 digits a long can hold,
        /// so the long range is what actually limits stored keys.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdSkuCest", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Id Sku Cest
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Sku Cest", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_SKU_CEST.ID_SKU_CEST];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_CEST.ID_SKU_CEST")]
        public long IdSkuCest
        {
            get
            {
                return this._IdSkuCest;
            }
            set
            {
                // The same equality guard covers the key, so re-assigning the value it already
                // holds raises no change events.
                if (!(this._IdSkuCest == value))
                {
                    this.ValidateProperty("IdSkuCest", value);
                    this.RaiseDataMemberChanging("IdSkuCest");
                    this._IdSkuCest = value;
                    this.RaiseDataMemberChanged("IdSkuCest");
                }
            }
        }
    
        /// <summary>
        /// Nullable federation-unit id linked to LookUpGeoUnidadeFederacao, the same lookup SiglaUf
        /// names. In that lookup's LookUpColumns, IdUf is marked false while DescUf and SiglaUf are
        /// marked true.
        /// </summary>
        [DataMember(Name = "IdUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Id Uf
        /// </summary>
        [Editable(true)]
        [Display(Name = "Id Uf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Id Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{""DescUf"" : ""Nome UF"", ""IdUf"" : ""Id Uf"", ""SiglaUf"" : ""Sigla""}];LookUpColumns[{""DescUf"" : true, ""IdUf"" : false, ""SiglaUf"" : true}];FilterDataKey[PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdUf#true##6:0##Id Uf#1#false##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public System.Nullable<short> IdUf
        {
            get
            {
                return this._IdUf;
            }
            set
            {
                if (!(this._IdUf == value))
                {
                    this.ValidateProperty("IdUf", value);
                    this.RaiseDataMemberChanging("IdUf");
                    this._IdUf = value;
                    this.RaiseDataMemberChanged("IdUf");
                }
            }
        }
    
        /// <summary>
        /// Required boolean shown as a CheckBox and reached through
        /// PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR. Its metadata names
        /// LookUpLcfCodEspecificadorSt1, whose display columns are CodCest, CodClassifFiscal,
        /// DescCest, IdCest and IndicaSuperior. Only CodCest and DescCest are marked true in
        /// LookUpColumns.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaSuperior", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Indica Superior
        /// </summary>
        [Editable(true)]
        [Display(Name = "Indica Superior", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorSt1];LookUpTitle[Seleção de (Indica Superior)];LookUpQuery[executeLookUpLcfCodEspecificadorSt1];LookUpFinalize[finalizeLookUpLcfCodEspecificadorSt1];LookUpDisplayColumns[{""CodCest"" : ""Código do CEST"", ""CodClassifFiscal"" : ""Cod Classif Fiscal"", ""DescCest"" : ""Especificador da Subst. Tributária"", ""IdCest"" : ""Id Cest"", ""IndicaSuperior"" : ""Indica Superior""}];LookUpColumns[{""CodCest"" : true, ""CodClassifFiscal"" : false, ""DescCest"" : true, ""IdCest"" : false, ""IndicaSuperior"" : false}];FilterDataKey[PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Boolean#IndicaSuperior#false##0:0##Indica Superior#4#false##::LookUpLcfCodEspecificadorSt1##false#false#LCF_COD_ESPECIFICADOR_ST#LCF_COD_ESPECIFICADOR_ST#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR")]
        public bool IndicaSuperior
        {
            get
            {
                return this._IndicaSuperior;
            }
            set
            {
                // A bool has only two states, so the body runs only when the value actually flips
                // between true and false.
                if (!(this._IndicaSuperior == value))
                {
                    this.ValidateProperty("IndicaSuperior", value);
                    this.RaiseDataMemberChanging("IndicaSuperior");
                    this._IndicaSuperior = value;
                    this.RaiseDataMemberChanged("IndicaSuperior");
                }
            }
        }
    
        /// <summary>
        /// Nullable byte operation type, limited to 0 through 255, which fits inside
        /// Precision[3:0]. The metadata shows it as a ComboBox bound to the LX_TIPO_OPERACAO domain
        /// and carries the same LookUpLcfOperacao1 lookup as IdOperacao.
        /// </summary>
        [DataMember(Name = "LxTipoOperacao", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Lx Tipo Operacao
        /// </summary>
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacao1];LookUpTitle[Seleção de (Lx Tipo Operacao)];LookUpQuery[executeLookUpLcfOperacao1];LookUpFinalize[finalizeLookUpLcfOperacao1];LookUpDisplayColumns[{""DescOperacao"" : ""Operacão"", ""IdOperacao"" : ""Código da Operacão"", ""LxTipoOperacao"" : ""Tipo de Operacão""}];LookUpColumns[{""DescOperacao"" : true, ""IdOperacao"" : true, ""LxTipoOperacao"" : true}];FilterDataKey[PRD_SKU_CEST.LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Byte>#LxTipoOperacao#false##3:0##Tipo de Operacão#2#true##::LookUpLcfOperacao1##false#false#LCF_OPERACAO#LCF_OPERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.LCF_OPERACAO.LX_TIPO_OPERACAO")]
        public System.Nullable<byte> LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                if (!(this._LxTipoOperacao == value))
                {
                    this.ValidateProperty("LxTipoOperacao", value);
                    this.RaiseDataMemberChanging("LxTipoOperacao");
                    this._LxTipoOperacao = value;
                    this.RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
    
        /// <summary>
        /// Federation-unit abbreviation displayed as "Uf". BeltaroStringLength(10) gives the same
        /// ten-character size as Precision[10:0]. It shares LookUpGeoUnidadeFederacao with IdUf,
        /// and its LookUpInfo marks Sigla as column 2.
        /// </summary>
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Sigla Uf
        /// </summary>
        [Editable(true)]
        [Display(Name = "Uf", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(10)]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacao];LookUpTitle[Seleção de (Uf)];LookUpQuery[executeLookUpGeoUnidadeFederacao];LookUpFinalize[finalizeLookUpGeoUnidadeFederacao];LookUpDisplayColumns[{""DescUf"" : ""Nome UF"", ""IdUf"" : ""Id Uf"", ""SiglaUf"" : ""Sigla""}];LookUpColumns[{""DescUf"" : true, ""IdUf"" : false, ""SiglaUf"" : true}];FilterDataKey[PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaUf#false##10:0##Sigla#2#true##::LookUpGeoUnidadeFederacao##false#false#GEO_UNIDADE_FEDERACAO#GEO_UNIDADE_FEDERACAO#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey = "PRD_SKU_CEST.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf
        {
            get
            {
                return this._SiglaUf;
            }
            set
            {
                // String inequality compares contents, not references. Stored "SP" and incoming
                // "SP" skip the body, but stored null and incoming empty string count as different
                // and raise both events.
                if (this._SiglaUf != value)
                {
                    this.ValidateProperty("SiglaUf", value);
                    this.RaiseDataMemberChanging("SiglaUf");
                    this._SiglaUf = value;
                    this.RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
    
        /// <summary>
        /// Nullable height with Precision[14:3], which allows up to three decimal places.
        /// DataFormatString[N0] formats with no decimals, so 1234.567 is shown as 1,235 under an
        /// en-US culture. ExcludedAsFilter[true] applies here, and its EdmKey begins at
        /// PRD_SKU_PRODUTO while its FilterDataKey begins at PRD_SKU_CEST.
        /// </summary>
        [DataMember(Name = "Altura", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Altura
        /// </summary>
        [Editable(true)]
        [Display(Name = "Altura", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"Precision[14:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.ALTURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.ALTURA")]
        public System.Nullable<decimal> Altura
        {
            get
            {
                return this._Altura;
            }
            set
            {
                // Nullable decimal equality compares numeric value, so 1.5 and 1.50 are equal and
                // assigning one over the other raises nothing.
                if (!(this._Altura == value))
                {
                    this.ValidateProperty("Altura", value);
                    this.RaiseDataMemberChanging("Altura");
                    this._Altura = value;
                    this.RaiseDataMemberChanged("Altura");
                }
            }
        }
    
        /// <summary>
        /// Rule-grouping code of at most five characters, reached two joins away through
        /// PRD_SKU_PRODUTO and LCF_AGRUPADOR_REGRA_PRODUTO. It is marked as a LookUpTextBox and
        /// excluded as a filter. Its LookUpInfo is empty.
        /// </summary>
        [DataMember(Name = "CodAgrupadorRegra", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Cod Agrupador Regra
        /// </summary>
        [Editable(true)]
        [Display(Name = "Código do Agrupador de Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(5)]
        [FunctionalPoint(@"Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegra
        {
            get
            {
                return this._CodAgrupadorRegra;
            }
            set
            {
                // The same content comparison as SiglaUf applies, including null and empty string
                // counting as different values.
                if (this._CodAgrupadorRegra != value)
                {
                    this.ValidateProperty("CodAgrupadorRegra", value);
                    this.RaiseDataMemberChanging("CodAgrupadorRegra");
                    this._CodAgrupadorRegra = value;
                    this.RaiseDataMemberChanged("CodAgrupadorRegra");
                }
            }
        }
    
        /// <summary>
        /// Free-text fiscal item code shown in a plain TextBox and limited to 60 characters by
        /// BeltaroStringLength and Precision[60:0]. Like Altura and CodAgrupadorRegra, it comes
        /// from the SKU-product side and is excluded as a filter.
        /// </summary>
        [DataMember(Name = "CodItemFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        /// <summary>
        /// Cod Item Fiscal
        /// </summary>
        [Editable(true)]
        [Display(Name = "Cod Item Fiscal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[PRD_SKU_CEST.PRD_SKU_PRODUTO.COD_ITEM_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "PRD_SKU_PRODUTO.COD_ITEM_FISCAL")]
        public string CodItemFiscal
        {
            get
            {
                return this._CodItemFiscal;
            }
            set
            {
                // Stored only after validation and the changing notification, keeping the same
                // order as every other setter.
                if (this._CodItemFiscal != value)
                {
                    this.ValidateProperty("CodItemFiscal", value);
                    this.RaiseDataMemberChanging("CodItemFiscal");
                    this._CodItemFiscal = value;
                    this.RaiseDataMemberChanged("CodItemFiscal");
                }
            }
        }
    }
}
