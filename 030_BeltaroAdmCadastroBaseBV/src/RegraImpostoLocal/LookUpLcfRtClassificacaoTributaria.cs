/*
 * Carries one row of a lookup over the LCF_RT_CLASSIFICACAO_TRIBUTARIA entity: a code, a
 * description, an integer key, two nullable reduction percentages, a nullable link value, three
 * nullable flags and a rate-type text. Each property is a backing field behind a getter and a
 * setter whose inequality check has no other effect. The attributes on each property drive
 * data-contract, XML and binary serialization and describe generated display fields. The class
 * holds no logic, so no call order is required. LookUpLcfRtClassificacaoTributariaRegular maps the
 * same columns under different property names.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>
    /// The FunctionalPoint text leaves ClassDescription and DisplayName empty, unlike the regular
    /// lookup over the same entity.
    /// </summary>
    [DataContract(IsReference = false), Serializable, FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_RT_CLASSIFICACAO_TRIBUTARIA]")]
    public class LookUpLcfRtClassificacaoTributaria
    {
        private string _CodClassTrib;

        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Código Class. Tributária", Description = "", Order = 0, GroupName = "", AutoGenerateField = true), StringLength(10), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB]")]
        public string CodClassTrib
        {
            get
            {
                return this._CodClassTrib;
            }
            set
            {
                if ((this._CodClassTrib != value))
                {
                    this._CodClassTrib = value;
                }
            }
        }

        private string _DescClassTrib;

        /// <summary>
        /// StringLength(8000) bounds the description only under DataAnnotations validation; the
        /// value is written as an XML attribute, so a null description leaves the attribute out.
        /// </summary>
        [DataMember(), XmlAttribute(), Editable(true), Display(Name = "Class. Tributária", Description = "", Order = 1, GroupName = "", AutoGenerateField = true), StringLength(8000), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB]")]
        public string DescClassTrib
        {
            get
            {
                return this._DescClassTrib;
            }
            set
            {
                if ((this._DescClassTrib != value))
                {
                    this._DescClassTrib = value;
                }
            }
        }

        private int _IdClassTrib;

        /// <summary>
        /// The only Key. As a non-nullable int it reads 0 until assigned, so an unset object cannot
        /// be told apart from one whose identifier is 0.
        /// </summary>
        [DataMember(), Key, XmlAttribute(), Editable(true), Display(Name = "Id Class Trib", Description = "", Order = 2, GroupName = "", AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB]")]
        public int IdClassTrib
        {
            get
            {
                return this._IdClassTrib;
            }
            set
            {
                if ((this._IdClassTrib != value))
                {
                    this._IdClassTrib = value;
                }
            }
        }

        private Nullable<decimal> _PorcReducaoCbs;

        /// <summary>
        /// Nullable members use XmlElement rather than XmlAttribute because XmlSerializer cannot
        /// write a Nullable&lt;T&gt; as an attribute. Null stays distinct from 0, and no range is
        /// enforced, so any decimal is accepted.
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
                // For Nullable<decimal>, != is the lifted comparison: null against null counts as
                // equal and null against a number as different, so assigning null over a value
                // still clears it.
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
        /// This member is left out of generated fields and has an empty display name. Its
        /// FilterDataKey text is the literal null, where the other members name a table-qualified
        /// column.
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
        /// Each of the three Indica flags is a Nullable&lt;bool&gt; and can be true, false or null;
        /// they are declared with a CheckBox object class, and null is kept separate from false.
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
        /// The rate type is free text, limited to 50 characters only when validation runs; this
        /// class checks no set of allowed values.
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
        /// XmlSerializer requires a public parameterless constructor. This one sets nothing, so
        /// strings and nullables start as null and the key as 0.
        /// </summary>
        public LookUpLcfRtClassificacaoTributaria()
        {
        }
    }
}
