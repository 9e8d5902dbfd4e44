/*
 * Represents one LCF_MOTIVO_DESONERACAO lookup row: a code, a description and a composite key made
 * of IdImpostoDesoneracao and IdMotivoDesoneracao. Each property only stores its value in a
 * private field. The attributes describe the row to DataContract and XML serialization, to
 * validation and to generated screens.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Data;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_MOTIVO_DESONERACAO];DisplayName[Look Up MOTIVO DESONERACAO];Height[0];Width[0];EdmEntityName[LCF_MOTIVO_DESONERACAO]")]
    public class LookUpLcfMotivoDesoneracao
    {
        #region Propriedades

        private string _CodMotivoDesoneracao;
        /// <summary>
        /// StringLength(5) is enforced only by validators that read the attribute; the setter
        /// accepts any length.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", GroupName = "", Order = 0, AutoGenerateField = true, Description = "")]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.COD_MOTIVO_DESONERACAO]")]
        public string CodMotivoDesoneracao
        {
            get
            {
                return _CodMotivoDesoneracao;
            }
            set
            {
                if (_CodMotivoDesoneracao != value)
                {
                    _CodMotivoDesoneracao = value;
                }
            }
        }

        private string _DescMotivoDesoneracao;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", GroupName = "", Order = 1, AutoGenerateField = true, Description = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.DESC_MOTIVO_DESONERACAO]")]
        public string DescMotivoDesoneracao
        {
            get
            {
                return _DescMotivoDesoneracao;
            }
            set
            {
                if (_DescMotivoDesoneracao != value)
                {
                    _DescMotivoDesoneracao = value;
                }
            }
        }

        private short _IdImpostoDesoneracao;
        /// <summary>
        /// This is the first of two [Key] properties; together with IdMotivoDesoneracao it
        /// identifies the row, and its filter key reaches ID_IMPOSTO through LCF_IMPOSTO. Both key
        /// parts have AutoGenerateField = false, so generated forms show only the code and the
        /// description.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Imposto", GroupName = "", Order = 2, AutoGenerateField = false, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoDesoneracao
        {
            get
            {
                return _IdImpostoDesoneracao;
            }
            set
            {
                // The check guards only the store; no other code runs when the value changes.
                if (_IdImpostoDesoneracao != value)
                {
                    _IdImpostoDesoneracao = value;

                }
            }
        }

        private int _IdMotivoDesoneracao;
        /// <summary>
        /// This key part is an int, while the other is a short. Both are non-nullable, so both can
        /// be XML attributes, and each holds 0 until set.
        /// </summary>
        [Key]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", GroupName = "", Order = 3, AutoGenerateField = false, Description = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO]")]
        public int IdMotivoDesoneracao
        {
            get
            {
                return _IdMotivoDesoneracao;
            }
            set
            {
                if (_IdMotivoDesoneracao != value)
                {
                    _IdMotivoDesoneracao = value;

                }
            }
        }

        #endregion
    }
}
