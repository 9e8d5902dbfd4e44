/*
 * Carries one store row as a flat, serializable look-up record: a numeric key plus a code and a
 * description, each kept in a plain field behind a property. The same properties are exposed to
 * data-contract serialization through DataMember, to XmlSerializer as attributes, and to
 * data-annotation consumers through Key, StringLength and Display, while each FunctionalPoint
 * string pairs a property with a LJV_LOJA column path.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.LjvLoteCargaLoja
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using BO = Beltaro.Operacional.Loja.Carga.BV;
    using BV = Beltaro.Business.Tools;
    
    /// <summary>
    /// DataContract with IsReference set to false writes each instance by value, so an instance
    /// reached twice in a graph is serialized twice rather than as a shared reference.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLojaArq
    {
        private Int32 _IdLoja;
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public Int32 IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // The setter writes only when the value differs and raises no notification or
                // other side effect, so the check just skips a redundant assignment.
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(20) is checked only by data-annotation validation; the setter itself
        /// accepts a longer string or null.
        /// </summary>
        private String _CodLoja;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name = "Cod Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public String CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }
        
        private String _DescLoja;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name = "Desc Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public String DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
            }
        }
    }
}
