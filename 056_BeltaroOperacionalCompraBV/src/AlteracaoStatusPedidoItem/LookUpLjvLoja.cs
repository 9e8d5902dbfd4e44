/*
 * Carries one store row from the LJV_LOJA entity, its code, description, store id and
 * network-banner id, as a plain object that DataContractSerializer, XmlSerializer and binary
 * formatting can all write. The attributes carry display order, length limits, key markers and
 * FunctionalPoint strings that tie each property to a LJV_LOJA column, and the class reads none of
 * them itself. Each property is a field-backed getter and setter with no other logic, so the
 * properties share no state and can be set in any order.
 */
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Compra.BV.AlteracaoStatusPedidoItem
{
    /// <summary>
    /// Look Up LJV_LOJA
    /// </summary>
    [FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [DataContract(IsReference = false)]
    [Serializable]
    public class LookUpLjvLoja
    {
        #region Fields

        /// <summary>
        /// _CodLoja
        /// </summary>
        private string _CodLoja;

        /// <summary>
        /// _DescLoja
        /// </summary>
        private string _DescLoja;

        /// <summary>
        /// _IdBandeiraRede
        /// </summary>
        private int? _IdBandeiraRede;

        /// <summary>
        /// _IdLoja
        /// </summary>
        private int _IdLoja;

        #endregion Fields

        /// <summary>
        /// Código da Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
                // String != compares text by value, so assigning an equal string held in another
                // instance leaves the stored reference as it is, while null and "" count as
                // different and are stored.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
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
                // The StringLength(60) limit is not checked in this setter: longer text is stored
                // and fails only where DataAnnotations validation is run on the object.
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Id Bandeira Rede
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede
        {
            // Written as an XML element rather than an attribute because XmlSerializer cannot
            // write a Nullable<T> as an attribute. This id and IdLoja both carry [Key], making a
            // two-part key in which this half may be null.
            get
            {
                return this._IdBandeiraRede;
            }

            set
            {
                // The lifted != treats null and a number as different: going from null to 7
                // assigns, null to null does not.
                if (this._IdBandeiraRede != value)
                {
                    this._IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Id Loja
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            // Display Order 2 puts this id before IdBandeiraRede (Order 3) although it is declared
            // after it, and AutoGenerateField false leaves both ids out of generated UI fields.
            get
            {
                return this._IdLoja;
            }

            set
            {
                // As a non-nullable int this key reads 0 on a new instance until a value is
                // assigned.
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }
    }
}
