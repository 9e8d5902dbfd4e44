/*
 * Holds one branch row for a lookup: a code of up to 18 characters, an integer id that is the key
 * and a name of up to 60 characters. Each value is kept in a private field behind a property whose
 * setter writes only on a change. Attributes set data contract and XML attribute serialization,
 * display labels in order 0 to 2 and FunctionalPoint metadata.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoqueData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Framework.BV;
    using Beltaro.Tools;

    /// <summary>
    /// Entities ties TBC_FILIAL to IdFilialPfj, the same property name that LookUpLjvLoja carries
    /// as part of its key.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        private string _CodigoFilial;
        /// <summary>
        /// The key sits between code and name in display order but has AutoGenerateField false, so
        /// generated views show only code and name.
        /// </summary>
        private int _IdFilialPfj;
        private string _NomeFilial;
    
    #region Primitive Properties

        #region CodigoFilial

        /// <summary>
        /// Código da Filial
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código da Filial", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")] 
        [StringLength(18)]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            {
                // String != compares by content, so reassigning equal text leaves the field
                // untouched.
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }
        #endregion


        #region IdFilialPfj

        /// <summary>
        /// Id Filial Pfj
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Id Filial Pfj", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = false)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")] 
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                // Compares through the getter, which reads the same field.
                if ((this.IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }
        #endregion


        #region NomeFilial

        /// <summary>
        /// Filial
        /// </summary>
        [DataMemberAttribute()]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filial", Description = @"", GroupName = @"", Order = 2, AutoGenerateField = true)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")] 
        [StringLength(60)]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }
        }
        #endregion

    #endregion


    }
}
