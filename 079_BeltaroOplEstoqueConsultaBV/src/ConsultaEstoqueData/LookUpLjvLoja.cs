/*
 * Defines a lookup row for the LJV_LOJA entity: a branch's network group id, parent branch id,
 * code, description and id, each a property over its own private field. Nothing here loads or
 * saves data. The attributes tell the data-contract, binary and XML serializers and
 * DataAnnotations validation and display how to treat each property, and all five properties are
 * marked as part of the key.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaEstoqueData
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    using Beltaro.Business.Common;

    /// <summary>
    /// Serialized by value with no object-reference tracking, so the same row reached twice is
    /// written out twice. The FunctionalPoint strings are semicolon-separated Name[Value] pairs
    /// passed as given.
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {   
        #region "Attribut"
        /// <summary>
        /// This is the only nullable field and stays null on a new instance. The Int32 fields start
        /// at 0 and the strings at null until the setters fill them.
        /// </summary>
        private System.Nullable<System.Int32> _IdBandeiraRede;
        private System.Int32 _IdFilialPfj;
        private String _CodLoja;
        private String _DescLoja;
        private System.Int32 _IdLoja;
        #endregion
    
        #region "Construtor"
        public LookUpLjvLoja()
        {
        }
        #endregion


        #region "Properties"
        #region "IdBandeiraRede"
        /// <summary>
        /// A unique identifier generated to the group that the branch belong.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Id Bandeira Rede", GroupName="", Order=0, Description="", AutoGenerateField=false)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        [XmlElement(IsNullable = true)]
        public System.Nullable<System.Int32> IdBandeiraRede
        {
            // Written as a nillable child element instead of an attribute because XmlSerializer
            // cannot put a Nullable<int> in an attribute. A null value comes out as an element
            // marked xsi:nil.
            get { return _IdBandeiraRede;}
            set
            {
                // Nullable comparison: null against 5 counts as different, while null against null
                // does not, so assigning null to an unset row leaves the field untouched.
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }
        #endregion
    
        #region "IdFilialPfj"
        /// <summary>
        /// A unique identifier generated to the branch that is the parent filial branch.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Id Filial Pfj", GroupName="", Order=1, Description="", AutoGenerateField=false)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        [XmlAttribute]
        public System.Int32 IdFilialPfj
        {
            // Non-nullable, so a row never filled reports 0 here rather than null, and 0 takes
            // part in the key like any other value.
            get { return _IdFilialPfj;}
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }
        #endregion
    
        #region "CodLoja"
        /// <summary>
        /// Branch's code word, is a field necessary for integration.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Código da Loja", GroupName="", Order=2, Description="", AutoGenerateField=true)]
        [StringLength(20)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [XmlAttribute]
        public String CodLoja
        {
            get { return _CodLoja;}
            set
            {
                // String inequality compares by value and ordinally, so null and the empty string
                // count as different. StringLength(20) is not enforced here: a 25-character code
                // is stored and fails only when DataAnnotations validation runs.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }
        #endregion
    
        #region "DescLoja"
        /// <summary>
        /// Branch's description.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Loja", GroupName="", Order=3, Description="", AutoGenerateField=true)]
        [StringLength(60)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [XmlAttribute]
        public String DescLoja
        {
            // Follows the same pattern as CodLoja with a 60-character limit. It is one of the two
            // properties with AutoGenerateField true, so generated UIs show the code and this
            // description while the three ids stay hidden.
            get { return _DescLoja;}
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }
        #endregion
    
        #region "IdLoja"
        /// <summary>
        /// A unique identifier generated to the branch on system.
        /// </summary>
        [Key()]
        [DataMember]
        [DisplayAttribute(Name = "Id Loja", GroupName="", Order=4, Description="", AutoGenerateField=false)]
        [EditableAttribute(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [XmlAttribute]
        public System.Int32 IdLoja
        {
            // This is the fifth key member. With every property marked Key, two rows count as the
            // same entity only when all five values match, the description included.
            get { return _IdLoja;}
            set
            {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
        #endregion
        #endregion


    }
}
