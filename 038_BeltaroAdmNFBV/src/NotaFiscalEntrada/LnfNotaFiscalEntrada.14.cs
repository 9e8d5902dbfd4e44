/*
 * Holds six properties of the LnfNotaFiscalEntrada entity, one part of a partial class: five
 * strings (branch and carrier company names, document type code, issuer and carrier state codes)
 * and one nullable decimal item surcharge. Each getter returns its private backing field
 * unchanged. Each setter runs the same sequence: skip if the value is equal, validate, raise the
 * changing notification, store, then raise the changed notification. The attributes carry display
 * order, serialization names, length limits and lookup metadata for other code to read. The only
 * state is each property's own field, and the order of steps inside each setter is what keeps
 * notifications and stored values consistent.
 */
using System;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.CodeDom.Compiler;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// 'LnfNotaFiscalEntrada' domain class.
    /// </summary>
    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// ' filial #RAZAO_SOCIAL_NOME_COMPLETO' property
        /// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdFilialPfj];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Razao Social Nome Completo)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjFilial\" : \"Cnpj   Cpf\", \"IdFilialPfj\" : \"Filial\", \"NomeFantasiaFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"IdPais\" : \"Id Pais\", \"IdPaisFilial\" : \"Id Pais\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfjFilial\" : \"Id Indicador Fiscal Pfj\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdRegimeTributarioFilial\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdMunicipioFilial\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\", \"IdUfFilial\" : \"Id Uf\", \"IdMatrizContabil\" : \"Filial\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjFilial\" : true, \"IdFilialPfj\" : true, \"NomeFantasiaFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"IdPais\" : true, \"IdPaisFilial\" : true, \"IdIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfjFilial\" : true, \"IdRegimeTributario\" : true, \"IdRegimeTributarioFilial\" : true, \"IdMunicipio\" : true, \"IdMunicipioFilial\" : true, \"IdUf\" : true, \"IdUfFilial\" : true, \"IdMatrizContabil\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Display(Order = 35, GroupName = "", Name = @"Razao Social Nome Completo", Description="", AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = @"RazaoSocialNomeCompletoFilial")]
        [BeltaroStringLength(120)]
        [BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", IsSuggestion = false, LookUpInfo = @"string#RazaoSocialNomeCompletoFilial#false##120:0##Razao Social Nome Completo#3#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false")]
        public string RazaoSocialNomeCompletoFilial
        {
            // Returns the stored branch company name as is, with no default or trimming, so a
            // value never set comes back as null. The metadata caps it at 120 characters in both
            // BeltaroStringLength and the FunctionalPoint precision 120:0, and links it through
            // ConnectedField to IdFilialPfj. The LookUpTbcFilial mapping copies
            // RazaoSocialNomeCompletoFilial along with the CNPJ and trade name columns.
            get
            {
                return this._RazaoSocialNomeCompletoFilial;
            }
            // Writes go through the guarded sequence below, so assigning the backing field
            // directly elsewhere in the class would skip validation and both notifications.
            set
            {
                // String != compares contents with ordinal equality, not references. Setting
                // "ACME" over "ACME" does nothing, while "ACME" over "acme" goes ahead. Null and
                // "" count as different, so switching between them still validates and notifies.
                if (this._RazaoSocialNomeCompletoFilial != value)
                {
                    // Validation sees the incoming value before anything changes. If it throws,
                    // the old value stays and neither notification is raised.
                    this.ValidateProperty("RazaoSocialNomeCompletoFilial", value);
                    // Raised while the field still holds the old value, so a handler for the
                    // changing event reads the previous name.
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoFilial");
                    // This is the only place in the setter where the stored value changes, and it
                    // happens only after validation has returned.
                    this._RazaoSocialNomeCompletoFilial = value;
                    // Raised after the assignment, so handlers that read the property here get the
                    // new value.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoFilial");
                }
            }
        }

        /// <summary>
        /// ' Transportadora #RAZAO_SOCIAL_NOME_COMPLETO' property
        /// </summary>
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Razão Social da Transportadora)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [Display(Order = 34, GroupName = "", Name = @"Razão Social da Transportadora", Description="", AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = @"RazaoSocialNomeCompletoTransp")]
        [BeltaroStringLength(120)]
        [BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO", IsSuggestion = false, LookUpInfo = @"string#RazaoSocialNomeCompletoTransp#false##120:0##Razão Social da Transportadora#5#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false")]
        public string RazaoSocialNomeCompletoTransp
        {
            // Returns the carrier's company name as stored. Unlike the branch name, its
            // ConnectedField is empty. Its lookup metadata names LookUpTransportadora, where
            // picking a row by CodigoTransportadora or IdTransportadora copies this name together
            // with the carrier's CNPJ, address and UF columns.
            get
            {
                return this._RazaoSocialNomeCompletoTransp;
            }
            // Follows the same compare, validate, notify, store, notify order as the other setters
            // in this class. Changing that order would let listeners see a value that has not been
            // validated.
            set
            {
                // Reassigning an equal string is a no-op. A lookup that writes back the same
                // carrier name therefore raises no notifications and no repeat validation.
                if (this._RazaoSocialNomeCompletoTransp != value)
                {
                    // The property name is passed as a string literal, not with nameof, in all
                    // four calls. Renaming the property leaves these literals unchanged, so they
                    // would need to be edited by hand.
                    this.ValidateProperty("RazaoSocialNomeCompletoTransp", value);
                    // The changing notification fires before the store, with the old carrier name
                    // still in place.
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoTransp");
                    // The new name is stored only after validation has returned without an
                    // exception.
                    this._RazaoSocialNomeCompletoTransp = value;
                    // The changed notification follows the store, so any field that depends on
                    // this name sees the updated value.
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoTransp");
                }
            }
        }

        /// <summary>
        /// ' tipo documento #SIGLA_DOCUMENTO_TIPO' property
        /// </summary>
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMvdDocumentoTipo];LookUpTitle[Seleção de (Código do Tipo de Documento )];LookUpQuery[executeLookUpMvdDocumentoTipo];LookUpFinalize[finalizeLookUpMvdDocumentoTipo];LookUpDisplayColumns[{\"IdDocumentoTipo\" : \"ID\", \"SiglaDocumentoTipo\" : \"Código\", \"DescDocumentoTipo\" : \"Descrição\"}];LookUpColumns[{\"IdDocumentoTipo\" : false, \"SiglaDocumentoTipo\" : true, \"DescDocumentoTipo\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO];IsMeasure[false]")]
        [Display(Order = 7, GroupName = "", Name = @"Código do Tipo de Documento ", Description="", AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = @"SiglaDocumentoTipo")]
        [BeltaroStringLength(10)]
        [BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO", IsSuggestion = false, LookUpInfo = @"System.String#SiglaDocumentoTipo#false##100##Código#1#true##::LookUpMvdDocumentoTipo##false#false#MVD_DOCUMENTO_TIPO#MVD_DOCUMENTO_TIPO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodModeloFiscal,DescModeloFiscal,IdModeloFiscal[CodModeloFiscal,DescModeloFiscal,IdModeloFiscal]##true#false")]
        public string SiglaDocumentoTipo
        {
            // Returns the document type code. The metadata limits it to 10 characters, and
            // DataMember marks it IsRequired, so DataContractSerializer rejects a payload that
            // lacks the SiglaDocumentoTipo element when deserializing.
            get
            {
                return this._SiglaDocumentoTipo;
            }
            // The setter has no null check of its own, although the metadata says IsNull[false].
            // Any rejection of null or an over-long code would have to come from ValidateProperty.
            set
            {
                // Ordinal comparison makes case significant. "NFE" replacing "nfe" counts as a
                // change and runs the full sequence.
                if (this._SiglaDocumentoTipo != value)
                {
                    // Validation is told which property is changing by name, and it receives the
                    // proposed code before it is stored.
                    this.ValidateProperty("SiglaDocumentoTipo", value);
                    // Listeners are told of the coming change while the old code is still
                    // readable.
                    this.RaiseDataMemberChanging("SiglaDocumentoTipo");
                    // The code is stored exactly as given, without trimming or upper-casing.
                    this._SiglaDocumentoTipo = value;
                    // The change is announced only once the new code is in the field.
                    this.RaiseDataMemberChanged("SiglaDocumentoTipo");
                }
            }
        }

        /// <summary>
        /// ' EMPRESA_EMISS #UF' property
        /// </summary>
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[UfEmiss];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF];IsMeasure[false]")]
        [Display(Order = 35, GroupName = "", Name = @"Uf", Description="", AutoGenerateField = false, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = @"UfEmiss")]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF", IsSuggestion = false, LookUpInfo = @"")]
        public string UfEmiss
        {
            // Returns the issuer's state code, at most 4 characters. Display sets
            // AutoGenerateField to false, so UI scaffolding that honours that flag leaves this
            // field off the screen. It has no lookup, and its ConnectedField names the property
            // itself.
            get
            {
                return this._UfEmiss;
            }
            set
            {
                // Only a real change of value goes on. Writing null over null, or the same code
                // over itself, returns without validating or notifying.
                if (this._UfEmiss != value)
                {
                    // The issuer state code is validated under its own property name before any
                    // state changes.
                    this.ValidateProperty("UfEmiss", value);
                    // Handlers of the changing notification still see the previous state code.
                    this.RaiseDataMemberChanging("UfEmiss");
                    // The store happens after validation and the changing notification, never
                    // before.
                    this._UfEmiss = value;
                    // Handlers of the changed notification see the new state code.
                    this.RaiseDataMemberChanged("UfEmiss");
                }
            }
        }

        /// <summary>
        /// ' Transportadora #UF' property
        /// </summary>
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTransportadora];LookUpTitle[Seleção de (Uf)];LookUpQuery[executeLookUpTransportadora];LookUpFinalize[finalizeLookUpTransportadora];LookUpDisplayColumns[{\"CodigoTransportadora\" : \"Código da Transportadora\", \"IdTransportadora\" : \"Id Transportadora\", \"CnpjCpfTransp\" : \"Cnpj da Transportadora\", \"CodigoPfjTransp\" : \"Código Pfj\", \"NomeFantasiaApelidoTransp\" : \"Nome Fantasia da Transportadora\", \"RazaoSocialNomeCompletoTransp\" : \"Razão Social da Transportadora\", \"InscrEstadualTransp\" : \"Inscrição Estadual da Transportadora\", \"LogradouroTransp\" : \"Logradouro\", \"MunicipioTransp\" : \"Município\", \"NumeroTransp\" : \"Número\", \"UfTransp\" : \"Uf\"}];LookUpColumns[{\"CodigoTransportadora\" : true, \"IdTransportadora\" : false, \"CnpjCpfTransp\" : true, \"CodigoPfjTransp\" : true, \"NomeFantasiaApelidoTransp\" : true, \"RazaoSocialNomeCompletoTransp\" : true, \"InscrEstadualTransp\" : true, \"LogradouroTransp\" : true, \"MunicipioTransp\" : true, \"NumeroTransp\" : true, \"UfTransp\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [Display(Order = 35, GroupName = "", Name = @"Uf", Description="", AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = @"UfTransp")]
        [BeltaroStringLength(4)]
        [BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF", IsSuggestion = false, LookUpInfo = @"string#UfTransp#false##4:0##Uf#10#true##::LookUpTransportadora##false#false#TRANSPORTADORA#TBC_TRANSPORTADORA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp[CodigoTransportadora,IdTransportadora,CnpjCpfTransp,CodigoPfjTransp,NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp,InscrEstadualTransp,LogradouroTransp,MunicipioTransp,NumeroTransp,UfTransp]#CodigoTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp];IdTransportadora[CnpjCpfTransp=CnpjCpfTransp,CodigoPfjTransp=CodigoPfjTransp,NomeFantasiaApelidoTransp=NomeFantasiaApelidoTransp,RazaoSocialNomeCompletoTransp=RazaoSocialNomeCompletoTransp,InscrEstadualTransp=InscrEstadualTransp,LogradouroTransp=LogradouroTransp,MunicipioTransp=MunicipioTransp,NumeroTransp=NumeroTransp,UfTransp=UfTransp]#true#false")]
        public string UfTransp
        {
            // Returns the carrier's state code. Its metadata points at the same
            // LookUpTransportadora lookup as the carrier name, and that lookup's mappings include
            // UfTransp, so choosing a carrier can set both fields together.
            get
            {
                return this._UfTransp;
            }
            set
            {
                // Each field set by the lookup runs its own guarded setter. A carrier with the
                // same UF as the current one leaves this property unchanged and silent.
                if (this._UfTransp != value)
                {
                    // The proposed carrier state code is validated before anything else happens.
                    this.ValidateProperty("UfTransp", value);
                    // The changing notification comes before the store, as in every other setter
                    // here.
                    this.RaiseDataMemberChanging("UfTransp");
                    // The carrier state code is stored exactly as supplied.
                    this._UfTransp = value;
                    // The changed notification comes last, after the field holds the new code.
                    this.RaiseDataMemberChanged("UfTransp");
                }
            }
        }

        /// <summary>
        /// ' LNF_NOTA_FISCAL_ENTRADA_ITEM #VALOR_ACRESCIMO_ITEM' property
        /// </summary>
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM];IsMeasure[false]")]
        [Display(Order = 23, GroupName = "", Name = @"Acréscimo do Item", Description="", AutoGenerateField = true, ResourceType = null)]
        [Editable(true)]
        [XmlAttribute()]
        [DataMember(EmitDefaultValue = true, Name = @"ValorAcrescimoItem")]
        [BeltaroPublicationField(EdmKey = @"LNF_NOTA_FISCAL_ENTRADA.VALOR_ACRESCIMO_ITEM", IsSuggestion = false, LookUpInfo = @"")]
        public decimal? ValorAcrescimoItem
        {
            // Returns the item surcharge as a nullable decimal, so null means no value rather than
            // zero. The metadata gives precision 15:2 and the display format N2. There is no
            // BeltaroStringLength, because length limits apply only to the string fields.
            get
            {
                return this._ValorAcrescimoItem;
            }
            set
            {
                // The lifted != on decimal? treats null and 0 as different, so clearing a 0
                // surcharge to null is still a change. Decimal equality ignores scale: with 2.5
                // stored, setting 2.50 compares equal, nothing runs, and 2.5 stays stored, which
                // N2 still shows as 2.50.
                if (this._ValorAcrescimoItem != value)
                {
                    // The boxed nullable value is passed for validation, so null reaches
                    // ValidateProperty as a null object.
                    this.ValidateProperty("ValorAcrescimoItem", value);
                    // Listeners are told before the surcharge changes, while the old amount can
                    // still be read.
                    this.RaiseDataMemberChanging("ValorAcrescimoItem");
                    // The new amount is stored without rounding to the two decimal places the
                    // metadata declares.
                    this._ValorAcrescimoItem = value;
                    // The changed notification follows, so totals computed in handlers use the new
                    // surcharge.
                    this.RaiseDataMemberChanged("ValorAcrescimoItem");
                }
            }
        }
    }
}
