using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data.SqlClient;
using System.ServiceModel.DomainServices;
using Beltaro.Tools;
using System.Xml.Serialization;
using Beltaro.Federado.BM;
using Beltaro.Administrativo.BM;
using DataType = System.ComponentModel.DataAnnotations.DataType;

namespace Beltaro.Adm.Regra.Federado.BV.CfopOperacaoEntrada
{
    /// <summary>
    /// The FunctionalPoint string is a semicolon-separated list of Name[value] pairs, and its
    /// EdmEntityName ties the class to the LCF_CODIGO_FISCAL_OPERACAO entity.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CODIGO_FISCAL_OPERACAO];DisplayName[Look Up CODIGO FISCAL OPERACAO];Height[0];Width[0];EdmEntityName[LCF_CODIGO_FISCAL_OPERACAO]")]
    public class LookUpLcfCodigoFiscalOperacao
    {
        private string _CodCfop;
        private string _DescCfop;
        private short _IdCfop;

        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [StringLength(10)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.COD_CFOP]")]
        public string CodCfop
        {
            get { return _CodCfop; }
            set
            {
                // String != compares content, so the guard only skips writing an equal value
                // again, and no change notification is raised either way.
                if (_CodCfop != value)
                    _CodCfop = value;
            }
        }

        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Descrição", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [StringLength(250)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.DESC_CFOP]")]
        public string DescCfop
        {
            get { return _DescCfop; }
            set
            {
                if (_DescCfop != value)
                    _DescCfop = value;
            }
        }

        [DataMember()]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CODIGO_FISCAL_OPERACAO.ID_CFOP]")]
        public short IdCfop
        {
            get { return _IdCfop; }
            set
            {
                if (_IdCfop != value)
                    _IdCfop = value;
            }
        }
    }
}
