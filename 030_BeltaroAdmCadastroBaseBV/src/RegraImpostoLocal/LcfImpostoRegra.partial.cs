/*
 * Adds eight string code properties to the partial LcfImpostoRegra entity. Each one links a tax
 * rule to a lookup: the flag/network, the tax benefit, the rule grouper, the CEST range ends and
 * three CFOP codes. Every setter follows the same path: it compares the new value with the stored
 * one, calls ValidateProperty with the property name, raises RaiseDataMemberChanging, assigns the
 * backing field, and then raises RaiseDataMemberChanged. The attributes set how each value is
 * serialized (DataMember, XmlAttribute), the length limits (BeltaroStringLength), and the lookup
 * name, query, finalize step and columns used to pick a value (FunctionalPoint,
 * BeltaroPublicationField). The properties share no state with each other, so they can be set in
 * any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using System.ComponentModel.Composition;
using Beltaro.Data;
using System.Data;
using System.Data.Common;
using Beltaro.Tools;
using Beltaro.Framework;
using Beltaro.Framework.BV;
using System.Runtime.Serialization;
using System.Transactions;
using System.Xml.Serialization;
using IsolationLevel = System.Transactions.IsolationLevel;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    public partial class LcfImpostoRegra : Entity
    {

        #region Código da Bandeira/Rede
        
        /// <summary>
        /// Código da Bandeira/Rede
        /// </summary>
        [DataMember(Name="CodBandeiraRede", EmitDefaultValue=true)]        
  		[XmlAttribute()]
    	[Editable(true)]
    	[Display(Name = "Código da Bandeira/Rede", Description = "", AutoGenerateField = true, Order = 0, GroupName = "")]
    	[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcBandeiraRede];LookUpTitle[Seleção de (Código da Bandeira/Rede)];LookUpQuery[executeLookUpTbcBandeiraRede];LookUpFinalize[finalizeLookUpTbcBandeiraRede];LookUpDisplayColumns[{\"CodBandeiraRede\" : \"Código da Bandeira/Rede\", \"DescBandeiraRede\" : \"Bandeira/Rede\", \"ExIdBandeiraRede\" : \"Id Bandeira Rede\"}];LookUpColumns[{\"CodBandeiraRede\" : true, \"DescBandeiraRede\" : true, \"ExIdBandeiraRede\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodBandeiraRede#false##250##Código da Bandeira/Rede#0#true##::LookUpTbcBandeiraRede##false#false##TBC_BANDEIRA_REDE#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "\"\"")]
       	public string CodBandeiraRede
        {
            // The getter returns the backing field as stored, with no validation, trimming or
            // conversion, so reads have no side effects and raise no events.
            get { return _CodBandeiraRede; }
            // Every setter in this class repeats these same steps in the same order, so a change
            // to the sequence here should be copied to all eight properties.
            set
            {
                // String inequality compares contents, not references, so assigning an equal
                // string skips validation and both events. A null value and an empty string are
                // not equal, so switching between them runs the full path.
                if (_CodBandeiraRede != value)
                {					
					// This property has no BeltaroStringLength attribute, unlike the other seven,
					// so no length limit from this class applies to it. Validation comes before
					// any event, so if ValidateProperty throws, nothing is raised and the old code
					// stays.
					ValidateProperty("CodBandeiraRede", value);					
                    // Changing is raised while the field still holds the old value. A handler that
                    // reads CodBandeiraRede here sees the previous code.
                    RaiseDataMemberChanging("CodBandeiraRede");                    
                    // The assignment sits between the two events. If it moved above Changing,
                    // those handlers would see the new value; if it moved below Changed, those
                    // handlers would see the old one.
                    _CodBandeiraRede = value;
                    // Changed fires only after the field is updated. For example, after going from
                    // "A" to "B", a handler reading the property gets "B".
                    RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }

        #endregion

        #region Código do Benefício Fiscal

        /// <summary>
        /// Código do Benefício Fiscal
        /// </summary>
        [DataMember(Name = "CodBeneficioFiscal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Código do Benefício Fiscal", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoBeneficioFiscal];LookUpTitle[Seleção de (Código do Benefício Fiscal)];LookUpQuery[executeLookUpLcfCodigoBeneficioFiscal];LookUpFinalize[finalizeLookUpLcfCodigoBeneficioFiscal];LookUpDisplayColumns[{\"CodBeneficioFiscal\" : \"Código\", \"DescBeneficioFiscal\" : \"Descrição\", \"DataInicioBeneficio\" : \"Data Inicial\", \"DataFinalBeneficio\" : \"Data Final\", \"IdUfBeneficio\" : \"Id UF\", \"IdCodigoBeneficioFiscal\" : \"\"}];LookUpColumns[{\"CodBeneficioFiscal\" : true, \"DescBeneficioFiscal\" : true, \"DataInicioBeneficio\" : true, \"DataFinalBeneficio\" : true, \"IdUfBeneficio\" : false, \"IdCodigoBeneficioFiscal\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodBeneficioFiscal#false##100##Código#0#true##::LookUpLcfCodigoBeneficioFiscal##false#false##LCF_CODIGO_BENEFICIO_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#UFBeneficio[UFBeneficio]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL")]
        public string CodBeneficioFiscal
        {
            // The getter reads the backing field directly, so it returns whatever the setter last
            // accepted, or the field's initial value if the setter never ran.
            get { return _CodBeneficioFiscal; }
            // The lookup for this field uses LookUpLcfCodigoBeneficioFiscal. The setter itself
            // does not check that the code exists in that lookup; it only validates and stores the
            // string.
            set
            {
                // Setting the same code twice, for example "X" then "X" again, does nothing the
                // second time: no validation runs and no change events are raised.
                if (_CodBeneficioFiscal != value)
                {
                    // BeltaroStringLength(10) is part of what this call checks. A code longer than
                    // 10 characters is rejected here before anything is stored.
                    ValidateProperty("CodBeneficioFiscal", value);
                    // This point is reached only when the value differed and validation returned
                    // normally. From here the field is always updated and both events always fire.
                    RaiseDataMemberChanging("CodBeneficioFiscal");
                    _CodBeneficioFiscal = value;
                    // Listeners are told of the change only after the new benefit code is stored,
                    // so they can read it back from the property.
                    RaiseDataMemberChanged("CodBeneficioFiscal");
                }
            }
        }

        #endregion

        #region Código do Agrupador Regra

        /// <summary>
        /// Código do Agrupador Regra
        /// </summary>
        [DataMember(Name = "CodAgrupadorRegraProduto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(5)]
        [Editable(true)]
        [Display(Name = "Código", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfAgrupadorRegraProduto];LookUpTitle[Seleção de (Código)];LookUpQuery[executeLookUpLcfAgrupadorRegraProduto];LookUpFinalize[finalizeLookUpLcfAgrupadorRegraProduto];LookUpDisplayColumns[{\"CodAgrupadorRegraProduto\" : \"Cod Agrupador Regra1\", \"DescAgrupadorRegraProduto\" : \"\", \"IdAgrupadorRegraProduto\" : \"Id\"}];LookUpColumns[{\"CodAgrupadorRegraProduto\" : true, \"DescAgrupadorRegraProduto\" : true, \"IdAgrupadorRegraProduto\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodAgrupadorRegraProduto#false##5:0##Cod Agrupador Regra1#0#true##::LookUpLcfAgrupadorRegraProduto##false#false#LCF_AGRUPADOR_REGRA_PRODUTO#LCF_AGRUPADOR_REGRA_PRODUTO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA")]
        public string CodAgrupadorRegraProduto
        {
            // This getter has no logic. The 5-character limit is enforced only through the setter,
            // so the getter never checks length.
            get { return _CodAgrupadorRegraProduto; }
            // FunctionalPoint marks this field with ObjectClass[TextBox] rather than a lookup text
            // box, yet it still names the LookUpLcfAgrupadorRegraProduto lookup. The setter
            // behaves the same either way.
            set
            {
                // Comparison is by string content, so a value with different case, for example
                // "ab" against "AB", counts as a change and goes through validation.
                if (_CodAgrupadorRegraProduto != value)
                {
                    // This code is limited to 5 characters by BeltaroStringLength(5). A longer
                    // value fails validation here and the field keeps its previous value.
                    ValidateProperty("CodAgrupadorRegraProduto", value);
                    // Changing is raised only after validation has passed, so a rejected grouper
                    // code never signals a pending change.
                    RaiseDataMemberChanging("CodAgrupadorRegraProduto");
                    _CodAgrupadorRegraProduto = value;
                    // Changed comes last so that any handler reacting to it sees the grouper code
                    // already stored.
                    RaiseDataMemberChanged("CodAgrupadorRegraProduto");
                }
            }
        }

        #endregion

        #region Cod Cest Final

        /// <summary>
        /// Cod Cest Final
        /// </summary>
        [DataMember(Name = "CodCestFinal", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [Editable(true)]
        [Display(Name = "Cod Cest Final", Description = "", AutoGenerateField = true, Order = 2, GroupName = "")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorStFinal];LookUpTitle[Seleção de (Cod Cest Final)];LookUpQuery[executeLookUpLcfCodEspecificadorStFinal];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStFinal];LookUpDisplayColumns[{\"CodCest\" : \"Cod Cest\", \"DescCest\" : \"Desc Cest\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CEST_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodCest#false##200##Cod Cest#0#true##::LookUpLcfCodEspecificadorStFinal##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.COD_CEST_FINAL")]
        public string CodCestFinal
        {
            // The getter returns the stored final CEST code unchanged. It is not compared against
            // CodCestInicial anywhere in this class.
            get { return _CodCestFinal; }
            set
            {
                // Each CEST end is checked on its own. Nothing here compares CodCestInicial with
                // CodCestFinal, so the two can be set in either order without one setter rejecting
                // the other.
                if (_CodCestFinal != value)
                {
                    // BeltaroStringLength(20) allows a final CEST code of up to 20 characters,
                    // twice the 10 allowed for the CFOP codes.
                    ValidateProperty("CodCestFinal", value);
                    // Handlers of the Changing event can still read the old final CEST value at
                    // this point.
                    RaiseDataMemberChanging("CodCestFinal");
                    _CodCestFinal = value;
                    // After this event the new final CEST value is visible to any listener that
                    // reads the property.
                    RaiseDataMemberChanged("CodCestFinal");
                }
            }
        }

        #endregion

        #region Cod Cest Inicial

        /// <summary>
        /// Cod Cest Inicial
        /// </summary>
        [DataMember(Name = "CodCestInicial", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(20)]
        [Editable(true)]
        [Display(Name = "Cod Cest Inicial", Description = "", AutoGenerateField = true, Order = 3, GroupName = "")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodEspecificadorStInicial];LookUpTitle[Seleção de (Cod Cest Inicial)];LookUpQuery[executeLookUpLcfCodEspecificadorStInicial];LookUpFinalize[finalizeLookUpLcfCodEspecificadorStInicial];LookUpDisplayColumns[{\"CodCest\" : \"Cod Cest\", \"DescCest\" : \"Desc Cest\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"CodCest\" : true, \"DescCest\" : true, \"IdCest\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.COD_CEST_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#CodCest#false##200##Cod Cest#0#true##::LookUpLcfCodEspecificadorStInicial##false#false##LCF_COD_ESPECIFICADOR_ST#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.COD_CEST_INICIAL")]
        public string CodCestInicial
        {
            // Like CodCestFinal, this getter returns the stored string directly and has no
            // dependency on the other end of the range.
            get { return _CodCestInicial; }
            set
            {
                // An unchanged initial CEST code leaves the entity untouched, so re-binding the
                // same value from a form does not produce change notifications.
                if (_CodCestInicial != value)
                {
                    // The 20-character limit from BeltaroStringLength(20) applies here too,
                    // matching CodCestFinal. A 20-character code is within the limit and a
                    // 21-character one exceeds it.
                    ValidateProperty("CodCestInicial", value);
                    // Validation must come before this call. Otherwise listeners would be told of
                    // a change that validation might still refuse.
                    RaiseDataMemberChanging("CodCestInicial");
                    _CodCestInicial = value;
                    // The initial CEST code is stored before this notification, following the same
                    // order as every other setter in the class.
                    RaiseDataMemberChanged("CodCestInicial");
                }
            }
        }

        #endregion

        #region Código CFOP  Obrigatório

        /// <summary>
        /// Código do CFOP Interno
        /// </summary>
        [DataMember(Name = "CodCfop", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Código CFOP  Obrigatório", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Código CFOP  Obrigatório)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{\"CodCfop\" : \"Código do CFOP Interno\", \"DescCfop\" : \"CFOP Interno\", \"IdCfop\" : \"Id \", \"NivelCfop\" : \"Nível\"}];LookUpColumns[{\"CodCfop\" : true, \"DescCfop\" : true, \"IdCfop\" : false, \"NivelCfop\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCfop#false##100##Código do CFOP Interno#0#true##::LookUpLcfCodigoFiscalOperacao##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP")]
        public string CodCfop
        {
            // The getter returns the internal CFOP code as stored, without trimming or padding.
            get { return _CodCfop; }
            set
            {
                // Equal strings short-circuit here. Only a real change in content reaches
                // ValidateProperty and the two events.
                if (_CodCfop != value)
                {
                    // The internal CFOP is limited to 10 characters by BeltaroStringLength(10).
                    // Validation runs before the Changing event, so an over-long code raises no
                    // events at all.
                    ValidateProperty("CodCfop", value);
                    // Changing is raised with the old CFOP still in the field. Listeners that need
                    // the previous value must read it here rather than in Changed.
                    RaiseDataMemberChanging("CodCfop");
                    _CodCfop = value;
                    // Changed is raised last, once the internal CFOP code has been replaced.
                    RaiseDataMemberChanged("CodCfop");
                }
            }
        }

        #endregion

        #region Código do CFOP Exterior

        /// <summary>
        /// Código do CFOP Exterior
        /// </summary>
        [DataMember(Name = "CodCfopExterior", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Cod Cfop1", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopExteriorS];LookUpTitle[Seleção de (Cod Cfop1)];LookUpQuery[executeLookUpIdCfopExteriorS];LookUpFinalize[finalizeLookUpIdCfopExteriorS];LookUpDisplayColumns[{\"IdCfopExterior\" : \"Código do CFOP Exterior\", \"CodCfopExterior\" : \"Código do CFOP Exterior\", \"DescCfopExterior\" : \"CFOP Exterior\"}];LookUpColumns[{\"IdCfopExterior\" : false, \"CodCfopExterior\" : true, \"DescCfopExterior\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCfopExterior#false##100##Código do CFOP Exterior#1#true##::LookUpIdCfopExteriorS##false#false#ID_CFOP_EXTERIOR_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_EXTERIOR_S.COD_CFOP")]
        public string CodCfopExterior
        {
            // The exterior CFOP getter is independent of CodCfop. Setting one never alters the
            // other, because each has its own backing field.
            get { return _CodCfopExterior; }
            set
            {
                // Like CodCfop, this code is limited to 10 characters by BeltaroStringLength(10).
                // Only a differing value is validated against that limit.
                if (_CodCfopExterior != value)
                {
                    // If validation throws, control leaves the setter before either event, so the
                    // exterior CFOP and its listeners stay as they were.
                    ValidateProperty("CodCfopExterior", value);
                    // The property name passed to each call must match the property exactly. These
                    // are string literals, so renaming the property without changing them would
                    // leave the calls reporting the old name.
                    RaiseDataMemberChanging("CodCfopExterior");
                    _CodCfopExterior = value;
                    // Raised after the assignment, so handlers read the new exterior CFOP code.
                    RaiseDataMemberChanged("CodCfopExterior");
                }
            }
        }

        #endregion

        #region Código do CFOP Interestadual

        /// <summary>
        /// Código do CFOP Interestadual
        /// </summary>
        [DataMember(Name = "CodCfopInterestadual", EmitDefaultValue = true)]
        [XmlAttribute()]
        [BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name = "Cod Cfop1", Description = "", AutoGenerateField = true, Order = 1, GroupName = "")]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpIdCfopInterestadualS];LookUpTitle[Seleção de (Cod Cfop1)];LookUpQuery[executeLookUpIdCfopInterestadualS];LookUpFinalize[finalizeLookUpIdCfopInterestadualS];LookUpDisplayColumns[{\"IdCfopInterestadual\" : \"Código do CFOP Interestadual\", \"CodCfopInterestadual\" : \"Código do CFOP Interestadual\", \"DescCfopInterestadual\" : \"CFOP Interestadual\"}];LookUpColumns[{\"IdCfopInterestadual\" : false, \"CodCfopInterestadual\" : true, \"DescCfopInterestadual\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.COD_CFOP];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodCfopInterestadual#false##100##Código do CFOP Interestadual#1#true##::LookUpIdCfopInterestadualS##false#false#ID_CFOP_INTERESTADUAL_S#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.ID_CFOP_INTERESTADUAL_S.COD_CFOP")]
        public string CodCfopInterestadual
        {
            // The interstate CFOP getter returns its own backing field, separate from both CodCfop
            // and CodCfopExterior.
            get { return _CodCfopInterestadual; }
            set
            {
                // As elsewhere in this class, reassigning an equal interstate CFOP string skips
                // validation and raises no events.
                if (_CodCfopInterestadual != value)
                {
                    // The value is checked under BeltaroStringLength(10) before any notification,
                    // the same limit as the other two CFOP properties.
                    ValidateProperty("CodCfopInterestadual", value);
                    // The Changing notification goes out while the field still holds the previous
                    // interstate CFOP value.
                    RaiseDataMemberChanging("CodCfopInterestadual");
                    _CodCfopInterestadual = value;
                    // Changed closes the sequence. The interstate CFOP code has already been
                    // stored, so handlers see the updated value.
                    RaiseDataMemberChanged("CodCfopInterestadual");
                }
            }
        }

        #endregion
    }
}
