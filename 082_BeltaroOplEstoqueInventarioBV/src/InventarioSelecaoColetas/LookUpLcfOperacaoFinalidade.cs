namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Classe criada para carregar LookUp do LKP_LCF_OPERACAO_FINALIDADE. 
	/// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public  class LookUpLcfOperacaoFinalidade
    {
        #region Attributes
	
		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
        private string _DescOperacaoFinalidade;

		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private int _IdOperacaoFinalidade;

        #endregion
        #region Properties
	
		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Descrição da Operação Finalidade", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
		public string DescOperacaoFinalidade
		{
			// Plain read of the description. It is the visible column of this lookup, limited to
			// 60 characters.
			get
			{
				return (this._DescOperacaoFinalidade);
			}
			set
			{
				// String value comparison. An equal description is not rewritten.
				if ((this._DescOperacaoFinalidade != value))
				{
					this._DescOperacaoFinalidade = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Operação Finalidade", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
		public int IdOperacaoFinalidade
		{
			// The key is a non-nullable int. A record built without it reads 0, which the filter
			// then matches literally.
			get
			{
				return (this._IdOperacaoFinalidade);
			}
			set
			{
				// Plain comparison on int. It only skips rewriting the same id and has no other
				// effect.
				if ((this._IdOperacaoFinalidade != value))
				{
					this._IdOperacaoFinalidade = value;
				}
			}
		}
        #endregion
	}
}
