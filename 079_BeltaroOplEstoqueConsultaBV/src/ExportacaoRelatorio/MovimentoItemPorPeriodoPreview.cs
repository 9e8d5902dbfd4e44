namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoRelatorio
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A preview row of the "movimento de item por período" report (report 0) on the export screen (missing from the first
    /// commit). The columns are inferred from the report's response (Relatorio0Response); the service's preview query fills none.
    /// </summary>
    [DataContract(IsReference = false)]
    [FunctionalPoint(ClassDescription = "[ ]", DisplayName = "MovimentoItemPorPeriodoPreview", IsIQueryable = true, ReadOnly = true, EdmParentEntityName = "", EdmEntityName = "")]
    public partial class MovimentoItemPorPeriodoPreview : Entity
    {
        private Guid _entityUniqueKey = Guid.NewGuid();

        [DataMember]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid EntityUniqueKey
        {
            get { return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }

        [DataMember]
        public string CodLoja { get; set; }

        [DataMember]
        public string DescLoja { get; set; }

        [DataMember]
        public string CodSku { get; set; }

        [DataMember]
        public string DescSku { get; set; }

        [DataMember]
        public int? QtdeEstoqueFinal { get; set; }
    }
}
