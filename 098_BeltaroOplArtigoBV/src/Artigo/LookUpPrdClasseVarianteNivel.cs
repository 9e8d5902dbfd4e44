/*
 * Carries one row of the PRD_CLASSE_VARIANTE_NIVEL lookup in seven independent properties backed
 * by private fields, with IdAtributoDefinicao and IdAtributoDefinicaoHorizontal as the two [Key]
 * members that together identify the row. The three properties with a Horizontal suffix have
 * filter keys that pass through PRD_CLASSE_VARIANTE, while the others point at the row itself or
 * at TCS_ATRIBUTO_DEFINICAO directly. Getters return fields and setters assign only on a changed
 * value, and no property reads another, so the fill order does not matter. All seven are
 * DataMembers and XML attributes.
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
    ///     LookUpPrdClasseVarianteNivel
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
                     ";DisplayName[Classe Variante Nível]" +
                     ";Height[0]" + 
                     ";Width[0]" +
                     ";EdmEntityName[PRD_CLASSE_VARIANTE_NIVEL]" )]
    [DataContract( IsReference = false )]
    public class LookUpPrdClasseVarianteNivel
    {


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
        private byte _NivelClasseVariante;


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
        private int _IdClasseVariante;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescAtributoDefinicaoHorizontal;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescResumidaAtributoHorizontal;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private int _IdAtributoDefinicaoHorizontal;
        #region "[ Propriedades ]"

        /// <summary>
        /// 
        /// Descrição Resumida do Atributo
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Descrição Resumida do Atributo",
                Description = "",
                Order = ( int )0,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]" )]
        public string DescResumidaAtributo
        {
            // Null until set; it is read through TCS_ATRIBUTO_DEFINICAO on the row, whereas
            // DescResumidaAtributoHorizontal reads a column of the same name through
            // PRD_CLASSE_VARIANTE.
            get
            {
                return _DescResumidaAtributo;
            }

            // Accepts text beyond the 60-character StringLength; only a validation pass would
            // report it.
            set
            {
                if ( _DescResumidaAtributo != value )
                    _DescResumidaAtributo = value;
            }
        }

        /// <summary>
        /// 
        /// Nível da Classe Variante
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Nível da Classe Variante",
                Description = "",
                Order = ( int )1,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.NIVEL_CLASSE_VARIANTE]" )]
        public byte NivelClasseVariante
        {
            // The field is a byte, so the level ranges from 0 to 255 and a new instance reports 0.
            get
            {
                return _NivelClasseVariante;
            }

            // An int such as 256 must be cast first: unchecked, it arrives here as 0, and checked,
            // the cast throws before this setter runs.
            set
            {
                if ( _NivelClasseVariante != value )
                    _NivelClasseVariante = value;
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
                Order = ( int )2,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.ID_ATRIBUTO_DEFINICAO]" )]
        public int IdAtributoDefinicao
        {
            // One of the two key parts; as an int, it reads 0 until assigned and cannot be null.
            get
            {
                return _IdAtributoDefinicao;
            }

            // Integer comparison only; any value, including 0 or a negative number, is stored
            // without a range check.
            set
            {
                if ( _IdAtributoDefinicao != value )
                    _IdAtributoDefinicao = value;
            }
        }

        /// <summary>
        /// 
        /// Código da Classe Variante
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Código da Classe Variante",
                Description = "",
                Order = ( int )3,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.ID_CLASSE_VARIANTE]" )]
        public int IdClasseVariante
        {
            // Not marked [Key], so code that derives keys from the annotations sees only the two
            // definition ids, and this id does not contribute to identity.
            get
            {
                return _IdClasseVariante;
            }

            // The setter stores only on change and touches no other field, so setting this id does
            // not update the Horizontal values that its filter path relates to.
            set
            {
                if ( _IdClasseVariante != value )
                    _IdClasseVariante = value;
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
                Order = ( int )4,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]" )]
        public string DescAtributoDefinicaoHorizontal
        {
            // The Display Name omits the Horizontal suffix, so on screen it reads like
            // DescAtributoDefinicao in the variant-value lookup, even though it comes from a
            // different path.
            get
            {
                return _DescAtributoDefinicaoHorizontal;
            }

            // Stored as given, with the 60-character limit checked only by validation.
            set
            {
                if ( _DescAtributoDefinicaoHorizontal != value )
                    _DescAtributoDefinicaoHorizontal = value;
            }
        }

        /// <summary>
        /// 
        /// Desc Resumida Atributo1
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Desc Resumida Atributo1",
                Description = "",
                Order = ( int )5,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 60 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]" )]
        public string DescResumidaAtributoHorizontal
        {
            // The Display Name "Desc Resumida Atributo1" tells it apart on screen from the Order 0
            // entry that reads a column of the same name.
            get
            {
                return _DescResumidaAtributoHorizontal;
            }

            // Ordinal comparison decides the store; equal text keeps the current reference.
            set
            {
                if ( _DescResumidaAtributoHorizontal != value )
                    _DescResumidaAtributoHorizontal = value;
            }
        }

        /// <summary>
        /// 
        /// Id Atributo Definicao1
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Id Atributo Definicao1",
                Description = "",
                Order = ( int )6,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[PRD_CLASSE_VARIANTE_NIVEL.PRD_CLASSE_VARIANTE.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]" )]
        public int IdAtributoDefinicaoHorizontal
        {
            // Second key part, read through PRD_CLASSE_VARIANTE. Both keys are ints, so a new
            // instance has the key (0, 0) until the ids are set.
            get
            {
                return _IdAtributoDefinicaoHorizontal;
            }

            // The setter assigns only on a changed value, and no other member reads these fields,
            // so the order of assignments does not affect the result.
            set
            {
                if ( _IdAtributoDefinicaoHorizontal != value )
                    _IdAtributoDefinicaoHorizontal = value;
            }
        }

        #endregion


        /// <summary>
        /// 
        /// Construtor da Classe: LookUpPrdClasseVarianteNivel
        /// 
        /// Nível de Acesso: Public
        /// 
        /// </summary>
        public LookUpPrdClasseVarianteNivel(
            )
        {
        }
    }
}
