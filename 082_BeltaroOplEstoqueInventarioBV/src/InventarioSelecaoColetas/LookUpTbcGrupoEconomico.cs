namespace Beltaro.Opl.Estoque.Inventario.BV.InventarioSelecaoColetas
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;

	/// <summary>
	/// Classe criada para carregar LookUp do Lkp_TbcGrupoEconomico. 
	/// </summary>
    [Serializable()]
    [DataContract(IsReference=false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public  class LookUpTbcGrupoEconomico
    {
        #region Attributes
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
        private int _IdGpecon;

        #endregion
        #region Properties
	
		/// <summary>
		/// Colunas que representam a Chave Primária no sistema Beltaro.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Gpecon", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
		public int IdGpecon
		{
			get
			{
				return (this._IdGpecon);
			}
			set
			{
				// The only member of this lookup is the key itself, a non-nullable int. A new
				// instance therefore reads 0 until set.
				if ((this._IdGpecon != value))
				{
					this._IdGpecon = value;
				}
			}
		}
        #endregion
	}
}
