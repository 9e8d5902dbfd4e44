/*
 * Carries one TCS_MOEDA_INDICADOR row: a nullable id, a name of up to 25 characters and an
 * abbreviation of up to 8. Validation and screen metadata are held in attributes. Setters store a
 * value only when it differs from the current one; nothing else happens on a change.
 */
using System;
using System.ComponentModel;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoRetaguarda
{
    /// <summary>
    /// Read-only lookup row for currency indicators offered on screen. Members are serialized as
    /// data contract members and as XML attributes, the nullable id as an XML element.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[Look Up TCS_MOEDA_INDICADOR];DisplayName[Moeda Indicador];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    public class LookUpTcsMoedaIndicador
    {
        #region Variáveis

        /// <summary>
        /// Nullable, so an unset id stays null rather than 0; the Key property exposes it as is.
        /// </summary>
        private short? _IdMoedaIndicador;
        private string _NomeMoeda;
        private string _SiglaMoedaIndicador;

        #endregion

        #region Atributos
        /// <summary>
        /// XmlSerializer cannot write a nullable value type as an attribute, which is why this key
        /// is an XmlElement while the strings stay attributes.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        public short? IdMoedaIndicador
        {
            get
            {
                return _IdMoedaIndicador;
            }

            set
            {
                // Static Equals treats two nulls as equal and a null against a number as
                // different. Changing null to 5 is therefore stored, while setting null again is
                // skipped.
                if (!Equals(_IdMoedaIndicador, value))
                {
                    _IdMoedaIndicador = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        public string NomeMoeda
        {
            get
            {
                return _NomeMoeda;
            }

            set
            {
                // Ordinal string comparison. A name longer than 25 characters is still stored and
                // is caught only by DataAnnotations validation.
                if (_NomeMoeda != value)
                {
                    _NomeMoeda = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(8)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR]")]
        public string SiglaMoedaIndicador
        {
            get
            {
                return _SiglaMoedaIndicador;
            }

            set
            {
                if (_SiglaMoedaIndicador != value)
                {
                    _SiglaMoedaIndicador = value;
                }
            }
        }
        #endregion
        #region Construtores
        
        #endregion
    }
}
