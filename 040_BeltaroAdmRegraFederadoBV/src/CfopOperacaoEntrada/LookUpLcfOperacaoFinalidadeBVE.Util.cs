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
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Look Up OPERACAO FINALIDADE];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        private string _DescOperacaoFinalidade;
        private int _IdOperacaoFinalidade;
        private bool _Inativo;

        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Descrição", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                // Strings compare by content, so the guard only skips a repeated write of the same
                // text.
                if (_DescOperacaoFinalidade != value)
                    _DescOperacaoFinalidade = value;
            }
        }

        [DataMember()]
        [Key()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                    _IdOperacaoFinalidade = value;
            }
        }

        [DataMember()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Inativo", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                    _Inativo = value;
            }
        }
    }
}
