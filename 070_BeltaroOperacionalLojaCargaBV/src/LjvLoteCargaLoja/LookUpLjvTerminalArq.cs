/*
 * Combines a store and one of its terminals into one flat look-up record: store id, code and
 * description, then terminal id, code and description. Every FunctionalPoint filter path starts at
 * LJV_TERMINAL, with the store fields reached through LJV_TERMINAL.LJV_LOJA, and Display Order
 * numbers the six properties 0 to 5. IdLoja and IdTerminal both carry Key, so together they form
 * the record's identity, and only IdTerminal is nullable.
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
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_TERMINAL];DisplayName[Look Up LJV_TERMINAL];Height[0];Width[0];EdmEntityName[LJV_TERMINAL]")]
    public class LookUpLjvTerminalArq
    {
        private Int32 _IdLoja;
        /// <summary>
        /// AutoGenerateField set to false keeps IdLoja out of automatically generated fields even
        /// though it is part of the key, unlike the five other properties.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.ID_LOJA]")]
        public Int32 IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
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
        [Display(Name = "Código da Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.COD_LOJA]")]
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
                    // Changing the code does not touch IdLoja or DescLoja; each property is set on
                    // its own, so a caller filling the record must set every field it needs.
                    this._CodLoja = value;
                }
            }
        }
        
        private String _DescLoja;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name = "Descrição da Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.LJV_LOJA.DESC_LOJA]")]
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
        
        private Nullable<Int32> _IdTerminal;
        /// <summary>
        /// IdTerminal is a Nullable&lt;Int32&gt; and is marked XmlElement because XmlSerializer
        /// cannot write a nullable value type as an attribute; every other member here stays an
        /// attribute.
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ID_TERMINAL]")]
        public Nullable<Int32> IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                // Null and 0 must be told apart: GetValueOrDefault maps null to 0, so going from
                // null to 0 gives 0 != 0 false but HasValue false != true true, and the value is
                // stored; null to null and 5 to 5 both fail both tests and are skipped.
                if ((this._IdTerminal.GetValueOrDefault() != value.GetValueOrDefault() || (this._IdTerminal.HasValue != value.HasValue)))
                {
                    this._IdTerminal = value;
                }
            }
        }
        
        private String _CodTerminal;
        /// <summary>
        /// StringLength(6) limits the terminal code for validation only; the setter stores any
        /// string, including null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(6)]
        [Display(Name = "Código do Terminal", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.COD_TERMINAL]")]
        public String CodTerminal
        {
            get
            {
                return this._CodTerminal;
            }
            set
            {
                if ((this._CodTerminal != value))
                {
                    this._CodTerminal = value;
                }
            }
        }
        
        private String _DescTerminal;
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name = "Descrição da Terminal", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.DESC_TERMINAL]")]
        public String DescTerminal
        {
            get
            {
                return this._DescTerminal;
            }
            set
            {
                if ((this._DescTerminal != value))
                {
                    this._DescTerminal = value;
                }
            }
        }
    }
}
