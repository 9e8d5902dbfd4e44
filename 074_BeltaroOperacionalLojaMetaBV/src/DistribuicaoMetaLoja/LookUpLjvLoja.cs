/*
 * Holds one row of the LJV_LOJA store lookup, serialized both as a WCF data contract and as XML
 * attributes. Each property sits over a private backing field, and its attributes set its caption,
 * display order, length limit and key role. IdLoja and IdMetaCenario together form the entity key.
 * Nothing here loads or saves data; the code that fills or reads the row is outside this file.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Meta.BV.DistribuicaoMetaLoja {
    /// <summary>
    /// Serializable, DataContract and the per-property DataMember and XmlAttribute markings let the
    /// same row go through binary, data contract and XML serialization.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja {
        private string _CodLoja;
        private string _DescLoja;
        /// <summary>
        /// The int and bool fields start at 0 and false, so a new row has IdLoja 0, IdMetaCenario 0
        /// and Inativo false until they are set.
        /// </summary>
        private int _IdLoja;
        private int _IdMetaCenario;
        private bool _Inativo;
        
        /// <summary>
        /// Display sets the caption and order, and StringLength(20) rejects longer codes when data
        /// annotations are validated.
        /// </summary>
        [Display(Name="Código da Loja", Order=0, GroupName="", Description="", AutoGenerateField=true)]
        [StringLength(20)]
        [DataMember()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja {
            get {
                return this._CodLoja;
            }
            // Nothing else happens inside the equality guard, so this setter, like the others,
            // acts as a plain assignment.
            set {
                if ((this._CodLoja != value)) {
                    this._CodLoja = value;
                }
            }
        }
        
        /// <summary>
        /// StringLength allows up to 60 characters for the store name.
        /// </summary>
        [Display(Name="Loja", Order=1, GroupName="", Description="", AutoGenerateField=true)]
        [StringLength(60)]
        [DataMember()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja {
            get {
                return this._DescLoja;
            }
            set {
                if ((this._DescLoja != value)) {
                    this._DescLoja = value;
                }
            }
        }
        
        /// <summary>
        /// Both IdLoja and IdMetaCenario carry Key, so a row is identified by the pair. For
        /// example, store 7 under scenario 2 and under scenario 3 are two distinct rows.
        /// </summary>
        [Display(Name="Id Loja", Order=2, GroupName="", Description="", AutoGenerateField=false)]
        [DataMember()]
        [Key()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja {
            get {
                return this._IdLoja;
            }
            set {
                if ((this._IdLoja != value)) {
                    this._IdLoja = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the other properties, its FilterDataKey is not a LJV_LOJA column path.
        /// </summary>
        [Display(Name="Id Meta Cenario", Order=3, GroupName="", Description="", AutoGenerateField=false)]
        [DataMember()]
        [Key()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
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
        
        [Display(Name="Inativo", Order=4, GroupName="", Description="", AutoGenerateField=false)]
        [DataMember()]
        [Editable(true)]
        [XmlAttribute()]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
        public bool Inativo {
            get {
                return this._Inativo;
            }
            set {
                if ((this._Inativo != value)) {
                    this._Inativo = value;
                }
            }
        }
    }
}
