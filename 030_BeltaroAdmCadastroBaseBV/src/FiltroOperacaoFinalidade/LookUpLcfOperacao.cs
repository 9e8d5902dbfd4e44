/*
 * Holds one LCF_OPERACAO lookup row as a serializable data object: a short key, a short and a
 * detailed description, an inactive flag and a UI class name. Each property is backed by a private
 * field and is written as an XML attribute under XmlSerializer and as a data member under
 * DataContractSerializer, with IsReference = false so instances are serialized by value. Only the
 * key and the short description take part in automatic field generation; the other three set
 * AutoGenerateField to false.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.CadastroBase.BV.FiltroOperacaoFinalidade
{
    /// <summary>
    /// Lookup da quase tabela  'LCF_OPERACAO'
    /// </summary>
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_OPERACAO]")]
    [DataContract(IsReference = false)]
    public class LookUpLcfOperacao
    {
        /// <summary>
        /// IdOperacao is the [Key]; the Display Order values 0 to 4 across the properties fix their
        /// order when displayed.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.ID_OPERACAO]")]
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        public short IdOperacao
        {
            get
            {
                return _IdOperacao;
            }
            set
            {
                if (_IdOperacao != value)
                {
                    _IdOperacao = value;
                }
            }
        }

        private short _IdOperacao;

        /// <summary>
        /// StringLength(20) limits the short description; DescOperacaoDetalhada allows 90 and
        /// UiClasseNome 400, and each of these checks lets null through.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO]")]
        [StringLength(20)]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        public string DescOperacao
        {
            get
            {
                return _DescOperacao;
            }
            set
            {
                // Assignment happens only when the new value differs by string equality, so
                // setting an equal string keeps the existing instance.
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }

        private string _DescOperacao;

        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.DESC_OPERACAO_DETALHADA]")]
        [StringLength(90)]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Desc Operacao Detalhada", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public string DescOperacaoDetalhada
        {
            get
            {
                return _DescOperacaoDetalhada;
            }
            set
            {
                if (_DescOperacaoDetalhada != value)
                {
                    _DescOperacaoDetalhada = value;
                }
            }
        }

        private string _DescOperacaoDetalhada;

        /// <summary>
        /// Inativo reads false until it is set.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO.INATIVO]")]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        private bool _Inativo;

        /// <summary>
        /// UiClasseNome is stored as a plain string; nothing here checks it beyond the
        /// 400-character limit.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO.UI_CLASSE_NOME]")]
        [StringLength(400)]
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Ui Classe Nome", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        public string UiClasseNome
        {
            get
            {
                return _UiClasseNome;
            }
            set
            {
                if (_UiClasseNome != value)
                {
                    _UiClasseNome = value;
                }
            }
        }

        private string _UiClasseNome;

    }
}
