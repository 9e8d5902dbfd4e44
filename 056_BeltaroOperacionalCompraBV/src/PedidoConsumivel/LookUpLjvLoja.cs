/*
 * Holds one lookup record whose class-level FunctionalPoint names EdmEntityName LJV_LOJA. Its
 * properties carry DataContract, XML and data-annotation metadata. IdGpecon and IdFilialPfj are
 * both marked [Key], so a record is identified by the pair. The code, name and CnpjCpf strings are
 * the displayed fields, with length limits of 20, 60 and 20. Each FilterDataKey value is a dotted
 * path that starts at LJV_LOJA. Setters store a value only when it differs from the current one.
 */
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
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja 
	{
        /// <summary>
        /// First half of the composite key. Because both ids carry [Key], records (3, 17) and (3,
        /// 18) are distinct, while two records with (3, 17) count as the same key.
        /// </summary>
        private int _IdGpecon;
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            set
            {
                if (_IdGpecon != value)
                {
                    	
                    _IdGpecon = value;
                }
            }
            get
            {
                return this._IdGpecon;
            }
        }		
        /// <summary>
        /// Second key part. Its FilterDataKey path passes through TBC_FILIAL, as do the paths of
        /// the name and CnpjCpf properties.
        /// </summary>
        private int _IdFilialPfj;
        [DataMember]
        [Key()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            set
            {
                if (_IdFilialPfj != value)
                {
                	
                    _IdFilialPfj = value;
                }
            }
            get
            {
                return this._IdFilialPfj;
            }
        }		
        /// <summary>
        /// Display orders 2, 3 and 4 put Código, Loja and Cnpj in that sequence in generated UIs.
        /// The two keys (orders 0 and 1) are hidden by AutoGenerateField false.
        /// </summary>
        private string _CodLoja;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            set
            {
                // Contents comparison: setting "0012" over an equal "0012" from another instance
                // skips the assignment.
                if (_CodLoja != value)
                {
                    _CodLoja = value; 
                }
            }
            get
            {
                return this._CodLoja;
            }
        }		
        /// <summary>
        /// Property name and Display name differ: NomeFantasiaApelido is shown as "Loja". Its
        /// FilterDataKey reaches TBC_PFJ through TBC_FILIAL.
        /// </summary>
        private string _NomeFantasiaApelido;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido
        {
            set
            {
                if (_NomeFantasiaApelido != value)
                {
                    _NomeFantasiaApelido = value; 
                }
            }
            get
            {
                return this._NomeFantasiaApelido;
            }
        }		
        /// <summary>
        /// The limits (20 here, 60 for the name) bind only validators. The setter below accepts a
        /// string of any length.
        /// </summary>
        private string _CnpjCpf;
        [DataMember]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cnpj", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf
        {
            set
            {
                if (_CnpjCpf != value)
                {
                    _CnpjCpf = value; 
                }
            }
            get
            {
                return this._CnpjCpf;
            }
        }		
	}
#pragma warning restore 1591
}
