/*
 * Two read-only-looking string properties of the correction-letter entity that carry the
 * recipient's trade name and legal name, each copied from whichever invoice the record points at.
 * The metadata on each property picks the source: when ID_NOTA_FISCAL_ENTRADA is null, the value
 * comes from the outbound invoice's recipient; otherwise it comes from the inbound invoice's
 * recipient. Both properties share one setter pattern inherited from the base entity. An unchanged
 * value is ignored. A new value is validated, then announced as changing, then stored, then
 * announced as changed. That fixed order lets listeners compare old and new values.
 */
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.Composition;
    using Beltaro.Data;
    using Beltaro.Tools;

    public partial class LnfNotaFiscalCc : Beltaro.Data.Entity
    {
        #region Public Properties

        /// <summary>
        /// There are no comments for NomeFantasiaApelidoDestinatarioNF in the schema.
        /// </summary>
        [DataMember(Name="NomeFantasiaApelidoDestinatarioNF", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Apelido ou Nome Fantasia", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Apelido ou Nome Fantasia)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{""NfNumero"" : ""Nota Fiscal"", ""NfSerie"" : ""Série"", ""DataEmissao"" : ""Data de Emissão"", ""LxStatusNfe"" : ""Status da NF-e"", ""CnpjCpf"" : ""Cnpj Cpf"", ""CodigoPfj"" : ""Codigo Pfj"", ""DescMunicipio"" : ""Desc Municipio"", ""IdNotaFiscalSaida"" : ""Id Nota Fiscal Saida"", ""IdPfj"" : ""Id Pfj"", ""NfDanfeChave"" : ""Nf Danfe Chave"", ""NomeFantasiaApelido"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""SiglaUf"" : ""UF"", ""IdNotaFiscalEntrada"" : ""Id Nota Fiscal Saida"", ""Correcao"" : ""Correcão"", ""CnpjCpfDestinatario"" : ""Cnpj Cpf Destinatario"", ""CodigoPfjDestinatario"" : ""Codigo Pfj"", ""NomeFantasiaApelidoDestinatario"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoDestinatario"" : ""Razao Social Nome Completo"", ""IndicaCertificadoA3"" : ""Indica Certificado A3""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataEmissao"" : true, ""LxStatusNfe"" : true, ""CnpjCpf"" : false, ""CodigoPfj"" : false, ""DescMunicipio"" : false, ""IdNotaFiscalSaida"" : false, ""IdPfj"" : false, ""NfDanfeChave"" : false, ""NomeFantasiaApelido"" : false, ""RazaoSocialNomeCompleto"" : true, ""SiglaUf"" : true, ""IdNotaFiscalEntrada"" : false, ""Correcao"" : false, ""CnpjCpfDestinatario"" : false, ""CodigoPfjDestinatario"" : false, ""NomeFantasiaApelidoDestinatario"" : false, ""RazaoSocialNomeCompletoDestinatario"" : false, ""IndicaCertificadoA3"" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#NomeFantasiaApelidoDestinatario#false##60:0##Nome Fantasia Apelido#17#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey="LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelidoDestinatarioNF
        {
            // NomeFantasiaApelidoDestinatarioNF holds the recipient's trade name or nickname,
            // limited to 60 characters; BeltaroStringLength(60) and Precision[60:0] in the
            // FunctionalPoint text state the same limit and should be changed together. EdmKey and
            // FilterDataKey both say where the value comes from:
            // LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO when ID_NOTA_FISCAL_ENTRADA
            // is null, otherwise the LNF_NOTA_FISCAL_ENTRADA recipient. It is serialized as an XML
            // attribute and shown with display order 28. The LookUpInfo text maps the
            // LookUpLnfNotaFiscal column NomeFantasiaApelidoDestinatario onto this property.
            get
            {
                // The getter returns the stored value as is, with no fallback or trimming, so it
                // is null until something assigns it, for example a row selected through the
                // lookup mapping.
                return _NomeFantasiaApelidoDestinatarioNF;
            }
            // Every assignment goes through this setter, so validation and both change
            // notifications happen whether a value is assigned by code, by binding or by a lookup
            // fill.
            set
            {
                // String inequality compares contents, so assigning "Loja Centro" twice raises
                // events only the first time, and null to null is a no-op. Null and the empty
                // string count as different values, so switching between them runs the full
                // sequence.
                if (_NomeFantasiaApelidoDestinatarioNF != value)
                {
                    // Validation runs on the incoming value before anything is announced or
                    // stored, so the changing notification and the assignment happen only after
                    // this call returns. The literal must stay identical to the property name
                    // because it is passed as text.
                    ValidateProperty("NomeFantasiaApelidoDestinatarioNF", value);
                    // The changing notification is raised while the old value is still in place,
                    // so handlers observing it can still read the previous contents.
                    RaiseDataMemberChanging("NomeFantasiaApelidoDestinatarioNF");
                    // The new value is stored only after validation and the changing notification,
                    // keeping the old value intact until both have run.
                    _NomeFantasiaApelidoDestinatarioNF = value;
                    // The changed notification is raised after the assignment, so any handler that
                    // reads the property here sees the new value.
                    RaiseDataMemberChanged("NomeFantasiaApelidoDestinatarioNF");
                }
            }
        }

        /// <summary>
        /// There are no comments for RazaoSocialNomeCompletoDestinatarioNF in the schema.
        /// </summary>
        [DataMember(Name="RazaoSocialNomeCompletoDestinatarioNF", EmitDefaultValue=true)]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Nome ou Razão Social", Description="", Order=33, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint(@"Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Nome ou Razão Social)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{""NfNumero"" : ""Nota Fiscal"", ""NfSerie"" : ""Série"", ""DataEmissao"" : ""Data de Emissão"", ""LxStatusNfe"" : ""Status da NF-e"", ""CnpjCpf"" : ""Cnpj Cpf"", ""CodigoPfj"" : ""Codigo Pfj"", ""DescMunicipio"" : ""Desc Municipio"", ""IdNotaFiscalSaida"" : ""Id Nota Fiscal Saida"", ""IdPfj"" : ""Id Pfj"", ""NfDanfeChave"" : ""Nf Danfe Chave"", ""NomeFantasiaApelido"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""SiglaUf"" : ""UF"", ""IdNotaFiscalEntrada"" : ""Id Nota Fiscal Saida"", ""Correcao"" : ""Correcão"", ""CnpjCpfDestinatario"" : ""Cnpj Cpf Destinatario"", ""CodigoPfjDestinatario"" : ""Codigo Pfj"", ""NomeFantasiaApelidoDestinatario"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoDestinatario"" : ""Razao Social Nome Completo"", ""IndicaCertificadoA3"" : ""Indica Certificado A3""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataEmissao"" : true, ""LxStatusNfe"" : true, ""CnpjCpf"" : false, ""CodigoPfj"" : false, ""DescMunicipio"" : false, ""IdNotaFiscalSaida"" : false, ""IdPfj"" : false, ""NfDanfeChave"" : false, ""NomeFantasiaApelido"" : false, ""RazaoSocialNomeCompleto"" : true, ""SiglaUf"" : true, ""IdNotaFiscalEntrada"" : false, ""Correcao"" : false, ""CnpjCpfDestinatario"" : false, ""CodigoPfjDestinatario"" : false, ""NomeFantasiaApelidoDestinatario"" : false, ""RazaoSocialNomeCompletoDestinatario"" : false, ""IndicaCertificadoA3"" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [XmlAttribute]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="System.String#RazaoSocialNomeCompletoDestinatario#false##120:0##Razao Social Nome Completo#18#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey="LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoDestinatarioNF
        {
            // RazaoSocialNomeCompletoDestinatarioNF holds the recipient's legal name or full name
            // with a 120-character limit (BeltaroStringLength(120) and Precision[120:0]) and
            // display order 33. Its source follows the same rule as the trade name:
            // RAZAO_SOCIAL_NOME_COMPLETO of the outbound invoice's recipient when
            // ID_NOTA_FISCAL_ENTRADA is null, otherwise of the inbound invoice's recipient. The
            // LookUpInfo text fills it from the lookup column RazaoSocialNomeCompletoDestinatario.
            // That same text maps every invoice-identifying lookup column, including NfNumero,
            // NfSerie and NfDanfeChave, onto both recipient properties together.
            get
            {
                // The getter returns the stored value unchanged, so it reads null until a lookup
                // fill or another assignment sets it.
                return _RazaoSocialNomeCompletoDestinatarioNF;
            }
            // This setter follows the same validate, announce, store and announce order as the
            // trade-name setter, so handlers treat both recipient fields alike.
            set
            {
                // The guard compares string contents. Reassigning the same legal name raises no
                // notifications and skips validation. A change from null to "" still counts as a
                // change.
                if (_RazaoSocialNomeCompletoDestinatarioNF != value)
                {
                    // The validation call receives the candidate value before it is stored, so the
                    // previous legal name stays in place until validation returns. The name
                    // literal must match the property name.
                    ValidateProperty("RazaoSocialNomeCompletoDestinatarioNF", value);
                    // The changing notification is raised before the assignment, while the
                    // previous legal name is still readable.
                    RaiseDataMemberChanging("RazaoSocialNomeCompletoDestinatarioNF");
                    // The assignment comes after validation and the changing notification, so the
                    // stored value changes only once both have completed.
                    _RazaoSocialNomeCompletoDestinatarioNF = value;
                    // The changed notification follows the assignment, so handlers that read the
                    // property get the new legal name.
                    RaiseDataMemberChanged("RazaoSocialNomeCompletoDestinatarioNF");
                }
            }
        }

        #endregion Public Properties
    }
}
