/*
 * Holds one row of the target-scenario lookup, with the scenario id, its description and an
 * optional economic-group id. Properties wrap private fields with equality-guarded setters that
 * add no other behaviour.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja {
    /// <summary>
    /// Read-only lookup row for target scenarios, mapped to LJV_META_CENARIO. It is serializable
    /// both as a data contract and as XML attributes, except IdGpecon, which is an XML element.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up LJV_META_CENARIO];DisplayName[Look Up CENÁRIO];Height[0];Width[0];EdmEntityName[LJV_META_CENARIO]")]
    public class LookUpLjvMetaCenario {
        private int _IdMetaCenario;
        private string _DescCenario;
        /// <summary>
        /// Nullable, so a scenario can have no group, and null stays distinct from 0.
        /// </summary>
        private System.Nullable<int> _IdGpecon;
        
        [Display(Name="Código do Cenário", Order=0, GroupName="", Description="", AutoGenerateField=true)]
        [DataMember()]
        [Editable(true)]
        [Key()]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.ID_META_CENARIO]")]
        public int IdMetaCenario {
            get {
                return this._IdMetaCenario;
            }
            set {
                if ((this._IdMetaCenario != value)) {
                    this._IdMetaCenario = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength(60) limits the description when annotations are validated.
        /// </summary>
        [Display(Name="Cenário", Order=1, GroupName="", Description="", AutoGenerateField=true)]
        [StringLength(60)]
        [DataMember()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.DESC_CENARIO]")]
        public string DescCenario {
            get {
                return this._DescCenario;
            }
            set {
                if ((this._DescCenario != value)) {
                    this._DescCenario = value;
                }
            }
        }
        
        /// <summary>
        /// IdGpecon is also a Key, so it forms the key together with IdMetaCenario even when null.
        /// XmlElement(IsNullable=true) makes XmlSerializer write a null value as an element marked
        /// xsi:nil instead of leaving it out.
        /// </summary>
        [Display(Name="Id Gpecon", Order=2, GroupName="", Description="", AutoGenerateField=false)]
        [DataMember()]
        [Key()]
        [Editable(true)]
        [XmlElement(IsNullable=true)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_META_CENARIO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public System.Nullable<int> IdGpecon {
            get {
                return this._IdGpecon;
            }
            // The lifted != treats two nulls as equal, so setting null over null skips the
            // assignment.
            set {
                if ((this._IdGpecon != value)) {
                    this._IdGpecon = value;
                }
            }
        }
    }
}
