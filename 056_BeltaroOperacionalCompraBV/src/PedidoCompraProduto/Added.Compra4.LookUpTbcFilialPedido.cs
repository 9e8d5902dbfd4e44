// The screen's own copy of this view/lookup, as each screen of the module holds one: the order query screen's (ConsultaPedidoCompra) copy, in this screen's namespace.
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Documento.BM;
using Beltaro.Operacional.Compra.BV.Domains;
using Beltaro;
using Beltaro.Tools;
using Beltaro.Data;
using Newtonsoft.Json;
using Beltaro.LinqExtensions;

namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// Read-only lookup row for choosing a branch together with its economic group. Only
    /// CodigoFilial and NomeFilial have AutoGenerateField true, so they form the default columns.
    /// </summary>
    [Serializable]
	[DataContract(IsReference=false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilialPedido 
	{
        string _CodigoFilial;
        string _DescGrupoEconomicoFilial;
        /// <summary>
        /// Both ids are non-nullable ints and read as 0 when never filled.
        /// </summary>
        int _IdFilialPfj;
        int _IdGpeconFilial;
        string _NomeFilial;

    /// <summary>
    /// Campo CodigoFilial
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true)]
    [StringLength(18)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                if(_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }
		
    /// <summary>
    /// Campo DescGrupoEconomicoFilial
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = false)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomicoFilial
        {
            get
            {
                return _DescGrupoEconomicoFilial;
            }
            set
            {
                if(_DescGrupoEconomicoFilial != value)
                {
                    _DescGrupoEconomicoFilial = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdFilialPfj
    /// </summary>
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            // IdFilialPfj and IdGpeconFilial together form the key. A branch is identified by its
            // id plus its economic group, not by the id alone.
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                if(_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }
		
    /// <summary>
    /// Campo IdGpeconFilial
    /// </summary>
    [DataMember]
    [Key]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconFilial
        {
            // The economic group id is reached through TBC_FILIAL.TBC_GRUPO_ECONOMICO. It is the
            // same column the store lookup exposes as IdGpecon.
            get
            {
                return _IdGpeconFilial;
            }
            set
            {
                if(_IdGpeconFilial != value)
                {
                    _IdGpeconFilial = value;
                }
            }
        }
		
    /// <summary>
    /// Campo NomeFilial
    /// </summary>
    [DataMember]
    [XmlAttribute]
    [Editable(true)]
    [Display(Name = "Filial", Description = "", Order = 4, AutoGenerateField = true)]
    [StringLength(60)]
    [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            // NomeFilial has the display name "Filial". It is distinct from CodigoFilial, which
            // holds the 18-character code.
            get
            {
                return _NomeFilial;
            }
            set
            {
                if(_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }		
	}

	#region BusinessConditionsClasses
	#endregion
}
