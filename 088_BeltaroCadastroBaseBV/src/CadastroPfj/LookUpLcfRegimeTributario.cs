/*
 * Holds one tax-regime row for a lookup: a code of up to 5 characters, a description of up to 60
 * and a nullable short id marked as the key. Each value sits in a private field behind a property
 * whose setter writes only when the new value differs. Nothing else happens on write, so the
 * result is the same as plain assignment. The attributes expose every property to data-contract
 * and XML serialization and give display names, order and length limits for validation and
 * generated UI.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// Entidade de BussinessView LookUpLcfRegimeTributario da view LookUpLcfRegimeTributarioView
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Regime Tributação];DisplayName[Regime Tributação];Height[0];Width[0];EdmEntityName[LCF_REGIME_TRIBUTARIO]")]
    public class LookUpLcfRegimeTributario
    {
        /// <summary>
        /// Capped at 5 characters by StringLength, but only validators that read the attribute
        /// enforce it; this setter stores a string of any length.
        /// </summary>
        private string _CodRegimeTributacao;
        /// <summary>
        /// Código do Regime Tributação
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Regime Tributação", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.COD_REGIME_TRIBUTACAO]")]
        public string CodRegimeTributacao
        {
            get { return _CodRegimeTributacao; }
            set
            {
                if (_CodRegimeTributacao != value)
                {
                    _CodRegimeTributacao = value;
                }
            }
        }
        private string _DescRegimeTributacao;
        /// <summary>
        /// Regime Tributação
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Regime Tributação", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.DESC_REGIME_TRIBUTACAO]")]
        public string DescRegimeTributacao
        {
            get { return _DescRegimeTributacao; }
            set
            {
                // String != compares contents, so assigning an equal but distinct string instance
                // keeps the reference already stored.
                if (_DescRegimeTributacao != value)
                {
                    _DescRegimeTributacao = value;
                }
            }
        }
        /// <summary>
        /// Nullable so a row can carry no id. XmlSerializer cannot write Nullable&lt;T&gt; as an
        /// attribute, so this is a nillable element that serializes as xsi:nil when empty.
        /// </summary>
        private short? _IdRegimeTributario;
        /// <summary>
        /// Id
        /// </summary>        
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [Editable(true)]
        [Display(Name = "Id", Description = @"", GroupName = @"", Order = 2, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO]")]
        public short? IdRegimeTributario
        {
            get { return _IdRegimeTributario; }
            set
            {
                // The lifted != treats two nulls as equal, so null over null is skipped, while
                // null to 0 counts as a change and is stored.
                if (_IdRegimeTributario != value)
                {
                    _IdRegimeTributario = value;
                }
            }
        }
    }
}
