/*
 * Carries one LJV_LOJA row for a lookup: the store code, the description and the integer IdLoja,
 * which is the key. Its attributes set data-contract and XML-attribute serialization, display
 * labels and order, and the FunctionalPoint strings that tie each property to its LJV_LOJA column.
 */
namespace Beltaro.Operacional.ArtigoPreco.BV.TabelaPrecoGrupo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;
    
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    [DataContract(IsReference=false)]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// Each setter writes its backing field only when the new value differs, and has no other
        /// effect.
        /// </summary>
        private string _CodLoja;
        private string _DescLoja;
        private int _IdLoja;
        #region Propriedades de LookUpLjvLoja

        /// <summary>
        /// StringLength(20) is a declarative limit that applies only where data-annotation
        /// validation runs. The setter accepts any length.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                if ((_CodLoja != value))
                {
                    _CodLoja = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if ((_DescLoja != value))
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// The key is excluded from generated fields by AutoGenerateField false. CodLoja and
        /// DescLoja are shown at Order 0 and 1.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get { return _IdLoja; }
            set
            {
                if ((_IdLoja != value))
                {
                    _IdLoja = value;
                }
            }
        }

        #endregion
    }
}
