/*
 * Holds a single nullable identifier for a lookup over TBC_PFJ, built the same way as
 * LookUpTbcFilialRegraLocal: one field, a setter with no side effect and an empty constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    [DataContract(IsReference = false), Serializable, FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Look Up TBC_PFJ];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfjRegraLocal
    {
        private Nullable<int> _IdPfj;

        /// <summary>
        /// A Key that may be null. As a Nullable&lt;int&gt; it is serialized as an XML element, and
        /// an unset object carries null rather than 0.
        /// </summary>
        [DataMember(), Key, XmlElement(), Editable(true), Display(Name = "Id Pfj", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public Nullable<int> IdPfj
        {
            get
            {
                return this._IdPfj;
            }
            set
            {
                if ((this._IdPfj != value))
                {
                    this._IdPfj = value;
                }
            }
        }

        public LookUpTbcPfjRegraLocal()
        {
        }
    }
}
