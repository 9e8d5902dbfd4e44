/*
 * Carries one LJV_CANAL_VENDA lookup row: a code of up to 6 characters, a description of up to 60
 * and an Int32 key, each a private field behind a plain property. The Serializable, DataContract
 * and XML attributes let the same object travel through binary, DataContract and XmlSerializer
 * formats. The class-level string also pairs LJV_CANAL_VENDA with the property name
 * IdLjvCanalVenda.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// Entidade LookUpLjvCanalVendaLoja
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Canal de Venda];DisplayName[Canal de Venda];Height[0];Width[0];Entities[LJV_CANAL_VENDA:IdLjvCanalVenda];EdmEntityName[LJV_CANAL_VENDA]")]
    public class LookUpLjvCanalVendaLoja
    {
        #region "Atributos da Entidade"

        private String _CodCanalVenda;
        private String _DescCanalVenda;
        /// <summary>
        /// A non-nullable Int32, so a fresh instance holds 0 and serializes as IdLjvCanalVenda="0".
        /// A row whose key is 0 cannot be told apart from an unset one.
        /// </summary>
        private Int32 _IdLjvCanalVenda;

        /// <summary>
        /// Tamanho na tabela: 6         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(6)]
        public String CodCanalVenda
        {
            get { return _CodCanalVenda; }
            set
            {
                // This compares string contents. An equal value leaves the field untouched, and a
                // null value is stored like any other.
                if (_CodCanalVenda != value)
                {
                    _CodCanalVenda = value;
                }
            }
        }
        /// <summary>
        /// Tamanho na tabela: 60         
        /// Número: E[5],1
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [XmlAttribute]
        [DataMember]
		[EditableAttribute(true)]
		[StringLengthAttribute(60)]
        public String DescCanalVenda
        {
            get { return _DescCanalVenda; }
            set
            {
                if (_DescCanalVenda != value)
                {
                    _DescCanalVenda = value;
                }
            }
        }
        /// <summary>
        /// Identificador unico do registro
        /// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        [Display(Name = "Id Ljv Canal Venda", Description = "", Order = 2)]
        [XmlAttribute]
        [DataMember]
        [Key]
		[EditableAttribute(true)]	
        public Int32 IdLjvCanalVenda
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

        #endregion // "Atributos da Entidade"

        #region "Construtores"

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor to create the object before
        /// filling its properties. The fields start as null, null and 0.
        /// </summary>
        public LookUpLjvCanalVendaLoja()
		{
		}
		
        #endregion
        
    }
}
