/*
 * Carries one LJV_LOJA lookup record as a serializable data contract whose properties only store
 * and return their backing fields. The data covers the store's own code, description and flags,
 * plus values reached through TBC_GRUPO_ECONOMICO, TBC_FILIAL, TBC_BANDEIRA_REDE, LJV_CANAL_VENDA
 * and STK_DEPOSITO paths. Six identifiers carry [Key]; two of them are nullable and serialized as
 * XML elements. The attributes drive DataContract and XML serialization, data-annotation
 * validation and display, and FunctionalPoint metadata whose FilterDataKey paths pair each
 * property with a column.
 */
#region Reference

using Beltaro.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;

#endregion
#region Beltaro Tools Namespace

using Beltaro.Tools;
using System.ComponentModel;
#endregion
#region Entity Namespace
using Beltaro.Operacional.Estoque.BV.Romaneio;
#endregion

namespace Beltaro.Operacional.Estoque.BV.Romaneio
{
/// <summary>
        /// Contém entidades que representam classes de dados.
        /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja {

       #region Private Properties

            /// <summary>
            /// These are the backing fields. _IdBandeiraRede and _IdStkDeposito are nullable and
            /// can hold no value, while the other Int32 fields default to 0 until set.
            /// </summary>
            private string _CodLoja;
            private string _DescGrupoEconomicoLoja;
            private string _DescLoja;
            private string _CodigoFilial;
            private Int32? _IdBandeiraRede;
            private Int32 _IdFilialPfjLoja;
            private Int32 _IdGpeconLoja;
            private Int32 _IdLjvCanalVenda;
            private Int32 _IdLoja;
            private Boolean _Inativo;
            private Boolean _InativoFilial;
            private string _NomeFilial;
            private string _CodDeposito;
            private string _DescDeposito;
            private Int32? _IdStkDeposito;
        #endregion
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Loja",Description = "",Order = 0, AutoGenerateField = true )]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public System.String CodLoja {
            get { return _CodLoja; }
            // Setters compare before assigning but raise nothing, so each acts as a plain field
            // write. String inequality here is by value.
            set {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }
        /// <summary>
        /// This description is reached through the TBC_GRUPO_ECONOMICO path, which pairs it with
        /// IdGpeconLoja further down.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Grupo Econômico",Description = "",Order = 1, AutoGenerateField = false )]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public System.String DescGrupoEconomicoLoja {
            get { return _DescGrupoEconomicoLoja; }
            set {
                if (_DescGrupoEconomicoLoja != value)
                {
                    _DescGrupoEconomicoLoja = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Loja",Description = "",Order = 2, AutoGenerateField = true )]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public System.String DescLoja {
            get { return _DescLoja; }
            set {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }
        /// <summary>
        /// StringLength(18) is enforced only when data-annotation validation runs. The setter
        /// stores longer text as given.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código da Filial",Description = "",Order = 3, AutoGenerateField = false )]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public System.String CodigoFilial {
            get { return _CodigoFilial; }
            set {
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }
        /// <summary>
        /// This nullable key uses XmlElement because XmlSerializer cannot write a
        /// Nullable&lt;int&gt; as an attribute. The same applies to IdStkDeposito, which is why
        /// both differ from the other keys.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Bandeira Rede",Description = "",Order = 4, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public System.Int32? IdBandeiraRede {
            get { return _IdBandeiraRede; }
            set {
                // The comparison is lifted: null compared with null counts as equal and skips the
                // write, while null compared with a number counts as different.
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }
        /// <summary>
        /// IdFilialPfjLoja, IdGpeconLoja, IdLjvCanalVenda and IdLoja join the two nullable keys as
        /// [Key] members. All six together form the composite identity, so IdLoja alone does not
        /// identify a record to key-aware consumers.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Filial Pfj",Description = "",Order = 5, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public System.Int32 IdFilialPfjLoja {
            get { return _IdFilialPfjLoja; }
            set {
                if (_IdFilialPfjLoja != value)
                {
                    _IdFilialPfjLoja = value;
                }
            }
        }
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Gpecon",Description = "",Order = 6, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public System.Int32 IdGpeconLoja {
            get { return _IdGpeconLoja; }
            set {
                if (_IdGpeconLoja != value)
                {
                    _IdGpeconLoja = value;
                }
            }
        }
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Ljv Canal Venda",Description = "",Order = 7, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        public System.Int32 IdLjvCanalVenda {
            get { return _IdLjvCanalVenda; }
            set {
                if (_IdLjvCanalVenda != value)
                {
                    _IdLjvCanalVenda = value;
                }
            }
        }
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Loja",Description = "",Order = 8, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public System.Int32 IdLoja {
            get { return _IdLoja; }
            set {
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }
        /// <summary>
        /// Inativo and InativoFilial share the display name Inativo. Only their FilterDataKey paths
        /// tell them apart: LJV_LOJA.INATIVO versus LJV_LOJA.TBC_FILIAL.INATIVO.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description = "",Order = 9, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.INATIVO]")]
        public System.Boolean Inativo {
            get { return _Inativo; }
            set {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description = "",Order = 10, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.INATIVO]")]
        public System.Boolean InativoFilial {
            get { return _InativoFilial; }
            set {
                if (_InativoFilial != value)
                {
                    _InativoFilial = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Nome da Filial",Description = "",Order = 11, AutoGenerateField = false )]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        public System.String NomeFilial {
            get { return _NomeFilial; }
            set {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }
        /// <summary>
        /// StringLength(6) is the tightest text limit in this class and is checked only during
        /// validation, not by the setter.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do Depósito",Description = "",Order = 12, AutoGenerateField = false )]
        [StringLength(6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO]")]
        public System.String CodDeposito {
            get { return _CodDeposito; }
            set {
                if (_CodDeposito != value)
                {
                    _CodDeposito = value;
                }
            }
        }
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name="Depósito",Description = "",Order = 13, AutoGenerateField = false )]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO]")]
        public System.String DescDeposito {
            get { return _DescDeposito; }
            set {
                if (_DescDeposito != value)
                {
                    _DescDeposito = value;
                }
            }
        }
        /// <summary>
        /// This is the second nullable key. Like IdBandeiraRede, it stays null until set and is
        /// written as an XML element rather than an attribute.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement]
        [Editable(true)]
        [Display(Name="Id Stk Deposito",Description = "",Order = 14, AutoGenerateField = false )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO]")]
        public System.Int32? IdStkDeposito {
            get { return _IdStkDeposito; }
            set {
                if (_IdStkDeposito != value)
                {
                    _IdStkDeposito = value;
                }
            }
        }

	}
}
