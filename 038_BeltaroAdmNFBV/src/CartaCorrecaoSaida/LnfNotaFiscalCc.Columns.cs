// Members of the correction letter view that its pieces name and none declares (their storage stands in
// LnfNotaFiscalCc.cs): the letter's own columns and the columns read from the invoice it corrects, with the
// keys that the screen's business filter (CartaCorrecaoSaidaDomainService.3) names for them.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    public partial class LnfNotaFiscalCc
    {
        /// <summary>
        /// Key of the letter row. AutoGenerateField = false keeps it out of generated columns.
        /// Because DataMember Name is set explicitly, renaming the property does not change the
        /// serialized member name.
        /// </summary>
        [DataMember(Name = "IdNotaFiscalCc", EmitDefaultValue = true)]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Cc", Description = "", Order = 30, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[12:0];IsEditable[false];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_CC]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_CC")]
        public int IdNotaFiscalCc
        {
            get { return this._IdNotaFiscalCc; }
            set
            {
                // Every setter in this file follows this pattern. If the new value equals the
                // current one under the type's != operator, the setter returns without calling
                // anything, so reassigning the current id skips ValidateProperty and raises
                // neither notification.
                if (this._IdNotaFiscalCc != value)
                {
                    // The new value is passed to ValidateProperty while the field still holds the
                    // old one, so validation runs before anything changes.
                    this.ValidateProperty("IdNotaFiscalCc", value);
                    // The changing notification runs after validation and before the write, so any
                    // code it triggers still reads the old IdNotaFiscalCc through the getter.
                    this.RaiseDataMemberChanging("IdNotaFiscalCc");
                    // The field is written only after both calls above have returned.
                    this._IdNotaFiscalCc = value;
                    // The changed notification runs last, when the getter already returns the new
                    // value. If the assignment came after this call, listeners would see the old
                    // id.
                    this.RaiseDataMemberChanged("IdNotaFiscalCc");
                }
            }
        }

        /// <summary>
        /// Letter date. It is a non-nullable DateTime marked IsNull[false]; the key is the only
        /// other property in this file with that flag.
        /// </summary>
        [DataMember(Name = "Emissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissão", Description = "", Order = 31, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.EMISSAO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.EMISSAO")]
        public DateTime Emissao
        {
            get { return this._Emissao; }
            set
            {
                // DateTime != compares tick counts and ignores Kind. For example, 10:00 with Kind
                // Utc and 10:00 with Kind Local count as equal and raise nothing, while a
                // difference of a single tick counts as a change.
                if (this._Emissao != value)
                {
                    this.ValidateProperty("Emissao", value);
                    this.RaiseDataMemberChanging("Emissao");
                    this._Emissao = value;
                    this.RaiseDataMemberChanged("Emissao");
                }
            }
        }

        /// <summary>
        /// Letter text, declared Precision[1000:0] and IsNull[true]. It is one of the few
        /// properties this file marks IsEditable[true].
        /// </summary>
        [DataMember(Name = "Correcao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Correção", Description = "", Order = 32, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[1000:0];IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.CORRECAO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.CORRECAO")]
        public string Correcao
        {
            get { return this._Correcao; }
            set
            {
                // String != compares characters, not references, so assigning a separate string
                // with the same text raises no notifications.
                if (this._Correcao != value)
                {
                    this.ValidateProperty("Correcao", value);
                    this.RaiseDataMemberChanging("Correcao");
                    this._Correcao = value;
                    this.RaiseDataMemberChanged("Correcao");
                }
            }
        }

        /// <summary>
        /// Event date. The lifted != operator treats null and null as equal, so clearing a date
        /// that is already empty raises nothing, while going from null to a date or back counts as
        /// a change.
        /// </summary>
        [DataMember(Name = "DataEvento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data do Evento", Description = "", Order = 33, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.DATA_EVENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.DATA_EVENTO")]
        public DateTime? DataEvento
        {
            get { return this._DataEvento; }
            set
            {
                if (this._DataEvento != value)
                {
                    this.ValidateProperty("DataEvento", value);
                    this.RaiseDataMemberChanging("DataEvento");
                    this._DataEvento = value;
                    this.RaiseDataMemberChanged("DataEvento");
                }
            }
        }

        /// <summary>
        /// Event protocol text, declared Precision[20:0] and marked IsEditable[true].
        /// </summary>
        [DataMember(Name = "ProtocoloEvento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Protocolo do Evento", Description = "", Order = 34, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[20:0];IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_CC.PROTOCOLO_EVENTO]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.PROTOCOLO_EVENTO")]
        public string ProtocoloEvento
        {
            get { return this._ProtocoloEvento; }
            set
            {
                if (this._ProtocoloEvento != value)
                {
                    this.ValidateProperty("ProtocoloEvento", value);
                    this.RaiseDataMemberChanging("ProtocoloEvento");
                    this._ProtocoloEvento = value;
                    this.RaiseDataMemberChanged("ProtocoloEvento");
                }
            }
        }

        /// <summary>
        /// The EdmKey is a conditional on LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA. When that id
        /// is null, the number comes from the LNF_NOTA_FISCAL_SAIDA row; when it holds a value, for
        /// example 42, the number comes from the LNF_NOTA_FISCAL_ENTRADA row instead.
        /// </summary>
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nota Fiscal", Description = "", Order = 35, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[24:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.NF_NUMERO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (this._NfNumero != value)
                {
                    // The setter does not check IsEditable, so columns marked IsEditable[false]
                    // still go through the same validation and notification path as editable ones.
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// The issue date uses the same null test. It takes the outgoing invoice's DATA_EMISSAO
        /// when ID_NOTA_FISCAL_ENTRADA is null and the incoming invoice's DATA_EMISSAO otherwise.
        /// </summary>
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 36, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                if (this._DataEmissao != value)
                {
                    this.ValidateProperty("DataEmissao", value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// The status uses the same choice, with the whole conditional wrapped in parentheses.
        /// Being a short?, it can also hold null.
        /// </summary>
        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status da NF-e", Description = "", Order = 37, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[4:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "(LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?  LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE : LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE)")]
        public short? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if (this._LxStatusNfe != value)
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// Serialized as IndicaA3, while LookUpLnfNotaFiscal names the same source column
        /// IndicaCertificadoA3. Copying values by member name between the two types would not pair
        /// these properties.
        /// </summary>
        [DataMember(Name = "IndicaA3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Certificado A3", Description = "", Order = 38, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[1:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.INDICA_CERTIFICADO_A3")]
        public bool? IndicaA3
        {
            get { return this._IndicaA3; }
            set
            {
                if (this._IndicaA3 != value)
                {
                    this.ValidateProperty("IndicaA3", value);
                    this.RaiseDataMemberChanging("IndicaA3");
                    this._IndicaA3 = value;
                    this.RaiseDataMemberChanged("IndicaA3");
                }
            }
        }

        /// <summary>
        /// Issuer legal name, taken through EMISSOR of whichever invoice the ID_NOTA_FISCAL_ENTRADA
        /// test selects. For a letter on an incoming invoice, this is that invoice's issuer.
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompleto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Emissor", Description = "", Order = 39, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompleto
        {
            get { return this._RazaoSocialNomeCompleto; }
            set
            {
                if (this._RazaoSocialNomeCompleto != value)
                {
                    this.ValidateProperty("RazaoSocialNomeCompleto", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompleto");
                    this._RazaoSocialNomeCompleto = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompleto");
                }
            }
        }

        /// <summary>
        /// Issuer municipality, read through EMISSOR.GEO_MUNICIPIO under the same conditional.
        /// </summary>
        [DataMember(Name = "DescMunicipio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município do Emissor", Description = "", Order = 40, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO")]
        public string DescMunicipio
        {
            get { return this._DescMunicipio; }
            set
            {
                if (this._DescMunicipio != value)
                {
                    this.ValidateProperty("DescMunicipio", value);
                    this.RaiseDataMemberChanging("DescMunicipio");
                    this._DescMunicipio = value;
                    this.RaiseDataMemberChanged("DescMunicipio");
                }
            }
        }

        /// <summary>
        /// Issuer state, read through EMISSOR.GEO_UNIDADE_FEDERACAO. Precision[2:0] allows two
        /// characters.
        /// </summary>
        [DataMember(Name = "SiglaUf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF do Emissor", Description = "", Order = 41, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[2:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF")]
        public string SiglaUf
        {
            get { return this._SiglaUf; }
            set
            {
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
        /// Issuer address type, stored as a byte?, so it can hold 0 to 255 or null.
        /// </summary>
        [DataMember(Name = "LxTipoLogradouro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Logradouro", Description = "", Order = 42, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[2:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.LX_TIPO_LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LX_TIPO_LOGRADOURO")]
        public byte? LxTipoLogradouro
        {
            get { return this._LxTipoLogradouro; }
            set
            {
                if (this._LxTipoLogradouro != value)
                {
                    this.ValidateProperty("LxTipoLogradouro", value);
                    this.RaiseDataMemberChanging("LxTipoLogradouro");
                    this._LxTipoLogradouro = value;
                    this.RaiseDataMemberChanged("LxTipoLogradouro");
                }
            }
        }

        /// <summary>
        /// Issuer municipality from EMISSOR.MUNICIPIO directly. This is a different column from the
        /// GEO_MUNICIPIO path that DescMunicipio reads.
        /// </summary>
        [DataMember(Name = "Municipio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município", Description = "", Order = 43, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.EMISSOR.MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.MUNICIPIO")]
        public string Municipio
        {
            get { return this._Municipio; }
            set
            {
                if (this._Municipio != value)
                {
                    this.ValidateProperty("Municipio", value);
                    this.RaiseDataMemberChanging("Municipio");
                    this._Municipio = value;
                    this.RaiseDataMemberChanged("Municipio");
                }
            }
        }

        /// <summary>
        /// Receiver columns begin here. They are reached through DESTINATARIO of the selected
        /// invoice instead of EMISSOR.
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social do Destinatário", Description = "", Order = 44, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string RazaoSocialNomeCompletoDestinatario
        {
            get { return this._RazaoSocialNomeCompletoDestinatario; }
            set
            {
                if (this._RazaoSocialNomeCompletoDestinatario != value)
                {
                    this.ValidateProperty("RazaoSocialNomeCompletoDestinatario", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoDestinatario");
                    this._RazaoSocialNomeCompletoDestinatario = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoDestinatario");
                }
            }
        }

        /// <summary>
        /// Receiver address type, a byte? read like LxTipoLogradouro but from DESTINATARIO.
        /// </summary>
        [DataMember(Name = "LxTipoLogradouroDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Logradouro do Destinatário", Description = "", Order = 45, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[2:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.LX_TIPO_LOGRADOURO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LX_TIPO_LOGRADOURO")]
        public byte? LxTipoLogradouroDestinatario
        {
            get { return this._LxTipoLogradouroDestinatario; }
            set
            {
                if (this._LxTipoLogradouroDestinatario != value)
                {
                    this.ValidateProperty("LxTipoLogradouroDestinatario", value);
                    this.RaiseDataMemberChanging("LxTipoLogradouroDestinatario");
                    this._LxTipoLogradouroDestinatario = value;
                    this.RaiseDataMemberChanged("LxTipoLogradouroDestinatario");
                }
            }
        }

        /// <summary>
        /// Receiver municipality from DESTINATARIO.MUNICIPIO. No receiver property reads
        /// GEO_MUNICIPIO.
        /// </summary>
        [DataMember(Name = "MunicipioDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município do Destinatário", Description = "", Order = 46, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.MUNICIPIO:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.MUNICIPIO")]
        public string MunicipioDestinatario
        {
            get { return this._MunicipioDestinatario; }
            set
            {
                if (this._MunicipioDestinatario != value)
                {
                    this.ValidateProperty("MunicipioDestinatario", value);
                    this.RaiseDataMemberChanging("MunicipioDestinatario");
                    this._MunicipioDestinatario = value;
                    this.RaiseDataMemberChanged("MunicipioDestinatario");
                }
            }
        }

        /// <summary>
        /// Receiver e-mail, declared Precision[100:0]. There is no matching issuer e-mail property.
        /// </summary>
        [DataMember(Name = "EmailDestinatario", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "E-mail do Destinatário", Description = "", Order = 47, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[100:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_CC.ID_NOTA_FISCAL_ENTRADA  is null ?LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.EMAIL:LNF_NOTA_FISCAL_CC.LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.EMAIL")]
        public string EmailDestinatario
        {
            get { return this._EmailDestinatario; }
            set
            {
                if (this._EmailDestinatario != value)
                {
                    this.ValidateProperty("EmailDestinatario", value);
                    this.RaiseDataMemberChanging("EmailDestinatario");
                    this._EmailDestinatario = value;
                    this.RaiseDataMemberChanged("EmailDestinatario");
                }
            }
        }

        /// <summary>
        /// Here the EdmKey is a quoted literal rather than a column path, so, unlike the properties
        /// above, nothing in the key ties it to a table. Its value comes only from assignments to
        /// the property or its field.
        /// </summary>
        [DataMember(Name = "RazaoSocialNomeCompletoNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social", Description = "", Order = 48, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[120:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''")]
        public string RazaoSocialNomeCompletoNF
        {
            get { return this._RazaoSocialNomeCompletoNF; }
            set
            {
                if (this._RazaoSocialNomeCompletoNF != value)
                {
                    this.ValidateProperty("RazaoSocialNomeCompletoNF", value);
                    this.RaiseDataMemberChanging("RazaoSocialNomeCompletoNF");
                    this._RazaoSocialNomeCompletoNF = value;
                    this.RaiseDataMemberChanged("RazaoSocialNomeCompletoNF");
                }
            }
        }

        /// <summary>
        /// Uses the same literal EdmKey as RazaoSocialNomeCompletoNF and pairs with it under the
        /// captions Razão Social and Município.
        /// </summary>
        [DataMember(Name = "DescMunicipioNF", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município", Description = "", Order = 49, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[60:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''")]
        public string DescMunicipioNF
        {
            get { return this._DescMunicipioNF; }
            set
            {
                if (this._DescMunicipioNF != value)
                {
                    this.ValidateProperty("DescMunicipioNF", value);
                    this.RaiseDataMemberChanging("DescMunicipioNF");
                    this._DescMunicipioNF = value;
                    this.RaiseDataMemberChanged("DescMunicipioNF");
                }
            }
        }

        /// <summary>
        /// Message text with a literal EdmKey. Like the key at the top, it has AutoGenerateField =
        /// false, so it is kept out of generated columns; Precision[0:0] declares no length.
        /// </summary>
        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Mensagem", Description = "", Order = 50, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("Precision[0:0];IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true]")]
        [BeltaroPublicationField(IsSuggestion = false, EdmKey = "''")]
        public string MensagemErro
        {
            get { return this._MensagemErro; }
            set
            {
                if (this._MensagemErro != value)
                {
                    this.ValidateProperty("MensagemErro", value);
                    this.RaiseDataMemberChanging("MensagemErro");
                    this._MensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }
    }
}
