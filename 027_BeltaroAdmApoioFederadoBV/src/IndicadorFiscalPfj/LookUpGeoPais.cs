/*
 * LookUpGeoPais is a lookup row for countries, exposing a description, an id and an abbreviation
 * that FunctionalPoint maps to GEO_PAIS columns. It can be serialized through data contracts, XML
 * attributes and [Serializable]. IdPais is the key and has AutoGenerateField false, so UI
 * generation leaves it out, while the other two are shown.
 */
namespace Beltaro.Adm.Apoio.Federado.BV.IndicadorFiscalPfj
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Look Up Países
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up Países];DisplayName[Look Up Países];Height[0];Width[0];EdmEntityName[GEO_PAIS]")]
    public class LookUpGeoPais
    {
        #region Membros

            #region DescPais
            
            /// <summary>
            /// Nothing here enforces the 60-character limit. StringLength only fails a value when a
            /// validator checks the property, so the setter stores longer strings as they are.
            /// </summary>
            private string _DescPais;

            /// <summary>
            /// País
            /// </summary>
            [DataMemberAttribute()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Pais", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [StringLength(60)]
            [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.DESC_PAIS]")]
            public string DescPais
            {
                get
                {
                    return _DescPais;
                }
                set
                {
                    // String != compares values, so giving the same text again does nothing. A
                    // different value is simply stored, and no change notification is raised.
                    if (_DescPais != value)
                    {
                        _DescPais = value;
                        
                        
                    }
                }
            }

            #endregion

            #region IdPais
            
            /// <summary>
            /// As a short, the id can range from -32768 to 32767. It is 0 until it is set.
            /// </summary>
            private short _IdPais;

            /// <summary>
            /// Id Pais
            /// </summary>
            [DataMemberAttribute()]
            [Key()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Id Pais", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
            [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.ID_PAIS]")]
            public short IdPais
            {
                get
                {
                    return _IdPais;
                }
                set
                {
                    // The value check works the same way as in the other setters: equal values are
                    // skipped and there are no other side effects.
                    if ((_IdPais != value))
                    {
                        _IdPais = value;
                        
                        
                    }
                }
            }

            #endregion

            #region SiglaPais
            
            /// <summary>
            /// StringLength(5) means "BR" passes validation and a six-character value fails it. The
            /// setter accepts either one.
            /// </summary>
            private string _SiglaPais;

            /// <summary>
            /// Sigla do País
            /// </summary>
            [DataMemberAttribute()]
            [XmlAttribute()]
            [Editable(true)]
            [Display(Name = "Sigla do País", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
            [StringLength(5)]
            [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[GEO_PAIS.SIGLA_PAIS]")]
            public string SiglaPais
            {
                get
                {
                    return _SiglaPais;
                }
                set
                {
                    if (_SiglaPais != value)
                    {
                        _SiglaPais = value;
                        
                        
                    }
                }
            }

            #endregion

        #endregion Membros
    }

}
