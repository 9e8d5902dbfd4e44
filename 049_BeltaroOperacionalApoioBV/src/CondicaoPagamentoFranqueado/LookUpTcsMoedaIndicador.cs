/*
 * Holds one row of the TCS_MOEDA_INDICADOR lookup, with a nullable id, a currency name and an
 * abbreviation, as a serializable data contract. Attributes map each property to its table column
 * and set its label, order and maximum length.
 */
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Apoio.BV.CondicaoPagamentoFranqueado
{
    /// <summary>
    /// Serializes by value through DataContract, and FunctionalPoint ties the class to the
    /// TCS_MOEDA_INDICADOR entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up Moeda Indicador];DisplayName[Moeda Indicador];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    public class LookUpTcsMoedaIndicador
    {
        /// <summary>
        /// Nullable key, so an unset id is null rather than 0.
        /// </summary>
        private short? _IdMoedaIndicador;
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        [DataMember, Key, XmlElement]
        [Editable(true), Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public short? IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set {
                // Lifted comparison on short?: null and 0 count as different, so assigning 0 over
                // null stores it.
                if (_IdMoedaIndicador != value)
                {
                    _IdMoedaIndicador = value;
                }
            }
        }

        private string _NomeMoeda;
        /// <summary>
        /// StringLength(25) limits the currency name for validation, and it is shown first among
        /// the visible fields at order 1.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        [DataMember, XmlAttribute, StringLength(25)]
        [Editable(true), Display(Name = "Moeda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string NomeMoeda
        {
            get { return _NomeMoeda; }
            set {
                if (_NomeMoeda != value)
                {
                    _NomeMoeda = value;
                }
            }
        }

        private string _SiglaMoedaIndicador;
        /// <summary>
        /// The abbreviation allows at most 8 characters under validation and is shown at order 2.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR]")]
        [DataMember, XmlAttribute, StringLength(8)]
        [Editable(true), Display(Name = "Sigla", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string SiglaMoedaIndicador
        {
            get { return _SiglaMoedaIndicador; }
            set {
                if (_SiglaMoedaIndicador != value)
                {
                    _SiglaMoedaIndicador = value;
                }
            }
        }

    } // [LookUpTcsMoedaIndicadorClass]
}
