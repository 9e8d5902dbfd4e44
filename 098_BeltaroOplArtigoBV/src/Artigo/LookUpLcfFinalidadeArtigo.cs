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
    ///     LookUpLcfFinalidadeArtigo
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
    [FunctionalPoint( "ClassDescription[Look Up LCF_FINALIDADE];" +
                     "DisplayName[Look Up LCF_FINALIDADE];" +
                     "Height[0];" + 
                     "Width[0];" +
                     "EdmEntityName[LCF_FINALIDADE]" )]
    [DataContract( IsReference = false )]
    public class LookUpLcfFinalidadeArtigo
    {


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private short? _IdFinalidade;


        /// <summary>
        /// 
        /// Propriedade: ONLY GETS - SETS
        /// 
        /// </summary>
        private string _DescFinalidade;
        #region "[ Propriedades ]"

        /// <summary>
        /// 
        /// Código da  Finalidade
        /// 
        /// </summary>
        [Key]
        [DataMember]
        [XmlElement]
        [Editable( true )]
        [Display( Name = "Código da  Finalidade",
                Description = "",
                Order = ( int )0,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_FINALIDADE.ID_FINALIDADE]" )]
        public short? IdFinalidade
        {
            // The key is short? and, unlike the other Lcf lookups, it is shown on screen because
            // AutoGenerateField is true.
            get
            {
                return _IdFinalidade;
            }

            // Nullable comparison: null to null makes no assignment.
            set
            {
                if ( _IdFinalidade != value )
                    _IdFinalidade = value;
            }
        }

        /// <summary>
        /// 
        /// Finalidade
        /// 
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable( true )]
        [Display( Name = "Finalidade",
                Description = "",
                Order = ( int )1,
                AutoGenerateField = true,
                GroupName = "",
                ResourceType = null )]
        [StringLength( 40 )]
        [FunctionalPoint( "IsEditable[false];" +
                         "ObjectClass[TextBox];" +
                         "FilterDataKey[LCF_FINALIDADE.DESC_FINALIDADE]" )]
        public string DescFinalidade
        {
            // StringLength(40) is shorter than the 60 used elsewhere. Longer descriptions fail
            // validation.
            get
            {
                return _DescFinalidade;
            }

            // The value is stored as given.
            set
            {
                if ( _DescFinalidade != value )
                    _DescFinalidade = value;
            }
        }

        #endregion


        /// <summary>
        /// 
        /// Construtor da Classe: LookUpLcfFinalidadeArtigo
        /// 
        /// Nível de Acesso: Public
        /// 
        /// </summary>
        public LookUpLcfFinalidadeArtigo(
            )
        {
        }
    }
}
