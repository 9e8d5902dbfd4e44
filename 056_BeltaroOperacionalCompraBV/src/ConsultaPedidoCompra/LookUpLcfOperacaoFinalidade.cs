/*
 * Row type for a look-up on LCF_OPERACAO_FINALIDADE, serialized through DataContract and as XML
 * attributes. It carries the DescOperacaoFinalidade text, an int key, an inactive flag, a byte
 * operation type, and two descriptions whose FilterDataKey paths go through the related
 * LCF_OPERACAO and LCF_FINALIDADE tables. Each property stores into its own private field,
 * assigning only when the value changes and raising no notification. LxTipoOperacaoName is
 * derived: on every read it maps LxTipoOperacao through the LX_TIPO_OPERACAO domain dictionary to
 * display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.Compra.BV.Domains;




namespace Beltaro.Operacional.Compra.BV.ConsultaPedidoCompra
{
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {



        /// <summary>
        /// Display text of at most 60 characters by StringLength; Order 0 places it first among the
        /// generated fields.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Operação Finalidade", Description = "",Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        public string DescOperacaoFinalidade 
        { 
            get 
            {
                return _DescOperacaoFinalidade;  
            }
            set
            {
                // The inequality guard only skips a redundant assignment; nothing else happens on
                // change, here or in the other setters of this type.
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                                   
                }
            }
        }    
        private string _DescOperacaoFinalidade;
        
        
        
        /// <summary>
        /// Key of the look-up, matching the Entities entry on the class; AutoGenerateField = false
        /// keeps it out of generated fields.
        /// </summary>
        [DataMember, Key]
        [XmlAttribute]
        [Editable(true), Display(Name = "Id Operacao Finalidade", Description = "",Order = 1, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade 
        { 
            get 
            {
                return _IdOperacaoFinalidade;  
            }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                                   
                }
            }
        }    
        private int _IdOperacaoFinalidade;
        
        
        
        /// <summary>
        /// A non-nullable bool, so an instance whose flag was never set reads false.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Inativo", Description = "",Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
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
        private bool _Inativo;
        
        
        
        /// <summary>
        /// Raw domain code; LxTipoOperacaoName turns it into text, and the FunctionalPoint marks it
        /// as a ComboBox.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Tipo de Operação", Description = "",Order = 3, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao 
        { 
            get 
            {
                return _LxTipoOperacao;  
            }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                                   
                }
            }
        }    
        private byte _LxTipoOperacao;
        
        
        
        /// <summary>
        /// Reached through the LCF_OPERACAO relation, per its FilterDataKey path; limited to 20
        /// characters.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Operação", Description = "",Order = 4, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao 
        { 
            get 
            {
                return _DescOperacao;  
            }
            set
            {
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                                   
                }
            }
        }    
        private string _DescOperacao;
        
        
        
        /// <summary>
        /// Reached through the LCF_FINALIDADE relation, per its FilterDataKey path; limited to 40
        /// characters.
        /// </summary>
        [DataMember, XmlAttribute]
        [Editable(true), Display(Name = "Finalidade", Description = "",Order = 5, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade 
        { 
            get 
            {
                return _DescFinalidade;  
            }
            set
            {
                if (_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                                   
                }
            }
        }    
        private string _DescFinalidade;


        /// <summary>
        /// Métodos para retornar os valores presente no Domínio LX_TIPO_OPERACAO
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            // The dictionary is keyed by domain code as a string, which is why the getter below
            // converts the byte with ToString before looking it up.
            return LX_TIPO_OPERACAO.GetValues();
        }
        /// <summary>
        /// É projetado o dominio LX_TIPO_OPERACAO para este campo LxTipoOperacaoName para exibir na tela o texto que fica por trás do domínio LxTipoOperacao
        ///<br/><font color="red"><b>Nota: Favor não alterar os dados projetados no set nesta propriedade.</b></font>
        /// </summary>
        [DataMember(IsRequired=false, Name="LxTipoOperacaoName", EmitDefaultValue=true), XmlAttribute]
        [Editable(false), Display(Name = "Tipo de Operação", Description = "",Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOperacaoName
        {
            get
            {
                // When the IsNull extension reports the code as null, the name is blanked and
                // empty text is returned.
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                    return _lxTipoOperacaoName;
                }
                else
                {
                    // Example: LxTipoOperacao 3 gives key "3"; if the dictionary holds that key
                    // its text is returned, otherwise an empty string.
                    var key = LxTipoOperacao.ToString();
                    var dicionario = GetLxTipoOperacaoValues();
                    var lxValue = dicionario.ContainsKey(key) ? dicionario[key] : string.Empty;
                    // The field is rewritten from the code on every read, so a value given through
                    // the setter lasts only until the next get.
                    if (lxValue != _lxTipoOperacaoName) _lxTipoOperacaoName = lxValue;

                    return _lxTipoOperacaoName;
                }
            }
            set
            {
                // Stores whatever is given, for example during deserialization, but the getter
                // replaces it on the next read.
                _lxTipoOperacaoName = value;
            }
        }
        private string _lxTipoOperacaoName;
    }

  }
