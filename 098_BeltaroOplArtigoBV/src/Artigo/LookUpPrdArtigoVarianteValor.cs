/*
 * Carries one row of the PRD_ARTIGO_VARIANTE_VALOR lookup as eleven independent properties over
 * private fields. Four int properties are marked [Key] and together form the row's identity:
 * IdArtigo, IdAtributo, IdAtributoDefinicao and IdPrdVarianteValor. Each getter returns its field
 * and each setter stores the incoming value only when it differs, with no side effects, so
 * properties can be set in any order after the empty constructor. Every property is a DataMember
 * and an XML attribute, so the XmlSerializer output is one element with no child elements, and the
 * Display Order values run from 0 to 10 in declaration order.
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
    ///     LookUpPrdArtigoVarianteValor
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
    [FunctionalPoint( "ClassDescription[]" +
                     ";DisplayName[Artigo Variante Valor]" +
                     ";Height[0]" + 
                     ";Width[0]" +
                     ";EdmEntityName[PRD_ARTIGO_VARIANTE_VALOR]" )]
    [DataContract( IsReference = false )]
    public class LookUpPrdArtigoVarianteValor
    {


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private int _IdArtigo;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescAtributoDefinicaoVariante;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private int _IdAtributo;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private int _IdAtributoDefinicao;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private int _IdPrdVarianteValor;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescAtributoDefinicao;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescResumidaAtributo;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _CodAtributo;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescAtributo;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescAtributoResumido;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _Label;
        #region "[ Propriedades ]"

        /// <summary>
        /// 
        /// Id Artigo
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Id Artigo",
                Description = "",
                Order = ( int )0,
                AutoGenerateField = false,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.PRD_ARTIGO.ID_ARTIGO]" )]
        public int IdArtigo
        {
            // Returns the article id; a fresh instance reports 0, so an unset key cannot be told
            // apart from a stored 0.
            get
            {
                return _IdArtigo;
            }

            // Plain int comparison: setting 0 on a new object finds the field already 0 and skips
            // the store, which leaves the same value anyway.
            set
            {
                // No event or validation runs in this branch; the assignment is its whole effect.
                if ( _IdArtigo != value )
                    _IdArtigo = value;
            }
        }

        /// <summary>
        /// 
        /// Variante da Definição do Atributo
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Variante da Definição do Atributo",
                Description = "",
                Order = ( int )1,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]" )]
        public string DescAtributoDefinicaoVariante
        {
            // Returns the description or null. Its filter key reaches DESC_ATRIBUTO_DEFINICAO
            // through TCS_ATRIBUTO, while DescAtributoDefinicao further down reaches a column of
            // the same name through TCS_ATRIBUTO_DEFINICAO directly, and the two separate fields
            // can hold different text.
            get
            {
                return _DescAtributoDefinicaoVariante;
            }

            // The cap of 60 characters exists only in the StringLength attribute; this setter
            // stores longer text unchanged.
            set
            {
                // Ordinal content comparison: an equal string from another source keeps the
                // existing reference, while a case change such as "ab" to "AB" replaces it.
                if ( _DescAtributoDefinicaoVariante != value )
                    _DescAtributoDefinicaoVariante = value;
            }
        }

        /// <summary>
        /// 
        /// Id Atributo
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Id Atributo",
                Description = "",
                Order = ( int )2,
                AutoGenerateField = false,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.ID_ATRIBUTO]" )]
        public int IdAtributo
        {
            // Second of the four key parts. AutoGenerateField is false here, as on IdArtigo, so
            // display generators that honor the flag leave both of these ids out while the two
            // later keys are shown.
            get
            {
                return _IdAtributo;
            }

            // Accepts any int, negatives included; no range is enforced on assignment.
            set
            {
                if ( _IdAtributo != value )
                    _IdAtributo = value;
            }
        }

        /// <summary>
        /// 
        /// Código da Definição do Atributo
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Código da Definição do Atributo",
                Description = "",
                Order = ( int )3,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]" )]
        public int IdAtributoDefinicao
        {
            // Third key part, listed at Order 3; the getter returns 0 until a value is assigned.
            get
            {
                return _IdAtributoDefinicao;
            }

            // Because the field is a non-nullable int, a key part cannot be cleared, only
            // overwritten with another number.
            set
            {
                if ( _IdAtributoDefinicao != value )
                    _IdAtributoDefinicao = value;
            }
        }

        /// <summary>
        /// 
        /// Id Prd Variante Valor
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Id Prd Variante Valor",
                Description = "",
                Order = ( int )4,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.ID_PRD_VARIANTE_VALOR]" )]
        public int IdPrdVarianteValor
        {
            // Fourth key part. All four ids are value types, so every instance carries a complete
            // composite key, which reads (0, 0, 0, 0) until the parts are set.
            get
            {
                return _IdPrdVarianteValor;
            }

            // Its filter key names ID_PRD_VARIANTE_VALOR directly on PRD_ARTIGO_VARIANTE_VALOR,
            // unlike the other three key parts, which each pass through a related table segment.
            set
            {
                if ( _IdPrdVarianteValor != value )
                    _IdPrdVarianteValor = value;
            }
        }

        /// <summary>
        /// 
        /// Desc Atributo Definicao
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Desc Atributo Definicao",
                Description = "",
                Order = ( int )5,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]" )]
        public string DescAtributoDefinicao
        {
            // Null until set; as an XML attribute, a null value is left out of the serialized
            // element instead of being written empty.
            get
            {
                return _DescAtributoDefinicao;
            }

            // Stored as given up to any length; the 60-character limit applies only where
            // DataAnnotations validation is run.
            set
            {
                if ( _DescAtributoDefinicao != value )
                    _DescAtributoDefinicao = value;
            }
        }

        /// <summary>
        /// 
        /// Desc Resumida Atributo
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Desc Resumida Atributo",
                Description = "",
                Order = ( int )6,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]" )]
        public string DescResumidaAtributo
        {
            // Returns the short description read through TCS_ATRIBUTO_DEFINICAO;
            // DescAtributoResumido below reads a similarly named column through TCS_ATRIBUTO, and
            // the two fields are kept apart.
            get
            {
                return _DescResumidaAtributo;
            }

            // The inequality check compares string contents, so assigning the same text again
            // leaves the field untouched.
            set
            {
                if ( _DescResumidaAtributo != value )
                    _DescResumidaAtributo = value;
            }
        }

        /// <summary>
        /// 
        /// Cod Atributo
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Cod Atributo",
                Description = "",
                Order = ( int )7,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 10 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.COD_ATRIBUTO]" )]
        public string CodAtributo
        {
            // The code is limited to 10 characters, twice the 5 used for code fields in the other
            // lookups; an 11-character value is still kept by the setter and is flagged only
            // during validation.
            get
            {
                return _CodAtributo;
            }

            // Null is accepted and clears the field when it held text.
            set
            {
                if ( _CodAtributo != value )
                    _CodAtributo = value;
            }
        }

        /// <summary>
        /// 
        /// Desc Atributo1
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Desc Atributo1",
                Description = "",
                Order = ( int )8,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO]" )]
        public string DescAtributo
        {
            // The label users see is "Desc Atributo1" from the Display attribute, including the
            // trailing 1, not the property name.
            get
            {
                return _DescAtributo;
            }

            // No trimming or casing is applied; the exact string passed in is what the getter
            // later returns.
            set
            {
                if ( _DescAtributo != value )
                    _DescAtributo = value;
            }
        }

        /// <summary>
        /// 
        /// Desc Atributo Resumido1
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Desc Atributo Resumido1",
                Description = "",
                Order = ( int )9,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]" )]
        public string DescAtributoResumido
        {
            // Displayed as "Desc Atributo Resumido1"; the name shown comes from the Display
            // attribute, so renaming the property leaves it unchanged.
            get
            {
                return _DescAtributoResumido;
            }

            // Same store-on-change rule as the other string setters; the limit of 60 is not
            // enforced here.
            set
            {
                if ( _DescAtributoResumido != value )
                    _DescAtributoResumido = value;
            }
        }

        /// <summary>
        /// 
        /// Label
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Label",
                Description = "",
                Order = ( int )10,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_ARTIGO_VARIANTE_VALOR.LABEL]" )]
        public string Label
        {
            // Along with IdPrdVarianteValor, this is the only filter key naming a column directly
            // on PRD_ARTIGO_VARIANTE_VALOR; the rest go through PRD_ARTIGO, TCS_ATRIBUTO or
            // TCS_ATRIBUTO_DEFINICAO.
            get
            {
                return _Label;
            }

            // Display Order 10 makes this the last field listed, and Label is a plain string with
            // no link to the other properties.
            set
            {
                if ( _Label != value )
                    _Label = value;
            }
        }

        #endregion


        /// <summary>
        /// 
        /// Construtor da Classe: LookUpPrdArtigoVarianteValor
        /// 
        /// Nível de Acesso: Public
        /// 
        /// </summary>
        public LookUpPrdArtigoVarianteValor(
            )
        {
        }
    }
}
