/*
 * Models one PRD_TABELA_PRECO lookup row: a price-table code, its description and an Int32 key.
 * Unlike the other lookups here, the description is limited to 25 characters rather than 60. The
 * properties are independent field wrappers. Serialization goes through the Serializable,
 * DataContract and XML attributes, and the class string pairs PRD_TABELA_PRECO with IdTabPreco.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpPrdTabelaPrecoFornecedor
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Tabela de Preço];DisplayName[Tabela de Preço];Height[0];Width[0];Entities[PRD_TABELA_PRECO:IdTabPreco];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpPrdTabelaPrecoFornecedor
    {
        #region "Atributos da Entidade"

        /// <summary>
        /// Code of up to 15 characters under StringLength validation. The setter stores longer
        /// values unchanged.
        /// </summary>
        private String _CodTabelaPreco;
        private String _DescTabelaPreco;
        /// <summary>
        /// Non-nullable, so a new instance carries 0 and XmlSerializer writes IdTabPreco="0".
        /// </summary>
        private Int32 _IdTabPreco;

        /// <summary>
        /// Tamanho na tabela: 15         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(15)]
        public String CodTabelaPreco
        {
            get { return _CodTabelaPreco; }
            set
            {
                if (_CodTabelaPreco != value)
                {
                    _CodTabelaPreco = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 25         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(25)]
        public String DescTabelaPreco
        {
            get { return _DescTabelaPreco; }
            set
            {
                // This compares string contents. When the new description equals the stored one,
                // nothing changes.
                if (_DescTabelaPreco != value)
                {
                    _DescTabelaPreco = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        [Display(Name = "id", Description = "", Order = 2)]
        [XmlAttribute]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Int32 IdTabPreco
        {
            get { return _IdTabPreco; }
            set
            {
                // Only a value that differs from the stored id reaches the field.
                if (_IdTabPreco != value)
                {
                    _IdTabPreco = value;
                }
            }
        }

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// XmlSerializer requires this public no-argument constructor. The fields start as null,
        /// null and 0.
        /// </summary>
        public LookUpPrdTabelaPrecoFornecedor()
		{
		}
		
        #endregion
        
    }
}
