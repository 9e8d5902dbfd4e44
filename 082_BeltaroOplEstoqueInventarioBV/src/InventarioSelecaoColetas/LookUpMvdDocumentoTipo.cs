namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Classe criada para carregar LookUp do LKP_MVD_DOCUMENTO_TIPO. 
	/// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MVD_DOCUMENTO_TIPO];DisplayName[Tipo de Documento];Height[0];Width[0];EdmEntityName[MVD_DOCUMENTO_TIPO]")]
    public  class LookUpMvdDocumentoTipo
    {
        #region Attributes
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private short _IdDocumentoTipo;

        /// <summary>
        /// Document type abbreviation, up to 10 characters, shown in generated fields next to the
        /// description.
        /// </summary>
        private string _SiglaDocumentoTipo;

		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
        private string _DescDocumentoTipo;

        #endregion
        #region Properties
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Documento Tipo", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
		public short IdDocumentoTipo
		{
			get
			{
				return (this._IdDocumentoTipo);
			}
			set
			{
				// The key is a short, not nullable, so an unset record reads as 0 rather than
				// null.
				if ((this._IdDocumentoTipo != value))
				{
					this._IdDocumentoTipo = value;
				}
			}
		}
	
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Sigla do Tipo de Documento", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(10)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO]")]
		public string SiglaDocumentoTipo
		{
			get
			{
				return (this._SiglaDocumentoTipo);
			}
			set
			{
				// Value comparison. Setting the same abbreviation again is a no-op.
				if ((this._SiglaDocumentoTipo != value))
				{
					this._SiglaDocumentoTipo = value;
				}
			}
		}
	
		/// <summary>
		/// Colunas utilizadas para descrição de registro, sendo obrigatória a especificação de somente 1 coluna.
		/// </summary>
		[DataMember()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Descrição do Tipo de Documento", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[StringLength(40)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO]")]
		public string DescDocumentoTipo
		{
			get
			{
				return (this._DescDocumentoTipo);
			}
			set
			{
				// Description is limited to 40 characters by StringLength. Longer values fail
				// validation wherever DataAnnotations are checked.
				if ((this._DescDocumentoTipo != value))
				{
					this._DescDocumentoTipo = value;
				}
			}
		}
        #endregion
	}
}
