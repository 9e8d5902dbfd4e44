/*
 * Row shape for the store lookup over LJV_LOJA: six backing fields, each exposed through a
 * property whose setter writes only when the value changes. IdLoja and IdGpecon both carry [Key],
 * so together they identify a row. Each property maps, through its FunctionalPoint FilterDataKey,
 * to a LJV_LOJA column or to a column reached through a related table, and that is the name
 * searches filter on. The same instances are sent through data contract and XML serialization,
 * with the strings as XML attributes and the nullable numbers as elements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja
{
    /// <summary>
    /// IsReference = false makes the data contract serializer write each instance as a plain value,
    /// with no object-id tracking. [Serializable] lets the type also go through runtime
    /// serialization.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Look Up LJV_LOJA];Height[0];Width[0];EdmEntityName[LJV_LOJA]")] public class LookUpLjvLoja
    {
        #region Properties

        /// <summary>
        /// Null until set; the 20-character limit is enforced by the StringLength validation on
        /// CodLoja, not here.
        /// </summary>
        private string _CodLoja;
        private string _DescLoja;
        /// <summary>
        /// The nullable ids may be left null, unlike in the condição de pagamento lookup, whose ids
        /// are plain value types.
        /// </summary>
        private Nullable<int> _IdLoja;
        private Nullable<int> _IdBandeiraRede;
        private Nullable<int> _IdGpecon;
        private Nullable<int> _IdFilialPfj;

        /// Dados de usado no Look Up da tabela LJV_LOJA

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")] public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }

            set
            {
                // Assigns only when the value differs. No change notification is raised, so the
                // result is the same as a plain assignment.
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Validation caps the description at 60 characters; AutoGenerateField = true shows it as a
        /// column, while the id fields below are hidden.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")] public string DescLoja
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
        /// One of two [Key] properties; with IdGpecon it forms the composite key, so two rows with
        /// the same IdLoja but different IdGpecon are distinct.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")] public Nullable<int> IdLoja
        {
            get
            {
                return this._IdLoja;
            }

            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// The nullable ids use XmlElement because XmlSerializer cannot write a Nullable&lt;int&gt;
        /// as an attribute. The filter key reaches the id through the TBC_BANDEIRA_REDE relation of
        /// LJV_LOJA.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")] public Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }

            set
            {
                if (this._IdBandeiraRede != value)
                {
                    this._IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Second half of the composite key with IdLoja; its filter key goes through the
        /// TBC_GRUPO_ECONOMICO relation.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")] public Nullable<int> IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }

            set
            {
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }
        }

        /// <summary>
        /// Not a key; filtered through the TBC_FILIAL relation of LJV_LOJA.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")] public Nullable<int> IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }

            set
            {
                if (this._IdFilialPfj != value)
                {
                    this._IdFilialPfj = value;
                }
            }
        }

        #endregion Properties
    }
}
