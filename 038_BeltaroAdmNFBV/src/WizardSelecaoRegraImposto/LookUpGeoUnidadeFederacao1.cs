/*
 * Holds one UF row for a lookup with the same shape as LookUpGeoUnidadeFederacao: a nullable
 * numeric key, a description and an abbreviation, each kept in a private field with no validation
 * or events. Only the property names and display texts differ, using Destino instead of Origem.
 * The EdmEntityName and FilterDataKey values are identical to the other class, so instances of the
 * two classes hold separate state over the same keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// There is no reference tracking (IsReference false), so each instance serializes as a
    /// complete copy. [Serializable] additionally exposes the private fields to binary
    /// serialization.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF Destino];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao1
    {
        #region Properties

        #region Chave primária
        /// <summary>
        /// Código sequencial que  determina a identificação única do registro da UF no sistema.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Códido da UF Destino", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUfDestino
        {
            get
            {
                return this._IdUfDestino;
            }
            set
            {
                if (this._IdUfDestino != value)
                {
                    // Lifted short? inequality means null over 7 is written and null over null is
                    // skipped. The outcome is the same as a plain assignment.
                    this._IdUfDestino = value;
                }
            }
        }
        /// <summary>
        /// This is the backing field for IdUfDestino. Because the property is an [XmlElement] and
        /// the strings are [XmlAttribute], XmlSerializer emits the id as a child element and the
        /// other two as attributes.
        /// </summary>
        private short? _IdUfDestino;

        #endregion

        #region Campos obrigatórios
        /// <summary>
        /// Descrição do estado.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Destino", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUfDestino
        {
            get
            {
                return this._DescUfDestino;
            }
            set
            {
                // Strings are compared by content. The 60-character limit from StringLength is not
                // enforced by this setter, so longer text is stored and only fails under a
                // data-annotations validator.
                if (this._DescUfDestino != value)
                {
                    this._DescUfDestino = value;
                }
            }
        }
        private string _DescUfDestino;
        /// <summary>
        /// Sigla do estado.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla da UF Destino", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfDestino
        {
            get
            {
                return this._SiglaUfDestino;
            }
            set
            {
                // This follows the same pattern with a 10-character StringLength limit. Assigning
                // null from a non-null value passes the guard and clears the field.
                if (this._SiglaUfDestino != value)
                {
                    this._SiglaUfDestino = value;
                }
            }
        }
        private string _SiglaUfDestino;
        #endregion
        #endregion
    }
}
