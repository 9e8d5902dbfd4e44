/*
 * Holds one row of a lookup over the LCF_IMPOSTO_CST entity as a plain data carrier: two display
 * strings and two short identifiers. Each property stores a private field. The DataContract, XML
 * and DataAnnotations attributes let the same object pass through data-contract, XML and binary
 * serialization and describe generated display fields. Nothing is computed, no state is shared
 * between instances, and no call order is needed.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    [DataContract(IsReference = false), Serializable, FunctionalPoint("ClassDescription[Situação Tributária Regular];DisplayName[Situação Tributária Regular];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
    public class LookUpLcfImpostoCstRegular
    {
        private string _CodSituacaoTributariaRegular;

        /// <summary>
        /// StringLength(5) caps this code only when DataAnnotations validation runs; the setter
        /// itself accepts any length, including null, which XmlSerializer leaves out of the written
        /// attributes.
        /// </summary>
        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Código da Situação Tributária", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), StringLength(5), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
        public string CodSituacaoTributariaRegular
        {
            get
            {
                return this._CodSituacaoTributariaRegular;
            }
            set
            {
                // The inequality check only skips rewriting an equal value, and nothing else
                // depends on it, so the setter acts as a plain assignment; every property below
                // repeats this pattern.
                if ((this._CodSituacaoTributariaRegular != value))
                {
                    this._CodSituacaoTributariaRegular = value;
                }
            }
        }

        private string _DescSituacaoTributariaRegular;

        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Situação Tributária", Description = "", Order = 1, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA]")]
        public string DescSituacaoTributariaRegular
        {
            get
            {
                return this._DescSituacaoTributariaRegular;
            }
            set
            {
                if ((this._DescSituacaoTributariaRegular != value))
                {
                    this._DescSituacaoTributariaRegular = value;
                }
            }
        }

        private short _IdImpostoFiltroCst;

        /// <summary>
        /// One of two properties marked Key, together with IdImpostoCst below, so a row is
        /// identified by the pair of values. As shorts, both range from -32768 to 32767 and read 0
        /// until assigned.
        /// </summary>
        [DataMember(), Key, XmlAttribute(), Editable(true), Display(Name = "Id Imposto", Description = "", Order = 2, GroupName = "", AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoFiltroCst
        {
            get
            {
                return this._IdImpostoFiltroCst;
            }
            set
            {
                if ((this._IdImpostoFiltroCst != value))
                {
                    this._IdImpostoFiltroCst = value;
                }
            }
        }

        private short _IdImpostoCst;

        [DataMember(), Key, XmlAttribute(), Editable(true), Display(Name = "Id", Description = "", Order = 3, GroupName = "", AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
        public short IdImpostoCst
        {
            get
            {
                return this._IdImpostoCst;
            }
            set
            {
                if ((this._IdImpostoCst != value))
                {
                    this._IdImpostoCst = value;
                }
            }
        }

        public LookUpLcfImpostoCstRegular()
        {
        }
    }
}
