/*
 * Holds one LJV_LOJA lookup row for the store that is the source of prices: an int IdLoja key, a
 * store code and a store description. Each is a data member written as an XML attribute. Every
 * property reads its private field and writes it only when the new value differs, with no further
 * effect.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;
using System;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Operacional.CadastroBase.BV.CrossCutting.Base;
using Beltaro.Operacional.CadastroBase.BV.Helpers;
using Beltaro.Operacional.CadastroBase.BV.Domains;

namespace Beltaro.Operacional.CadastroBase.BV.Loja
{
    /// <summary>
    /// Data contract without reference tracking; the FunctionalPoint text binds the class to
    /// LJV_LOJA keyed by IdLoja.
    /// </summary>
    [System.Serializable]
    [FunctionalPoint("ClassDescription[];DisplayName[Loja de Origem dos Preços];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    [DataContractAttribute(IsReference = false)]
    public class LookUpLjvLojaGeraPreco
    {
        #region Private variables

        private int _IdLoja;
        private string _CodLoja;
        private string _DescLoja;


        #endregion // Private variables

        #region Public properties


            /// <summary>
            /// Sole [Key] member; AutoGenerateField false hides it from generated fields, while
            /// CodLoja and DescLoja are shown in that order.
            /// </summary>
            [DataMember()]
            [Key()]
            [XmlAttribute()]
            [Display(Name = @"Id", Description = @"", Order = 0, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
            public int IdLoja
            {
                get
                {
                    return this._IdLoja;
                }
                set
                {
                    // Equal values are ignored; a differing value is stored with no notification
                    // or other side effect.
                    if (this._IdLoja != value)
                    {
                        this._IdLoja = value;
                    }
                }
            }

            /// <summary>
            /// StringLength(20) bounds the store code during validation, so a 21-character code
            /// fails while null passes.
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Código da Loja", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [StringLength(20)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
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
            /// The description is capped at 60 characters by data-annotation validation and is
            /// displayed after the code (Order 2).
            /// </summary>
            [DataMember()]
            [XmlAttribute()]
            [Display(Name = @"Loja", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
            [Editable(true)]
            [StringLength(60)]
            [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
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

        #endregion // Public Properties


    }
}
