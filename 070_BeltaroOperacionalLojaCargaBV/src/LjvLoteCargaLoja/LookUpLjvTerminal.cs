/*
 * Terminal look-up record with a single key, IdTerminal, exposed as a serializable data member and
 * XML attribute. Its FunctionalPoint string pairs it with the LJV_TERMINAL.ID_TERMINAL path, and
 * the class string names LJV_TERMINAL as its entity.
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
    public class LookUpLjvTerminal
    {
        private Int32 _IdTerminal;
        [DataMember()]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TERMINAL.ID_TERMINAL]")]
        public Int32 IdTerminal
        {
            get
            {
                return this._IdTerminal;
            }
            set
            {
                // The inequality check only skips writing an identical value; a new instance reads
                // 0 until assigned, so an unset record and one set to 0 look the same.
                if ((this._IdTerminal != value))
                {
                    this._IdTerminal = value;
                }
            }
        }
    }
}
