/*
 * Defines four lookup records, one per source table, each holding an int key plus number, date or
 * document fields. Every class carries the same three layers of metadata. DataContract and
 * XmlAttribute cover serialization, and DataAnnotations cover key, display order and string
 * length. FunctionalPoint strings tie the class to an EDM entity and each property to a
 * TABLE.COLUMN filter key. Properties are plain backing-field accessors: none raises change
 * notification or validates in its setter.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.Fin.Consulta.BV.DashboardContaPagar
{
    /// <summary>
    /// FIN_PAGAR_FATURA entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_PAGAR_FATURA:IdPagarFatura];EdmEntityName[FIN_PAGAR_FATURA]")]
    public class LookUpFinPagarFatura
    {
        /// <summary>
        /// Fields default to 0 and null until set, so a record built without data has key 0 and
        /// null texts.
        /// </summary>
        private int _IdPagarFatura;
        private string _Documento;
        private string _Fatura;
        private string _Serie;

        /// <summary>
        /// [Key] marks this as the record's identity; Display Order 0 places it first among
        /// generated fields.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pagar Fatura", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_FATURA.ID_PAGAR_FATURA]")]
        public int IdPagarFatura
        {
            get { return _IdPagarFatura; }
            set
            {
                // The inequality guard only skips assigning an equal value; since nothing else
                // happens, the setter behaves like a plain assignment.
                if (_IdPagarFatura != value)
                    _IdPagarFatura = value;
            }
        }

        /// <summary>
        /// StringLength(20) is checked only when DataAnnotations validation runs; the setter itself
        /// accepts longer strings.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Documento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_FATURA.DOCUMENTO]")]
        public string Documento
        {
            get { return _Documento; }
            set
            {
                // String != compares by value, ordinal and case-sensitive, so "a" to "A" counts as
                // a change while null to null does not.
                if (_Documento != value)
                    _Documento = value;
            }
        }

        /// <summary>
        /// Fatura is capped at 15 characters under DataAnnotations validation and sits third in
        /// display order.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Fatura", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(15)]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_FATURA.FATURA]")]
        public string Fatura
        {
            get { return _Fatura; }
            set
            {
                if (_Fatura != value)
                    _Fatura = value;
            }
        }

        /// <summary>
        /// Serie allows at most 3 characters, the tightest text limit among these lookups.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Serie", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(3)]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_FATURA.SERIE]")]
        public string Serie
        {
            get { return _Serie; }
            set
            {
                if (_Serie != value)
                    _Serie = value;
            }
        }
    }

    /// <summary>
    /// FIN_AVISO_CREDITO entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_AVISO_CREDITO:IdAvisoCredito];EdmEntityName[FIN_AVISO_CREDITO]")]
    public class LookUpFinAvisoCredito
    {
        /// <summary>
        /// DateTime fields that are never set hold DateTime.MinValue, not null, since the type is a
        /// value type.
        /// </summary>
        private DateTime _Emissao;
        private int _IdAvisoCredito;
        private string _NrAvisoCredito;
        private DateTime _Vencimento;

        /// <summary>
        /// Emissao takes Display Order 0 here, ahead of the key at Order 1, unlike
        /// LookUpFinPagarFatura where the key comes first.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_CREDITO.EMISSAO]")]
        public DateTime Emissao
        {
            get { return _Emissao; }
            set
            {
                // DateTime inequality compares ticks only, so the same tick count with a different
                // DateTimeKind counts as equal and is not stored.
                if (_Emissao != value)
                    _Emissao = value;
            }
        }

        /// <summary>
        /// The key sits second in display order in this lookup.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Aviso Credito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_CREDITO.ID_AVISO_CREDITO]")]
        public int IdAvisoCredito
        {
            get { return _IdAvisoCredito; }
            set
            {
                if (_IdAvisoCredito != value)
                    _IdAvisoCredito = value;
            }
        }

        /// <summary>
        /// NrAvisoCredito allows up to 40 characters, the widest text limit among these lookups.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nr Aviso Credito", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_CREDITO.NR_AVISO_CREDITO]")]
        public string NrAvisoCredito
        {
            get { return _NrAvisoCredito; }
            set
            {
                if (_NrAvisoCredito != value)
                    _NrAvisoCredito = value;
            }
        }

        /// <summary>
        /// Vencimento, like Emissao, has no length rule; XmlAttribute writes it as xsd:dateTime
        /// text.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vencimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_AVISO_CREDITO.VENCIMENTO]")]
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set
            {
                if (_Vencimento != value)
                    _Vencimento = value;
            }
        }
    }

    /// <summary>
    /// FIN_PAGAR_CHEQUE entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_PAGAR_CHEQUE:IdPagarCheque];EdmEntityName[FIN_PAGAR_CHEQUE]")]
    public class LookUpFinPagarCheque
    {
        /// <summary>
        /// Same field set and ordering as LookUpFinAvisoCredito, bound to FIN_PAGAR_CHEQUE columns
        /// instead.
        /// </summary>
        private DateTime _Emissao;
        private int _IdPagarCheque;
        private string _NrCheque;
        private DateTime _Vencimento;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_CHEQUE.EMISSAO]")]
        public DateTime Emissao
        {
            get { return _Emissao; }
            set
            {
                if (_Emissao != value)
                    _Emissao = value;
            }
        }

        /// <summary>
        /// IdPagarCheque is the [Key] and holds 0 until assigned.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pagar Cheque", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_CHEQUE.ID_PAGAR_CHEQUE]")]
        public int IdPagarCheque
        {
            get { return _IdPagarCheque; }
            set
            {
                if (_IdPagarCheque != value)
                    _IdPagarCheque = value;
            }
        }

        /// <summary>
        /// NrCheque is limited to 10 characters under DataAnnotations validation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nr Cheque", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_CHEQUE.NR_CHEQUE]")]
        public string NrCheque
        {
            get { return _NrCheque; }
            set
            {
                if (_NrCheque != value)
                    _NrCheque = value;
            }
        }

        /// <summary>
        /// Vencimento is last in display order (Order 3), after the cheque number.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vencimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_CHEQUE.VENCIMENTO]")]
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set
            {
                if (_Vencimento != value)
                    _Vencimento = value;
            }
        }
    }

    /// <summary>
    /// FIN_PAGAR_DOC entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[FIN_PAGAR_DOC:IdPagarDoc];EdmEntityName[FIN_PAGAR_DOC]")]
    public class LookUpFinPagarDoc
    {
        /// <summary>
        /// Same layout again, mapped to FIN_PAGAR_DOC: Emissao, key, NrDocumento, Vencimento.
        /// </summary>
        private DateTime _Emissao;
        private int _IdPagarDoc;
        private string _NrDocumento;
        private DateTime _Vencimento;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Emissao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_DOC.EMISSAO]")]
        public DateTime Emissao
        {
            get { return _Emissao; }
            set
            {
                if (_Emissao != value)
                    _Emissao = value;
            }
        }

        /// <summary>
        /// [Key] is placed here, so identity rests on IdPagarDoc alone.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pagar Doc", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_DOC.ID_PAGAR_DOC]")]
        public int IdPagarDoc
        {
            get { return _IdPagarDoc; }
            set
            {
                if (_IdPagarDoc != value)
                    _IdPagarDoc = value;
            }
        }

        /// <summary>
        /// NrDocumento allows 10 characters, the same limit as NrCheque.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nr Documento", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_DOC.NR_DOCUMENTO]")]
        public string NrDocumento
        {
            get { return _NrDocumento; }
            set
            {
                if (_NrDocumento != value)
                    _NrDocumento = value;
            }
        }

        /// <summary>
        /// Vencimento here uses the same equality-guarded setter as the other DateTime properties.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Vencimento", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_PAGAR_DOC.VENCIMENTO]")]
        public DateTime Vencimento
        {
            get { return _Vencimento; }
            set
            {
                // As above, an equal DateTime value leaves the field untouched.
                if (_Vencimento != value)
                    _Vencimento = value;
            }
        }
    }
}
