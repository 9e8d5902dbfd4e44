/*
 * Carries one economic group lookup row as a serializable data contract. It holds a description of
 * at most 60 characters, written as an XML attribute, and a nullable integer key marked [Key],
 * written as an XML element. Both setters store a value only when it differs from the current one.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Opl.Integracao.Zenratix.BV;

namespace Beltaro.Opl.Integracao.Zenratix.BV.CadastroTenantZenratix {
    /// <summary>
    /// Look Up TBC_GRUPO_ECONOMICO
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Look Up TBC_GRUPO_ECONOMICO];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico {

        /// <summary>
        /// Backing field for DescGrupoEconomico; it stays null until set, since the constructor
        /// assigns nothing.
        /// </summary>
        private string _DescGrupoEconomico;
        private Nullable<Int32> _IdGpecon;

        public LookUpTbcGrupoEconomico() {
        }

        /// <summary>
        /// DescGrupoEconomico [Column]
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico {
            get {
                return this._DescGrupoEconomico;
            }
            set {
                // The inequality check only skips a redundant store; no notification or other side
                // effect follows.
                if ((this._DescGrupoEconomico != value)) {
                    this._DescGrupoEconomico = value;
                }
            }
        }

        /// <summary>
        /// IdGpecon [Column] - PrimaryKey
        /// </summary>
        [DataMember()]
        [Key()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<Int32> IdGpecon {
            get {
                return this._IdGpecon;
            }
            set {
                // This is a lifted comparison on Nullable<int>: null against null compares equal
                // and skips the store, while null against 5 stores 5.
                if ((this._IdGpecon != value)) {
                    this._IdGpecon = value;
                }
            }
        }
    }
}
