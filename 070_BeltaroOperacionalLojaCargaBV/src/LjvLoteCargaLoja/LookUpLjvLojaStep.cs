/*
 * Holds the same three store fields as LookUpLjvLojaArq (id, code and description) with the same
 * serialization and display attributes. Its class-level FunctionalPoint string differs only by an
 * added Entities entry naming LJV_LOJA with IdLoja.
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
    
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLojaStep
    {
        private Int32 _IdLoja;
        /// <summary>
        /// Key is on IdLoja alone, so for data-annotation consumers two records with equal IdLoja
        /// share one identity even when their code or description differ.
        /// </summary>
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
                // Int32 compares by value; a new instance reads 0 until set, and assigning 0 at
                // that point is a no-op.
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
        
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
                // String != compares contents ordinally, so null and an empty string count as
                // different values here and switching between them is stored.
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }
        
        /// <summary>
        /// DescLoja allows up to 60 characters by its StringLength, while CodLoja allows 20;
        /// neither setter enforces its limit.
        /// </summary>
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
