#region Usings

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;

#endregion

namespace Beltaro.Adm.Apoio.Federado.BV.TipoPgtoOperacaoFinalidade {
	/// <summary>
    /// Look Up LCF_OPERACAO_FINALIDADE classe<br />
    /// </summary>
	[DataContract(IsReference=false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
	public class LookUpLcfOperacaoFinalidade {
	    /// <summary>
	    /// This is the lookup key and is shown first. FunctionalPoint marks it IsEditable false, so
	    /// screens keep it read-only even though Editable is true.
	    /// </summary>
	    private int _IdOperacaoFinalidade;
        ///<summary>
        ///Código das operações<br />
        ///Nome do Campo no Banco: ID_OPERACAO_FINALIDADE<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: INTEGER<br />
        ///Valor Padrão - 
        /// <summary>
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Código", Description="", Order=0, AutoGenerateField=true )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		[Key]
		public int IdOperacaoFinalidade {
			get {
				return _IdOperacaoFinalidade;
			}
			set {
				if (_IdOperacaoFinalidade == value)
					return;
				_IdOperacaoFinalidade = value;
			}
		}
	
	    /// <summary>
	    /// Limited to 60 characters to match the VARCHAR(60) column, so longer text fails
	    /// StringLength validation. FunctionalPoint keeps it read-only on screen.
	    /// </summary>
	    private string _DescOperacaoFinalidade;
        ///<summary>
        ///Descrição das operações<br />
        ///Nome do Campo no Banco: DESC_OPERACAO_FINALIDADE<br />
        ///Obrigatório: Sim<br />
        ///Tipo do Campo: VARCHAR(60)<br />
        ///Valor Padrão - 
        /// <summary>
		[StringLength(60)]
		[XmlAttribute]	
		[DataMember]
		[Display(GroupName="", Name="Operação Finalidade", Description="", Order=1, AutoGenerateField=true )]
		[Editable(true)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade {
			get {
				return _DescOperacaoFinalidade;
			}
			set {
				if (_DescOperacaoFinalidade == value)
					return;
				_DescOperacaoFinalidade = value;
			}
		}
	}
}
