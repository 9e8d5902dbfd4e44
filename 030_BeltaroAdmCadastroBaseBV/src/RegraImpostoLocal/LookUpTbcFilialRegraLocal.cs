/*
 * Holds a single nullable identifier for a lookup over TBC_FILIAL. The property, its attributes
 * and the empty constructor follow the same plain data-carrier pattern as the other lookups here.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    [DataContract(IsReference = false), Serializable, FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Look Up TBC_FILIAL];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialRegraLocal
    {
        private Nullable<int> _IdFilialPfj;

        /// <summary>
        /// The Key is a Nullable&lt;int&gt;, so it can be null, and unlike the keys of the
        /// classification and credit lookups it is shown in generated fields (AutoGenerateField =
        /// true).
        /// </summary>
        [DataMember(), Key, XmlElement(), Editable(true), Display(Name = "Id Filial Pfj", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public Nullable<int> IdFilialPfj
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

        public LookUpTbcFilialRegraLocal()
        {
        }
    }
}
