/*
 * Carries one store row for a lookup: the store's code, description and id, plus the code, id and
 * name of its branch. DataContract, XML and DataAnnotations metadata describe each field. Each
 * property wraps a private field, and its setter assigns only when the new value differs; nothing
 * else runs on assignment. IdLoja and IdFilialPfj both carry [Key], so the pair together
 * identifies a row. The FunctionalPoint strings tie each property to a LJV_LOJA or
 * LJV_LOJA.TBC_FILIAL column.
 */
namespace Beltaro.Operacional.CadastroBase.BV.Deposito
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// IsReference = false makes the data contract serializer write each instance by value, so an
    /// object referenced twice is written twice rather than as a back-reference.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        private string _CodLoja;
        private string _DescLoja;
        private Nullable<int> _IdLoja;
        private string _CodigoFilial;
        private int _IdFilialPfj;
        private string _NomeFilial;

        /// <summary>
        /// StringLength(20) makes validation reject codes longer than 20 characters, while a null
        /// code passes that check. Order 0 places it first among the displayed fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "",
            Order = 0, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Shown at Order 1 with AutoGenerateField = true, like CodLoja, and capped at 60
        /// characters, the same limit as NomeFilial.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "",
            Order = 1, AutoGenerateField = true, GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Uses XmlElement with IsNullable instead of XmlAttribute because XmlSerializer cannot
        /// write a Nullable&lt;int&gt; as an attribute. A null id is written as an element marked
        /// xsi:nil.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Id", Description = "",
            Order = 2, AutoGenerateField = false, GroupName = "",
            ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // The lifted comparison treats two nulls as equal, so assigning null over null
                // leaves the field untouched.
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// This and the two branch fields after it set AutoGenerateField = false, keeping them out
        /// of generated UI while the store code and description stay visible.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Codigo Filial", Description = "",
            Order = 3, AutoGenerateField = false, GroupName = "",
            ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// Second [Key] of the class. As a plain int it reads 0 until a branch id is assigned, so a
        /// row with no branch still carries 0 as this key part.
        /// </summary>
        [Key()]
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "",
            Order = 4, AutoGenerateField = false, GroupName = "",
            ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Nome Filial", Description = "",
            Order = 5, AutoGenerateField = false, GroupName = "",
            ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }
        }
    }
}
