/*
 * Holds one store row for a lookup: a code, a description and two integer ids that together form
 * the key, each kept in a private field behind a property. Attributes on the class and properties
 * set data contract and XML attribute serialization, display labels and order, string length
 * checks and the framework's FunctionalPoint metadata. Setters write only when the new value
 * differs and raise no change notification.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

    /// <summary>
    /// Marked both [Serializable] and as a data contract; IsReference = false means shared
    /// instances are written out as separate copies rather than as object references.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        private string _CodLoja;
        private string _DescLoja;
        /// <summary>
        /// IdLoja and IdFilialPfj both carry [Key], so the key is the pair of them, not either id
        /// alone; both read 0 until set.
        /// </summary>
        private int _IdLoja;
        private int _IdFilialPfj;
    
    #region Primitive Properties

        #region CodLoja

        /// <summary>
        /// Código da Loja
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código da Loja", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")] 
        [StringLength(20)]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // String != compares by content, so assigning the same text in a different string
                // instance leaves the field as it is; null equals null.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }
        #endregion


        #region DescLoja

        /// <summary>
        /// Loja
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Loja", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")] 
        [StringLength(60)]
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
        #endregion


        #region IdLoja

        /// <summary>
        /// Id Loja
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", GroupName = @"", Order = 2, AutoGenerateField = false)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")] 
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Compares through the getter rather than the field, but the getter returns that
                // same field, so the check behaves like the string setters.
                if ((this.IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }
        #endregion


        #region IdFilialPfj

        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Filial Pfj", Description = @"", GroupName = @"", Order = 3, AutoGenerateField = false)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")] 
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            // Its FilterDataKey runs through TBC_FILIAL, and the property has the same name as the
            // key of LookUpTbcFilial.
            set
            {
                if ((this.IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }
        #endregion

    #endregion


    }
}
