/*
 * Three lookup records for a store, a branch and an economic group, each serializable through
 * DataContract and through XmlSerializer and annotated for validation and display. Each property's
 * FunctionalPoint string names a table column, and a dotted path such as
 * LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ shows one record pointing to the next. A store's branch id
 * lines up with the branch key, and the branch's group id lines up with the group key, so the
 * records form a chain from store to branch to group. The classes hold no shared state and have no
 * required call order.
 */
#region Importações

using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;

#endregion

// ReSharper disable CheckNamespace
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
// ReSharper restore CheckNamespace
{   
    #region Entities
    
    /// <summary>
    /// Store lookup record. IdLoja and IdFilialPfj are both marked Key, so the store is identified
    /// by the pair rather than by IdLoja alone.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up Loja];DisplayName[Look Up Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        
        private int _IdLoja;

        private string _CodLoja;

        private string _DescLoja;

        private int _IdFilialPfj;        

        /// <summary>
        /// AutoGenerateField is false, so UI that honors Display leaves this internal id out of
        /// generated columns. Order 0 still fixes its position among the fields.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {           
            get
            {
                return this._IdLoja;
            }
    
            // The inequality check only guards the assignment, so the result equals a plain
            // assignment, and nothing else reacts to a change.
            set
            {
                if (this._IdLoja != value)
                {
                    this._IdLoja = value;
                }
            }

        }                   
        
        /// <summary>
        /// StringLength(20) lets DataAnnotations validation reject codes longer than 20 characters.
        /// It does not trim or cut the value.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {           
            get
            {
                return this._CodLoja;
            }
    
            set
            {
                if (this._CodLoja != value)
                {
                    this._CodLoja = value;
                }
            }

        }                   
        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {           
            get
            {
                return this._DescLoja;
            }
    
            set
            {
                if (this._DescLoja != value)
                {
                    this._DescLoja = value;
                }
            }

        }                   
        
        /// <summary>
        /// This second key also links the store to its branch: the FilterDataKey path runs from
        /// LJV_LOJA through TBC_FILIAL to ID_FILIAL_PFJ, the same column as
        /// LookUpTbcFilial.IdFilialPfj.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {           
            get
            {
                return this._IdFilialPfj;
            }
    
            set
            {
                if (this._IdFilialPfj != value)
                {
                    this._IdFilialPfj = value;
                }
            }

        }
        
              
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. Keeping it explicit means adding
        /// another constructor later will not remove it.
        /// </summary>
        public LookUpLjvLoja()
        {
        }
        
    }

    /// <summary>
    /// Branch lookup record, keyed by IdFilialPfj together with IdGpecon, the same two-key pattern
    /// as the store record.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up Filial];DisplayName[Look Up Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        
        private int _IdFilialPfj;

        private string _CodigoFilial;

        private string _NomeFilial;

        private int _IdGpecon;        

        /// <summary>
        /// This key is the target of the store record's IdFilialPfj, so both must hold the same
        /// value for a store to resolve to this branch.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {           
            get
            {
                return this._IdFilialPfj;
            }
    
            set
            {
                if (this._IdFilialPfj != value)
                {
                    this._IdFilialPfj = value;
                }
            }

        }                   
        
        /// <summary>
        /// The limit here is 18 characters, not 20 as for the store code. Validation fails above
        /// that length.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {           
            get
            {
                return this._CodigoFilial;
            }
    
            set
            {
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }

        }                   
        
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {           
            get
            {
                return this._NomeFilial;
            }
    
            set
            {
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }

        }                   
        
        /// <summary>
        /// IdGpecon is a non-nullable int here. A branch without a group therefore serializes as 0
        /// and cannot carry a null the way the group record's key can.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {           
            get
            {
                return this._IdGpecon;
            }
    
            set
            {
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }

        }
        
              
        public LookUpTbcFilial()
        {
        }
        
    }

    /// <summary>
    /// Economic group lookup record with one key. Unlike the other two records, its key is
    /// nullable.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(@"ClassDescription[Look Up Grupo Econômico];DisplayName[Look Up Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        
        private int? _IdGpecon;

        private string _DescGrupoEconomico;        

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;int&gt; as an XML attribute, so this key uses
        /// XmlElement while the other properties stay attributes. A null value then gets no
        /// attribute slot in the XML output.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlElement]
        [Editable(true)]
        [Display(Name = "Código do Grupo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int? IdGpecon
        {           
            get
            {
                return this._IdGpecon;
            }
    
            set
            {
                if (this._IdGpecon != value)
                {
                    this._IdGpecon = value;
                }
            }

        }                   
        
        /// <summary>
        /// Order 1 places the group name after the code. With AutoGenerateField true, both group
        /// fields show in generated UI, unlike the hidden ids in the other records.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {           
            get
            {
                return this._DescGrupoEconomico;
            }
    
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this._DescGrupoEconomico = value;
                }
            }

        }

        
              
        /// <summary>
        /// Parameterless constructor kept for XmlSerializer, as in the other two records. The key
        /// starts as null and the description as null until it is set.
        /// </summary>
        public LookUpTbcGrupoEconomico()
        {
        }
        
    }

    #endregion
}
