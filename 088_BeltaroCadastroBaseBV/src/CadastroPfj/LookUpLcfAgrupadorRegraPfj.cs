/*
 * Holds one lookup row for a rule grouper: a code, a description and a nullable integer key. It is
 * annotated for generated UI, data-contract, XML and binary serialization. Each setter stores a
 * value only when it differs from the current one and raises no notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Runtime.Serialization;

namespace Beltaro.CadastroBase.BV.CadastroPfj //eo.ClassNamespace[Beltaro.CadastroBase.BV.CadastroPfj]
{
    /// <summary>
    /// The FunctionalPoint text is one string of semicolon-separated key[value] pairs. IsReference
    /// = false means the data contract serializes shared instances as separate copies, not as
    /// references.
    /// </summary>
    [FunctionalPoint("ClassDescription[Agrupador de Regra];DisplayName[Agrupador de Regra];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ]")] // eo.IsLookUp[true];eo.EDMEntityName[LCF_AGRUPADOR_REGRA_PFJ]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLcfAgrupadorRegraPfj
    {

        private string _CodAgrupadorRegra;
        private string _DescAgrupadorRegra;
        private Nullable<Int32> _IdAgrupadorRegra;

        /// <summary>
        /// StringLength(5) caps the code at five characters under data-annotation validation; Order
        /// 0 puts it first among generated fields.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA]")]
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Código do Agrupador de Regra", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        [EditableAttribute(true)]
        public string CodAgrupadorRegra
        {
            get
            { return this._CodAgrupadorRegra; }
            set
            {
                // With no change notification in this class, the equality test only avoids a
                // redundant write.
                if (this._CodAgrupadorRegra != value)
                {
                    this._CodAgrupadorRegra = value;
                }
            }
        }

        /// <summary>
        /// The description is capped at 60 characters and shown second.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA]")]
        [DataMember()]
        [XmlAttribute()]
        [Display(Name = "Agrupador de Regra", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [EditableAttribute(true)]
        public string DescAgrupadorRegra
        {
            get
            { return this._DescAgrupadorRegra; }
            set
            {
                if (this._DescAgrupadorRegra != value)
                {
                    this._DescAgrupadorRegra = value;
                }
            }
        }

        /// <summary>
        /// The key is nullable, so a row can exist without an id. It is written as an XML element
        /// rather than an attribute, since XmlSerializer cannot write a Nullable&lt;int&gt; as an
        /// attribute. AutoGenerateField = false keeps it out of generated UI.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
        [DataMember()]
        [KeyAttribute]
        [XmlElement()]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public Nullable<Int32> IdAgrupadorRegra
        {
            get
            { return this._IdAgrupadorRegra; }
            set
            {
                // Nullable comparison: null against null counts as equal, so nothing is written;
                // null against 3 differs, so 3 is stored.
                if (this._IdAgrupadorRegra != value)
                {
                    this._IdAgrupadorRegra = value;
                }
            }
        }
    }
}
