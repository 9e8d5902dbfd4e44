/*
 * Declares two string properties of the LnfNotaFiscalCc entity: the NF-e access key (NfDanfeChave)
 * and the invoice série (NfSerie). Attributes on each property describe its XML and data-contract
 * serialization, display label and order, editability, and the LookUpLnfNotaFiscal lookup that
 * fills it. Reading either property returns its backing field with no computation. Writing follows
 * one fixed order: skip if the value is unchanged, validate the new value, raise a changing
 * notification, store it, then raise a changed notification. The two setters differ only in the
 * property name and the field they write, and both lookups use the same query and finalize names,
 * executeLookUpLnfNotaFiscal and finalizeLookUpLnfNotaFiscal.
 */
using System;
using System.Linq;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.ComponentModel.Composition;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class LnfNotaFiscalCc : Entity
	{
        /// <summary>
        /// The key is taken from the exit invoice when ID_NOTA_FISCAL_ENTRADA is null, and from the
        /// entry invoice otherwise. FilterDataKey and EdmKey both encode that choice, so a change
        /// to one must be made in the other. Precision[50:0] and BeltaroStringLength(50) both cap
        /// the key at 50 characters and should stay equal. The JSON in LookUpDisplayColumns and
        /// LookUpColumns lists the same twenty keys, so a column added to one needs an entry in the
        /// other.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "NfDanfeChave")]
        [BeltaroStringLength(50)]
        [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[fals" +
         "e];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue" +
         "[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Ag" +
         "gregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[]" +
         ";MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpT" +
         "itle[Seleção de (Chave NF-e)];LookUpQuery[executeLookUpLnfNotaFiscal];Look" +
         "UpFinalize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{\"NfNumero\" :" +
         " \"Nota Fiscal\", \"NfSerie\" : \"Série\", \"DataEmissao\" : \"Data de Emissão\", \"LxS" +
         "tatusNfe\" : \"Status da NF-e\", \"CnpjCpf\" : \"Cnpj Cpf\", \"CodigoPfj\" : \"Codigo Pf" +
         "j\", \"DescMunicipio\" : \"Desc Municipio\", \"IdNotaFiscalSaida\" : \"Id Nota Fiscal Sai" +
         "da\", \"IdPfj\" : \"Id Pfj\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NomeFantasiaApelid" +
         "o\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"SiglaU" +
         "f\" : \"UF\", \"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Saida\", \"Correcao\" : \"Correcã" +
         "o\", \"CnpjCpfDestinatario\" : \"Cnpj Cpf Destinatario\", \"CodigoPfjDestinatario\" : \"Cod" +
         "igo Pfj\", \"NomeFantasiaApelidoDestinatario\" : \"Nome Fantasia Apelido\", \"RazaoSocia" +
         "lNomeCompletoDestinatario\" : \"Razao Social Nome Completo\", \"IndicaCertificadoA3\" : " +
         "\"Indica Certificado A3\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataE" +
         "missao\" : true, \"LxStatusNfe\" : true, \"CnpjCpf\" : false, \"CodigoPfj\" : false, \"Desc" +
         "Municipio\" : false, \"IdNotaFiscalSaida\" : false, \"IdPfj\" : false, \"NfDanfeChave\" :" +
         " false, \"NomeFantasiaApelido\" : false, \"RazaoSocialNomeCompleto\" : true, \"SiglaUf\"" +
         " : true, \"IdNotaFiscalEntrada\" : false, \"Correcao\" : false, \"CnpjCpfDestinatario\" :" +
         " false, \"CodigoPfjDestinatario\" : false, \"NomeFantasiaApelidoDestinatario\" : false, \"" +
         "RazaoSocialNomeCompletoDestinatario\" : false, \"IndicaCertificadoA3\" : false}];FilterDa" +
         "taKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCA" +
         "L_SAIDA.NF_DANFE_CHAVE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE];IsMeasure[f" +
         "alse]")]
        [Display(Name = "Chave NF-e", Order = 13, GroupName = "", AutoGenerateField = true, Description = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NfDanfeChave#false##50:0##Nf Danfe Chave#9#false##::LookUpLnfNotaFiscal" +
         "##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#" +
         "CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario," +
         "NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj," +
         "NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario," +
         "NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#" +
         "NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe," +
         "CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida," +
         "IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF," +
         "RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF," +
         "IndicaCertificadoA3=IndicaA3];" +
         "CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]" +
         "#true#false", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            // The getter computes nothing. The choice between exit and entry invoice written in
            // EdmKey and FilterDataKey is not applied here, so the result is whatever string was
            // last stored in _NfDanfeChave. That value may be null: the metadata marks the column
            // IsNull[true], and the setter accepts null like any other string.
            get { return _NfDanfeChave; }
            // The setter's steps run in an order that NfSerie's setter repeats, so a change to the
            // sequence here should be made there too. The body does no trimming, padding or length
            // check. A key of 51 characters reaches ValidateProperty exactly as given, and that
            // call's outcome decides whether the value is stored.
            set 
            {
                // In C#, string != compares by value using ordinal, case-sensitive rules, so
                // assigning an equal string does nothing: no validation and no notifications. For
                // example, setting "ABC" over "ABC" returns at once, while "abc" over "ABC" goes
                // on. Setting null over "" also goes on, because null and the empty string are not
                // equal.
                if (_NfDanfeChave != value)
                {
                    // Validation sees the incoming value before any notification or assignment. If
                    // ValidateProperty throws, execution leaves the setter at this line, so
                    // _NfDanfeChave keeps its old value and neither RaiseDataMemberChanging nor
                    // RaiseDataMemberChanged is called. The property name is a string literal
                    // rather than nameof, so renaming the property means updating this literal and
                    // the two below it, which also match the DataMember Name.
                    ValidateProperty("NfDanfeChave", value);
                    // This is raised before the field is written, so a listener reacting to the
                    // changing notification still reads the old key through the getter. Moving
                    // this line below the assignment would show listeners the new value before the
                    // changing notification has finished.
                    RaiseDataMemberChanging("NfDanfeChave");
                    // This is the only write to the backing field in this setter. It happens after
                    // validation has returned and the changing notification has been raised, and
                    // before the changed notification, so both notifications wrap exactly one
                    // store.
                    _NfDanfeChave = value;
                    // This is raised last, so a listener that reads NfDanfeChave here gets the new
                    // value. The equality test at the top filters out repeats, so each assignment
                    // of a different value produces exactly one changing and one changed
                    // notification. Reassigning the same key produces neither.
                    RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }
        /// <summary>
        /// The série follows the same null test on ID_NOTA_FISCAL_ENTRADA as NfDanfeChave, reading
        /// NF_SERIE from the exit or entry invoice. Its limit is 5 characters in both
        /// Precision[5:0] and BeltaroStringLength(5). ConnectedField[NfNumero] ties it to the
        /// invoice number. The LookUpInfo mapping is the same as on NfDanfeChave, so a change to
        /// one copy belongs in both. For example, an edit to the NfDanfeChave entry that maps
        /// CnpjCpf to CnpjCpfNF would otherwise apply on only one of the two fields.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "NfSerie")]
        [BeltaroStringLength(5)]
        [FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false" +
         "];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[]" +
         ";DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];Aggr" +
         "egationFunction[None];ObjectClass[TextBox];ConnectedField[NfNumero];Mask[]" +
         ";MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLnfNotaFiscal];LookUpTi" +
         "tle[Seleção de (Série)];LookUpQuery[executeLookUpLnfNotaFiscal];LookUpFina" +
         "lize[finalizeLookUpLnfNotaFiscal];LookUpDisplayColumns[{\"NfNumero\" : \"Nota F" +
         "iscal\", \"NfSerie\" : \"Série\", \"DataEmissao\" : \"Data de Emissão\", \"LxStatusNfe\" :" +
         " \"Status da NF-e\", \"CnpjCpf\" : \"Cnpj Cpf\", \"CodigoPfj\" : \"Codigo Pfj\", \"DescMunicip" +
         "io\" : \"Desc Municipio\", \"IdNotaFiscalSaida\" : \"Id Nota Fiscal Saida\", \"IdPfj\" :" +
         " \"Id Pfj\", \"NfDanfeChave\" : \"Nf Danfe Chave\", \"NomeFantasiaApelido\" : \"Nome Fanta" +
         "sia Apelido\", \"RazaoSocialNomeCompleto\" : \"Razão Social\", \"SiglaUf\" : \"UF\", \"Id" +
         "NotaFiscalEntrada\" : \"Id Nota Fiscal Saida\", \"Correcao\" : \"Correcão\", \"CnpjCpfD" +
         "estinatario\" : \"Cnpj Cpf Destinatario\", \"CodigoPfjDestinatario\" : \"Codigo Pfj\", \"N" +
         "omeFantasiaApelidoDestinatario\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompleto" +
         "Destinatario\" : \"Razao Social Nome Completo\", \"IndicaCertificadoA3\" : \"Indica Certi" +
         "ficado A3\"}];LookUpColumns[{\"NfNumero\" : true, \"NfSerie\" : true, \"DataEmissao\" : t" +
         "rue, \"LxStatusNfe\" : true, \"CnpjCpf\" : false, \"CodigoPfj\" : false, \"DescMunicipio\" : fa" +
         "lse, \"IdNotaFiscalSaida\" : false, \"IdPfj\" : false, \"NfDanfeChave\" : false, \"NomeFanta" +
         "siaApelido\" : false, \"RazaoSocialNomeCompleto\" : true, \"SiglaUf\" : true, \"IdNotaFiscal" +
         "Entrada\" : false, \"Correcao\" : false, \"CnpjCpfDestinatario\" : false, \"CodigoPfjDestinatario" +
         "\" : false, \"NomeFantasiaApelidoDestinatario\" : false, \"RazaoSocialNomeCompletoDestinata" +
         "rio\" : false, \"IndicaCertificadoA3\" : false}];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FI" +
         "SCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_SERIE : LNF_NOTA_FISC" +
         "AL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];IsMeasure[false]")]
        [Display(Name = "Série", Order = 15, GroupName = "", AutoGenerateField = true, Description = "", ResourceType = null)]
        [EditableAttribute(true)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#NfSerie#false##5:0##Série#1#true##::LookUpLnfNotaFiscal" +
         "##false#false#LNF_NOTA_FISCAL_SAIDA#LNF_NOTA_FISCAL_SAIDA#Beltaro.Adm.NF.BV.CartaCorrecaoSaida#IQueryable#" +
         "CnpjCpf,CodigoPfj,IdPfj,NomeFantasiaApelido,RazaoSocialNomeCompleto,CnpjCpfDestinatario,CodigoPfjDestinatario," +
         "NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario[CnpjCpf,CodigoPfj,DescMunicipio,IdPfj," +
         "NomeFantasiaApelido,RazaoSocialNomeCompleto,SiglaUf,CnpjCpfDestinatario,CodigoPfjDestinatario," +
         "NomeFantasiaApelidoDestinatario,RazaoSocialNomeCompletoDestinatario];DescMunicipio[DescMunicipio]#" +
         "NfNumero[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "NfSerie[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "DataEmissao[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "LxStatusNfe[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "CnpjCpfNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "CodigoPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "IdNotaFiscalSaida[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "IdPfjNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "NfDanfeChave[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "NomeFantasiaApelidoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "RazaoSocialNomeCompletoNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "IdNotaFiscalEntrada[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF];" +
         "Correcao[NfNumero=NfNumero,NfSerie=NfSerie,DataEmissao=DataEmissao,LxStatusNfe=LxStatusNfe," +
         "CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdNotaFiscalSaida=IdNotaFiscalSaida," +
         "IdPfj=IdPfjNF,NfDanfeChave=NfDanfeChave,NomeFantasiaApelido=NomeFantasiaApelidoNF," +
         "RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF,IdNotaFiscalEntrada=IdNotaFiscalEntrada," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF," +
         "IndicaCertificadoA3=IndicaA3];" +
         "CnpjCpfDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "CodigoPfjDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "NomeFantasiaApelidoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "RazaoSocialNomeCompletoDestinatarioNF[DescMunicipio=DescMunicipioNF,SiglaUf=SiglaUfNF];" +
         "IndicaA3[CnpjCpf=CnpjCpfNF,CodigoPfj=CodigoPfjNF,DescMunicipio=DescMunicipioNF,IdPfj=IdPfjNF," +
         "NomeFantasiaApelido=NomeFantasiaApelidoNF,RazaoSocialNomeCompleto=RazaoSocialNomeCompletoNF,SiglaUf=SiglaUfNF," +
         "CnpjCpfDestinatario=CnpjCpfDestinatarioNF,CodigoPfjDestinatario=CodigoPfjDestinatarioNF," +
         "NomeFantasiaApelidoDestinatario=NomeFantasiaApelidoDestinatarioNF,RazaoSocialNomeCompletoDestinatario=RazaoSocialNomeCompletoDestinatarioNF]" +
         "#true#false", EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA == null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_SERIE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        public string NfSerie
        {
            // Like NfDanfeChave, this returns the stored _NfSerie as it is; the NF_SERIE choice
            // between exit and entry invoice in EdmKey is not evaluated here. Unlike the key, this
            // field is shown as a TextBox rather than a LookUpTextBox and sits at display Order 15
            // instead of 13. It still carries the same lookup name, query and finalize entries.
            get { return _NfSerie; }
            // This follows the same five steps as the NfDanfeChave setter, differing only in the
            // property name and backing field. The body checks no length, so a six-character série
            // such as "123456" reaches ValidateProperty unchanged even though the attributes
            // declare a limit of 5. Nothing here trims or normalizes the value before it is
            // compared or stored.
            set 
            {
                // This is again an ordinal value comparison. Setting "1" when the field already
                // holds "1" skips validation and both notifications. "1" over "001" counts as a
                // change, because the strings differ even though both read as the same number.
                // Null over a stored série also counts as a change.
                if (_NfSerie != value)
                {
                    // This runs before any notification or assignment, so a throw here leaves
                    // _NfSerie untouched and raises nothing. The literal "NfSerie" matches the
                    // DataMember Name and the name passed to both notifications below, and all of
                    // them must change together if the property is renamed.
                    ValidateProperty("NfSerie", value);
                    // This fires while _NfSerie still holds the old série. A handler that needs
                    // both the old and the new value must read the old one through the getter
                    // during this notification, because after the next line it is gone.
                    RaiseDataMemberChanging("NfSerie");
                    // The série is stored only after validation has returned normally and the
                    // changing notification has been raised. This is the setter's only write to
                    // _NfSerie.
                    _NfSerie = value;
                    // This fires after the store, so handlers that read NfSerie now see the
                    // assigned value, including null when a série that was set before is cleared.
                    // Together with the changing notification above, each real change brings
                    // exactly one pair of notifications.
                    RaiseDataMemberChanged("NfSerie");
                }
            }
        }
	}
}
