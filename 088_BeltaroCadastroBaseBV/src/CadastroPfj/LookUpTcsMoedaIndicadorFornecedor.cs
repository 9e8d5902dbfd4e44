/*
 * Holds one currency or indicator row for a lookup: a short key, an abbreviation of up to 8
 * characters, a name of up to 25 and a boolean flag. Each value sits in a private field behind a
 * property whose setter assigns only when the value differs. Nothing else is triggered, so reads
 * always return the last assigned value. Every member is a non-nullable value or a string, so all
 * four serialize as XML attributes and as data-contract members.
 */
namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    using System;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    /// <summary>
    /// Entidade de BussinessView LookUpTcsMoedaIndicador da view LookUpTcsMoedaIndicadorFornecedorView
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Moeda Indicador];DisplayName[Moeda Indicador];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    public class LookUpTcsMoedaIndicadorFornecedor
    {
        /// <summary>
        /// The key is a plain short, so an unset instance has id 0, which cannot be told apart from
        /// a real row with id 0. AutoGenerateField = false keeps it out of generated UI fields, but
        /// it is still serialized.
        /// </summary>
        private short _IdMoedaIndicador;
        /// <summary>
        /// Id
        /// </summary>        
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = @"", GroupName = @"", Order = 0, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
        public short IdMoedaIndicador
        {
            get { return _IdMoedaIndicador; }
            set
            {
                if (_IdMoedaIndicador != value)
                {
                    _IdMoedaIndicador = value;
                }
            }
        }
        /// <summary>
        /// Limited to 8 characters for validation only; the setter stores whatever it is given.
        /// </summary>
        private string _SiglaMoedaIndicador;
        /// <summary>
        /// Sigla
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla", Description = @"", GroupName = @"", Order = 1, AutoGenerateField = true)]
        [StringLength(8)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR]")]
        public string SiglaMoedaIndicador
        {
            get { return _SiglaMoedaIndicador; }
            set
            {
                // String != compares contents, so an equal string from another source leaves the
                // existing instance in place.
                if (_SiglaMoedaIndicador != value)
                {
                    _SiglaMoedaIndicador = value;
                }
            }
        }
        /// <summary>
        /// Limited to 25 characters by StringLength; longer values are still stored here and only
        /// fail when validated.
        /// </summary>
        private string _NomeMoeda;
        /// <summary>
        /// Nome
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome", Description = @"", GroupName = @"", Order = 2, AutoGenerateField = true)]
        [StringLength(25)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        public string NomeMoeda
        {
            get { return _NomeMoeda; }
            set
            {
                if (_NomeMoeda != value)
                {
                    _NomeMoeda = value;
                }
            }
        }
        /// <summary>
        /// A plain bool, so it defaults to false and has no unset state. Like the id, it is hidden
        /// from generated fields by AutoGenerateField = false but still serialized.
        /// </summary>
        private bool _IndicaIndice;
        /// <summary>
        /// Indice
        /// </summary>        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indice", Description = @"", GroupName = @"", Order = 3, AutoGenerateField = false)]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_MOEDA_INDICADOR.INDICA_INDICE]")]
        public bool IndicaIndice
        {
            get { return _IndicaIndice; }
            set
            {
                if (_IndicaIndice != value)
                {
                    _IndicaIndice = value;
                }
            }
        }
    }
}
