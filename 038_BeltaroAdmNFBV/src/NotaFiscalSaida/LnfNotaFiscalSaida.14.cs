/*
 * Defines six string properties on the partial LnfNotaFiscalSaida entity: the full legal names of
 * the recipient, issuer, branch, redispatch carrier and carrier, plus the document-type code. Each
 * property keeps its value in a backing field. Each setter runs the same sequence: it skips the
 * call when the value is unchanged, then validates, raises the changing notification, stores the
 * value and raises the changed notification. The attributes carry no runtime logic inside these
 * accessors. They give the DataContract and XmlSerializer names, the display name and order, a
 * length limit, and lookup and filter metadata that other parts of the framework read by
 * reflection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Security;
using System.Linq;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalSaida : Entity
    {
#pragma warning disable 0108
        /// <summary>
        /// Gets or sets the 'RazaoSocialNomeCompletoDest' value.        
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Destinatário", Description = ""
			, Order = 35
			, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [BeltaroPublicationField(
             IsSuggestion= false
             , LookUpInfo = @"System.String#RazaoSocialNomeCompletoDest#false##120:0##Razão Social / Nome Completo#3#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false",
	         EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO"
	        )]
        [FunctionalPoint( "Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Razão Social do Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]" )]
        public string RazaoSocialNomeCompletoDest
        {
            // The getter returns the stored recipient name as it is, with no lookup or loading, so
            // it stays null until a setter, the deserializer or a lookup writes it. The
            // FunctionalPoint metadata marks the field as nullable with IsNull[true].
            get
            { return _RazaoSocialNomeCompletoDest; }
            // Assigning through this setter is the only way the validation and both notifications
            // run for this member. Code that writes the backing field directly skips all three.
            set
            {
                // String inequality compares values ordinally, so reassigning identical text, or
                // null over null, does nothing. For example, with "ACME" stored, assigning "ACME"
                // runs no step, while assigning "acme" runs the full sequence because case
                // differs; assigning "" over null also counts as a change.
                if (_RazaoSocialNomeCompletoDest != value)
                {
                    // Validation sees the incoming value before anything is modified. If it
                    // throws, the field keeps its old value and neither notification fires, so
                    // observers never see a half-applied update. The attribute above declares a
                    // limit of 120, the same as Precision[120:0].
                    ValidateProperty("RazaoSocialNomeCompletoDest",value);
                    // Changing is raised while the backing field still holds the previous name, so
                    // handlers that read the property here get the old value.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoDest");
                    // The store sits between the two notifications; moving it earlier would make
                    // Changing handlers observe the new value.
                    _RazaoSocialNomeCompletoDest = value;
                    // Changed fires after the store, so handlers see the new name. The lookup
                    // metadata ties this text box to CodigoPfjDestinatario as its connected field,
                    // under the LookUpDestinatario lookup.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoDest");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RazaoSocialNomeCompletoEmiss' value.        
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Emissor", Description = ""
			, Order = 35
			, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [BeltaroPublicationField(
             IsSuggestion= false
             , LookUpInfo = @"string#RazaoSocialNomeCompletoEmiss#false##1200##Razão Social / Nome Completo#3#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false",
	         EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO"
	        )]
        [FunctionalPoint( "Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Razão Social do Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmissor\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"IdUf\" : \"Id Uf\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdAgrupadorRegra\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmissor\" : true, \"CnpjCpfEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"IdUf\" : false, \"IdRegimeTributario\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdAgrupadorRegra\" : false, \"IdIndicadorFiscalPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]" )]
        public string RazaoSocialNomeCompletoEmiss
        {
            // The getter returns the issuer name as last stored, with the same nullable behaviour
            // as the recipient name.
            get
            { return _RazaoSocialNomeCompletoEmiss; }
            set
            {
                // The equality guard also stops a Changed handler from starting a second full
                // cycle if it assigns the same value back, because by then the field already holds
                // it.
                if (_RazaoSocialNomeCompletoEmiss != value)
                {
                    // The literal passed here, the three below and the DataMember Name are plain
                    // strings. Renaming the property leaves them unchanged, so the serialized name
                    // and the name given to validation and notifications stay as written unless
                    // all are edited together.
                    ValidateProperty("RazaoSocialNomeCompletoEmiss",value);
                    // Changing is raised only after validation has accepted the value, so a
                    // rejected value produces no notification at all.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoEmiss");
                    // This is the only assignment of the issuer backing field in this accessor;
                    // the getter returns it unchanged.
                    _RazaoSocialNomeCompletoEmiss = value;
                    // Changed follows the store, so bound views that re-read the property show the
                    // new issuer name. The metadata names CodigoPfjEmissor as the connected field
                    // and LookUpEmissor as the lookup.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoEmiss");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RazaoSocialNomeCompletoFilial' value.        
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo", Description = ""
			, Order = 35
			, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [BeltaroPublicationField(
             IsSuggestion= false
             , LookUpInfo = @"System.String#RazaoSocialNomeCompletoFilial#false##120:0##Razao Social Nome Completo#3#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfFilial,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial[CnpjCpfFilial,IdFilialPfj,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial,CodigoFilial,NomeFilial]#IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];NomeFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial]#true#false",
	         EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"
	        )]
        [FunctionalPoint( "Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Razao Social Nome Completo)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjCpfFilial\" : \"Cnpj Cpf\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFantasiaApelidoFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjCpfFilial\" : true, \"IdFilialPfj\" : false, \"NomeFantasiaApelidoFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]" )]
        public string RazaoSocialNomeCompletoFilial
        {
            // The getter returns the branch name directly. Unlike the lookup-driven names, its
            // FunctionalPoint metadata lists ObjectClass[TextBox] connected to IdFilialPfj rather
            // than a LookUpTextBox.
            get
            { return _RazaoSocialNomeCompletoFilial; }
            set
            {
                // Only a differing value reaches validation and notification; for example,
                // reassigning the name the entity already holds leaves any listeners untouched.
                if (_RazaoSocialNomeCompletoFilial != value)
                {
                    // Validation runs on the proposed branch name; the declared limit is 120
                    // characters, and the outcome depends on how ValidateProperty treats that
                    // attribute.
                    ValidateProperty("RazaoSocialNomeCompletoFilial",value);
                    // Raised before the store so that change tracking can capture the branch name
                    // being replaced.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    // Storing happens only after validation and the changing notification have
                    // both completed without throwing.
                    _RazaoSocialNomeCompletoFilial = value;
                    // Changed signals the new branch name. The filter key path
                    // LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ places it under the branch entity
                    // in the metadata.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RazaoSocialNomeCompletoRedesp' value.        
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoRedesp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social daTransportadora Redespacho", Description = ""
			, Order = 35
			, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [BeltaroPublicationField(
             IsSuggestion= false
             , LookUpInfo = @"System.String#RazaoSocialNomeCompletoRedesp#false##120:0##Razão Social / Nome Completo#3#true##::LookUpRedespacho##false#false#REDESPACHO#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp[IdTransportadoraRedesp,CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp]#IdTransportadoraRedesp[CodigoPfjRedespacho=CodigoPfjRedespacho,CnpjCpfRedesp=CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp=RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp=NomeFantasiaApelidoRedesp]#true#false",
	         EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"
	        )]
        [FunctionalPoint( "Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRedespacho];LookUpTitle[Seleção de (Razão Social daTransportadora Redespacho)];LookUpQuery[executeLookUpRedespacho];LookUpFinalize[finalizeLookUpRedespacho];LookUpDisplayColumns[{\"IdTransportadoraRedesp\" : \"ID\", \"CodigoPfjRedespacho\" : \"Código\", \"CnpjCpfRedesp\" : \"CNPJ / CPF\", \"RazaoSocialNomeCompletoRedesp\" : \"Razão Social / Nome Completo\", \"NomeFantasiaApelidoRedesp\" : \"Nome Fantasia / Apelido\"}];LookUpColumns[{\"IdTransportadoraRedesp\" : false, \"CodigoPfjRedespacho\" : true, \"CnpjCpfRedesp\" : true, \"RazaoSocialNomeCompletoRedesp\" : true, \"NomeFantasiaApelidoRedesp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]" )]
        public string RazaoSocialNomeCompletoRedesp
        {
            // The getter returns the stored redispatch carrier name, null when nothing has been
            // assigned; IsNull[true] in the metadata allows that.
            get
            { return _RazaoSocialNomeCompletoRedesp; }
            set
            {
                // Same ordinal guard as the other names: text that differs only in trailing spaces
                // or case still counts as a change and runs the whole sequence.
                if (_RazaoSocialNomeCompletoRedesp != value)
                {
                    // Validation on the redispatch carrier name runs first, so an exception here
                    // leaves the entity exactly as it was.
                    ValidateProperty("RazaoSocialNomeCompletoRedesp",value);
                    // The changing notification names this property explicitly, so handlers can
                    // tell it apart from the main carrier name below.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoRedesp");
                    // The redispatch name is stored only after the changing notification has been
                    // raised.
                    _RazaoSocialNomeCompletoRedesp = value;
                    // Changed fires last. The lookup metadata connects this field to
                    // CodigoPfjRedespacho through LookUpRedespacho, which lists
                    // IdTransportadoraRedesp as a hidden column.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoRedesp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RazaoSocialNomeCompletoTransp' value.        
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social daTransportadora", Description = ""
			, Order = 35
			, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(120)]
        [BeltaroPublicationField(
             IsSuggestion= false
             , LookUpInfo = @"System.String#RazaoSocialNomeCompletoTransp#false##120:0##Razao Social Nome Completo#4#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfTransp,CodigoPfjTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp[CnpjCpfTransp,CodigoPfjTransportadora,IdTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp]#IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransportadora=CodigoPfjTransportadora,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp]#true#false",
	         EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO"
	        )]
        [FunctionalPoint( "Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Razão Social daTransportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CnpjCpfTransp\" : \"Cnpj Cpf\", \"CodigoPfjTransportadora\" : \"Codigo Pfj\", \"IdTransportadora\" : \"Transportadora\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoTransp\" : \"Razao Social Nome Completo\"}];LookUpColumns[{\"CnpjCpfTransp\" : true, \"CodigoPfjTransportadora\" : true, \"IdTransportadora\" : false, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]" )]
        public string RazaoSocialNomeCompletoTransp
        {
            // The getter returns the carrier name as stored, with no derivation from the carrier
            // code or identifier fields.
            get
            { return _RazaoSocialNomeCompletoTransp; }
            set
            {
                // The guard keeps repeated assignments of the same carrier name from producing
                // duplicate notifications.
                if (_RazaoSocialNomeCompletoTransp != value)
                {
                    // The carrier name is validated under its own property name, so any error is
                    // reported against RazaoSocialNomeCompletoTransp.
                    ValidateProperty("RazaoSocialNomeCompletoTransp",value);
                    // Changing precedes the store, so the old carrier name is still readable
                    // inside handlers.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    // Storing the carrier name is the only side effect in this accessor besides
                    // validation and the two notifications.
                    _RazaoSocialNomeCompletoTransp = value;
                    // Changed follows the store. The metadata connects this field to
                    // CodigoPfjTransportadora via LookUpTransportadora, with IdTransportadora
                    // hidden in the lookup grid.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SiglaDocumentoTipo' value.        
        /// </summary>
        [DataMember(Name = "SiglaDocumentoTipo", EmitDefaultValue = true, IsRequired = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Tipo Documento", Description = ""
			, Order = 7
			, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.BeltaroStringLength(10)]
        [BeltaroPublicationField(
             IsSuggestion= false
             , LookUpInfo = @"System.String#SiglaDocumentoTipo#false##10:0##Sigla#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable###true#false",
	         EdmKey = "LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO"
	        )]
        [FunctionalPoint( "Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Código do Tipo Documento)];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"ID\", \"SiglaDocumentoTipo\" : \"Sigla\", \"DescDocumentoTipo\" : \"Descrição\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]" )]
        public string SiglaDocumentoTipo
        {
            // The getter returns the document-type code. DataMember IsRequired = true means
            // DataContractSerializer fails to deserialize an entity whose payload lacks this
            // member, even though the getter itself can still return null.
            get
            { return _SiglaDocumentoTipo; }
            set
            {
                // A differing code triggers the sequence. Null is not rejected here, even though
                // the metadata says IsNull[false]; whether null is refused depends on
                // ValidateProperty.
                if (_SiglaDocumentoTipo != value)
                {
                    // Validation covers the 10-character limit declared above, which is shorter
                    // than the 120 used by the name fields.
                    ValidateProperty("SiglaDocumentoTipo",value);
                    // Changing is raised before the code is replaced, so dependent logic can react
                    // to the outgoing value.
                    RaiseDataMemberChanging("SiglaDocumentoTipo");
                    // The new code is stored only after validation has passed and Changing has
                    // been raised.
                    _SiglaDocumentoTipo = value;
                    // Changed fires after the store. Display Order 7 places this field ahead of
                    // the name fields, which all use Order 35, wherever fields are generated by
                    // order.
                    RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }
#pragma warning restore 0108
    }
}
