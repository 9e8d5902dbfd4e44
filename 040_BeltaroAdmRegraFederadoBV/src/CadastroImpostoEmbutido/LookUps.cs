// Lookups of the CadastroImpostoEmbutido screen that its service projects but the first commit does not hold (the module's
// lookup shape): the NCM codes (LCF_CLASSIF_FISCAL), the service codes (LCF_CLASSIF_FISCAL_SERVICO) and the states.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroImpostoEmbutido
{
    /// <summary>
    /// Read-only lookup row over LCF_CLASSIF_FISCAL: each property is flagged not editable and
    /// carries a FilterDataKey naming the table column it is filtered on, with IdClassifFiscal as
    /// the key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpClassifFiscal")]
    [FunctionalPoint("ClassDescription[LookUpClassifFiscal];DisplayName[LookUpClassifFiscal];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpClassifFiscal
    {
        /// <summary>
        /// A short key holds at most 32767, so ids in LCF_CLASSIF_FISCAL must stay within that
        /// range to fit this lookup.
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal { get; set; }

        /// <summary>
        /// Maps the COD_EX_TIPI column, which is carried beside the code and description so the
        /// screen can show it with the chosen classification.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_EX_TIPI]")]
        public string CodExTipi { get; set; }

    }

    /// <summary>
    /// Read-only lookup row over LCF_CLASSIF_FISCAL_SERVICO, shaped like LookUpClassifFiscal but
    /// without the COD_EX_TIPI column.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpClassifFiscalServico")]
    [FunctionalPoint("ClassDescription[LookUpClassifFiscalServico];DisplayName[LookUpClassifFiscalServico];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL_SERVICO]")]
    public class LookUpClassifFiscalServico
    {
        /// <summary>
        /// The property name has a Servico suffix, but the FilterDataKey names the column
        /// ID_CLASSIF_FISCAL, so filters on this property reach that column.
        /// </summary>
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL_SERVICO.ID_CLASSIF_FISCAL]")]
        public short IdClassifFiscalServico { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL_SERVICO.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscalServico { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL_SERVICO.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscalServico { get; set; }

    }

    /// <summary>
    /// Read-only lookup row over GEO_UNIDADE_FEDERACAO, keyed by IdUf and carrying the state's
    /// abbreviation, description and country id.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpGeoUnidadeFederacao")]
    [FunctionalPoint("ClassDescription[LookUpGeoUnidadeFederacao];DisplayName[LookUpGeoUnidadeFederacao];Height[0];Width[0];EdmEntityName[GEO_UNIDADE_FEDERACAO]")]
    public class LookUpGeoUnidadeFederacao
    {
        [DataMember(), XmlAttribute(), Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_UF]")]
        public short IdUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.SIGLA_UF]")]
        public string SiglaUf { get; set; }

        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.DESC_UF]")]
        public string DescUf { get; set; }

        /// <summary>
        /// Maps ID_PAIS. No filter on it is applied here, so the lookup lists states of every
        /// country unless a caller filters by this key.
        /// </summary>
        [DataMember(), XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_UNIDADE_FEDERACAO.ID_PAIS]")]
        public short IdPais { get; set; }

    }
}
