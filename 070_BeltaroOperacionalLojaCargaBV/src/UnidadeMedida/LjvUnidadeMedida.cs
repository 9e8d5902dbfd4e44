// The view of TBC_UNIDADE_MEDIDA that the UnidadeMedida service projects and names, missing from the screen's folder:
// written like the module's other views (one property per column the service reads, keyed by the unit's id).
namespace Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>
    /// Representa a tabela <code>TBC_UNIDADE_MEDIDA</code> do banco de dados: a unidade de medida e a unidade da qual deriva.
    /// </summary>
    [Serializable]
    [DataContract(Name = "LjvUnidadeMedida", IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.UnidadeMedida.LjvUnidadeMedida")]
    public class LjvUnidadeMedida : Beltaro.Data.Entity
    {
        /// <summary>A one-element list holding only this instance: the view has no child entities.</summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>Reseta os detalhes do objeto, quando possuir.</summary>
        public virtual void ResetDetails() { }

        [Key]
        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA")]
        [DataMember(IsRequired = true, Name = "IdUnidadeMedida", EmitDefaultValue = true)]
        public short IdUnidadeMedida { get; set; }

        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.TBC_UNIDADE_MEDIDA1.ID_UNIDADE_MEDIDA")]
        [DataMember(Name = "IdUnidadeDerivada", EmitDefaultValue = true)]
        public short? IdUnidadeDerivada { get; set; }

        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.LX_GRANDEZA_UNIDADE")]
        [DataMember(IsRequired = true, Name = "LxGrandezaUnidade", EmitDefaultValue = true)]
        public byte LxGrandezaUnidade { get; set; }

        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        [DataMember(Name = "NomeUnidade", EmitDefaultValue = true)]
        public string NomeUnidade { get; set; }

        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.NOME_UNIDADE_PLURAL")]
        [DataMember(Name = "NomeUnidadePlural", EmitDefaultValue = true)]
        public string NomeUnidadePlural { get; set; }

        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.SIMBOLO_UNIDADE")]
        [DataMember(Name = "SimboloUnidade", EmitDefaultValue = true)]
        public string SimboloUnidade { get; set; }

        [BeltaroPublicationField(EdmKey = "TBC_UNIDADE_MEDIDA.VENDA_A_GRANEL")]
        [DataMember(IsRequired = true, Name = "VendaAGranel", EmitDefaultValue = true)]
        public bool VendaAGranel { get; set; }
    }
}
