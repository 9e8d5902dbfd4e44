/*
 * Holds one LjvAtendimento row as a flat data object whose ten fields are read and written only
 * through plain get/set properties, with no validation or side effects. Attributes drive all
 * outside handling: DataContract and Xml attributes shape serialization, data annotations mark
 * IdAtendimento as the key and set display order, and the MEF Export publishes the type to a
 * composition container. GetFlatEntities and ResetDetails are virtual hooks that work on this
 * single instance, and no call order is required between any members.
 */
namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// IsReference=false makes the data contract serializer write a full copy each time an instance
    /// is reached, with no reference ids. The export uses the contract type object, so an importer
    /// cannot tell exported types apart by contract and has to filter on the ImplementationName
    /// metadata, which holds the full type name.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false, Name="LjvAtendimento")]
    [BeltaroPublicationView(PrimaryKeys = @"0", IsUpdatable = false, EdmName = "")]
    [Export(typeof(global::System.Object)), ExportMetadata("ImplementationName", "Beltaro.Operacional.Estoque.Calculo.BV.EstoqueCalculo.LjvAtendimento")]

    public class LjvAtendimento
    {
        /// <summary>
        /// Returns a new one-element list holding only this instance, because the class owns no
        /// child entities; each call builds a fresh list, so a caller can change it without
        /// touching the object.
        /// </summary>
        public virtual List<Object> GetFlatEntities()
        {
            var result = new List<Object>() { this };
            return result;
        }

        /// <summary>
        /// Has no body because the class keeps no detail collections to clear; being virtual, a
        /// subclass can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        #region Fields
        /// <summary>
        /// Fields start at CLR defaults until set: false for the flags, 0 for the numbers,
        /// DateTime.MinValue for _DataAtendimento and null for _IdFilialPfj.
        /// </summary>
        private Boolean _AtendimentoCancelado;
        private Boolean _AtendimentoCanceladoEcf;
        private DateTime _DataAtendimento;
        private Int64 _IdAtendimento;
        private System.Nullable<Int32> _IdFilialPfj;
        private Int32 _IdGpecon = 0;
        private Int32 _IdLoja = 0;
        private Byte _LxStatusAtendimento = 0;
        private Byte _LxTipoAtendimento = 0;
        private Byte _LxTipoFiscal = 0;
        #endregion


        /// <summary>
        /// EmitDefaultValue=true makes the data contract serializer write this member even when it
        /// is false, so a reader always receives the flag explicitly.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="AtendimentoCancelado")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Atendimento Cancelado", Order=1)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public Boolean AtendimentoCancelado
        {
            get
            {
                return _AtendimentoCancelado;
            }

            set
            {
                _AtendimentoCancelado = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="AtendimentoCanceladoEcf")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Atendimento Cancelado Ecf", Order=2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "false")]
        public Boolean AtendimentoCanceladoEcf
        {
            get
            {
                return _AtendimentoCanceladoEcf;
            }

            set
            {
                _AtendimentoCanceladoEcf = value;
            }
        }

        /// <summary>
        /// The field is not nullable, so an instance whose date was never assigned serializes
        /// DateTime.MinValue rather than leaving the member out.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="DataAtendimento")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Data Atendimento", Order=4)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "DateTime.now")]
        public DateTime DataAtendimento
        {
            get
            {
                return _DataAtendimento;
            }

            set
            {
                _DataAtendimento = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="IdAtendimento")]
        [KeyAttribute()]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=false, Description="", Name="Id Atendimento", Order=8)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int64 IdAtendimento
        {
            get
            {
                return _IdAtendimento;
            }

            set
            {
                _IdAtendimento = value;
            }
        }

        /// <summary>
        /// XmlElement(IsNullable=true) is used instead of XmlAttribute because XmlSerializer cannot
        /// write a Nullable as an attribute; a null value is written as an element marked
        /// xsi:nil="true" rather than being omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="IdFilialPfj")]
        [XmlElement(IsNullable = true)]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Filial Pfj", Order=2)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public System.Nullable<Int32> IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }

            set
            {
                _IdFilialPfj = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="IdGpecon")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Gpecon", Order=3)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int32 IdGpecon
        {
            get
            {
                return _IdGpecon;
            }

            set
            {
                _IdGpecon = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="IdLoja")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Id Loja", Order=24)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Int32 IdLoja
        {
            get
            {
                return _IdLoja;
            }

            set
            {
                _IdLoja = value;
            }
        }

        /// <summary>
        /// Byte limits the stored code to 0–255, and the setter accepts any value in that range
        /// without checking it.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name="LxStatusAtendimento")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Lx Status Atendimento", Order=9)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Byte LxStatusAtendimento
        {
            get
            {
                return _LxStatusAtendimento;
            }

            set
            {
                _LxStatusAtendimento = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="LxTipoAtendimento")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Lx Tipo Atendimento", Order=11)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Byte LxTipoAtendimento
        {
            get
            {
                return _LxTipoAtendimento;
            }

            set
            {
                _LxTipoAtendimento = value;
            }
        }

        [DataMember(EmitDefaultValue = true, Name="LxTipoFiscal")]
        [XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(AutoGenerateField=true, Description="", Name="Lx Tipo Fiscal", Order=13)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public Byte LxTipoFiscal
        {
            get
            {
                return _LxTipoFiscal;
            }

            set
            {
                _LxTipoFiscal = value;
            }
        }

    }
}
