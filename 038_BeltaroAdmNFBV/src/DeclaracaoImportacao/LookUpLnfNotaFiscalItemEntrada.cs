/*
 * Carries one row picked from a lookup: a note number, a note series and the item identifier as
 * key. Each setter only stores its value. The attributes decide how the three members are
 * serialized, validated and ordered when shown.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.DeclaracaoImportacao
{
    /// <summary>
    /// [Serializable] lets binary serialization copy the private fields, while DataContract and
    /// DataMember choose what the DataContract serializer writes.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA];DisplayName[Look Up LNF_NOTA_FISCAL_ITEM_ENTRADA];Height[0];Width[0];EdmEntityName[LNF_NOTA_FISCAL_ITEM_ENTRADA]")]
    public class LookUpLnfNotaFiscalItemEntrada
    {
        /// <summary>
        /// This is nullable, so a new instance holds null here, while the non-nullable key below
        /// starts at 0.
        /// </summary>
        private Nullable<long> _NfNumero;
        private string _NfSerie;
        private long _IdNotaFiscalItemEntrada;

        /// <summary>
        /// XmlSerializer cannot write a Nullable&lt;long&gt; as an XML attribute, so this member is
        /// an element while the other two are attributes.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name= "Nf Numero",
                    Description = "",
                    Order = 0,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")]
        public Nullable<long> NfNumero
        {
            get
            {
                return _NfNumero;
            }
            set
            {
                // The lifted != treats two nulls as equal, so setting null on a null field skips
                // the write. No event is attached, so the guard has the same effect as a plain
                // assignment.
                if ((this._NfNumero != value))
                {
                    this._NfNumero = value;
                }
            }
        }

        /// <summary>
        /// StringLength(5) is checked only by DataAnnotations validation, and null passes it. The
        /// setter stores longer text unchanged.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Nf Serie",
                    Description = "",
                    Order = 1,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [StringLengthAttribute(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.NF_SERIE]")]
        public string NfSerie
        {
            get
            {
                return _NfSerie;
            }
            set
            {
                if ((this._NfSerie != value))
                {
                    this._NfSerie = value;
                }
            }
        }

        /// <summary>
        /// [Key] marks the item identifier as the row's identity, and Order 2 puts it last among
        /// the three.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name= "Id Nota Fiscal Item Entrada",
                    Description = "",
                    Order = 2,
                    AutoGenerateField = true,
		            GroupName = ""
                )]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA]")]
        public long IdNotaFiscalItemEntrada
        {
            get
            {
                return _IdNotaFiscalItemEntrada;
            }
            set
            {
                if ((this._IdNotaFiscalItemEntrada != value))
                {
                    this._IdNotaFiscalItemEntrada = value;
                }
            }
        }
    }
}
