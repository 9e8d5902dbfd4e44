/*
 * Declares three serializable record types that carry the rows a correction letter screen offers
 * when the user picks an issuer, a receiver or an outgoing invoice. Each property wraps a private
 * field, and its setter stores the value only when it differs, with no validation or change
 * notification, so the types hold data and no behaviour. On each class, a Beltaro.Tools
 * FunctionalPoint string names its entity and key. On each property, the string usually adds a
 * FilterDataKey path into TBC_PFJ or LNF_NOTA_FISCAL_SAIDA. DataAnnotations supply captions,
 * column order, length limits and the key, and the DataContract and XmlSerializer attributes let
 * the same objects be written in either format.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.CartaCorrecaoSaida
{
    /// <summary>Look-up of the issuing party (TBC_PFJ) of the correction letter screen.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Emissor];DisplayName[Emissor];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// Issuer code, shown first (Order 0). StringLength(18) lets a DataAnnotations validator
        /// reject a 19-character code, but the setter itself stores a value of any length.
        /// </summary>
        private string _CodigoPfj;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get { return _CodigoPfj; } set { if (_CodigoPfj != value) _CodigoPfj = value; } }

        /// <summary>
        /// Issuer tax number, captioned CNPJ and capped at 20 characters. As an XmlAttribute, a
        /// null value writes no attribute at all in the XML.
        /// </summary>
        private string _CnpjCpf;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get { return _CnpjCpf; } set { if (_CnpjCpf != value) _CnpjCpf = value; } }

        /// <summary>
        /// Trade name, up to 60 characters. Its FunctionalPoint string marks it IsEditable[false],
        /// as it does for every property in this file, while the DataAnnotations attribute says
        /// Editable(true).
        /// </summary>
        private string _NomeFantasiaApelido;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get { return _NomeFantasiaApelido; } set { if (_NomeFantasiaApelido != value) _NomeFantasiaApelido = value; } }

        /// <summary>
        /// Full legal name, the longest text column of the issuer look-up at 120 characters.
        /// </summary>
        private string _RazaoSocialNomeCompleto;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get { return _RazaoSocialNomeCompleto; } set { if (_RazaoSocialNomeCompleto != value) _RazaoSocialNomeCompleto = value; } }

        /// <summary>
        /// Municipality name, reached through a related table
        /// (TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO) rather than a column of TBC_PFJ itself. It
        /// declares no StringLength, so no length limit applies to it.
        /// </summary>
        private string _DescMunicipio;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Município", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get { return _DescMunicipio; } set { if (_DescMunicipio != value) _DescMunicipio = value; } }

        /// <summary>
        /// State abbreviation, also read through a related table (GEO_UNIDADE_FEDERACAO) and also
        /// without a declared length.
        /// </summary>
        private string _SiglaUf;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get { return _SiglaUf; } set { if (_SiglaUf != value) _SiglaUf = value; } }

        /// <summary>
        /// Key of the look-up, matching the IdPfj in the class's Entities[TBC_PFJ:IdPfj] entry.
        /// Because it is an int, an object that was never filled reports 0 rather than null.
        /// </summary>
        private int _IdPfj;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get { return _IdPfj; } set { if (_IdPfj != value) _IdPfj = value; } }
    }

    /// <summary>Look-up of the receiving party (TBC_PFJ) of the correction letter screen.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Destinatário];DisplayName[Destinatário];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjDestinatario
    {
        /// <summary>
        /// Receiver code. Property names in this class carry a Destinatario suffix, yet the
        /// FilterDataKey still points at TBC_PFJ.CODIGO_PFJ, the same column the issuer look-up
        /// uses.
        /// </summary>
        private string _CodigoPfjDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfjDestinatario { get { return _CodigoPfjDestinatario; } set { if (_CodigoPfjDestinatario != value) _CodigoPfjDestinatario = value; } }

        /// <summary>
        /// Receiver tax number, with the same 20-character limit and CNPJ caption as the issuer's.
        /// </summary>
        private string _CnpjCpfDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfDestinatario { get { return _CnpjCpfDestinatario; } set { if (_CnpjCpfDestinatario != value) _CnpjCpfDestinatario = value; } }

        /// <summary>
        /// Receiver trade name, limited to 60 characters as on the issuer side.
        /// </summary>
        private string _NomeFantasiaApelidoDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoDestinatario { get { return _NomeFantasiaApelidoDestinatario; } set { if (_NomeFantasiaApelidoDestinatario != value) _NomeFantasiaApelidoDestinatario = value; } }

        /// <summary>
        /// Receiver full legal name. Unlike the issuer look-up, this class has no municipality or
        /// state columns, so Order goes straight from 3 to the key at 4.
        /// </summary>
        private string _RazaoSocialNomeCompletoDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompletoDestinatario { get { return _RazaoSocialNomeCompletoDestinatario; } set { if (_RazaoSocialNomeCompletoDestinatario != value) _RazaoSocialNomeCompletoDestinatario = value; } }

        /// <summary>
        /// Key, keeping the unsuffixed name IdPfj to match this class's Entities[TBC_PFJ:IdPfj]
        /// entry. It reads 0 until it is set.
        /// </summary>
        private int _IdPfj;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get { return _IdPfj; } set { if (_IdPfj != value) _IdPfj = value; } }
    }

    /// <summary>
    /// Look-up of the outgoing invoice that a correction letter corrects, with its issuer and receiver (the columns the
    /// screen's look-up fields show); IdNotaFiscalEntrada and Correcao are columns of the letter, which the look-up leaves empty.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Nota Fiscal];DisplayName[Nota Fiscal];Height[0];Width[0];Entities[LNF_NOTA_FISCAL_SAIDA:IdNotaFiscalSaida];EdmEntityName[LNF_NOTA_FISCAL_SAIDA]")]
    public class LookUpLnfNotaFiscal
    {
        /// <summary>
        /// Invoice number. It is a long? so that a row without a number stays null instead of 0,
        /// and it is written as an XmlElement because XmlSerializer cannot write a
        /// Nullable&lt;T&gt; as an attribute.
        /// </summary>
        private long? _NfNumero;
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Nota Fiscal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_NUMERO]")]
        public long? NfNumero { get { return _NfNumero; } set { if (_NfNumero != value) _NfNumero = value; } }

        /// <summary>
        /// Series, stored as text. Unlike the text columns of the party look-ups, it carries no
        /// StringLength.
        /// </summary>
        private string _NfSerie;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_SERIE]")]
        public string NfSerie { get { return _NfSerie; } set { if (_NfSerie != value) _NfSerie = value; } }

        /// <summary>
        /// Issue date, nullable and therefore an XmlElement. DataMember leaves EmitDefaultValue at
        /// its default of true, so a null date is still written by the data contract serializer.
        /// </summary>
        private DateTime? _DataEmissao;
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Data de Emissão", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO]")]
        public DateTime? DataEmissao { get { return _DataEmissao; } set { if (_DataEmissao != value) _DataEmissao = value; } }

        /// <summary>
        /// Status column, declared short? so that null stays distinct from a status value of 0.
        /// </summary>
        private short? _LxStatusNfe;
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Status da NF-e", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.LX_STATUS_NFE]")]
        public short? LxStatusNfe { get { return _LxStatusNfe; } set { if (_LxStatusNfe != value) _LxStatusNfe = value; } }

        /// <summary>
        /// Issuer columns start here. They reach through LNF_NOTA_FISCAL_SAIDA.EMISSOR, so they
        /// describe the invoice's issuing party rather than the invoice itself.
        /// </summary>
        private string _CnpjCpf;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.CNPJ_CPF]")]
        public string CnpjCpf { get { return _CnpjCpf; } set { if (_CnpjCpf != value) _CnpjCpf = value; } }

        /// <summary>
        /// Issuer code, read through the same EMISSOR path. From here on the captions are raw names
        /// such as Codigo Pfj rather than the accented captions of the first columns.
        /// </summary>
        private string _CodigoPfj;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Pfj", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.CODIGO_PFJ]")]
        public string CodigoPfj { get { return _CodigoPfj; } set { if (_CodigoPfj != value) _CodigoPfj = value; } }

        /// <summary>
        /// Issuer municipality, two navigation steps from the invoice: first EMISSOR, then
        /// GEO_MUNICIPIO.
        /// </summary>
        private string _DescMunicipio;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Municipio", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_MUNICIPIO.DESC_MUNICIPIO]")]
        public string DescMunicipio { get { return _DescMunicipio; } set { if (_DescMunicipio != value) _DescMunicipio = value; } }

        /// <summary>
        /// The only property in this class with [Key], matching the class's
        /// Entities[LNF_NOTA_FISCAL_SAIDA:IdNotaFiscalSaida] entry. It is a long that reads 0 until
        /// assigned.
        /// </summary>
        private long _IdNotaFiscalSaida;
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA]")]
        public long IdNotaFiscalSaida { get { return _IdNotaFiscalSaida; } set { if (_IdNotaFiscalSaida != value) _IdNotaFiscalSaida = value; } }

        /// <summary>
        /// Not a key here. Its FilterDataKey goes through EMISSOR, so the value is the issuing
        /// party's id, not the invoice id.
        /// </summary>
        private int _IdPfj;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.ID_PFJ]")]
        public int IdPfj { get { return _IdPfj; } set { if (_IdPfj != value) _IdPfj = value; } }

        /// <summary>
        /// Read directly from the invoice's NF_DANFE_CHAVE column rather than from a related party,
        /// with no declared length.
        /// </summary>
        private string _NfDanfeChave;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nf Danfe Chave", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get { return _NfDanfeChave; } set { if (_NfDanfeChave != value) _NfDanfeChave = value; } }

        /// <summary>
        /// Issuer trade name, from the same TBC_PFJ column as LookUpTbcPfj.NomeFantasiaApelido but
        /// reached through the invoice.
        /// </summary>
        private string _NomeFantasiaApelido;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get { return _NomeFantasiaApelido; } set { if (_NomeFantasiaApelido != value) _NomeFantasiaApelido = value; } }

        /// <summary>
        /// Issuer legal name, captioned Razão Social like the issuer look-up's column.
        /// </summary>
        private string _RazaoSocialNomeCompleto;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razão Social", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get { return _RazaoSocialNomeCompleto; } set { if (_RazaoSocialNomeCompleto != value) _RazaoSocialNomeCompleto = value; } }

        /// <summary>
        /// Issuer state, read through EMISSOR.GEO_UNIDADE_FEDERACAO.
        /// </summary>
        private string _SiglaUf;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.EMISSOR.GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get { return _SiglaUf; } set { if (_SiglaUf != value) _SiglaUf = value; } }

        /// <summary>
        /// A nullable long, so it is written as an XmlElement. Its FunctionalPoint string names no
        /// FilterDataKey, so no column path is declared for it.
        /// </summary>
        private long? _IdNotaFiscalEntrada;
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 13, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox]")]
        public long? IdNotaFiscalEntrada { get { return _IdNotaFiscalEntrada; } set { if (_IdNotaFiscalEntrada != value) _IdNotaFiscalEntrada = value; } }

        /// <summary>
        /// Like IdNotaFiscalEntrada, this has no FilterDataKey. As a string, it can stay an
        /// XmlAttribute.
        /// </summary>
        private string _Correcao;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Correcão", Description = "", Order = 14, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox]")]
        public string Correcao { get { return _Correcao; } set { if (_Correcao != value) _Correcao = value; } }

        /// <summary>
        /// Receiver columns are read through LNF_NOTA_FISCAL_SAIDA.DESTINATARIO and keep the
        /// Destinatario suffix. This gives the issuer and receiver copies of the same TBC_PFJ
        /// column different property names.
        /// </summary>
        private string _CnpjCpfDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cnpj Cpf Destinatario", Description = "", Order = 15, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CNPJ_CPF]")]
        public string CnpjCpfDestinatario { get { return _CnpjCpfDestinatario; } set { if (_CnpjCpfDestinatario != value) _CnpjCpfDestinatario = value; } }

        /// <summary>
        /// Its caption, Codigo Pfj, is the same as the issuer column at Order 5. Only the Order
        /// value and the DESTINATARIO path tell the two apart.
        /// </summary>
        private string _CodigoPfjDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Codigo Pfj", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ]")]
        public string CodigoPfjDestinatario { get { return _CodigoPfjDestinatario; } set { if (_CodigoPfjDestinatario != value) _CodigoPfjDestinatario = value; } }

        /// <summary>
        /// Receiver trade name, reusing the caption of the issuer column at Order 10.
        /// </summary>
        private string _NomeFantasiaApelidoDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelidoDestinatario { get { return _NomeFantasiaApelidoDestinatario; } set { if (_NomeFantasiaApelidoDestinatario != value) _NomeFantasiaApelidoDestinatario = value; } }

        /// <summary>
        /// Receiver legal name. No receiver municipality or state columns follow it.
        /// </summary>
        private string _RazaoSocialNomeCompletoDestinatario;
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompletoDestinatario { get { return _RazaoSocialNomeCompletoDestinatario; } set { if (_RazaoSocialNomeCompletoDestinatario != value) _RazaoSocialNomeCompletoDestinatario = value; } }

        /// <summary>
        /// Nullable flag from LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3, written as an XmlElement
        /// for the same Nullable&lt;T&gt; reason. A null leaves the flag unknown rather than false.
        /// </summary>
        private bool? _IndicaCertificadoA3;
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Indica Certificado A3", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_SAIDA.INDICA_CERTIFICADO_A3]")]
        public bool? IndicaCertificadoA3 { get { return _IndicaCertificadoA3; } set { if (_IndicaCertificadoA3 != value) _IndicaCertificadoA3 = value; } }
    }
}
