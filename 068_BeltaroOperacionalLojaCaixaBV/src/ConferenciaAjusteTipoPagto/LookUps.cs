// The lookups of the ConferenciaAjusteTipoPagto screen missing from the first commit: the service's lookup queries
// (GetLookUpLjvTefRede, GetLookUpLjvTipoPgto, GetLookUpLjvAtendimento) and the controllers name them; their columns are
// the ones those queries fill.
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    /// <summary>
    /// Lookup row over LJV_TEF_REDE, the entity its EdmEntityName names: one visible description
    /// column and one hidden key column, as in the other two lookups below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Adquirente];DisplayName[Adquirente];Height[0];Width[0];EdmEntityName[LJV_TEF_REDE]")]
    public class LookUpLjvTefRede
    {
        /// <summary>
        /// Order 0 makes this the first column shown, and a filter typed here is applied to
        /// LJV_TEF_REDE.DESC_TEF_REDE.
        /// </summary>
        [DataMember, Display(Name = "Adquirente", Order = 0), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TEF_REDE.DESC_TEF_REDE]")]
        public string DescTefRede { get; set; }

        /// <summary>
        /// The Key of the lookup, kept off generated screens by AutoGenerateField = false. The user
        /// picks by description, and this code is what identifies the row chosen.
        /// </summary>
        [DataMember, Key, Display(Name = "Lx Cod Tef Rede", Order = 1, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TEF_REDE.LX_COD_TEF_REDE]")]
        public string LxCodTefRede { get; set; }
    }

    /// <summary>
    /// Lookup row over LJV_TIPO_PGTO, with the same layout as LookUpLjvTefRede: a visible
    /// description and a hidden key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Tipo de Pagamento];DisplayName[Tipo de Pagamento];Height[0];Width[0];EdmEntityName[LJV_TIPO_PGTO]")]
    public class LookUpLjvTipoPgto
    {
        /// <summary>
        /// Shown first and filtered on LJV_TIPO_PGTO.DESC_TIPO_PGTO.
        /// </summary>
        [DataMember, Display(Name = "Tipo de Pagamento", Order = 0), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.DESC_TIPO_PGTO]")]
        public string DescTipoPgto { get; set; }

        /// <summary>
        /// A byte key, so the identifiers this lookup can carry run from 0 to 255.
        /// </summary>
        [DataMember, Key, Display(Name = "Lx Id Tipo Pgto", Order = 1, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_TIPO_PGTO.LX_ID_TIPO_PGTO]")]
        public byte LxIdTipoPgto { get; set; }
    }

    /// <summary>
    /// Lookup row over LJV_ATENDIMENTO, where the service number is shown in place of a
    /// description.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Atendimento];DisplayName[Atendimento];Height[0];Width[0];EdmEntityName[LJV_ATENDIMENTO]")]
    public class LookUpLjvAtendimento
    {
        /// <summary>
        /// The number is a string, so filtering on LJV_ATENDIMENTO.NUMERO_ATENDIMENTO works on
        /// text, not on a numeric range.
        /// </summary>
        [DataMember, Display(Name = "Atendimento", Order = 0), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO.NUMERO_ATENDIMENTO]")]
        public string NumeroAtendimento { get; set; }

        /// <summary>
        /// A hidden long key; this, not the displayed number, identifies the row chosen.
        /// </summary>
        [DataMember, Key, Display(Name = "Id Atendimento", Order = 1, AutoGenerateField = false), FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_ATENDIMENTO.ID_ATENDIMENTO]")]
        public long IdAtendimento { get; set; }
    }
}
