/*
 * Carries one row of the LCF_ORIGEM_MERCADORIA lookup in three independent properties backed by
 * private fields, with the nullable byte id as the only [Key] member. Getters return their fields
 * and setters assign only when the new value differs, with no side effects, so properties can be
 * set in any order after the empty constructor. The id is serialized as an XML child element and
 * both strings as XML attributes, and all three are DataContract members.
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
    ///     LookUpLcfOrigemMercadoriaArtigo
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
    [FunctionalPoint( "ClassDescription[Look Up LCF_ORIGEM_MERCADORIA];" +
                     "DisplayName[Look Up LCF_ORIGEM_MERCADORIA];" +
                     "Height[0];" + 
                     "Width[0];" +
                     "EdmEntityName[LCF_ORIGEM_MERCADORIA]" )]
    [DataContract( IsReference = false )]
    public class LookUpLcfOrigemMercadoriaArtigo
    {


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private byte? _IdOrigemMercadoria;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _CodOrigemMercadoria;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescOrigemMercadoria;
        #region "[ Propriedades ]"

        /// <summary>
        /// 
        /// Id Origem Mercadoria
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlElement]
        [Editable( true )]
        [Display( Name = "Id Origem Mercadoria",
                Description = "",
                Order = ( int )0,
                AutoGenerateField = false,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]" )]
        public byte? IdOrigemMercadoria
        {
            // Returns the key as stored; it is null until set, and when present it lies between 0
            // and 255 because the field is a nullable byte.
            get
            {
                return _IdOrigemMercadoria;
            }

            // Callers holding an int need an explicit cast before reaching this setter: in an
            // unchecked context 300 arrives as 44, and in a checked context the cast throws
            // instead.
            set
            {
                // Lifted comparison on byte?: setting 3 over null stores it, and setting null over
                // 3 clears the field.
                if ( _IdOrigemMercadoria != value )
                    _IdOrigemMercadoria = value;
            }
        }

        /// <summary>
        /// 
        /// Código da Origem da Mercadoria
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Código da Origem da Mercadoria",
                Description = "",
                Order = ( int )1,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 5 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]" )]
        public string CodOrigemMercadoria
        {
            // Returns the code or null; AutoGenerateField is true here but false on the id, so
            // display generators that honor the flag show the code and hide the id.
            get
            {
                return _CodOrigemMercadoria;
            }

            // The StringLength(5) limit is not applied here; a longer code is kept until a
            // validation pass reports it.
            set
            {
                // Ordinal string comparison decides the store, so a change that differs only in
                // letter case still replaces the field.
                if ( _CodOrigemMercadoria != value )
                    _CodOrigemMercadoria = value;
            }
        }

        /// <summary>
        /// 
        /// Origem da Mercadoria
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Origem da Mercadoria",
                Description = "",
                Order = ( int )2,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]" )]
        public string DescOrigemMercadoria
        {
            // Returns the description or null; as an XML attribute, a null value is left out of
            // the output rather than written as empty.
            get
            {
                return _DescOrigemMercadoria;
            }

            // Accepts text beyond the 60 characters declared by StringLength; no check runs on
            // assignment.
            set
            {
                // The assignment is the whole effect of the setter; no event or validation follows
                // it.
                if ( _DescOrigemMercadoria != value )
                    _DescOrigemMercadoria = value;
            }
        }

        #endregion


        /// <summary>
        /// 
        /// Construtor da Classe: LookUpLcfOrigemMercadoriaArtigo
        /// 
        /// Nível de Acesso: Public
        /// 
        /// </summary>
        public LookUpLcfOrigemMercadoriaArtigo(
            )
        {
        }
    }
}
