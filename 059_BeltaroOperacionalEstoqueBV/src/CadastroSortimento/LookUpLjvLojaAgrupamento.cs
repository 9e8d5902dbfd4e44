/*
 * Holds one row of a lookup over LJV_LOJA_AGRUPAMENTO as a serializable data contract: a
 * description, a numeric grouping type, the integer key IdLojaAgrupamento and an inactive flag.
 * Each is a plain property over a private field, serialized as an XML attribute and carrying
 * display and filter metadata. LxLojaTipoAgrupamentoName adds a text label for the grouping type.
 * It is computed on each read by looking the type code up in the dictionary that
 * GetLxLojaTipoAgrupamentoValues gets from LX_LOJA_TIPO_AGRUPAMENTO.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.Estoque.BV;
using Beltaro.Operacional.Estoque.BV.Domains;

namespace Beltaro.Operacional.Estoque.BV.CadastroSortimento
{
/// <summary>
/// Classe que representa a entidade LJV_LOJA_AGRUPAMENTO.
/// </summary>
[Serializable]
[DataContract(IsReference=false)]
[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_LOJA_AGRUPAMENTO];DisplayName[Loja Agrupamento];Height[0];Width[0];Entities[LJV_LOJA_AGRUPAMENTO:IdLojaAgrupamento];EdmEntityName[LJV_LOJA_AGRUPAMENTO]")]
public class LookUpLjvLojaAgrupamento
    {
                /// <summary>
                /// Backing fields start at the CLR defaults until the serializer or a caller sets
                /// them: null for the description, 0 for the type code and the key, and false for
                /// the inactive flag.
                /// </summary>
                private string _DescLojaAgrupamento;
        private byte _LxLojaTipoAgrupamento;
        private int _IdLojaAgrupamento;
        private bool _Inativo;
    


        /// <summary>
        /// Descricao Loja Agrupamento
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja Agrupamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.DESC_LOJA_AGRUPAMENTO]")]
        public string DescLojaAgrupamento
        {
            get
            {
                return _DescLojaAgrupamento;
            }
            set
            {
                // Writes only when the value differs. No change notification is raised, so
                // assigning an equal value just leaves the field as it was.
                if (_DescLojaAgrupamento != value)
                {
                    _DescLojaAgrupamento = value;
                }
            }
        }
        /// <summary>
        /// Tipo do Agrupamento HOLDEING, EMPRESA, LOJA DE SISTEMA
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Agrupamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.LX_LOJA_TIPO_AGRUPAMENTO]")]
        public byte LxLojaTipoAgrupamento
        {
            get
            {
                return _LxLojaTipoAgrupamento;
            }
            set
            {
                if (_LxLojaTipoAgrupamento != value)
                {
                    _LxLojaTipoAgrupamento = value;
                }
            }
        }
        /// <summary>
        /// Codigo Chave da Tabela LJV_LOJA_AGRUPAMENTO
        /// </summary>
        [Key()]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja Agrupamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.ID_LOJA_AGRUPAMENTO]")]
        public int IdLojaAgrupamento
        {
            get
            {
                return _IdLojaAgrupamento;
            }
            set
            {
                // IdLojaAgrupamento is the entity's [Key], so instances with the same id are
                // treated as the same record by the domain service layer.
                if (_IdLojaAgrupamento != value)
                {
                    _IdLojaAgrupamento = value;
                }
            }
        }
        /// <summary>
        /// Coluna de registro inativo (1 - SIM / 2 - NAO)
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA_AGRUPAMENTO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
        
		     
		/// <summary>
        /// Retorna os Textos para o Domínio DM_LX_LOJA_TIPO_AGRUPAMENTO.
        /// </summary>
        public Dictionary<string, string> GetLxLojaTipoAgrupamentoValues()
        {
             // Calls GetValues again on every invocation. The name getter looks codes up in this
             // dictionary using the code's text form as the key.
             return LX_LOJA_TIPO_AGRUPAMENTO.GetValues();
        }
        private string _lxLojaTipoAgrupamentoName;
		/// <summary>
        /// Obtém ou define o nome enumerador do campo LX_LOJA_TIPO_AGRUPAMENTO, 
        /// utilizada para pesquisa em propriedades celulares.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxLojaTipoAgrupamentoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo Agrupamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        public string LxLojaTipoAgrupamentoName
        {
            get
            {
                // When IsNull reports the type code as null, the label is cleared to an empty
                // string instead of being looked up.
                if (LxLojaTipoAgrupamento.IsNull())
                {
                    _lxLojaTipoAgrupamentoName = string.Empty;
                }
                else
                {
                    // The byte becomes its decimal text, so a code of 3 gives the key "3". A key
                    // missing from the dictionary yields an empty label rather than an exception.
                    var key = LxLojaTipoAgrupamento.ToString(); 
                    var dicionaryValues = GetLxLojaTipoAgrupamentoValues();
                    var textoValores = dicionaryValues.ContainsKey(key) ? dicionaryValues[key] : string.Empty;
                    // The cached field is overwritten only when the looked-up text differs. Either
                    // way, the getter returns the freshly looked-up label.
                    if (textoValores != _lxLojaTipoAgrupamentoName)
                        _lxLojaTipoAgrupamentoName = textoValores;
                }
                return _lxLojaTipoAgrupamentoName;
            }
            set
            {
                // Only stores the text and does not change LxLojaTipoAgrupamento. The next read of
                // the getter replaces whatever was stored here.
                _lxLojaTipoAgrupamentoName = value;
            }
        }
			}
}
