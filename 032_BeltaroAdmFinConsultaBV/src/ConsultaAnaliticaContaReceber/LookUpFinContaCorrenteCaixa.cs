/*
 * Holds one account lookup row: a nullable account type code, an account code and a description,
 * plus a readable type name derived from the code. The name is not stored independently. Each read
 * of LxContaTipoName turns the code into its string form and looks it up in the table returned by
 * GetLxContaTipoValues. A missing code, or one absent from the table, gives an empty name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    /// <summary>
    /// Lookup row for a checking or cash account (FIN_CONTA). It is serializable for both
    /// DataContract and XML formats (nullable members as XML elements, since an XML attribute
    /// cannot hold a Nullable), so every persisted member must stay a simple type.
    /// </summary>
    [Serializable]
    [DataContract]
    [FunctionalPoint("ClassDescription[];DisplayName[Conta Corrente];Height[0];Width[0];EdmEntityName[FIN_CONTA]")]
    public class LookUpFinContaCorrenteCaixa
    {
        
        /// <summary>
        /// Nullable, so an unset type stays distinct from any real code; LxContaTipoName reads it
        /// on every access.
        /// </summary>
        private System.Nullable<short> _LxContaTipo;
        [DataMember]
        [System.Xml.Serialization.XmlElement]
        [Editable(true)]
        [Display(Name = "Lx Conta Tipo", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
        public System.Nullable<short> LxContaTipo
        {
            get
            {
                return _LxContaTipo;
            }
            set
            {
                if (_LxContaTipo != value)
                {
                    _LxContaTipo = value;
                }
            }
        }

        private string _ContaFinanceira;
        /// <summary>
        /// Unlike LxContaTipo, a string can be an XML attribute; StringLength(25) bounds the code
        /// for validation.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Conta", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
        public string ContaFinanceira
        {
            get
            {
                return _ContaFinanceira;
            }
            set
            {
                if (_ContaFinanceira != value)
                {
                    _ContaFinanceira = value;
                }
            }
        }

        private string _DescContaFinanceira;
        /// <summary>
        /// The description is limited to 90 characters by StringLength.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Conta Corrente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(90)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
        public string DescContaFinanceira
        {
            get
            {
                return _DescContaFinanceira;
            }
            set
            {
                if (_DescContaFinanceira != value)
                {
                    _DescContaFinanceira = value;
                }
            }
        }

        /// <summary>
        /// Keys in this table are the string forms of the short codes, matching the key built in
        /// the LxContaTipoName getter.
        /// </summary>
        public Dictionary<string, string> GetLxContaTipoValues()
        {
            return Adm.Fin.Consulta.BV.Domains.LX_CONTA_TIPO.GetValues();
        }

        private string _lxContaTipoName;
        [DataMember(IsRequired = false, EmitDefaultValue = true, Name = "LxContaTipoName")]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Conta Tipo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxContaTipoName
        {
            get
            {
                // When no type is set, the name becomes empty and no lookup happens.
                if (this.LxContaTipo.IsNull())
                {
                    _lxContaTipoName = String.Empty;
                }
                else
                {
                    // Example: LxContaTipo 3 gives key "3"; the name is that entry's value, or an
                    // empty string if the table has no "3".
                    string key = this.LxContaTipo.ToString();

                    Dictionary<string, string> values = this.GetLxContaTipoValues();
                    string name = (values.ContainsKey(key)) ? values[key] : string.Empty;
                    // Both branches leave the backing field equal to the name just computed, so
                    // the returned value always follows the current LxContaTipo.
                    if (name != _lxContaTipoName)
                        _lxContaTipoName = name;
                }

                return _lxContaTipoName;
            }
            // A value set here, for instance while deserializing, is kept only until the next
            // read, because the getter overwrites the field every time.
            set
            {
                _lxContaTipoName = value;
            }
        }

    }
}
