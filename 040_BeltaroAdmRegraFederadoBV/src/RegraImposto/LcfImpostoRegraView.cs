/*
 * Holds seven string description properties of the LcfImpostoRegra entity for the tax-rule view,
 * each stored in its own private field. Each getter returns its field as is. Each setter ignores
 * an equal value; otherwise it validates, raises a changing notification, stores the value and
 * raises a changed notification, all through members inherited from Entity. Attributes on each
 * property set its serialized name, display label and order, and maximum length. They also give a
 * FunctionalPoint descriptor, which for six of the seven ties the text to a lookup and a connected
 * key field. Only DescImposto and DescModalidadeBase are marked required through DataMember
 * IsRequired and IsNull[false].
 */
using System;
using System.Runtime.Serialization;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Tools;
using System.ComponentModel.Composition.Hosting;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    /// <summary>
    /// Visão para o ponto funcional Imposto da Regra (LcfImpostoRegra)
    /// </summary>
    public partial class LcfImpostoRegra : Entity
    {
    
        #region Propriedades
        #region Membros
        
        #region DescImposto
        
        /// <summary>
        /// Descrição do Imposto
        /// </summary>
        [DataMember(IsRequired=true, Name="DescImposto", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodImposto];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto )];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"Id\", \"LxIncidencia\" : \"Lx Incidencia\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false, \"LxIncidencia\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescImposto#false##250##Descrição#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO.DESC_IMPOSTO")]
		[Editable(allowEdit: true)]
		[Display(Name = "Imposto ", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(25)]
        public string DescImposto
        {
            // The getter returns the field with no validation or notification, so an instance
            // whose value was never assigned yields null even though the attributes mark this
            // property as required; the getter does not enforce that rule.
            get
            {
                return this._DescImposto;
            }
            // The setter touches only this property's field; the connected CodImposto value named
            // in the FunctionalPoint descriptor is not changed here.
            set
            {
                // The != test uses string value equality, so assigning "ABC" over "ABC" does
                // nothing: no validation and no events. Null and "" are different values, so going
                // from null to "" runs the full sequence.
                if ((this._DescImposto != value))
                {
                	// Validation receives the incoming value before any notification or
                	// assignment, so it sees the proposed value while the field still holds the
                	// old one; the declared limits, 25 characters here, are on the attributes
                	// above.
                	this.ValidateProperty("DescImposto", value);
                    // The changing notification comes before the store, so its listeners still
                    // observe the previous value through the getter.
                    this.RaiseDataMemberChanging("DescImposto");
                    // The assignment sits between the two notifications; moving it would let
                    // changing listeners see the new value or changed listeners see the old one.
                    this._DescImposto = value;
                    // The changed notification is raised last, after the field holds the new
                    // value. All three calls pass the property name as a literal, so a rename has
                    // to update these strings as well.
                    this.RaiseDataMemberChanged("DescImposto");
                }
            }
        }
        #endregion
        
        #region DescImpostoRegra
        
        /// <summary>
        /// Descrição do Imposto Regra
        /// </summary>
        [DataMember(Name="DescImpostoRegra", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
		[Editable(allowEdit: true)]
		[Display(Name = "Desc Imposto Regra", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(90)]
        public string DescImpostoRegra
        {
            // Unlike the other descriptions here, this one is free text (ObjectClass TextBox,
            // empty ConnectedField), optional (IsNull[true]) and the longest, capped at 90
            // characters; the getter returns the field unchanged.
            get
            {
                return this._DescImpostoRegra;
            }
            set
            {
                // The same value-equality guard applies: identical text is a no-op, and null
                // versus "" counts as a change.
                if ((this._DescImpostoRegra != value))
                {
                	// Validation runs against the proposed text before the old value is replaced.
                	this.ValidateProperty("DescImpostoRegra", value);
                    this.RaiseDataMemberChanging("DescImpostoRegra");
                    this._DescImpostoRegra = value;
                    // Raised only after the store, so handlers reading DescImpostoRegra get the
                    // new text.
                    this.RaiseDataMemberChanged("DescImpostoRegra");
                }
            }
        }
        #endregion
        
        #region DescIndicadorFiscalFilial
        
        /// <summary>
        /// Descrição do Indicador Fiscal Filial
        /// </summary>
        [DataMember(Name="DescIndicadorFiscalFilial", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalFilial];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Descrição Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"IdIndicadorFiscalFilial\" : \"Indicador Fiscal Filial\", \"DescIndicadorFiscalFilial\" : \"Descrição Indicador Fiscal Filial\"}];LookUpColumns[{\"IdIndicadorFiscalFilial\" : true, \"DescIndicadorFiscalFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescIndicadorFiscalFilial#false##60:0##Descrição Indicador Fiscal Filial#1#true##::LookUpLcfIndicadorFiscalPfj1##false#false#LCF_INDICADOR_FISCAL_PFJ1#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.DESC_INDICADOR_FISCAL_PFJ")]
		[Editable(allowEdit: true)]
		[Display(Name = "Descrição Indicador Fiscal Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
        public string DescIndicadorFiscalFilial
        {
            // This optional description pairs with CodIndicadorFiscalFilial through the
            // LookUpLcfIndicadorFiscalPfj1 lookup. It reads the same indicator table as
            // DescIndicadorFiscalPfj but under a separate alias in its EdmKey,
            // LCF_INDICADOR_FISCAL_PFJ1, so the two properties can describe different rows.
            get
            {
                return this._DescIndicadorFiscalFilial;
            }
            set
            {
                // Reassigning the same description skips validation and both notifications.
                if ((this._DescIndicadorFiscalFilial != value))
                {
                	// Validation runs first, while the previous description is still stored.
                	this.ValidateProperty("DescIndicadorFiscalFilial", value);
                    this.RaiseDataMemberChanging("DescIndicadorFiscalFilial");
                    this._DescIndicadorFiscalFilial = value;
                    // Listeners are told of the change only once the new description is in place.
                    this.RaiseDataMemberChanged("DescIndicadorFiscalFilial");
                }
            }
        }
        #endregion
        
        #region DescIndicadorFiscalPfj
        
        /// <summary>
        /// Descrição do Indicador Fiscal Pfj
        /// </summary>
        [DataMember(Name="DescIndicadorFiscalPfj", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodIndicadorFiscalPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Descrição Indicador Fiscal Pfj)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"IdIndicadorFiscalPfj\" : \"Indicador Fiscal Terceiro\", \"DescIndicadorFiscalPfj\" : \"Descrição Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdIndicadorFiscalPfj\" : true, \"DescIndicadorFiscalPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescIndicadorFiscalPfj#false##60:0##Descrição Indicador Fiscal Pfj#1#true##::LookUpLcfIndicadorFiscalPfj##false#false#LCF_INDICADOR_FISCAL_PFJ#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.DESC_INDICADOR_FISCAL_PFJ")]
		[Editable(allowEdit: true)]
		[Display(Name = "Descrição Indicador Fiscal Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
        public string DescIndicadorFiscalPfj
        {
            // This optional description pairs with CodIndicadorFiscalPfj through
            // LookUpLcfIndicadorFiscalPfj. Its Display Order of 2 is shared with three other
            // properties in this class, so Order alone does not fix their relative position.
            get
            {
                return this._DescIndicadorFiscalPfj;
            }
            set
            {
                // An unchanged value ends the setter here, with no validation and no events.
                if ((this._DescIndicadorFiscalPfj != value))
                {
                	// The order is validation, then changing, then store, then changed, the same
                	// as every setter in this class.
                	this.ValidateProperty("DescIndicadorFiscalPfj", value);
                    this.RaiseDataMemberChanging("DescIndicadorFiscalPfj");
                    this._DescIndicadorFiscalPfj = value;
                    // Raised after the store, so the getter already returns the new value.
                    this.RaiseDataMemberChanged("DescIndicadorFiscalPfj");
                }
            }
        }
        #endregion
        
        #region DescModalidadeBase
        
        /// <summary>
        /// Descrição da Modalidade da Base de Cálculo
        /// </summary>
        [DataMember(IsRequired=true, Name="DescModalidadeBase", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodModalidadeBase];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Modalidade da Base de Cálculo)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código\", \"DescModalidadeBase\" : \"Descrição\", \"IdImpostoModalidadeBase\" : \"Id\", \"LxModalidadeBase\" : \"Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false, \"LxModalidadeBase\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescModalidadeBase#false##600##Descrição#1#true##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImpostoModa[IdImpostoModa]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
		[Editable(allowEdit: true)]
		[Display(Name = "Modalidade da Base de Cálculo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
        public string DescModalidadeBase
        {
            // Together with DescImposto, this is one of only two required properties here
            // (IsRequired=true, IsNull[false]). It is tied to CodModalidadeBase through the
            // LookUpLcfImpostoModalidadeBase lookup and limited to 60 characters.
            get
            {
                return this._DescModalidadeBase;
            }
            set
            {
                // Because of the equality guard, clearing an already-null value does not reach
                // ValidateProperty, so the required rule is not checked by that assignment.
                if ((this._DescModalidadeBase != value))
                {
                	// Any rule on this required, 60-character field is applied to the incoming
                	// value before the field changes.
                	this.ValidateProperty("DescModalidadeBase", value);
                    this.RaiseDataMemberChanging("DescModalidadeBase");
                    this._DescModalidadeBase = value;
                    // Raised only when the text actually differed from what was stored.
                    this.RaiseDataMemberChanged("DescModalidadeBase");
                }
            }
        }
        #endregion
        
        #region DescMotivoDesoneracao
        
        /// <summary>
        /// Descrição do Motivo de Desoneração
        /// </summary>
        [DataMember(Name="DescMotivoDesoneracao", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodMotivoDesoneracao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Descrição Modalidade Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código\", \"DescMotivoDesoneracao\" : \"Descrição\", \"IdImpostoDesoneracao\" : \"Id Imposto\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdImpostoDesoneracao\" : false, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescMotivoDesoneracao#false##600##Descrição#1#true##::LookUpLcfMotivoDesoneracao##false#false#LCF_MOTIVO_DESONERACAO#LCF_MOTIVO_DESONERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImpostoDesoneracao[IdImpostoDesoneracao]#CodMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoDesoneracao];DescMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoDesoneracao];IdMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoDesoneracao]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO")]
		[Editable(allowEdit: true)]
		[Display(Name = "Descrição Modalidade Desoneração", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
        public string DescMotivoDesoneracao
        {
            // This optional description is connected to CodMotivoDesoneracao through
            // LookUpLcfMotivoDesoneracao. The publication descriptor maps several lookup columns
            // to the IdImpostoDesoneracao value, so the choice of reason is linked to that
            // tax-exemption id.
            get
            {
                return this._DescMotivoDesoneracao;
            }
            set
            {
                // Equal text leaves the field and all notifications untouched.
                if ((this._DescMotivoDesoneracao != value))
                {
                	// Validation again precedes both notifications and the assignment.
                	this.ValidateProperty("DescMotivoDesoneracao", value);
                    this.RaiseDataMemberChanging("DescMotivoDesoneracao");
                    this._DescMotivoDesoneracao = value;
                    // Notifies that the reason description now holds the new value.
                    this.RaiseDataMemberChanged("DescMotivoDesoneracao");
                }
            }
        }
        #endregion
        
        #region DescMunicipioDestino
        
        /// <summary>
        /// Descrição do Município de Destino
        /// </summary>
        [DataMember(Name="DescMunicipioDestino", EmitDefaultValue=true)]
		[XmlAttribute]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdMunicipioDestino];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Descrição Municipio de Destino)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescMunicipio#false##600##Município#4#true##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.DESC_MUNICIPIO")]
		[Editable(allowEdit: true)]
		[Display(Name = "Descrição Municipio de Destino", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroStringLength(60)]
        public string DescMunicipioDestino
        {
            // This optional description is connected to IdMunicipioDestino. Its lookup runs over
            // W_GEO_ENDERECO, and the publication descriptor pairs lookup columns with sibling
            // destination properties such as SiglaUf=SiglaUfDestino and
            // IdMunicipio=IdMunicipioDestino.
            get
            {
                return this._DescMunicipioDestino;
            }
            // The setter stores only this description. It does not update SiglaUfDestino,
            // IdMunicipioDestino or any other paired property, so a change made in code has to set
            // those values separately.
            set
            {
                // The guard compares the description text only, so identical names are a no-op
                // even if the related destination ids differ.
                if ((this._DescMunicipioDestino != value))
                {
                	// Validation sees the new municipality name before anything is stored.
                	this.ValidateProperty("DescMunicipioDestino", value);
                    this.RaiseDataMemberChanging("DescMunicipioDestino");
                    this._DescMunicipioDestino = value;
                    // Raised last, after the new municipality description is stored.
                    this.RaiseDataMemberChanged("DescMunicipioDestino");
                }
            }
        }
        #endregion
        #endregion
        #endregion
    }

}
