/*
 * Carries one row of the event screen's invoice look-up, filled by the projection in
 * GetLookUpLnfNotaFiscalSaida. That projection gives outgoing and incoming invoices the same
 * shape, so the two sets can be concatenated. Each property wraps a private field whose setter
 * assigns only when the value differs. DataMember marks what crosses the service boundary,
 * Display's Order fixes the column order from 0 to 11, and AutoGenerateField false keeps
 * IdNotaFiscalSaida, IdPfj and IdNotaFiscalEntrada out of generated columns. The FunctionalPoint
 * strings are Name[value] pairs joined by semicolons.
 */
namespace Beltaro.Adm.NF.BV.CadastroEventoNfe
{
    #region (ENTITY OBJECT : "LookUp LNF_NOTA_FISCAL_SAIDA")

    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;

    /// <summary>
    /// Read-only lookup row of the invoice an event refers to, with the columns the event view's
    /// LookUpDisplayColumns name. Outgoing invoices fill IdNotaFiscalSaida, incoming ones
    /// IdNotaFiscalEntrada; the other key is 0, which the event's save stores as null.
    /// </summary>
    [System.Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_SAIDA];DisplayName[Look Up LNF_NOTA_FISCAL_SAIDA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_SAIDA]")]
    public class LookUpLnfNotaFiscalSaida
    {
        private System.Int64 _IdNotaFiscalSaida;

        /// <summary>
        /// Key makes this property the row's identity for the data annotations and the domain
        /// service; FilterDataKey points at the outgoing table's key column.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Saida", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA]")]
        public System.Int64 IdNotaFiscalSaida
        {
            get { return _IdNotaFiscalSaida; }
            // The comparison only skips a same-value write; nothing is raised on set, so the
            // outcome equals a plain assignment.
            set { if (_IdNotaFiscalSaida != value) { _IdNotaFiscalSaida = value; } }
        }

        private System.String _NfDanfeChave;

        /// <summary>
        /// StringLength(50) bounds the access key as validated; the value comes from whichever
        /// invoice table the row was read from.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nf Danfe Chave", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(50)]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_DANFE_CHAVE]")]
        public System.String NfDanfeChave
        {
            get { return _NfDanfeChave; }
            set { if (_NfDanfeChave != value) { _NfDanfeChave = value; } }
        }

        private System.Nullable<System.Int64> _NfNumero;

        /// <summary>
        /// Without XmlAttribute, XmlSerializer writes these nullable values as elements; it does
        /// not accept XmlAttribute on Nullable&lt;T&gt;, which is why NfNumero, DataEmissao and
        /// IdNotaFiscalEntrada lack it.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Display(Name = "Nf Numero", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_NUMERO]")]
        public System.Nullable<System.Int64> NfNumero
        {
            get { return _NfNumero; }
            set { if (_NfNumero != value) { _NfNumero = value; } }
        }

        private System.String _NfSerie;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nf Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.NF_SERIE]")]
        public System.String NfSerie
        {
            get { return _NfSerie; }
            set { if (_NfSerie != value) { _NfSerie = value; } }
        }

        private System.Nullable<System.DateTime> _DataEmissao;

        [DataMember()]
        [Editable(true)]
        [Display(Name = "Data Emissao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DATA_EMISSAO]")]
        public System.Nullable<System.DateTime> DataEmissao
        {
            get { return _DataEmissao; }
            set { if (_DataEmissao != value) { _DataEmissao = value; } }
        }

        private System.String _Tipo;

        /// <summary>
        /// Tipo is the literal "Saída" or "Entrada" set in each half of the union, not a column, so
        /// its FilterDataKey is empty.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Tipo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey['']")]
        public System.String Tipo
        {
            get { return _Tipo; }
            set { if (_Tipo != value) { _Tipo = value; } }
        }

        /// <summary>
        /// Both invoice kinds reach their branch through their own TBC_FILIAL relation.
        /// </summary>
        private System.String _CodigoFilial;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.CODIGO_FILIAL]")]
        public System.String CodigoFilial
        {
            get { return _CodigoFilial; }
            set { if (_CodigoFilial != value) { _CodigoFilial = value; } }
        }

        private System.String _NomeFilial;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Filial", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.TBC_FILIAL.NOME_FILIAL]")]
        public System.String NomeFilial
        {
            get { return _NomeFilial; }
            set { if (_NomeFilial != value) { _NomeFilial = value; } }
        }

        private System.String _CodigoPfj;

        /// <summary>
        /// For outgoing rows the third party is the addressee, for incoming rows the issuer, so
        /// this code and the name below refer to different roles depending on Tipo.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Pfj", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.CODIGO_PFJ]")]
        public System.String CodigoPfj
        {
            get { return _CodigoPfj; }
            set { if (_CodigoPfj != value) { _CodigoPfj = value; } }
        }

        private System.Int32 _IdPfj;

        /// <summary>
        /// Int32, not nullable: an incoming invoice with no ID_PFJ_EMISSOR arrives as 0 through the
        /// ?? in the projection.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.ID_PFJ]")]
        public System.Int32 IdPfj
        {
            get { return _IdPfj; }
            set { if (_IdPfj != value) { _IdPfj = value; } }
        }

        private System.String _RazaoSocialNomeCompleto;

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Razao Social Nome Completo", Description = "", Order = 10, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_SAIDA.DESTINATARIO.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public System.String RazaoSocialNomeCompleto
        {
            get { return _RazaoSocialNomeCompleto; }
            set { if (_RazaoSocialNomeCompleto != value) { _RazaoSocialNomeCompleto = value; } }
        }

        private System.Nullable<System.Int64> _IdNotaFiscalEntrada;

        /// <summary>
        /// Nullable, but both halves of the look-up's projection set a value (0 or the invoice's
        /// id), so null does not come from that query; an empty Display name plus AutoGenerateField
        /// false keep it out of generated columns.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 11, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];" + "ObjectClass[TextBox];" + "FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public System.Nullable<System.Int64> IdNotaFiscalEntrada
        {
            get { return _IdNotaFiscalEntrada; }
            set { if (_IdNotaFiscalEntrada != value) { _IdNotaFiscalEntrada = value; } }
        }

    }
    #endregion
}
