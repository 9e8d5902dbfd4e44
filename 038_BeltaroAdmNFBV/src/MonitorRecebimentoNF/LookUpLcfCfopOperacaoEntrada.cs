/*
 * A serializable lookup row with three values for an input CFOP operation: the CFOP code, the
 * operation-purpose id and its description. Each value is kept in a private field behind a
 * property. The attributes on each property give its label, column order and length limit. Each
 * property's FunctionalPoint string names the column it filters on, in LCF_CFOP_OPERACAO_ENTRADA
 * or the tables it reaches. IdOperacaoFinalidadeCFOP is the key.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    #region Metadados

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];Entities[LCF_CFOP_OPERACAO_ENTRADA:IdOperacaoFinalidadeCFOP];EdmEntityName[LCF_CFOP_OPERACAO_ENTRADA]")]
    public class LookUpLcfCfopOperacaoEntrada
    {

        /// <summary>
        /// Backing fields hold null or 0 until a property is set.
        /// </summary>
        string _CodCfopFinalidade;
        int _IdOperacaoFinalidadeCFOP;
        string _DescOperacaoFinalidadeCFOP;

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "CFOP", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfopFinalidade
        {
            get { return _CodCfopFinalidade; }
            set
            {
                // A value equal to the stored one is skipped; nothing else happens on change, so
                // the result matches a plain assignment.
                if (_CodCfopFinalidade != value)
                {
                    _CodCfopFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Key marks this id as the row identity, and it is listed second in display order after
        /// the CFOP code.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(true)]
        [Display(Name = "Código", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidadeCFOP
        {
            get { return _IdOperacaoFinalidadeCFOP; }
            set
            {
                if (_IdOperacaoFinalidadeCFOP != value)
                {
                    _IdOperacaoFinalidadeCFOP = value;
                }
            }
        }

        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Finalidade da Operação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CFOP_OPERACAO_ENTRADA.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidadeCFOP
        {
            get { return _DescOperacaoFinalidadeCFOP; }
            set
            {
                if (_DescOperacaoFinalidadeCFOP != value)
                {
                    _DescOperacaoFinalidadeCFOP = value;
                }
            }
        }
    }
    #endregion

}
