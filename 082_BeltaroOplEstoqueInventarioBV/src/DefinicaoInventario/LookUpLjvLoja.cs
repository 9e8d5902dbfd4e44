/*
 * Defines a serializable data contract for one row of the LJV_LOJA lookup ("Loja / Depósito").
 * DataContractSerializer reads the DataMember attributes and XmlSerializer reads the XmlAttribute
 * and XmlElement attributes. DataAnnotations supply the keys, length limits and display order.
 * Every property is a field-backed get/set with no other logic, so values pass through unchanged
 * from whatever fills the object to serialization. Properties share no state and need no call
 * order. The FunctionalPoint text on the class and on each property records the source entity and
 * column path, such as LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;


using Beltaro.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario
{
    /// <summary>
    /// IsReference = false makes the data contract serializer write each instance by value, with no
    /// object-reference ids, so an instance that appears twice in a graph is written twice.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja / Depósito];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// StringLength(20) is enforced only when DataAnnotations validation runs; the setter does
        /// not truncate. AutoGenerateField is true here and on DescLoja, and false on every other
        /// property, so only these two are marked for automatic field generation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [StringLength(20)]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get { return _CodLoja; }
            set
            {
                // The string != check compares by value, so assigning an equal string is skipped.
                // No event or flag is raised in either branch, so the effect is the same as a
                // plain assignment. This pattern repeats in every setter below.
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }
        private string _CodLoja;

        [DataMember]
        [XmlAttribute]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get { return _DescLoja; }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }
        private string _DescLoja;

        /// <summary>
        /// This is one of five [Key] properties, together with IdGpeconLoja, IdBandeiraRede,
        /// IdStkDepositoLoja and IdLjvCanalVenda, which form a composite identity. It is an
        /// XmlElement because XmlSerializer cannot write a nullable value type such as int? as an
        /// XML attribute.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
	    [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int? IdLoja
        {
	        get { return _IdLoja; }
	        set 
	        {
                // The comparison is lifted on int?: a stored null against a new 5 is unequal, so 5
                // is stored, while null against null is equal and is skipped.
                if (_IdLoja != value)
		        {
			        _IdLoja = value;
		        }
	        }
        }
        private int? _IdLoja;

        [DataMember]
        [XmlAttribute]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomicoLoja
        {
            get { return _DescGrupoEconomicoLoja; }
            set
            {
                if (_DescGrupoEconomicoLoja != value)
                {
                    _DescGrupoEconomicoLoja = value;
                }
            }
        }
        private string _DescGrupoEconomicoLoja;

        /// <summary>
        /// Because this is a non-nullable int, it can be an XmlAttribute, and an unfilled object
        /// reports 0 here instead of null.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
	    [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconLoja
        {
	        get { return _IdGpeconLoja; }
	        set 
	        {
                if (_IdGpeconLoja != value)
		        {
			        _IdGpeconLoja = value;
		        }
	        }
        }
        private int _IdGpeconLoja;

        [DataMember]
        [Key]
        [XmlElement]
	    [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede
        {
	        get { return _IdBandeiraRede; }
	        set 
	        {
                if (_IdBandeiraRede != value)
		        {
			        _IdBandeiraRede = value;
		        }
	        }
        }
        private int? _IdBandeiraRede;

        /// <summary>
        /// This nullable id is not marked [Key], unlike the other nullable ids around it. It is
        /// still an XmlElement because it is int?.
        /// </summary>
        [DataMember]
        [XmlElement]
	    [Editable(true)]
        [Display(Name = "Id Filial Pfj Loja", Description = "", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int? IdFilialPfjLoja
        {
	        get { return _IdFilialPfjLoja; }
	        set 
	        {
                if (_IdFilialPfjLoja != value)
		        {
			        _IdFilialPfjLoja = value;
		        }
	        }
        }
        private int? _IdFilialPfjLoja;

        /// <summary>
        /// StringLength(6) is the shortest length limit in this class, checked only during
        /// validation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [StringLength(6)]
        [Editable(true)]
        [Display(Name = "Código do Depósito", Description = "", Order = 7, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public string CodDepositoLoja
        {
            get { return _CodDepositoLoja; }
            set
            {
                if (_CodDepositoLoja != value)
                {
                    _CodDepositoLoja = value;
                }
            }
        }
        private string _CodDepositoLoja;

        [DataMember]
        [Key]
        [XmlElement]
	    [Editable(true)]
        [Display(Name = "Id Stk Deposito", Description = "", Order = 8, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public int? IdStkDepositoLoja
        {
	        get { return _IdStkDepositoLoja; }
	        set 
	        {
                if (_IdStkDepositoLoja != value)
		        {
			        _IdStkDepositoLoja = value;
		        }
	        }
        }
        private int? _IdStkDepositoLoja;

        [DataMember]
        [XmlAttribute]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Depósito", Description = "", Order = 9, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDeposito
        {
            get { return _DescDeposito; }
            set
            {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }
        private string _DescDeposito;

        /// <summary>
        /// This property carries the same FilterDataKey path as DescDeposito above, so both are
        /// described as coming from the same DESC_DEPOSITO column.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [StringLength(60)]
        [Editable(true)]
        [Display(Name = "Depósito Loja", Description = "", Order = 10, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public string DescDepositoLoja
        {
            get { return _DescDepositoLoja; }
            set
            {
                if (_DescDepositoLoja != value)
                {
                    _DescDepositoLoja = value;
                }
            }
        }
        private string _DescDepositoLoja;

        [DataMember]
        [Key]
        [XmlElement]
	    [Editable(true)]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 11, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        public int? IdLjvCanalVenda
        {
	        get { return _IdLjvCanalVenda; }
	        set 
	        {
                if (_IdLjvCanalVenda != value)
		        {
			        _IdLjvCanalVenda = value;
		        }
	        }
        }
        private int? _IdLjvCanalVenda;

        /// <summary>
        /// bool? allows three states: true, false, or null when no value was set, whereas a plain
        /// bool would read false. It is an XmlElement for the same nullable-type reason as the ids.
        /// </summary>
        [DataMember]
        [XmlElement]
	    [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 12, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
        public bool? Inativo
        {
	        get { return _Inativo; }
	        set 
	        {
                if (_Inativo != value)
		        {
			        _Inativo = value;
		        }
	        }
        }
        private bool? _Inativo;
    }
}
