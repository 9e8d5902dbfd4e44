/*
 * Adds two nullable long id properties, IdNotaFiscalEntrada and IdNotaFiscalSaida, to the partial
 * entity LnfNotaFiscalCc, each backed by a private field and using the same change-tracking
 * pattern. A getter returns the field as is. A setter acts only when the new value differs; it
 * then validates the value, raises the changing notification, stores the value and raises the
 * changed notification, in that order. Both properties carry matching metadata for data-contract
 * and XML serialization, display and a lookup named LookUpLnfNotaFiscal. They differ in the
 * FilterDataKey and EdmKey path they name and in whether the display layer generates a field for
 * them.
 */
using Beltaro.Tools;
using Beltaro.Data;
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    /// <summary>
    /// EntityQuery LnfNotaFiscalCc
    /// </summary>
    public partial class LnfNotaFiscalCc : Entity
    {
        /// <summary>
        /// The DataMember contract name equals the property name, and EmitDefaultValue=true means a
        /// null id is still written on serialization rather than omitted. AutoGenerateField=false
        /// keeps this property out of automatically generated display fields, unlike
        /// IdNotaFiscalSaida below. The FunctionalPoint string is a run of Key[value] pairs
        /// separated by semicolons. IsNull[true] matches the nullable type, and ObjectClass names a
        /// lookup text box. LookUpDisplayColumns maps each lookup column to its caption, and
        /// LookUpColumns flags each column with true or false. FilterDataKey and EdmKey carry the
        /// same dotted table-and-column path.
        /// </summary>
        [DataMember(Name="IdNotaFiscalEntrada", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Saida", Description="", Order=6, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Id Nota Fiscal Saida)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{""NfNumero"" : ""Nota Fiscal"", ""NfSerie"" : ""Série"", ""DataEmissao"" : ""Data de Emissão"", ""LxStatusNfe"" : ""Status da NF-e"", ""CnpjCpf"" : ""Cnpj Cpf"", ""CodigoPfj"" : ""Codigo Pfj"", ""DescMunicipio"" : ""Desc Municipio"", ""IdNotaFiscalSaida"" : ""Id Nota Fiscal Saida"", ""IdPfj"" : ""Id Pfj"", ""NfDanfeChave"" : ""Nf Danfe Chave"", ""NomeFantasiaApelido"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""SiglaUf"" : ""UF"", ""IdNotaFiscalEntrada"" : ""Id Nota Fiscal Saida"", ""Correcao"" : ""Correcão"", ""CnpjCpfDestinatario"" : ""Cnpj Cpf Destinatario"", ""CodigoPfjDestinatario"" : ""Codigo Pfj"", ""NomeFantasiaApelidoDestinatario"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoDestinatario"" : ""Razao Social Nome Completo"", ""IndicaCertificadoA3"" : ""Indica Certificado A3""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataEmissao"" : true, ""LxStatusNfe"" : true, ""CnpjCpf"" : false, ""CodigoPfj"" : false, ""DescMunicipio"" : false, ""IdNotaFiscalSaida"" : false, ""IdPfj"" : false, ""NfDanfeChave"" : false, ""NomeFantasiaApelido"" : false, ""RazaoSocialNomeCompleto"" : true, ""SiglaUf"" : true, ""IdNotaFiscalEntrada"" : false, ""Correcao"" : false, ""CnpjCpfDestinatario"" : false, ""CodigoPfjDestinatario"" : false, ""NomeFantasiaApelidoDestinatario"" : false, ""RazaoSocialNomeCompletoDestinatario"" : false, ""IndicaCertificadoA3"" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<System.Int64>#IdNotaFiscalEntrada#true##24:0##Id Nota Fiscal Saida#13#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey="LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
        public long? IdNotaFiscalEntrada
        {
            // Reading never validates and never raises notifications. A null result is possible
            // because the type is long? and IsNull[true] is declared.
            get
            {
                // Reads the backing field directly: this is whatever the last assignment through
                // the setter stored, or the field's initial value if none has run.
                return this._IdNotaFiscalEntrada;
            }

            // The setter runs a fixed sequence: compare, validate, announce the pending change,
            // write, announce completion. Assignments made through the property get validation and
            // notifications; a direct write to the backing field skips all of them.
            set
            {
                // The comparison is lifted over long?, so two nulls count as equal and null
                // against a number counts as different. For example, with 42 stored, assigning 42
                // skips the block, so nothing is validated or raised; assigning null or 43 enters
                // it. Repeated assignments of the same value therefore produce no change
                // notifications.
                if ((this._IdNotaFiscalEntrada != value))
                {
                    // Validation receives the property name and the proposed value before any
                    // state changes. If this call throws, none of the following lines run, so the
                    // field keeps its old value and no notification is raised.
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    // Raised while the old value is still in the field, so anything reacting to
                    // the pending change can still read the previous id. The same property-name
                    // string is passed in all three calls of this block.
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    // This is the only write to the backing field in the setter. It comes after
                    // validation and the changing notification, and before the changed
                    // notification.
                    this._IdNotaFiscalEntrada = value;
                    // Raised after the write, so handlers reading the property see the new id. If
                    // the changing notification above threw, both the write and this line are
                    // skipped.
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }

        /// <summary>
        /// Uses the same contract, XML, editability and lookup metadata as IdNotaFiscalEntrada,
        /// including Order=6 and the same lookup name, query and finalize entries. The differences
        /// are AutoGenerateField=true, which lets the display layer generate a field for it, and
        /// FilterDataKey and EdmKey, which point at the LNF_NOTA_FISCAL_SAIDA path. LookUpInfo is a
        /// '#'-separated string that opens with the CLR type and property name. It later lists
        /// lookup columns, each followed by bracketed Name=OtherName pairs.
        /// </summary>
        [DataMember(Name="IdNotaFiscalSaida", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Nota Fiscal Saida", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint(@"Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Id Nota Fiscal Saida)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{""NfNumero"" : ""Nota Fiscal"", ""NfSerie"" : ""Série"", ""DataEmissao"" : ""Data de Emissão"", ""LxStatusNfe"" : ""Status da NF-e"", ""CnpjCpf"" : ""Cnpj Cpf"", ""CodigoPfj"" : ""Codigo Pfj"", ""DescMunicipio"" : ""Desc Municipio"", ""IdNotaFiscalSaida"" : ""Id Nota Fiscal Saida"", ""IdPfj"" : ""Id Pfj"", ""NfDanfeChave"" : ""Nf Danfe Chave"", ""NomeFantasiaApelido"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompleto"" : ""Razão Social"", ""SiglaUf"" : ""UF"", ""IdNotaFiscalEntrada"" : ""Id Nota Fiscal Saida"", ""Correcao"" : ""Correcão"", ""CnpjCpfDestinatario"" : ""Cnpj Cpf Destinatario"", ""CodigoPfjDestinatario"" : ""Codigo Pfj"", ""NomeFantasiaApelidoDestinatario"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoDestinatario"" : ""Razao Social Nome Completo"", ""IndicaCertificadoA3"" : ""Indica Certificado A3""}];LookUpColumns[{""NfNumero"" : true, ""NfSerie"" : true, ""DataEmissao"" : true, ""LxStatusNfe"" : true, ""CnpjCpf"" : false, ""CodigoPfj"" : false, ""DescMunicipio"" : false, ""IdNotaFiscalSaida"" : false, ""IdPfj"" : false, ""NfDanfeChave"" : false, ""NomeFantasiaApelido"" : false, ""RazaoSocialNomeCompleto"" : true, ""SiglaUf"" : true, ""IdNotaFiscalEntrada"" : false, ""Correcao"" : false, ""CnpjCpfDestinatario"" : false, ""CodigoPfjDestinatario"" : false, ""NomeFantasiaApelidoDestinatario"" : false, ""RazaoSocialNomeCompletoDestinatario"" : false, ""IndicaCertificadoA3"" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<Int64>#IdNotaFiscalSaida#true##24:0##Id Nota Fiscal Saida#7#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey="LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA")]
        public long? IdNotaFiscalSaida
        {
            // A plain read of the backing field that behaves like the IdNotaFiscalEntrada getter:
            // no validation and no events.
            get
            {
                // Returns the last value stored through the setter, or the field's initial value;
                // the result may be null.
                return this._IdNotaFiscalSaida;
            }

            // Mirrors the IdNotaFiscalEntrada setter step for step, passing the name
            // IdNotaFiscalSaida in each call. The two properties use separate backing fields, so
            // setting one never changes the other.
            set
            {
                // Lifted comparison: with null stored, assigning null skips the block, while
                // assigning 7 enters it. With 7 stored, assigning 7 is a no-op and raises nothing.
                if ((this._IdNotaFiscalSaida != value))
                {
                    // Checks the proposed value before anything changes. An exception here leaves
                    // the stored id unchanged and raises no notifications.
                    this.ValidateProperty("IdNotaFiscalSaida", value);
                    // Announces the pending change while the old id is still stored and readable.
                    this.RaiseDataMemberChanging("IdNotaFiscalSaida");
                    // Commits the new id. This line is reached only after validation and the
                    // changing notification have completed without throwing.
                    this._IdNotaFiscalSaida = value;
                    // Announces the completed change; the new id is now what the getter returns.
                    this.RaiseDataMemberChanged("IdNotaFiscalSaida");
                }
            }
        }
    }
}
