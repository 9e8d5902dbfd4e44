/*
 * Holds one supplier row from TBC_PFJ for a lookup: code, CPF/CNPJ, id, trade name and legal name,
 * each in a private field behind a property. The class-level FunctionalPoint text names TBC_PFJ as
 * the entity and Fornecedor as the display name, and each property's FunctionalPoint ties it to a
 * TBC_PFJ filter key. DataMember marks serve DataContractSerializer and XmlAttribute or XmlElement
 * marks serve XmlSerializer. Display and StringLength feed DataAnnotations-based UI and
 * validation. Setters store a value only when it differs from the current one, and they do nothing
 * else.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Framework.BV;

namespace Beltaro.Adm.NF.BV.NotaFiscalConsignado
{
    /// <summary>
    /// LookUpEmissor
    /// </summary>
    [Serializable, DataContract(IsReference = false), FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Fornecedor];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpEmissor
    {
        #region [ Fields ]

        private string _CodigoPfjEmissor;
        private string _CnpjCpfEmissor;
        /// <summary>
        /// Nullable, unlike LookUpFornecedor.IdPfjEmissor, so a row can carry no id at all.
        /// </summary>
        private int? _IdPfjEmissor;
        private string _NomeFantasiaApelidoEmissor;
        private string _RazaoSocialNomeCompletoEmissor;

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Código do Fornecedor
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Código do Fornecedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = ""), StringLength(18)]
        public string CodigoPfjEmissor
        {
            get { return _CodigoPfjEmissor; }
            set
            {
                // Equal values are skipped, and since the setter raises nothing, the result is the
                // same as a plain assignment.
                if (_CodigoPfjEmissor != value)
                {
                    _CodigoPfjEmissor = value;
                }
            }
        }

        /// <summary>
        /// CPF/CNPJ Fornecedor
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]"), DataMember, XmlAttribute, Editable(true), Display(Name = "CPF/CNPJ Fornecedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = ""), StringLength(20)]
        public string CnpjCpfEmissor
        {
            // StringLength(20) makes DataAnnotations validation reject a CPF/CNPJ longer than 20
            // characters; null passes that length check.
            get { return _CnpjCpfEmissor; }
            set
            {
                if (_CnpjCpfEmissor != value)
                {
                    _CnpjCpfEmissor = value;
                }
            }
        }

        /// <summary>
        /// Id Pfj1
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]"), Key, DataMember, XmlElement, Editable(true), Display(Name = "Id Pfj1", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        public int? IdPfjEmissor
        {
            // This is the only Key of the lookup, and AutoGenerateField = false hides it from
            // generated fields. It is an XmlElement rather than an attribute, as XmlSerializer
            // does not accept a Nullable<int> member marked XmlAttribute.
            get { return _IdPfjEmissor; }
            set
            {
                if (_IdPfjEmissor != value)
                {
                    _IdPfjEmissor = value;
                }
            }
        }

        /// <summary>
        /// Nome Fantasia do Fornecedor
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Nome Fantasia do Fornecedor", Description = "", Order = 3, AutoGenerateField = true, GroupName = ""), StringLength(60)]
        public string NomeFantasiaApelidoEmissor
        {
            // Trade name, validated to at most 60 characters.
            get { return _NomeFantasiaApelidoEmissor; }
            set
            {
                if (_NomeFantasiaApelidoEmissor != value)
                {
                    _NomeFantasiaApelidoEmissor = value;
                }
            }
        }

        /// <summary>
        /// Razão Social do Fornecedor
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]"), DataMember, XmlAttribute, Editable(true), Display(Name = "Razão Social do Fornecedor", Description = "", Order = 4, AutoGenerateField = true, GroupName = ""), StringLength(120)]
        public string RazaoSocialNomeCompletoEmissor
        {
            // The longest string in this lookup: validation allows up to 120 characters.
            get { return _RazaoSocialNomeCompletoEmissor; }
            set
            {
                if (_RazaoSocialNomeCompletoEmissor != value)
                {
                    _RazaoSocialNomeCompletoEmissor = value;
                }
            }
        }


        #endregion

    }
}
