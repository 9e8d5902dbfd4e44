namespace Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData
{
    
    
    [global::System.Serializable()]
    [global::Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="0", IsUpdatable=false, EdmName="")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="PrdSkuPrecoData")]
    [global::System.ComponentModel.Composition.ExportAttribute(typeof(object))]
    [global::System.ComponentModel.Composition.ExportMetadata("ImplementationName", "Beltaro.Operacional.ArtigoPreco.BV.ConsultaPrecoData.PrdSkuPrecoData")]
    public class PrdSkuPrecoData
    {
        private string _CodSku;

        private string _DescSku;

        private int _ID;

        private int _IdArtigo;

        private global::System.Nullable<int> _IdLoja;

        private int _IdSku;

        private decimal _Preco;

        private decimal _PrecoPromocional;
        
        public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
        {
            global::System.Collections.Generic.List<object> flatEntities = new global::System.Collections.Generic.List<object>();
            flatEntities.Add(((object)(this)));
            return flatEntities;
        }
        
        public virtual void ResetDetails()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CodSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                _CodSku = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DescSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                _DescSku = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ID", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdArtigo", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                _IdArtigo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdLoja", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
        public global::System.Nullable<int> IdLoja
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="IdSku", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                _IdSku = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Preco", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal Preco
        {
            get
            {
                return _Preco;
            }
            set
            {
                _Preco = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="PrecoPromocional", EmitDefaultValue=true)]
        [global::System.Xml.Serialization.XmlAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name="", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        public decimal PrecoPromocional
        {
            get
            {
                return _PrecoPromocional;
            }
            set
            {
                _PrecoPromocional = value;
            }
        }
    }
}

#pragma warning restore 1591
