/*
 * Holds one row of the regular classification lookup. It reads the same
 * LCF_RT_CLASSIFICACAO_TRIBUTARIA entity and column keys as LookUpLcfRtClassificacaoTributaria,
 * with the code, description and key renamed with a Regular suffix. Each property wraps a private
 * field, and its setter compares before assigning with no further effect. Objects are therefore
 * plain carriers for data-contract, XML and binary serialization and for generated display fields,
 * with no shared state and no required call order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// Here the FunctionalPoint text fills ClassDescription and DisplayName, unlike the non-regular
    /// lookup over the same entity.
    /// </summary>
    [DataContract(IsReference = false), Serializable, FunctionalPoint("ClassDescription[Classificação Tributária Regular];DisplayName[Classificação Tributária Regular];Height[0];Width[0];EdmEntityName[LCF_RT_CLASSIFICACAO_TRIBUTARIA]")]
    public class LookUpLcfRtClassificacaoTributariaRegular
    {
        private string _CodClassTribRegular;

        /// <summary>
        /// Serialized under the name CodClassTribRegular, because DataMember and XmlAttribute use
        /// the property name when none is given; data written by the other lookup as CodClassTrib
        /// will not bind to this member by name.
        /// </summary>
        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Código Class. Tributária", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), StringLength(10), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB]")]
        public string CodClassTribRegular
        {
            get
            {
                return this._CodClassTribRegular;
            }
            set
            {
                if ((this._CodClassTribRegular != value))
                {
                    this._CodClassTribRegular = value;
                }
            }
        }

        private string _DescClassTribRegular;

        /// <summary>
        /// The description may be long (StringLength 8000 under validation) yet is written as an
        /// XML attribute, so its special characters are escaped inside the attribute value.
        /// </summary>
        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Class. Tributária", Description = "", Order = 1, GroupName = "", AutoGenerateField = true), StringLength(8000), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB]")]
        public string DescClassTribRegular
        {
            get
            {
                return this._DescClassTribRegular;
            }
            set
            {
                if ((this._DescClassTribRegular != value))
                {
                    this._DescClassTribRegular = value;
                }
            }
        }

        private int _IdClassTribRegular;

        /// <summary>
        /// The only Key, and it maps the same ID_CLASS_TRIB column as the other lookup. It is a
        /// non-nullable int that defaults to 0 and is hidden from generated fields by
        /// AutoGenerateField = false.
        /// </summary>
        [DataMember(), Key, XmlAttribute(), Editable(true), Display(Name = "Id Class Trib", Description = "", Order = 2, GroupName = "", AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB]")]
        public int IdClassTribRegular
        {
            get
            {
                return this._IdClassTribRegular;
            }
            set
            {
                if ((this._IdClassTribRegular != value))
                {
                    this._IdClassTribRegular = value;
                }
            }
        }

        private Nullable<decimal> _PorcReducaoCbs;

        /// <summary>
        /// Both reduction percentages are Nullable&lt;decimal&gt; with no range check, so values
        /// such as 150 or -5 are accepted. They are XmlElement because XmlSerializer cannot place a
        /// nullable value in an attribute.
        /// </summary>
        [DataMember(), XmlElement(), Editable(true), Display(Name = "% Redução Aliquota CBS", Description = "", Order = 3, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.PORC_REDUCAO_CBS]")]
        public Nullable<decimal> PorcReducaoCbs
        {
            get
            {
                return this._PorcReducaoCbs;
            }
            set
            {
                // Decimal equality ignores scale, so setting 10.00 over a stored 10.0 counts as
                // equal and the stored value keeps its earlier scale.
                if ((this._PorcReducaoCbs != value))
                {
                    this._PorcReducaoCbs = value;
                }
            }
        }

        private Nullable<decimal> _PorcReducaoIbs;

        [DataMember(), XmlElement(), Editable(true), Display(Name = "% Redução Aliquota IBS", Description = "", Order = 4, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.PORC_REDUCAO_IBS]")]
        public Nullable<decimal> PorcReducaoIbs
        {
            get
            {
                return this._PorcReducaoIbs;
            }
            set
            {
                if ((this._PorcReducaoIbs != value))
                {
                    this._PorcReducaoIbs = value;
                }
            }
        }

        private Nullable<int> _IdImpostoCST;

        /// <summary>
        /// Excluded from generated fields, with an empty display name; its FilterDataKey text is
        /// the literal null, and unlike the other members it names no table column.
        /// </summary>
        [DataMember(), XmlElement(), Editable(true), Display(Name = "", Description = "", Order = 5, GroupName = "", AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[null]")]
        public Nullable<int> IdImpostoCST
        {
            get
            {
                return this._IdImpostoCST;
            }
            set
            {
                if ((this._IdImpostoCST != value))
                {
                    this._IdImpostoCST = value;
                }
            }
        }

        private Nullable<bool> _IndicaCreditoPresumido;

        /// <summary>
        /// A Nullable&lt;bool&gt; flag declared with a CheckBox object class; null is kept separate
        /// from false, and the same holds for the two flags below.
        /// </summary>
        [DataMember(), XmlElement(), Editable(true), Display(Name = "Indica Crédito Presumido", Description = "", Order = 6, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.INDICA_CREDITO_PRESUMIDO]")]
        public Nullable<bool> IndicaCreditoPresumido
        {
            get
            {
                return this._IndicaCreditoPresumido;
            }
            set
            {
                if ((this._IndicaCreditoPresumido != value))
                {
                    this._IndicaCreditoPresumido = value;
                }
            }
        }

        private Nullable<bool> _IndicaGrupoTribRegular;

        [DataMember(), XmlElement(), Editable(true), Display(Name = "Indica Grupo Tributário Regular", Description = "", Order = 7, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.INDICA_GRUPO_TRIB_REGULAR]")]
        public Nullable<bool> IndicaGrupoTribRegular
        {
            get
            {
                return this._IndicaGrupoTribRegular;
            }
            set
            {
                if ((this._IndicaGrupoTribRegular != value))
                {
                    this._IndicaGrupoTribRegular = value;
                }
            }
        }

        private Nullable<bool> _IndicaReducaoBc;

        [DataMember(), XmlElement(), Editable(true), Display(Name = "Indica Redução BC", Description = "", Order = 8, GroupName = "", AutoGenerateField = true), FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.INDICA_REDUCAO_BC]")]
        public Nullable<bool> IndicaReducaoBc
        {
            get
            {
                return this._IndicaReducaoBc;
            }
            set
            {
                if ((this._IndicaReducaoBc != value))
                {
                    this._IndicaReducaoBc = value;
                }
            }
        }

        private string _TipoAliquota;

        /// <summary>
        /// Free-text rate type, limited to 50 characters only when validation runs; it is written
        /// as an XML attribute and omitted when null.
        /// </summary>
        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Tipo Alíquota", Description = "", Order = 9, GroupName = "", AutoGenerateField = true), StringLength(50), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.TIPO_ALIQUOTA]")]
        public string TipoAliquota
        {
            get
            {
                return this._TipoAliquota;
            }
            set
            {
                if ((this._TipoAliquota != value))
                {
                    this._TipoAliquota = value;
                }
            }
        }

        /// <summary>
        /// A public parameterless constructor, which XmlSerializer needs to create the object. It
        /// sets nothing, so the key starts at 0 and every other member at null.
        /// </summary>
        public LookUpLcfRtClassificacaoTributariaRegular()
        {
        }
    }
}
