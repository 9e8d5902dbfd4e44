/*
 * Holds one row of the LCF_AGRUPADOR_REGRA_PRODUTO lookup as a plain data object: three private
 * fields, each exposed by a property whose getter returns the field and whose setter stores the
 * incoming value only when it differs from the current one. No property reads another and nothing
 * needs a particular call order, so an instance is built with the empty constructor and then
 * filled by setting properties in any sequence. Attributes on the class and properties supply the
 * key, the display order, the length limits and the DataContract and XML serialization shape.
 */
#region Imports Directives

using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

#endregion

namespace Beltaro.Opl.Artigo.BV.Artigo
{
    /// <summary>
    /// 
    /// Classe:
    ///     LookUpLcfAgrupadorRegraProdutoArtigo
    ///     
    /// Descrição da Classe: 
    ///     Toda Look Up deve ser criada com o mesmo nome da table/final
    ///     do table/type do Lookup externado pelo banco.
    ///     
    ///     Exemplo: prd_classe
    ///         Nome da classe deve ser LookUpPrdClasse.
    /// 
    /// </summary>
    [Serializable]
    [FunctionalPoint( "ClassDescription[Look Up LCF_AGRUPADOR_REGRA_PRODUTO];" +
                     "DisplayName[Look Up LCF_AGRUPADOR_REGRA_PRODUTO];" +
                     "Height[0];" + 
                     "Width[0];" +
                     "EdmEntityName[LCF_AGRUPADOR_REGRA_PRODUTO]" )]
    [DataContract( IsReference = false )]
    public class LookUpLcfAgrupadorRegraProdutoArtigo
    {


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private int? _IdAgrupadorRegra;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _CodAgrupadorRegra;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescAgrupadorRegra;
        #region "[ Propriedades ]"

        /// <summary>
        /// 
        /// Id Agrupador Regra
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlElement]
        [Editable( true )]
        [Display( Name = "Id Agrupador Regra",
                Description = "",
                Order = ( int )0,
                AutoGenerateField = false,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]" )]
        public int? IdAgrupadorRegra
        {
            // Returns the stored id; a new instance gives null until the setter runs, because the
            // field is a nullable int with no initializer.
            get
            {
                return _IdAgrupadorRegra;
            }

            // The nullable comparison is lifted: null against 7 counts as different and stores 7,
            // while null against null counts as equal and skips the store.
            set
            {
                // Nothing besides the assignment happens in this branch, so the visible result is
                // the same as storing the value every time.
                if ( _IdAgrupadorRegra != value )
                    _IdAgrupadorRegra = value;
            }
        }

        /// <summary>
        /// 
        /// Código do Agrupador de Regra
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Código do Agrupador de Regra",
                Description = "",
                Order = ( int )1,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 5 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]" )]
        public string CodAgrupadorRegra
        {
            // Gives back the code as last stored, or null if it was never set; the StringLength(5)
            // limit is not checked on read.
            get
            {
                return _CodAgrupadorRegra;
            }

            // The setter accepts any length, so a six-character code is stored as is, and only a
            // DataAnnotations validation pass over this object would report it against the limit
            // of 5.
            set
            {
                // String inequality compares contents ordinally, so "ab" replaces "AB", while an
                // equal string held in a different instance leaves the current reference in the
                // field.
                if ( _CodAgrupadorRegra != value )
                    _CodAgrupadorRegra = value;
            }
        }

        /// <summary>
        /// 
        /// Agrupador Regra
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Agrupador Regra",
                Description = "",
                Order = ( int )2,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]" )]
        public string DescAgrupadorRegra
        {
            // Returns the description or null; it is marked XmlAttribute, so it is written as an
            // attribute of the element, whereas the id above is a child element.
            get
            {
                return _DescAgrupadorRegra;
            }

            // Same rule as the code setter: the limit of 60 characters lives only in the
            // StringLength attribute, and nothing here trims or rejects longer text.
            set
            {
                if ( _DescAgrupadorRegra != value )
                    _DescAgrupadorRegra = value;
            }
        }

        #endregion


        /// <summary>
        /// 
        /// Construtor da Classe: LookUpLcfAgrupadorRegraProdutoArtigo
        /// 
        /// Nível de Acesso: Public
        /// 
        /// </summary>
        public LookUpLcfAgrupadorRegraProdutoArtigo(
            )
        {
        }
    }
}
