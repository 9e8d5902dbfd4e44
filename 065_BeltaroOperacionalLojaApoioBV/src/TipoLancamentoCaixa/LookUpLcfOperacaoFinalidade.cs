/*
 * Carries one lookup row with an id and a description, shaped for serialization. DataMember marks
 * what the data contract serializer writes. The Xml attributes tell XmlSerializer how to lay out
 * each property. The DataAnnotations give the display order, the key and the length rule. Each
 * property wraps a private field and holds no other logic.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Apoio.BV.Repository;
using Beltaro.Operacional.Loja.Apoio.BV.Repository.Contracts;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.TipoLancamentoCaixa
{
    /// <summary>
    /// Clase: LookUpLcfOperacaoFinalidade
    /// Representa a entidade LOOK_UP_LCF_OPERACAO_FINALIDADE
    /// </summary>  
    [Serializable]
    [DataContractAttribute(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable, so a new instance has no id until one is set. It is written as an XML element
        /// because XmlSerializer cannot write a Nullable&lt;int&gt; as an XML attribute.
        /// </summary>
        private Nullable<int> _IdOperacaoFinalidade;
        /// <summary>
        /// Código Operação Finalidade
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        [DisplayAttribute(Name="Código Operação Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        public Nullable<int> IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            {
                // The setter only compares and assigns; no change notification is raised.
                if (this._IdOperacaoFinalidade != value)
                {
                    this._IdOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Starts null. StringLength(60) is enforced only when a DataAnnotations validator runs
        /// over the object, not by the setter.
        /// </summary>
        private string _DescOperacaoFinalidade = null;
        /// <summary>
        /// Desc Operação Finalidade
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        [DisplayAttribute(Name="Desc Operação Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [EditableAttribute(true)]
        [StringLengthAttribute(60)]
        public string DescOperacaoFinalidade
        {
            get
            {
                return this._DescOperacaoFinalidade;
            }
            set
            {
                if (this._DescOperacaoFinalidade != value)
                {
                    this._DescOperacaoFinalidade = value;
                }
            }
        }

        #endregion

        #region Custom Methods


        #endregion
    }
}
