/*
 * Defines two lookups over the same GEO_PAIS table, one for the country of origin and one for the
 * destination. Both have the same three columns, a sigla, a description and a short key, under
 * distinct property names. Each value lives in a private field behind a property that only stores
 * it. The attributes carry the column mapping, the display order and the length checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    #region Look Ups

    /// <summary>
    /// Each property filters on a GEO_PAIS column, the same columns that LookUpGeoPais below uses.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[País de Origem];DisplayName[País de Origem];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPaisOrigem
    {                
        private string _SiglaPaisOrig;
        /// <summary>
        /// The sigla holds at most 5 characters under validation, but the setter stores longer text
        /// unchanged.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string SiglaPaisOrig
        {
            get { return _SiglaPaisOrig; }
            set
            {
                // Equal strings skip the store; null is accepted.
                if (_SiglaPaisOrig != value)
                {
                    _SiglaPaisOrig = value;
                }
            }
        }

        private string _DescPaisOrig;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescPaisOrig
        {
            get { return _DescPaisOrig; }
            set
            {
                if (_DescPaisOrig != value)
                {
                    _DescPaisOrig = value;
                }
            }
        }

        private short _IdPaisOrig;
        /// <summary>
        /// Unlike the agrupador, classification, origin and regime lookups, both country keys have
        /// AutoGenerateField = true, so the key is generated at order 2, after the sigla and the
        /// description.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public short IdPaisOrig
        {
            get { return _IdPaisOrig; }
            set
            {
                if (_IdPaisOrig != value)
                {
                    _IdPaisOrig = value;
                }
            }
        }
    }
        
    /// <summary>
    /// Destination lookup with the same shape as LookUpGeoPaisOrigem; only the property names and
    /// the display captions differ.
    /// </summary>
    [Serializable, DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[País de Destino];DisplayName[País de Destino];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais
    {                
        private string _SiglaPaisD;
        /// <summary>
        /// Same 5-character sigla limit as the origin lookup, checked only by validation.
        /// </summary>
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
        [Editable(true)]
        [Display(Name = "Sigla", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(5)]
        public string SiglaPaisD
        {
            get { return _SiglaPaisD; }
            set
            {
                if (_SiglaPaisD != value)
                {
                    _SiglaPaisD = value;
                }
            }
        }

        private string _DescPaisD;
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        public string DescPaisD
        {
            get { return _DescPaisD; }
            set
            {
                if (_DescPaisD != value)
                {
                    _DescPaisD = value;
                }
            }
        }

        private short _IdPaisD;
        /// <summary>
        /// The short key covers -32768 to 32767 and stays 0 until set, so a fresh instance points
        /// at id 0.
        /// </summary>
        [Key]
        [DataMember, XmlAttribute]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public short IdPaisD
        {
            get { return _IdPaisD; }
            set
            {
                if (_IdPaisD != value)
                {
                    _IdPaisD = value;
                }
            }
        }        
    }
    #endregion
}
