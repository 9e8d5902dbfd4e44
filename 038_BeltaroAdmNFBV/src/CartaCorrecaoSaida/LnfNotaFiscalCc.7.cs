/*
 * Holds the string properties of a correction letter that name the issuer and the recipient of the
 * invoice it corrects, plus one trade name copied from an invoice picked in a lookup. Every setter
 * follows the same order: return early when the value is unchanged, then call ValidateProperty and
 * RaiseDataMemberChanging, assign the backing field, and call RaiseDataMemberChanged, all
 * inherited from Beltaro.Data.Entity. Five of the six properties carry a FilterDataKey and an
 * EdmKey. These read the received invoice's party when ID_NOTA_FISCAL_ENTRADA has a value and the
 * issued invoice's party when it is null. Each value is limited to 60 characters, matching its
 * Precision[60:0].
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class LnfNotaFiscalCc : Beltaro.Data.Entity
    {

        #region Propriedades
        /// <summary>
        /// Issuer trade name of the invoice this letter corrects. The key expressions choose the
        /// direction. With no received-invoice id, the issued invoice's EMISSOR is read; otherwise
        /// the received invoice's EMISSOR is read. FilterDataKey writes the test as "is null" and
        /// EdmKey writes it as "== null". Both express the same choice, so change them together.
        /// BeltaroStringLength(60) matches Precision[60:0] and should stay in step with it.
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelido", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Nome Fantasia ", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfj];LookUpTitle[Seleção de (Nome Fantasia )];LookUpQuery[executeLookUpTbcPfj];LookUpFinalize[finalizeLookUpTbcPfj];LookUpDisplayColumns[{\"CodigoPfj\" : \"Código\", \"CnpjCpf\" : \"CNPJ\", \"NomeFantasiaApelido\" : \"Nome Fantasia\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"UF\", \"IdPfj\" : \"Id Pfj\"}];LookUpColumns[{\"CodigoPfj\" : true, \"CnpjCpf\" : true, \"NomeFantasiaApelido\" : true, \"RazaoSocialNomeCompleto\" : true, \"DescMunicipio\" : true, \"SiglaUf\" : true, \"IdPfj\" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false##600##Nome Fantasia#2#true##::LookUpTbcPfj##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#DescMunicipio[DescMunicipio]#CodigoPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];CnpjCpf[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];NomeFantasiaApelido[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];RazaoSocialNomeCompleto[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf];IdPfj[DescMunicipio=DescMunicipio,SiglaUf=SiglaUf]#true#false", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelido
        {
            // Returns the stored value unchanged. The issued-or-received choice lives only in the
            // attribute keys, so this getter never looks at IdNotaFiscalEntrada.
            get
            {
                return _NomeFantasiaApelido;
            }
            set
            {
                // String != compares contents, so assigning "Loja Centro" over "Loja Centro" skips
                // validation and both events. Null over null is skipped the same way, while "Loja
                // Centro" over null goes through.
                if (_NomeFantasiaApelido != value)
                {
                    // Validation runs before any state changes. If ValidateProperty throws,
                    // neither event is raised and the field keeps its old value.
                    ValidateProperty("NomeFantasiaApelido", value);
                    // Changing is raised while the field still holds the old value, so handlers
                    // can still read it. Changed is raised only after the assignment below.
                    RaiseDataMemberChanging("NomeFantasiaApelido");
                    _NomeFantasiaApelido = value;
                    RaiseDataMemberChanged("NomeFantasiaApelido");
                }
            }
        }

        /// <summary>
        /// Recipient trade name, chosen the same way as NomeFantasiaApelido but along the
        /// DESTINATARIO path of the issued or received invoice. Its lookup,
        /// LookUpTbcPfjDestinatario, is tied to CodigoPfjDestinatario. Its LookUpInfo lists no
        /// column-to-property pairs, so unlike the issuer lookup it names no DescMunicipio or
        /// SiglaUf to fill. FilterDataKey spells the test "is null" and EdmKey spells it "== null",
        /// so an edit to one path must be copied to the other.
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelidoDestinatario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Apelido ou Nome Fantasia", Description = "", Order = 28, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfjDestinatario];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpTbcPfjDestinatario];LookUpTitle[Seleção de (Apelido ou Nome Fantasia)];LookUpQuery[executeLookUpTbcPfjDestinatario];LookUpFinalize[finalizeLookUpTbcPfjDestinatario];LookUpDisplayColumns[{\"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDestinatario\" : \"CNPJ\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razão Social\"}];LookUpColumns[{\"CodigoPfjDestinatario\" : true, \"CnpjCpfDestinatario\" : true, \"NomeFantasiaApelidoDestinatario\" : true, \"RazaoSocialNomeCompletoDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelidoDestinatario#false##600##Nome Fantasia#2#true##::LookUpTbcPfjDestinatario##false#false##TBC_PFJ#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NOME_FANTASIA_APELIDO")]
        public string NomeFantasiaApelidoDestinatario
        {
            // Plain read of the backing field; nothing is derived here.
            get
            {
                return _NomeFantasiaApelidoDestinatario;
            }
            set
            {
                // Same guard as the issuer name: an unchanged value, including null over null,
                // returns before validation or events.
                if (_NomeFantasiaApelidoDestinatario != value)
                {
                    // The property name is passed as a literal to ValidateProperty and both
                    // events. All four literals in this setter must match the property name, or a
                    // rename leaves them out of step.
                    ValidateProperty("NomeFantasiaApelidoDestinatario", value);
                    RaiseDataMemberChanging("NomeFantasiaApelidoDestinatario");
                    _NomeFantasiaApelidoDestinatario = value;
                    // Changed fires only after the field holds the new value, so handlers read the
                    // updated name.
                    RaiseDataMemberChanged("NomeFantasiaApelidoDestinatario");
                }
            }
        }

        /// <summary>
        /// Trade name copied from an invoice picked in LookUpLnfNotaFiscal, whose LookUpInfo names
        /// LNF_NOTA_FISCAL_SAIDA. Unlike its neighbours it carries no conditional FilterDataKey or
        /// EdmKey path. Its LookUpInfo pairs lookup columns with NF-suffixed properties, such as
        /// CnpjCpf with CnpjCpfNF and NomeFantasiaApelido with NomeFantasiaApelidoNF, so the issuer
        /// properties are not among the pair targets. The Correcao entry also pairs NfNumero,
        /// NfSerie and DataEmissao with themselves and IndicaCertificadoA3 with IndicaA3. Renaming
        /// any of those properties means editing this string.
        /// </summary>
        [DataMember(Name = "NomeFantasiaApelidoNF", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Nome Fantasia", Description = "", Order = 27, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTitle[Seleção de (Nome Fantasia)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{\"NfNumero\" : \"Nota Fiscal\", \"NfSerie\" : \"Série\", \"DataEmissao\" : \"Data de Emissão\", \"LxStatusNfe\" : \"Status da NF-e\", \"CnpjCpf\" : \"Cnpj Cpf\", \"CodigoPfj\" : \"Codigo Pfj\", \"DescMunicipio\" : \"Desc Municipio\", \"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"IdPfj\" : \"Id Pfj\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NomeFantasiaApelido\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"SiglaUf\" : \"UF\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Saida\", \"Correcao\" : \"Correcão\", \"CnpjCpfDestinatario\" : \"Cnpj Cpf Destinatario\", \"CodigoPfjDestinatario\" : \"Codigo Pfj\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoDestinatario\" : \"Razao Social Nome Completo\", \"IndicaCertificadoA3\" : \"Indica Certificado A3\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : true, \"LxStatusNfe\" : true, \"CnpjCpf\" : false, \"CodigoPfj\" : false, \"DescMunicipio\" : false, \"IdNotaFiscalSaida\" : false, \"IdPfj\" : false, \"NfDanfeChave\" : false, \"NomeFantasiaApelido\" : false, \"RazaoSocialNomeCompleto\" : true, \"SiglaUf\" : true, \"IdNotaFiscalEntrada\" : false, \"Correcao\" : false, \"CnpjCpfDestinatario\" : false, \"CodigoPfjDestinatario\" : false, \"NomeFantasiaApelidoDestinatario\" : false, \"RazaoSocialNomeCompletoDestinatario\" : false, \"IndicaCertificadoA3\" : false}];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NomeFantasiaApelido#false##60:0##Nome Fantasia Apelido#10#false##::LookUpLnfNotaFiscal##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario,NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe,CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida,IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF,IndicaCertificadoA3=IndicaA3];CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF,NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF,NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]#true#false", EdmKey = "\"\"")]
        public string NomeFantasiaApelidoNF
        {
            // Returns what the lookup or a caller last assigned; nothing is recomputed from the
            // picked invoice.
            get
            {
                return _NomeFantasiaApelidoNF;
            }
            set
            {
                // Unchanged values return here, so re-picking the same invoice row with the same
                // name raises no events.
                if (_NomeFantasiaApelidoNF != value)
                {
                    // Runs before the Changing event, so a value that fails validation never
                    // reaches the backing field.
                    ValidateProperty("NomeFantasiaApelidoNF", value);
                    RaiseDataMemberChanging("NomeFantasiaApelidoNF");
                    _NomeFantasiaApelidoNF = value;
                    // Raised after assignment, in the same order as the other setters in this
                    // class.
                    RaiseDataMemberChanged("NomeFantasiaApelidoNF");
                }
            }
        }

        /// <summary>
        /// Issuer's number, held as a 60-character string rather than a numeric type, so values are
        /// compared and stored as text. It is a plain TextBox with no lookup. Its keys read
        /// LNF_NOTA_FISCAL_SAIDA.EMISSOR.NUMERO when ID_NOTA_FISCAL_ENTRADA is null and
        /// LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NUMERO otherwise. FilterDataKey and EdmKey must keep
        /// naming the same two paths.
        /// </summary>
        [DataMember(Name = "Numero", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Numero", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.NUMERO")]
        public string Numero
        {
            // Plain read of the backing field.
            get
            {
                return _Numero;
            }
            set
            {
                // Text comparison, so "12" over "12" is skipped, while "012" over "12" counts as a
                // change and is validated.
                if (_Numero != value)
                {
                    // A throw here stops the setter before either event, leaving the old number in
                    // place.
                    ValidateProperty("Numero", value);
                    RaiseDataMemberChanging("Numero");
                    _Numero = value;
                    // Fires only after the new number is stored.
                    RaiseDataMemberChanged("Numero");
                }
            }
        }

        /// <summary>
        /// Recipient's number, built like Numero but along the DESTINATARIO path. With
        /// ID_NOTA_FISCAL_ENTRADA null it reads LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NUMERO;
        /// otherwise it reads LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NUMERO. It has no lookup, and
        /// its LookUpInfo is empty, like Numero's.
        /// </summary>
        [DataMember(Name = "NumeroDestinatario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "NumeroDestinatário", Description = "", Order = 29, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.NUMERO")]
        public string NumeroDestinatario
        {
            // Returns the stored text without choosing between the two invoice paths.
            get
            {
                return _NumeroDestinatario;
            }
            set
            {
                // An unchanged value, including null over null, returns before validation or
                // events.
                if (_NumeroDestinatario != value)
                {
                    // Validation must come first so that a rejected value never reaches handlers
                    // of the Changing event.
                    ValidateProperty("NumeroDestinatario", value);
                    RaiseDataMemberChanging("NumeroDestinatario");
                    _NumeroDestinatario = value;
                    // Raised after assignment; handlers see the new recipient number.
                    RaiseDataMemberChanged("NumeroDestinatario");
                }
            }
        }

        /// <summary>
        /// Recipient country as free text, up to 60 characters, shown as a TextBox with no lookup.
        /// With ID_NOTA_FISCAL_ENTRADA null its keys read LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.PAIS;
        /// otherwise they read LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.PAIS. FilterDataKey and EdmKey
        /// spell the null test differently, so edit both together.
        /// </summary>
        [DataMember(Name = "PaisDestinatario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.Editable(true)]
        [Display(Name = "Pais", Description = "", Order = 31, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.PAIS:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.PAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.PAIS:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.PAIS")]
        public string PaisDestinatario
        {
            // Plain read of the backing field; no path is resolved here.
            get
            {
                return _PaisDestinatario;
            }
            set
            {
                // Text comparison decides whether anything happens; reassigning the same country
                // name raises no events.
                if (_PaisDestinatario != value)
                {
                    // The literal "PaisDestinatario" must stay equal to the property name in all
                    // four calls of this setter.
                    ValidateProperty("PaisDestinatario", value);
                    RaiseDataMemberChanging("PaisDestinatario");
                    _PaisDestinatario = value;
                    // Last step of the setter. Handlers of Changed see the stored country, because
                    // the assignment has already run.
                    RaiseDataMemberChanged("PaisDestinatario");
                }
            }
        }        
        #endregion
    }
}
