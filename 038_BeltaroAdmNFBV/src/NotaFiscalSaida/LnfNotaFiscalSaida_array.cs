/*
 * Adds five optional display-name strings to the partial LnfNotaFiscalSaida entity, one each for
 * the recipient, the issuer, the branch, the redispatch carrier and the carrier. Each one is
 * stored in a backing field and is serialized both as a data-contract member and as an XML
 * attribute. Every setter follows the same sequence. It compares the new value with the field, and
 * only when the value differs does it call ValidateProperty, raise the changing notification,
 * store the value and raise the changed notification. The property names also appear as string
 * literals in the setters and inside the attribute metadata strings, so renaming a property means
 * updating every one of those copies by hand.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Linq;
    using Beltaro.Tools;
    using Beltaro.Data;
    using System.Runtime.Serialization;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Reflection.Emit;
    
    public partial class LnfNotaFiscalSaida : Entity
    {
        #region Constructors



        #endregion
       
        #region Properties
    
        /// <summary>
        /// EmitDefaultValue = true makes the data-contract serializer write this member even when
        /// it is null. XmlAttribute makes XmlSerializer write it as an attribute of the entity
        /// element rather than as a child element, and a null string produces no attribute at all.
        /// The FunctionalPoint string is a list of Key[value] pairs separated by semicolons. Here
        /// it marks the field as nullable and editable, shown as a LookUpTextBox connected to
        /// CodigoPfjDestinatario through the LookUpDestinatario lookup. LookUpDisplayColumns maps
        /// each column key to its caption, and LookUpColumns gives each key a true/false flag.
        /// </summary>
        [DataMember (Name = "NomeFantasiaApelidoDest", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Nome Fantasia do Destinatário)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{""IdPfjDest"" : ""ID"", ""CodigoPfjDestinatario"" : ""Código"", ""CnpjCpfDest"" : ""CNPJ / CPF"", ""RazaoSocialNomeCompletoDest"" : ""Razão Social / Nome Completo"", ""NomeFantasiaApelidoDest"" : ""Nome Fantasia / Apelido"", ""IdUf"" : ""Id Uf"", ""IdRegimeTributario"" : ""Id Regime Tributario"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdAgrupadorRegra"" : ""Id Agrupador Regra"", ""IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj""}];LookUpColumns[{""IdPfjDest"" : false, ""CodigoPfjDestinatario"" : true, ""CnpjCpfDest"" : true, ""RazaoSocialNomeCompletoDest"" : true, ""NomeFantasiaApelidoDest"" : true, ""IdUf"" : false, ""IdRegimeTributario"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdAgrupadorRegra"" : false, ""IdIndicadorFiscalPfj"" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = "Nome Fantasia do Destinatário", AutoGenerateField = true, Description = "", GroupName = "", Order = 31, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelidoDest#false##60:0##Nome Fantasia / Apelido#4#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUf=IdUfDestinatario,IdRegimeTributario=IdRegimeTributarioDestinatario,IdMunicipio=IdMunicipioDestinatario,IdPais=IdPaisDestinatario,IdAgrupadorRegra=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string NomeFantasiaApelidoDest
        {
            // Returns the backing field directly. There is no conversion, defaulting or
            // notification, so reading the name never triggers validation or change events.
            get
            {
                return _NomeFantasiaApelidoDest;
            }
            set
            {
                // String inequality in C# compares content, so assigning the same text again, or
                // null over null, skips validation and both notifications. Null and the empty
                // string count as different, so switching between them does run the whole
                // sequence.
                if (_NomeFantasiaApelidoDest != value)
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one. If it throws, the lines after it never run: the field keeps its
                    // previous text and neither notification is raised.
                    ValidateProperty("NomeFantasiaApelidoDest", value);
                    // The changing notification is raised before the assignment, so any handler
                    // that reads the property at this point still gets the old name.
                    RaiseDataMemberChanging("NomeFantasiaApelidoDest");
                    // This assignment sits between the two notifications on purpose. Moving it
                    // above the changing call would let handlers see the new value too early.
                    _NomeFantasiaApelidoDest = value;
                    // Raised only after the field is updated, so handlers that read the property
                    // see the new text. The literal must match the property name exactly, because
                    // it is the only link between the event and this property.
                    RaiseDataMemberChanged("NomeFantasiaApelidoDest");
                }
            }
        }
    
        /// <summary>
        /// Mirrors the recipient name for the issuer. Its FunctionalPoint string connects it to
        /// CodigoPfjEmissor through the LookUpEmissor lookup, and its filter and EDM keys both go
        /// through LNF_NOTA_FISCAL_SAIDA.EMISSOR. In the LookUpInfo string, each issuer lookup
        /// column maps IdUf, IdRegimeTributario, IdMunicipio, IdPais, IdAgrupadorRegra and
        /// IdIndicadorFiscalPfj onto the entity's matching fields ending in Emissor.
        /// </summary>
        [DataMember (Name = "NomeFantasiaApelidoEmiss", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjEmissor];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Nome Fantasia do Emissor)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{""IdPfjEmiss"" : ""ID"", ""CodigoPfjEmissor"" : ""Código"", ""CnpjCpfEmiss"" : ""CNPJ / CPF"", ""RazaoSocialNomeCompletoEmiss"" : ""Razão Social / Nome Completo"", ""NomeFantasiaApelidoEmiss"" : ""Nome Fantasia / Apelido"", ""IdUf"" : ""Id Uf"", ""IdRegimeTributario"" : ""Id Regime Tributario"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdAgrupadorRegra"" : ""Id Agrupador Regra"", ""IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj""}];LookUpColumns[{""IdPfjEmiss"" : false, ""CodigoPfjEmissor"" : true, ""CnpjCpfEmiss"" : true, ""RazaoSocialNomeCompletoEmiss"" : true, ""NomeFantasiaApelidoEmiss"" : true, ""IdUf"" : false, ""IdRegimeTributario"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdAgrupadorRegra"" : false, ""IdIndicadorFiscalPfj"" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = "Nome Fantasia do Emissor", AutoGenerateField = true, Description = "", GroupName = "", Order = 31, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "string#NomeFantasiaApelidoEmiss#false##600##Nome Fantasia / Apelido#4#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#IdUf[IdUf]#IdPfjEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CodigoPfjEmissor[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];CnpjCpfEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];RazaoSocialNomeCompletoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor];NomeFantasiaApelidoEmiss[IdUf=IdUfEmissor,IdRegimeTributario=IdRegimeTributarioEmissor,IdMunicipio=IdMunicipioEmissor,IdPais=IdPaisEmissor,IdAgrupadorRegra=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfj=IdIndicadorFiscalPfjEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string NomeFantasiaApelidoEmiss
        {
            // Same plain read as the other names, with no side effects.
            get
            {
                return _NomeFantasiaApelidoEmiss;
            }
            set
            {
                // An unchanged value returns here silently, just like the recipient setter, so
                // repeated assignments from a lookup are cheap and raise no events.
                if (_NomeFantasiaApelidoEmiss != value)
                {
                    // Validation runs first, so a rejected issuer name leaves the field and its
                    // listeners untouched.
                    ValidateProperty("NomeFantasiaApelidoEmiss", value);
                    // Handlers still see the old issuer name during this notification.
                    RaiseDataMemberChanging("NomeFantasiaApelidoEmiss");
                    _NomeFantasiaApelidoEmiss = value;
                    // The changed notification reports the new issuer name only after the field
                    // holds it.
                    RaiseDataMemberChanged("NomeFantasiaApelidoEmiss");
                }
            }
        }
    
        /// <summary>
        /// Holds the branch's display name. Unlike the other four, its FunctionalPoint string
        /// declares a plain TextBox rather than a LookUpTextBox. It is connected to IdFilialPfj
        /// through LookUpTbcFilial, and its filter path runs TBC_FILIAL.TBC_PFJ. In its LookUpInfo,
        /// the IdFilialPfj, CodigoFilial and NomeFilial entries each map CnpjCpfFilial,
        /// NomeFantasiaApelidoFilial and RazaoSocialNomeCompletoFilial onto fields of the same
        /// name.
        /// </summary>
        [DataMember (Name = "NomeFantasiaApelidoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Nome Fantasia Apelido)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{""CnpjCpfFilial"" : ""Cnpj Cpf"", ""IdFilialPfj"" : ""Id Filial Pfj"", ""NomeFantasiaApelidoFilial"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoFilial"" : ""Razao Social Nome Completo"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial""}];LookUpColumns[{""CnpjCpfFilial"" : true, ""IdFilialPfj"" : false, ""NomeFantasiaApelidoFilial"" : true, ""RazaoSocialNomeCompletoFilial"" : true, ""CodigoFilial"" : false, ""NomeFilial"" : false}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = "Nome Fantasia Apelido", AutoGenerateField = true, Description = "", GroupName = "", Order = 31, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelidoFilial#false##60:0##Nome Fantasia Apelido#2#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfFilial,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial[CnpjCpfFilial,IdFilialPfj,NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial,CodigoFilial,NomeFilial]#IdFilialPfj[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];CodigoFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial];NomeFilial[CnpjCpfFilial=CnpjCpfFilial,NomeFantasiaApelidoFilial=NomeFantasiaApelidoFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string NomeFantasiaApelidoFilial
        {
            // Returns the stored branch name without touching any related branch field.
            get
            {
                return _NomeFantasiaApelidoFilial;
            }
            set
            {
                // Content comparison again. Setting the branch name to the text it already has
                // does nothing, and changing it does not alter IdFilialPfj or any other branch
                // field here.
                if (_NomeFantasiaApelidoFilial != value)
                {
                    // The branch name goes through the same validation call as the editable names
                    // before it is stored.
                    ValidateProperty("NomeFantasiaApelidoFilial", value);
                    // Listeners are told about the branch name change while the old value is still
                    // readable.
                    RaiseDataMemberChanging("NomeFantasiaApelidoFilial");
                    _NomeFantasiaApelidoFilial = value;
                    // The changed notification fires last, after the field holds the new branch
                    // name.
                    RaiseDataMemberChanged("NomeFantasiaApelidoFilial");
                }
            }
        }
    
        /// <summary>
        /// Holds the redispatch carrier's display name. It is connected to CodigoPfjRedespacho
        /// through LookUpRedespacho, and its lookup table is TBC_TRANSPORTADORA. Its lookup defines
        /// only five columns. The LookUpInfo maps code, tax id, legal name and this name from the
        /// IdTransportadoraRedesp entry, with no region or tax-regime fields as the recipient and
        /// issuer have.
        /// </summary>
        [DataMember (Name = "NomeFantasiaApelidoRedesp", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjRedespacho];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpRedespacho];LookUpTitle[Seleção de (Nome Fantasia daTransportadora Redespacho)];LookUpQuery[executeLookUpRedespacho];LookUpFinalize[finalizeLookUpRedespacho];LookUpDisplayColumns[{""IdTransportadoraRedesp"" : ""ID"", ""CodigoPfjRedespacho"" : ""Código"", ""CnpjCpfRedesp"" : ""CNPJ / CPF"", ""RazaoSocialNomeCompletoRedesp"" : ""Razão Social / Nome Completo"", ""NomeFantasiaApelidoRedesp"" : ""Nome Fantasia / Apelido""}];LookUpColumns[{""IdTransportadoraRedesp"" : false, ""CodigoPfjRedespacho"" : true, ""CnpjCpfRedesp"" : true, ""RazaoSocialNomeCompletoRedesp"" : true, ""NomeFantasiaApelidoRedesp"" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = "Nome Fantasia daTransportadora Redespacho", AutoGenerateField = true, Description = "", GroupName = "", Order = 31, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelidoRedesp#false##60:0##Nome Fantasia / Apelido#4#true##::LookUpRedespacho##false#false#REDESPACHO#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp[IdTransportadoraRedesp,CodigoPfjRedespacho,CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp]#IdTransportadoraRedesp[CodigoPfjRedespacho=CodigoPfjRedespacho,CnpjCpfRedesp=CnpjCpfRedesp,RazaoSocialNomeCompletoRedesp=RazaoSocialNomeCompletoRedesp,NomeFantasiaApelidoRedesp=NomeFantasiaApelidoRedesp]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.REDESPACHO.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string NomeFantasiaApelidoRedesp
        {
            // Plain read of the redispatch name.
            get
            {
                return _NomeFantasiaApelidoRedesp;
            }
            set
            {
                // Equal content short-circuits the setter, so no validation or events run for an
                // unchanged redispatch name.
                if (_NomeFantasiaApelidoRedesp != value)
                {
                    // Validated before any state changes, so a failure leaves the old redispatch
                    // name in place.
                    ValidateProperty("NomeFantasiaApelidoRedesp", value);
                    // The changing notification runs while the previous redispatch name is still
                    // stored.
                    RaiseDataMemberChanging("NomeFantasiaApelidoRedesp");
                    _NomeFantasiaApelidoRedesp = value;
                    // Observers are notified only once the new redispatch name is stored.
                    RaiseDataMemberChanged("NomeFantasiaApelidoRedesp");
                }
            }
        }
    
        /// <summary>
        /// Holds the main carrier's display name. It is connected to CodigoPfjTransportadora
        /// through LookUpTransportadora, and its filter and EDM keys go through
        /// TRANSPORTADORA.TBC_PFJ. Its LookUpInfo maps CnpjCpfTransp, CodigoPfjTransportadora,
        /// NomeFantasiaApelidoTransp and RazaoSocialNomeCompletoTransp from the IdTransportadora
        /// entry onto fields with the same names.
        /// </summary>
        [DataMember (Name = "NomeFantasiaApelidoTransp", EmitDefaultValue = true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjTransportadora];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Nome Fantasia daTransportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{""CnpjCpfTransp"" : ""Cnpj Cpf"", ""CodigoPfjTransportadora"" : ""Codigo Pfj"", ""IdTransportadora"" : ""Transportadora"", ""NomeFantasiaApelidoTransp"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoTransp"" : ""Razao Social Nome Completo""}];LookUpColumns[{""CnpjCpfTransp"" : true, ""CodigoPfjTransportadora"" : true, ""IdTransportadora"" : false, ""NomeFantasiaApelidoTransp"" : true, ""RazaoSocialNomeCompletoTransp"" : true}];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [Display(Name = "Nome Fantasia daTransportadora", AutoGenerateField = true, Description = "", GroupName = "", Order = 31, ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelidoTransp#false##60:0##Nome Fantasia Apelido#3#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CnpjCpfTransp,CodigoPfjTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp[CnpjCpfTransp,CodigoPfjTransportadora,IdTransportadora,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp]#IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransportadora=CodigoPfjTransportadora,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp]#true#false", EdmKey = "LNF_NOTA_FISCAL_SAIDA.TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        public string NomeFantasiaApelidoTransp
        {
            // Plain read of the carrier name, with no side effects.
            get
            {
                return _NomeFantasiaApelidoTransp;
            }
            set
            {
                // An unchanged carrier name, including null over null, exits without validation or
                // notifications.
                if (_NomeFantasiaApelidoTransp != value)
                {
                    // Validation precedes the assignment, so a thrown error keeps the previous
                    // carrier name.
                    ValidateProperty("NomeFantasiaApelidoTransp", value);
                    // Handlers observing the change still read the old carrier name here.
                    RaiseDataMemberChanging("NomeFantasiaApelidoTransp");
                    _NomeFantasiaApelidoTransp = value;
                    // The changed notification closes the sequence, after the carrier name has
                    // been stored.
                    RaiseDataMemberChanged("NomeFantasiaApelidoTransp");
                }
            }
        }
        #endregion //End of Properties.
    
        #region Override Methods
        #endregion //End of Override Methods
        
        #region SubTypes
        #endregion // End SubTypes.
    }
    }
