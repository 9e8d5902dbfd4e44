using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.PedidoConsumivel
{
#pragma warning disable 1591

	[Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
	public class LookUpTbcPfj 
	{
        /// <summary>
        /// This is the only nullable property, so it starts as null rather than 0. It is written as
        /// an XmlElement because XmlSerializer does not accept XmlAttribute on a
        /// Nullable&lt;int&gt;.
        /// </summary>
        private Nullable<int> _IdGpeconFiltro;
        [DataMember]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Gpecon Filtro", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_GPECON_FILTRO]")]
        public Nullable<int> IdGpeconFiltro
        {
            set
            {
                // Lifted != on Nullable<int>: going from null to 5 counts as a change and is
                // stored, and 5 to null also differs, but null to null does not.
                if (_IdGpeconFiltro != value)
                {
                	
                    _IdGpeconFiltro = value;
                }
            }
            get
            {
                return this._IdGpeconFiltro;
            }
        }
        /// <summary>
        /// Both flags default to false. Their FunctionalPoint strings name CheckBox as ObjectClass,
        /// where every other property names TextBox.
        /// </summary>
        private bool _IndicaFilial;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Filial", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_PFJ.INDICA_FILIAL]")]
        public bool IndicaFilial
        {
            set
            {
                if (_IndicaFilial != value)
                {
                	
                    _IndicaFilial = value;
                }
            }
            get
            {
                return this._IndicaFilial;
            }
        }		
        private bool _IndicaFornecedor;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Fornecedor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TBC_PFJ.INDICA_FORNECEDOR]")]
        public bool IndicaFornecedor
        {
            set
            {
                if (_IndicaFornecedor != value)
                {
                	
                    _IndicaFornecedor = value;
                }
            }
            get
            {
                return this._IndicaFornecedor;
            }
        }		
        /// <summary>
        /// Shown as "Código do Fornecedor". StringLength(18) is checked by validators only, so the
        /// setter stores longer codes unchanged.
        /// </summary>
        private string _CodigoPfj;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Fornecedor", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj
        {
            set
            {
                if (_CodigoPfj != value)
                {
                    _CodigoPfj = value; 
                }
            }
            get
            {
                return this._CodigoPfj;
            }
        }		
        /// <summary>
        /// The property name and its FilterDataKey column differ: Fornecedor's path ends in
        /// NOME_FANTASIA_APELIDO, the same column name that LookUpLjvLoja.NomeFantasiaApelido uses.
        /// </summary>
        private string _Fornecedor;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Fornecedor", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string Fornecedor
        {
            set
            {
                if (_Fornecedor != value)
                {
                    _Fornecedor = value; 
                }
            }
            get
            {
                return this._Fornecedor;
            }
        }		
	}
#pragma warning restore 1591
}
