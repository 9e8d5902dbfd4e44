/*
 * Carries one row of a lookup over LCF_RT_CREDITO_PRESUMIDO: a nullable code, a description and an
 * integer key. Each setter compares and assigns with no other effect. The attributes let the
 * object pass through data-contract, XML and binary serialization and describe generated display
 * fields.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    [DataContract(IsReference = false), Serializable, FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_RT_CREDITO_PRESUMIDO]")]
    public class LookUpLcfRtCreditoPresumido
    {
        private Nullable<int> _CodCreditoPresumido;

        /// <summary>
        /// The code is a Nullable&lt;int&gt;, so it is written as an XML element rather than an
        /// attribute, and null stays distinct from 0; a row can therefore carry a key but no code.
        /// </summary>
        [DataMember(), XmlElement(), Editable(true), Display(Name = "Código Crédito Presumido", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO]")]
        public Nullable<int> CodCreditoPresumido
        {
            get
            {
                return this._CodCreditoPresumido;
            }
            set
            {
                if ((this._CodCreditoPresumido != value))
                {
                    this._CodCreditoPresumido = value;
                }
            }
        }

        private string _DescCreditoPresumido;

        /// <summary>
        /// The description is limited to 500 characters only under validation and is written as an
        /// XML attribute.
        /// </summary>
        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Crédito Presumido", Description = "", Order = 1, GroupName = "", AutoGenerateField = true), StringLength(500), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.DESC_CREDITO_PRESUMIDO]")]
        public string DescCreditoPresumido
        {
            get
            {
                return this._DescCreditoPresumido;
            }
            set
            {
                if ((this._DescCreditoPresumido != value))
                {
                    this._DescCreditoPresumido = value;
                }
            }
        }

        private int _IdCreditoPresumido;

        /// <summary>
        /// The only Key, a non-nullable int that reads 0 until assigned and is hidden from
        /// generated fields.
        /// </summary>
        [DataMember(), Key, XmlAttribute(), Editable(true), Display(Name = "Id Credito Presumido", Description = "", Order = 2, GroupName = "", AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.ID_CREDITO_PRESUMIDO]")]
        public int IdCreditoPresumido
        {
            get
            {
                return this._IdCreditoPresumido;
            }
            set
            {
                if ((this._IdCreditoPresumido != value))
                {
                    this._IdCreditoPresumido = value;
                }
            }
        }

        public LookUpLcfRtCreditoPresumido()
        {
        }
    }
}
