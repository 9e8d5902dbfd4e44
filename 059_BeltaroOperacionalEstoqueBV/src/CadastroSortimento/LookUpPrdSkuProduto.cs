/*
 * Holds one row of a lookup over PRD_SKU_PRODUTO as a serializable data contract, carrying the SKU
 * code and description, the integer key IdSku and an inactive flag. Each property wraps a private
 * field, serializes as an XML attribute and carries display and filter metadata. There is no
 * derived property or behavior beyond storing values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV;

namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento
{
/// <summary>
/// Classe que representa a entidade PRD_SKU_PRODUTO.
/// </summary>
[Serializable]
[DataContract(IsReference=false)]
[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
public class LookUpPrdSkuProduto
    {
                /// <summary>
                /// Backing fields default to null for the two strings, 0 for IdSku and false for
                /// Inativo until they are set.
                /// </summary>
                private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private bool _Inativo;
    


        /// <summary>
        /// Código SKU
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto(SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // Assigns only when the new code differs and does nothing else on set. The
                // StringLength(25) limit is metadata for validators and is not checked by this
                // setter.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }
        /// <summary>
        /// Descrição do SKU
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome do Produto(SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                // Same compare-then-assign pattern. The 120-character limit is likewise left to
                // validation.
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }
        /// <summary>
        /// Código Chave da Tabela PRD_SKU_PRODUTO
        /// </summary>
        [Key()]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            // IdSku is the entity's [Key]. With AutoGenerateField = false it is left out of
            // generated fields even though it identifies the row.
            get
            {
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }
        /// <summary>
        /// Coluna de registro inativo (1 - SIM / 2 - NAO)
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                // Plain boolean flag; setting it neither validates nor notifies.
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
        
			}
}
