/*
 * Holds one store lookup row as a plain data object: five private fields, each exposed by a
 * property. The attributes on each property drive DataContract, XmlSerializer and DataAnnotations
 * handling, and a FunctionalPoint string adds display and filter metadata. No property reads
 * another, so fields can be set in any order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Integracao.Zenratix.BV.TenantZenratix
{
    /// <summary>
    /// Binary serialization under [Serializable] writes the private fields, so renaming an
    /// underscore field breaks stored binary data even when the property keeps its name.
    /// IsReference=false writes each instance by value, so one object reached twice is written
    /// twice.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        private string _CodLoja;
    
        private string _DescLoja;
    
        /// <summary>
        /// This is nullable, unlike the other integer keys in this lookup, so a row can carry no
        /// IdLoja at all.
        /// </summary>
        private Nullable<int> _IdLoja;
    
        private int _IdGpecon;
    
        private string _DescGrupoEconomico;

        #region [ Serializable Property(ies) ]

        /// <summary>
        /// StringLength(20) is checked only where DataAnnotations validation runs; the setter
        /// stores a string of any length, including null.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(20)]
        [Display(Name="Código da Loja", Description="", Order=(0), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // Strings compare by value here, so assigning equal text keeps the old instance;
                // the setter does nothing else, so the check only skips a redundant write.
                if (_CodLoja != value)
                    {
                    _CodLoja = value;
                    }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name="Loja", Description="", Order=(1), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                    {
                    _DescLoja = value;
                    }
            }
        }

        /// <summary>
        /// IdLoja and IdGpecon both carry Key, so the pair identifies a row: store 7 under group 1
        /// and store 7 under group 2 are two distinct rows. XmlSerializer rejects XmlAttribute on a
        /// Nullable&lt;int&gt;, so this member is written as an element while the others are
        /// attributes.
        /// </summary>
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Loja", Description="", Order=(2), AutoGenerateField=(false), GroupName="", ResourceType=null)]
        public Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                    {
                    _IdLoja = value;
                    }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Grupo Econômico", Description="", Order=(3), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if (_IdGpecon != value)
                    {
                    _IdGpecon = value;
                    }
            }
        }

        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name="Grupo Econômico", Description="", Order=(4), AutoGenerateField=(true), GroupName="", ResourceType=null)]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if (_DescGrupoEconomico != value)
                    {
                    _DescGrupoEconomico = value;
                    }
            }
        }

        #endregion [ Serializable Property(ies) ]
    }
}
