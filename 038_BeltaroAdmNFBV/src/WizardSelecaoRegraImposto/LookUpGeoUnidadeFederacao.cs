/*
 * Holds one UF row for a lookup as a plain data object: a nullable numeric key, a description and
 * an abbreviation. Each property stores and returns its own private field, with no validation,
 * events or derived values, so outside code fills and reads every instance. The attributes let the
 * object pass through DataContract, XML and binary serialization. They also carry display order,
 * labels and length limits for consumers that read data annotations.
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
    /// [Serializable] covers binary serialization of the private fields. DataContract with
    /// IsReference false turns off reference tracking, so each instance is written as a full copy,
    /// and one object held twice in a graph is written twice.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up GEO_UNIDADE_FEDERACAO];DisplayName[UF Origem];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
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
        [Display(Name = "Código da UF Origem", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short? IdUfOrigem
        {
            get
            {
                return this._IdUfOrigem;
            }
            set
            {
                // This uses lifted short? comparison: null against 5 counts as different and null
                // against null as equal. The guard therefore only skips a redundant write and
                // behaves like a plain assignment, with no change notification raised.
                if (this._IdUfOrigem != value)
                {
                    this._IdUfOrigem = value;
                }
            }
        }
        /// <summary>
        /// This is the backing field for IdUfOrigem. The property carries [XmlElement] while the
        /// two strings carry [XmlAttribute], so XmlSerializer writes the id as a child element and
        /// the others as attributes.
        /// </summary>
        private short? _IdUfOrigem;

        #endregion

        #region Campos obrigatórios
        /// <summary>
        /// Descrição do estado.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Origem", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUfOrigem
        {
            get
            {
                return this._DescUfOrigem;
            }
            set
            {
                // String != compares contents, not references. The 60-character StringLength limit
                // is not checked here; it only applies when a data-annotations validator runs on
                // the object.
                if (this._DescUfOrigem != value)
                {
                    this._DescUfOrigem = value;
                }
            }
        }
        private string _DescUfOrigem;
        /// <summary>
        /// Sigla do estado.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla da UF Origem", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUfOrigem
        {
            get
            {
                return this._SiglaUfOrigem;
            }
            set
            {
                // This is the same content comparison, with a 10-character limit that only
                // validation enforces. Assigning null over a non-null value passes the guard and
                // clears the field.
                if (this._SiglaUfOrigem != value)
                {
                    this._SiglaUfOrigem = value;
                }
            }
        }
        private string _SiglaUfOrigem;
        #endregion
        #endregion
    }
}
